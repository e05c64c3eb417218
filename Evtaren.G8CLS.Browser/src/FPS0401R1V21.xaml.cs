/*
 * Runs the corporate sales order payment panel of the POS sales order window for the order
 * selected in datagridLevel1. BtnCorporateSO_Click opens GrdCorporateSO and fills its amount boxes
 * from the selected row. It then loads any payment rows already in table t4 of the shared
 * CommonFunctions.objDatasetTosave. The confirm handler checks the customer, writes the retail
 * header fields into t1 and builds objOrders, then calls SaveCorporateSO. SaveCorporateSO checks
 * the t1, t2 and t4 tables before PayCorporateSOAmount runs. SaveCorporateSOData submits a stamped
 * copy of the dataset through objOrders, prints the result and starts a new order row.
 */
#region NameSpaces
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Billing;
using System.Data;
using System.Windows.Controls.Primitives;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Sales;
using System.IO.Ports;
using System.Net.NetworkInformation;
using Evtaren.G8CLS.Proxy.POS;
using System.Configuration;
using Evtaren.UserControls;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.G8CLS.ValidatationLibrary;
#endregion

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// This form will be used to register all Sales Order Details
    /// </summary>
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region Load Corporate Sales Order 4thLevel Details
        /// <summary>
        /// This method will be used to load Line Level Details
        /// </summary>
        public void LoadCorporateSOPaymentLevelDetails()
        {
            try
            {
                // One total per payment type. Each starts at zero, so a type with no t4 row shows
                // 0 in its box.
                double doubleCash, doubletNETS, doubletChq, doubleCredit, doubleVoucher = 0;
                doubleCash = 0;
                doubletNETS = 0;
                doubletChq = 0;
                doubleCredit = 0;
                doubleVoucher = 0;

                // An empty filter returns every row of t4, so every payment line of the order is
                // read.
                DataRow[] forcecashconfirmR2V21Rows = CommonFunctions.objDatasetTosave.Tables["t4"].Select("");

                if (forcecashconfirmR2V21Rows != null && forcecashconfirmR2V21Rows.Length > 0)
                {
                    foreach (DataRow forcecashconfirmR2V21Row in forcecashconfirmR2V21Rows)
                    {
                        // Each matching row overwrites the type's total rather than adding to it.
                        // If two rows share a type, the later row's GROSS_AMOUNT is the one shown.
                        // A row with an unparsable amount sets the total to 0, because TryParse
                        // writes 0 on failure.
                        if (forcecashconfirmR2V21Row["BEPYTT_ID"].ToString() == "CASH")
                        {
                            Double.TryParse(forcecashconfirmR2V21Row["GROSS_AMOUNT"].ToString(), out doubleCash);
                        }
                        else if (forcecashconfirmR2V21Row["BEPYTT_ID"].ToString() == "NETS")
                        {
                            Double.TryParse(forcecashconfirmR2V21Row["GROSS_AMOUNT"].ToString(), out doubletNETS);
                        }
                        else if (forcecashconfirmR2V21Row["BEPYTT_ID"].ToString() == "CHQ")
                        {
                            Double.TryParse(forcecashconfirmR2V21Row["GROSS_AMOUNT"].ToString(), out doubletChq);
                        }
                        else if (forcecashconfirmR2V21Row["BEPYTT_ID"].ToString() == stringCardName)
                        {
                            Double.TryParse(forcecashconfirmR2V21Row["GROSS_AMOUNT"].ToString(), out doubleCredit);
                        }
                        else if (forcecashconfirmR2V21Row["BEPYTT_ID"].ToString() == stringVoucherCardName)
                        {
                            Double.TryParse(forcecashconfirmR2V21Row["GROSS_AMOUNT"].ToString(), out doubleVoucher);
                        }
                        // This runs for every row, so the reference box ends up with REFERENCE_11
                        // of the last row read.
                        this.txtPaymentRef1.Text = forcecashconfirmR2V21Row["REFERENCE_11"].ToString();
                    }
                    // The boxes are rewritten only when t4 has rows. Otherwise they keep whatever
                    // the caller put in them; BtnCorporateSO_Click zeroes them just before calling
                    // here.
                    this.txtCash1.Text = GSValidatation.ConvertToAppFormat(doubleCash.ToString(), "CURRENCYFORMAT");
                    this.txtNETS1.Text = GSValidatation.ConvertToAppFormat(doubletNETS.ToString(), "CURRENCYFORMAT");
                    this.txtCheque1.Text = GSValidatation.ConvertToAppFormat(doubletChq.ToString(), "CURRENCYFORMAT");
                    this.txtCreditCards1.Text = GSValidatation.ConvertToAppFormat(doubleCredit.ToString(), "CURRENCYFORMAT");
                    this.txtVoucher1.Text = GSValidatation.ConvertToAppFormat(doubleVoucher.ToString(), "CURRENCYFORMAT");
                }
                // Any POSTED value other than "N" locks the payment fields and the pay button. If
                // the selection is not a DataRowView, the else branch runs and the fields stay
                // editable.
                if (datagridLevel1.SelectedItem is System.Data.DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["POSTED"].ToString()!="N")
                {
                    btnPayAmount.IsEnabled = false;
                    CommonFunctions.SetReadOnly(txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1, txtPaymentRef1, this.txtAmountRecvd2);
                }
                else
                {
                    btnPayAmount.IsEnabled = true;
                    CommonFunctions.SetMandatory(txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1, txtPaymentRef1, this.txtAmountRecvd2);

                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
        #endregion

        /// <summary>
        /// This method will be used for Pay Corporate From 4th Level 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCorporateSO_Click(object sender, RoutedEventArgs e)
        {
            // Filled from ROUND_DOWN_TOL_AMT. It is the amount the received total is compared with
            // further down.
            double doubleroundofftolerancelimit = 0;
            try
            {
                // The panel only opens for a selected order that is neither cancelled nor
                // returned. Otherwise the click does nothing.
                if (this.datagridLevel1.SelectedItem != null && this.datagridLevel1.SelectedItem is System.Data.DataRowView && (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" && ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED"))
                {
                    // Amounts and payments are loaded only when the order has at least one line in
                    // t2. The customer and focus handling below still runs for an order without
                    // lines.
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                        getReceiptLevelDisc();
                        // The discount percentage is editable only when the rule row's
                        // receipt_disc_by_na is "N" and the order is still PENDING. The discount
                        // amount is always read-only.
                        if (CommonFunctions.objDataRowRules["receipt_disc_by_na"].ToString() != "N" || ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
                            CommonFunctions.SetReadOnly(txtDiscountPercentageSO);
                        else
                            CommonFunctions.SetMandatory(txtDiscountPercentageSO);
                        CommonFunctions.SetReadOnly(txtDiscAmountSO);


                        // The panel always generates an invoice. An empty corporate customer box
                        // marks the order CORPORATE_POS, and a filled one marks it CORPORATE_SO.
                        // SaveCorporateSOData later uses that type to choose how to print.
                        rbnInvoice.IsChecked = true;
                        ((DataRowView)datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "INVOICE";
                        if (txtCorportateCustomer1.Text.Trim().Length == 0)
                            ((DataRowView)datagridLevel1.SelectedItem).Row["ORDER_SUB_TRANS_TYPE"] = "CORPORATE_POS";
                        else
                            ((DataRowView)datagridLevel1.SelectedItem).Row["ORDER_SUB_TRANS_TYPE"] = "CORPORATE_SO";

                        // Tells the rest of the window that a receipt-level discount is in play
                        // for this panel.
                        boolReceiptlvlDisc = true;
                        GrdCorporateSO.Visibility = Visibility.Visible;

                        // The received box is seeded with the rounded-down amount, so a pending
                        // order starts with the amount due as received.
                        txtRoundDown2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
                        txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT");
                        txtReceiptNoPayment1.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["RECEIPT_NO"].ToString(), "CURRENCYFORMAT");
                        txtAmountRecvd2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
                        txtCash1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtDiffamt1.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["DIFF_AMT"].ToString(), "CURRENCYFORMAT");
                        Double.TryParse(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), out doubleroundofftolerancelimit);
                        Double doubleDiffAmount = 0d, doubleAmountreceived = 0d;
                        Double.TryParse(((DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), out doubleAmountreceived);
                        // Balance, difference and discount are reset to zero after the first fill.
                        // Only the non-pending branch below sets balance and difference again.
                        txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtDiffamt1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtDiscountPercentageSO.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        txtDiscAmountSO.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        this.txtNETS1.Text = this.txtCheque1.Text = this.txtCreditCards1.Text = this.txtVoucher1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                        // Must run after the zeroing above, so payment rows already in t4 replace
                        // the zeros. It also locks or unlocks the fields according to POSTED.
                        LoadCorporateSOPaymentLevelDetails();
                        // For a pending order the seeded values stand. For any other status the
                        // stored received amount is shown, and the surplus or shortfall against
                        // the rounded total is split into two boxes.
                        if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
                        {
                            // If the status is not pending the received amount is shown
                            txtAmountRecvd2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), "CURRENCYFORMAT");
                            // Example: received 105 against 100 gives 5, shown as balance, with
                            // difference 0. Received 95 gives -5, shown as difference, with
                            // balance 0. Exactly 100 takes the else branch and shows 0 in both.
                            doubleDiffAmount = doubleAmountreceived - doubleroundofftolerancelimit;
                            if (doubleDiffAmount > 0)
                            {
                                txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat(doubleDiffAmount.ToString(), "CURRENCYFORMAT");
                                txtDiffamt1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                            }
                            else
                            {
                                txtDiffamt1.Text = GSValidatation.ConvertToAppFormat(doubleDiffAmount.ToString(), "CURRENCYFORMAT");
                                txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");

                            }
                        }

                        // When a serial port is open, the order total is sent to it as padded text
                        // built by FillSpace and FillSpaceAmt.
                        if (objSerialPort != null && objSerialPort.IsOpen)
                        {
                            objSerialPort.Write((FillSpace(" ")) + FillSpaceAmt("Total Amt $" + txtTotalAmtCurrency.Text.Trim().ToString(), 0));
                        }

                    }
                    // Payment fields of a posted order keep the read-only state set when its
                    // payments were loaded.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["POSTED"].ToString() == "N")
                    {
                        CommonFunctions.SetOptional(txtAmountRecvd2, txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1, txtDiscountPercentageSO, txtPaymentRef1);
                    }
                    // Both branches copy the corporate customer into the panel. An existing
                    // customer is locked, while an empty one is made mandatory so
                    // EmptyCustomerVerification can enforce it on confirm.
                    if (this.txtCorportateCustomer1.Text.Trim().Length > 0)
                    {
                        this.txtCorportateCustomer.Text = this.txtCorportateCustomer1.Text;
                        this.txtCorportateCustomerName.Text = ((DataRowView)datagridLevel1.SelectedItem).Row["CUST_NAME_1"].ToString();
                        CommonFunctions.SetReadOnly(txtCorportateCustomer);
                    }
                    else
                    {
                        this.txtCorportateCustomer.Text = this.txtCorportateCustomer1.Text;
                        this.txtCorportateCustomerName.Text = ((DataRowView)datagridLevel1.SelectedItem).Row["CUST_NAME_1"].ToString();
                        CommonFunctions.SetMandatory(txtCorportateCustomer);
                    }
                    txtPaymentRef.Text = "";
                    // Focus lands on the cash box with its text selected, so typing replaces the
                    // amount.
                    txtCash1.Focus();
                    txtCash1.SelectAll();
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }

        #region Corprate SO Confirm Click
        /// <summary>
        /// This Event is called when btnConfirmCorporateSO has Been Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirmCorporateSO_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A DEFAULT row that is not on hold becomes an insert before any checks. This
                // stays in place even when the customer check below fails.
                if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
                {
                    ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
                }

                // Nothing is saved without a corporate customer. The check shows a message and
                // moves focus to the customer box.
                if (EmptyCustomerVerification())
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    // Slot 8 of the service settings is overwritten with the screen code. That
                    // entry is then passed back to ServiceSettings to build the order service
                    // client used by SaveCorporateSOData.
                    stringInfoLocal = CommonFunctions.ServiceSettings();
                    stringInfoLocal[8] = "FSL0254R1V1";
                    objOrders = new clsOrders(CommonFunctions.ServiceSettings(stringInfoLocal[8]));
                    // For Retail Corporate Sales Order
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_TYPE"] = "RETAIL";
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"] = txtCorportateCustomer.Text.Trim();
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CUST_NAME"] = txtCorportateCustomerName.Text.Trim();
                    CommonFunctions.objDataGridCurrent = datagridLevel1;
                    CommonFunctions.GetDefaultCustomerValues(new object[] { txtCorportateCustomer });
                    // A DEFAULT row on hold is already stored, so it is marked for update instead.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() == "HOLD")
                        ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "U";
                    // Confirmed or delivered orders carry their PORD_ID as the external reference.
                    if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" || ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")

                        ((DataRowView)datagridLevel1.SelectedItem).Row["EXT_SYS_REF_NO"] = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
                    SaveCorporateSO();
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            finally
            {
                // The wait cursor is set only inside the verified branch, but it is cleared here
                // on every exit path, including exceptions.
                objSalesDataModification = null;
                Mouse.OverrideCursor = null;
            }
        }
        #endregion

        #region Corporate SO Cancel
        /// <summary>
        /// This method is used to cancel SO if the screen is a pop up from detail screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelCorporateSO_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only hides the panel. Values typed into it and changes already made to the row
                // stay in place.
                GrdCorporateSO.Visibility = Visibility.Collapsed;
                this.txtProduct.Focus();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// This method will be used to validate the corporate sales order and pay the amount
        /// </summary>
        private void SaveCorporateSO()
        {
            try
            {
                if (CommonFunctions.objDatasetTosave != null)
                {
                    // Default placeholder rows are removed before checking, so they are neither
                    // checked nor saved.
                    CommonFunctions.RemoveDefaultRow();
                    // Each check runs against its own table, column list and grid, and the &&
                    // stops at the first table that fails. Table t3 is not checked here.
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl, this.datagridLevel1, LayoutRoot) && Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl, this.datagridLevel2, LayoutRoot) && Evtaren.G8CLS.ClientLibrary.CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl, this.datagridLevel4, LayoutRoot))
                    {
                        PayCorporateSOAmount();
                    }
                    else
                    {
                        // When a check fails, the panel closes and payment is not attempted.
                        GrdCorporateSO.Visibility = Visibility.Collapsed;
                        return;
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            finally
            {
                // The shared stringID is cleared after every attempt, whether or not it succeeded.
                CommonFunctions.stringID = null;
            }
        }
        #endregion

        #region Save Corporate SO Data
        /// <summary>
        /// This method will be used to save the data into database
        /// </summary>
        private void SaveCorporateSOData()
        {
            // The result buffer is recreated for each save. The finally block sets it back to
            // null.
            stringResult = new string[7];
            try
            {
                // The BEDC_ID of the header is copied into REFERENCE_3 and BEDC_ID_1, so those
                // columns carry the same value.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_3"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID_1"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
                // Only line and t3 rows marked for insert or update get UOM_FORMULA "NA".
                // Unchanged rows keep their value.
                DataRow[] saveRow1t2 = CommonFunctions.objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                foreach (DataRow rowt2 in saveRow1t2)
                {
                    rowt2["UOM_FORMULA"] = "NA";
                }
                DataRow[] saveRow1t3 = CommonFunctions.objDatasetTosave.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                foreach (DataRow rowt3 in saveRow1t3)
                {
                    rowt3["UOM_FORMULA"] = "NA";
                }
                ////  Added to carry the tax_typ and in_ax_inclusive fields to
                ////  insert into t1 table.
                if (CommonFunctions.objDataRowRules != null)
                {
                    // Each tax field is copied only when the rule table has the source column.
                    // Otherwise t1 keeps its current TAX_TYPE or TAX_INCLUSIVE.
                    if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_5"))
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_TYPE"] = CommonFunctions.objDataRowRules["REFERENCE_5"].ToString();
                    if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_6"))
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_INCLUSIVE"] = CommonFunctions.objDataRowRules["REFERENCE_6"].ToString();
                }
                if (CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                {
                    // Header amounts are recalculated before rounding and local currency. GST is
                    // recalculated only for a pending order with no corporate customer.
                    AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);

                    if(txtCorportateCustomer1.Text.Trim().Length==0  &&  ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
                    Calculate1stlvlGSTAmountCorporatePOS();   
                    RoundOffCalculforExprValuesCorporateSO();
                    InvLocalCurrencyCalculationforCorporateSO();
                }
                // The audit-stamped copy is what gets sent. The insert flags set below therefore
                // change the copy, not the shared objDatasetTosave still bound to the grids.
                DataSet datasetToSave = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());
                CommonFunctions.GetSelectedIndex(this);

                // Table 3 first takes a temporary name, so that table 2 can become "t4" without a
                // duplicate-name error if table 3 held that name. Table 3 then takes "t3".
                datasetToSave.Tables[3].TableName = "T3";
                datasetToSave.Tables[2].TableName = "t4";
                datasetToSave.Tables[3].TableName = "t3";
                // In the copy, the header and every t2 and t3 row are sent as inserts, whatever
                // their flag was in the shared dataset.
                datasetToSave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "I";

                DataRow[] t2rows;
                t2rows = datasetToSave.Tables["t2"].Select("");
                foreach (DataRow t2row in t2rows)
                {
                    t2row["DML_INDICATOR"] = "I";
                }
                DataRow[] t3rows;
                t3rows = datasetToSave.Tables["t3"].Select("");
                foreach (DataRow t3row in t3rows)
                {
                    t3row["DML_INDICATOR"] = "I";
                }
                LineLevelAmtValuesZero(datasetToSave);

                // Fills the shared stringStatus and stringResult fields. Anything other than
                // "SUCCESS" goes to the default branch.
                objOrders.DataManipulationPOS_OrderR7V21(datasetToSave, out stringStatus, out stringResult);
                switch (stringStatus)
                {
                    case "SUCCESS":
                        // On success, slot 0 holds the corporate POS number and slot 1 the invoice
                        // number. An empty slot leaves the field's current value.
                        if (stringResult != null && stringResult.Length > 0)
                        {
                            if (stringResult[0] != null && stringResult[0].Length > 0)
                            {
                                stringCoproatePOSNo = stringResult[0];
                            }

                            if (stringResult[1] != null && stringResult[1].Length > 0)
                            {
                                stringInvoiceNo = stringResult[1];
                            }
                        }
                        else
                        {
                            stringInvoiceNo = "";
                            stringCoproatePOSNo = "";
                        }

                        // Clears the panel's customer and hides it only after a successful save.
                        this.txtCorportateCustomer.Text = "";
                        this.txtCorportateCustomerName.Text = "";

                        GrdCorporateSO.Visibility = Visibility.Collapsed;

                        string stringInvoiceReportID = "";
                        string stringReportTitle = "Invoice Without Pre-Print Document";
                        string stringReportFormat = "PORTALBLEDOCFORMAT";
                        // The type is read from the shared t1, not the sent copy. A CORPORATE_POS
                        // order with a number prints through the corporate POS print handler. Any
                        // other type prints the invoice report by invoice number, and nothing
                        // prints when that number is empty.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ORDER_SUB_TRANS_TYPE"].ToString() == "CORPORATE_POS")
                        {
                            if (stringCoproatePOSNo != null && stringCoproatePOSNo.Length > 0)
                            {
                                stringInvoiceReportID = "DSL020206R1V1";
                                cmdPrintCorporatePOS_Click(null, null);
                            }
                            

                        }  
            
                        else
                        {
                            if (stringInvoiceNo != null && stringInvoiceNo.Length > 0)
                            {
                                stringInvoiceReportID = "DSL020204R1V1";
                                PrintInvoiceReport(stringInvoiceNo, stringInvoiceReportID, stringReportTitle, stringReportFormat);     
                            }
                        }

                        CommonFunctions.objDataGridCurrent = datagridLevel1;
                        // The current grid is set to level 1 just above, so this branch runs after
                        // each successful save. Controls are reset and a new order row is inserted
                        // while boolDelete is raised.
                        if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                        {
                            CommonFunctions.CtrlsEnabled(0);
                            boolDelete = true;
                            InsertNewRow();
                            boolDelete = false;
                        }
                        break;

                    default:
                        // The error text returned in stringResult is shown, and no new row is
                        // started.
                        CommonFunctions.ShowErrorMessage(stringResult);
                        stringInvoiceNo = "";
                        break;
                }
                if (datagridLevel1.SelectedItem is System.Data.DataRowView)
                {
                    // Runs after success and failure alike, so the buttons match the state of the
                    // now-selected order.
                    CommonFunctions.VerifyPOSSOConfirmedR1V21(null, this.datagridLevel1, this.datagridLevel2, this.datagridLevel3, this.datagridLevel4, this.btnConfirm, this.btnSend, this.BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO,btnHold);
                }
                if (CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    CommonFunctions.DataGridControlRetriveFocus();
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            finally
            {
                // Both numbers are cleared after each save, so a later save cannot reuse them.
                stringResult = null;
                stringCoproatePOSNo = stringInvoiceNo= "";
            }
        }
        #endregion

        #region Empty Customer Verification
        /// <summary>
        /// This Event will verify whether Customer ID  is Empty or Not
        /// </summary>
        /// <returns></returns>
        private bool EmptyCustomerVerification()
        {
            try
            {
                // Only an empty or all-whitespace customer box fails. The message shows the
                // field's label with its colons removed.
                if (this.txtCorportateCustomer.Text.Trim().Length == 0)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", this.txtCorportateCustomer.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    this.txtCorportateCustomer.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                // Any exception counts as a failed check, so confirm does not save.
                return false;
            }
        }
        #endregion

        #region  Print Invoice Report
        /// <summary>
        /// This Event is used to print invoice report
        /// </summary>
        /// <param name="stringCorportateSoInvoiceNo"></param>
        /// <param name="stringInvoiceReportID"></param>
        /// <param name="stringReportTitle"></param>
        /// <param name="stringReportFormat"></param>
        private void PrintInvoiceReport(string stringCorportateSoInvoiceNo, string stringInvoiceReportID, string stringReportTitle, string stringReportFormat)
        {
            try
            {
                objReportingService = new clsReportingService(CommonFunctions.ServiceSettings());
                objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringCorportateSoInvoiceNo }, new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, UserControls.DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume, System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(), stringInvoiceReportID, stringReportFormat, stringReportTitle }, out stringStatus, out stringResult);
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            finally
            {
                // The reporting client is created for each print and dropped afterwards.
                objReportingService = null;
            }
        }
        #endregion

        #region Cancel 3
        /// <summary>
        /// This Event will fire when the 'Cancel 3' is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel3_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clearing the card name also stops LoadCorporateSOPaymentLevelDetails from
                // matching any card row until a card is chosen again.
                stringCardName = "";
                this.grdPaymentMode1.Visibility = Visibility.Collapsed;
                this.txtCreditCards.Text = this.txtCreditCards.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
                doubleCreditCards = 0;
                // The lost-focus handler is called directly with a null event argument. The zeroed
                // card amount therefore goes through the same handling as an amount the user
                // typed.
                TextBox_PreviewLostKeyboardFocus(this.txtCreditCards, null);
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
        #endregion
    }
}
