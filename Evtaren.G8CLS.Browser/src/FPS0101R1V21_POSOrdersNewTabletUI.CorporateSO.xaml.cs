/*
 * Lets the tablet POS order screen turn the selected level-1 order into a corporate sales order or
 * corporate POS sale, collect its payments, save it and print the result. BtnCorporateSO_Click
 * fills and opens the GrdCorporateSO panel and calls LoadCorporateSOPaymentLevelDetails to show
 * the payment rows of table t4. btnConfirmCorporateSO_Click stamps customer and status values on
 * the shared CommonFunctions.objDatasetTosave and passes control to SaveCorporateSO, which checks
 * tables t1, t2 and t4 before paying. SaveCorporateSOData sends a copy of the whole order to the
 * orders service as inserts and prints either the corporate POS document or an invoice.
 */
#pragma warning disable 1591

namespace Evtaren.G8CLS.Browser
{
  using System;
  using System.Configuration;
  using System.IO.Ports;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Input;
  using System.Data;
  using Evtaren.G8CLS.ClientLibrary;
  using Evtaren.G8CLS.Browser;
  using Evtaren.G8Proxy.FileTransfer;
  using Evtaren.G8CLS.Proxy.Reporting;
  using Evtaren.G8CLS.Proxy.Sales;
  using Evtaren.UserControls;
  using Evtaren.G8CLS.Proxy.Tracking;
  using Evtaren.G8CLS.ValidatationLibrary;

  /// <summary>
  /// It represents the POS Order operations' additional methods. 
  /// </summary>
  public partial class FPS0101R1V21_POSOrdersNewTabletUI
  {
    /// <summary>
    /// Load the corporate SO payment level details.
    /// </summary>
    public void LoadCorporateSOPaymentLevelDetails()
    {
      try
      {
        // Each mode starts at zero, so a mode with no t4 row, or with a GROSS_AMOUNT that TryParse
        // cannot read (TryParse then writes 0), is shown as 0.
        double doubleCash = 0.00;
        double doubleNets = 0.00;
        double doubleCheque = 0.00;
        double doubleCreditCard = 0.00;
        double doubleVoucher = 0.00;

        DataRow[] paymentModeRow;

        // An empty filter makes Select return every row of t4, the payment-mode table of the
        // shared dataset.
        paymentModeRow = CommonFunctions.objDatasetTosave.Tables["t4"].Select("");

        if (paymentModeRow != null && paymentModeRow.Length > 0)
        {
          foreach (DataRow dr in paymentModeRow)
          {
            // A row is counted under the first mode it matches, so the fixed codes win over
            // stringCardName and stringVoucherCardName if those hold the same code. Amounts are
            // not summed: with two CASH rows of 10 and 15 the cash box shows 15.
            if (dr["BEPYTT_ID"].ToString() == "CASH")
            {
              double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCash);
            }
            else if (dr["BEPYTT_ID"].ToString() == "NETS")
            {
              double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleNets);
            }
            else if (dr["BEPYTT_ID"].ToString() == "CHQ")
            {
              double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCheque);
            }
            else if (dr["BEPYTT_ID"].ToString() == this.stringCardName)
            {
              double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCreditCard);
            }
            else if (dr["BEPYTT_ID"].ToString() == this.stringVoucherCardName)
            {
              double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleVoucher);
            }

            // Runs for every row, so the reference box ends up with the REFERENCE_11 of the last
            // row.
            this.txtPaymentRef1.Text = dr["REFERENCE_11"].ToString();
          }

          // Boxes are refreshed only when t4 has rows; with none they keep whatever text they
          // already had.
          this.txtCash1.Text = GSValidatation.ConvertToAppFormat(doubleCash.ToString(), "CURRENCYFORMAT");
          this.txtNETS1.Text = GSValidatation.ConvertToAppFormat(doubleNets.ToString(), "CURRENCYFORMAT");
          this.txtCheque1.Text = GSValidatation.ConvertToAppFormat(doubleCheque.ToString(), "CURRENCYFORMAT");
          this.txtCreditCards1.Text = GSValidatation.ConvertToAppFormat(doubleCreditCard.ToString(), "CURRENCYFORMAT");
          this.txtVoucher1.Text = GSValidatation.ConvertToAppFormat(doubleVoucher.ToString(), "CURRENCYFORMAT");
        }
        
        // Any POSTED value other than "N" locks the payment fields; with no DataRowView selected
        // the else branch runs and the fields stay editable.
        if (this.datagridLevel1.SelectedItem is DataRowView && ((DataRowView)this.datagridLevel1.SelectedItem).Row["POSTED"].ToString() != "N")
        {
          this.btnPayAmount.IsEnabled = false;
          CommonFunctions.SetReadOnly(txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1, txtPaymentRef1, this.txtAmountRecvd2);
        }
        else
        {
          this.btnPayAmount.IsEnabled = true;
          CommonFunctions.SetMandatory(txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1, txtPaymentRef1, this.txtAmountRecvd2);
        }
      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
      }
    }

    /// <summary>
    /// Corporate SO click.
    /// </summary>
    /// <param name="sender">Sender value.</param>
    /// <param name="e">Parameter value.</param>
    private void BtnCorporateSO_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        double doubleCash = 0.00;
        double doubleRoundDown = 0.00;

        // Nothing happens when no order row is selected or the order is cancelled or returned.
        if (this.datagridLevel1.SelectedItem != null && this.datagridLevel1.SelectedItem is DataRowView &&  
            ((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != 
            "CANCELLED" && ((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != 
            "RETURNED")
        {
          // The panel is filled only when the order has line rows in t2; otherwise only the field
          // states and customer boxes below are set.
          if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") &&
              CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
          {
            this.getReceiptLevelDisc();

            // The discount percentage can be typed only when the rule receipt_disc_by_na is "N"
            // and the order is still PENDING.
            if (CommonFunctions.objDataRowRules["receipt_disc_by_na"].ToString() != "N"
                       || ((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
            {
              CommonFunctions.SetReadOnly(txtDiscountPercentageSO);
            }
            else
            {
              CommonFunctions.SetMandatory(txtDiscountPercentageSO);
            }

            CommonFunctions.SetReadOnly(txtDiscAmountSO);
            this.rbnInvoice.IsChecked = true;
            ((DataRowView)this.datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "INVOICE";

            // The sub type chosen here decides later, in SaveCorporateSOData, whether the
            // corporate POS document or an invoice is printed.
            if (this.txtCorportateCustomer1.Text.Trim().Length == 0)
            {
              ((DataRowView)this.datagridLevel1.SelectedItem).Row["ORDER_SUB_TRANS_TYPE"] = "CORPORATE_POS";
            }
            else
            {
              ((DataRowView)this.datagridLevel1.SelectedItem).Row["ORDER_SUB_TRANS_TYPE"] = "CORPORATE_SO";
            }

            this.boolReceiptlvlDisc = true;
            this.GrdCorporateSO.Visibility = Visibility.Visible;
            // Balance and difference are filled from the row here but reset to zero a few steps
            // below, so only the non-pending branch further down decides what they finally show.
            this.txtRoundDown2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)this.datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
            this.txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)this.datagridLevel1.SelectedItem).Row["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT");
            this.txtReceiptNoPayment1.Text = GSValidatation.ConvertToAppFormat(((DataRowView)this.datagridLevel1.SelectedItem).Row["RECEIPT_NO"].ToString(), "CURRENCYFORMAT");
            this.txtAmountRecvd2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)this.datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
            this.txtCash1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
            this.txtDiffamt1.Text = GSValidatation.ConvertToAppFormat(((DataRowView)this.datagridLevel1.SelectedItem).Row["DIFF_AMT"].ToString(), "CURRENCYFORMAT");

            // These parsed values feed the balance worked out for non-pending orders; an
            // unreadable value becomes 0.
            double.TryParse(((DataRowView)this.datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), out doubleRoundDown);
            double doubleAmtRcvd;

            double.TryParse(((DataRowView)this.datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), out doubleAmtRcvd);
            this.txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
            this.txtDiffamt1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
            this.txtDiscountPercentageSO.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
            this.txtDiscAmountSO.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
            // All four boxes get the formatted zero held in doubleCash.
            this.txtNETS1.Text = this.txtCheque1.Text = this.txtCreditCards1.Text = this.txtVoucher1.Text = GSValidatation.ConvertToAppFormat(doubleCash.ToString(), "CURRENCYFORMAT");
            // Called after the zero defaults so that payment rows already in t4 replace them.
            this.LoadCorporateSOPaymentLevelDetails();
            // For a non-pending order, received minus round-down amount goes to balance when
            // positive and to difference otherwise; received 100 and round-down 95.5 gives balance
            // 4.5, while received 90 gives difference -5.5 and balance 0.
            if (((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
            {
              this.txtAmountRecvd2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)this.datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), "CURRENCYFORMAT");
              double doubleBalAmt = (doubleAmtRcvd - doubleRoundDown);
              if (doubleBalAmt > 0)
              {
                this.txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat(doubleBalAmt.ToString(), "CURRENCYFORMAT");
                this.txtDiffamt1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
              }
              else
              {
                this.txtDiffamt1.Text = GSValidatation.ConvertToAppFormat(doubleBalAmt.ToString(), "CURRENCYFORMAT");
                this.txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
              }
            }

            // Shows the total on the customer display only when the serial port is open.
            if (this.objSerialPort != null && this.objSerialPort.IsOpen)
            {
              objSerialPort.Write(this.FillSpace(" ") + this.FillSpaceAmt("Total Amt $" + txtTotalAmtCurrency.Text.Trim().ToString(), 0));
            }
          }

          // Payment fields of a posted order keep the read-only state set when its payments were
          // loaded.
          if (((DataRowView)this.datagridLevel1.SelectedItem).Row["POSTED"].ToString() == "N")
          {
            // Runs after LoadCorporateSOPaymentLevelDetails, so for an unposted order the
            // mandatory state set there is replaced by optional.
            CommonFunctions.SetOptional(this.txtAmountRecvd2, this.txtCash1, this.txtNETS1, this.txtCheque1, this.txtCreditCards1, this.txtVoucher1, this.txtDiscountPercentageSO, txtPaymentRef1);
          }

          // Both branches copy the same customer code and name; they differ only in that a
          // customer already on the order cannot be changed, while an empty one must be entered
          // before confirming.
          if (this.txtCorportateCustomer1.Text.Trim().Length > 0)
          {
            this.txtCorportateCustomer.Text = this.txtCorportateCustomer1.Text;
            this.txtCorportateCustomerName.Text = ((DataRowView)this.datagridLevel1.SelectedItem).Row["CUST_NAME_1"].ToString();
            CommonFunctions.SetReadOnly(this.txtCorportateCustomer);
          }
          else
          {
            this.txtCorportateCustomer.Text = this.txtCorportateCustomer1.Text;
            this.txtCorportateCustomerName.Text = ((DataRowView)this.datagridLevel1.SelectedItem).Row["CUST_NAME_1"].ToString();
            CommonFunctions.SetMandatory(this.txtCorportateCustomer);
          }

          this.txtPaymentRef.Text = "";

          // Puts the cursor in the cash box with its text selected for typing.
          this.txtCash1.Focus();
          this.txtCash1.SelectAll();
        }
      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
      }
    }
    
    /// <summary>
    /// Confirm corporate SO click.
    /// </summary>
    /// <param name="sender">Sender value.</param>
    /// <param name="e">Parameter value.</param>
    private void btnConfirmCorporateSO_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        // A new default order not on hold is marked for insert before the customer check, so the
        // mark stays even when the check fails.
        if (((DataRowView)this.datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" &&
              ((DataRowView)this.datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
        {
          ((DataRowView)this.datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
        }

        // Stops here with a message when no corporate customer code is entered.
        if (this.EmptyCustomerVerification())
        {
          Mouse.OverrideCursor = Cursors.Wait;

          this.stringInfoLocal = CommonFunctions.ServiceSettings();
          // Slot 8 of the settings array is overwritten with this service id, and the orders proxy
          // is built from the settings for that id.
          this.stringInfoLocal[8] = "FSL0254R1V1";
          this.objOrders = new clsOrders(CommonFunctions.ServiceSettings(this.stringInfoLocal[8]));

          // Header row 0 becomes a retail transaction carrying the entered corporate customer code
          // and name.
          CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_TYPE"] = "RETAIL";
          CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"] = this.txtCorportateCustomer.Text.Trim();
          CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CUST_NAME"] = this.txtCorportateCustomerName.Text.Trim();
          CommonFunctions.objDataGridCurrent = datagridLevel1;
          CommonFunctions.GetDefaultCustomerValues(new object[] { this.txtCorportateCustomer });

          // Only held default orders can still be "DEFAULT" here, since the others were marked "I"
          // above; these are marked for update.
          if (((DataRowView)this.datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" &&
              ((DataRowView)this.datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() == "HOLD")
          {
            ((DataRowView)this.datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "U";
          }

          // Confirmed or delivered orders carry their PORD_ID as external reference.
          if (((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" ||
              ((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
          {
            ((DataRowView)this.datagridLevel1.SelectedItem).Row["EXT_SYS_REF_NO"] = ((DataRowView)this.datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
          }

          this.SaveCorporateSO();
        }
      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
      }
      finally
      {
        // Runs on every path, so the cursor is reset even when the wait cursor was never set.
        this.objSalesDataModification = null;
        Mouse.OverrideCursor = null;
      }
    }

    /// <summary>
    /// Cancel corporate SO click.
    /// </summary>
    /// <param name="sender">Sender value.</param>
    /// <param name="e">Parameter value.</param>
    private void btnCancelCorporateSO_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        // Closes the panel without saving and returns focus to product entry.
        this.GrdCorporateSO.Visibility = Visibility.Collapsed;
        this.txtProduct.Focus();
      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
      }
    }

    /// <summary>
    /// Validates the corporate SO and pays its amount.
    /// </summary>
    private void SaveCorporateSO()
    {
      try
      {
        if (CommonFunctions.objDatasetTosave != null)
        {
          // Default rows are removed before the empty-field checks run.
          CommonFunctions.RemoveDefaultRow();
          // The checks run in order t1, t2, t4 and stop at the first table that fails.
          if ((CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], this.stringValidateArrayColumns1stlvl, this.datagridLevel1, this.LayoutRoot)) &&
            (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], this.stringValidateArrayColumns2ndlvl, this.datagridLevel2, this.LayoutRoot)) &&
            (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], this.stringValidateArrayColumns4thlvl, this.datagridLevel4, this.LayoutRoot)))
          {
            this.PayCorporateSOAmount();
          }
          else
          {
            // On a failed check the panel is closed and nothing is paid.
            this.GrdCorporateSO.Visibility = Visibility.Collapsed;             
          }
        }
      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
      }
      finally
      {
        // Cleared on every path, including after an exception.
        CommonFunctions.stringID = null;
      }
    }

    /// <summary>
    /// Save corporate SO data.
    /// </summary>
    private void SaveCorporateSOData()
    {
      // This array is replaced by the service output below and nulled in finally.
      this.stringResult = new string[7];
      DataSet objDataset = null;
      try
      {
        // The header's BEDC_ID is copied into REFERENCE_3 and BEDC_ID_1.
        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_3"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID_1"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();

        // Only inserted or updated rows of t2 and t3 get the "NA" formula.
        DataRow[] drproddetailsRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
        
        foreach (DataRow dr in drproddetailsRow)
        {
          dr["UOM_FORMULA"] = "NA";
        }

        DataRow[] dr1proddetailsRow = CommonFunctions.objDatasetTosave.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

        foreach (DataRow dr in dr1proddetailsRow)
        {
          dr["UOM_FORMULA"] = "NA";
        }

        // Tax type and inclusiveness come from rule columns REFERENCE_5 and REFERENCE_6 when
        // present; otherwise the header keeps its values.
        if (CommonFunctions.objDataRowRules != null)
        {
          if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_5"))
          {
            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_TYPE"] = CommonFunctions.objDataRowRules["REFERENCE_5"].ToString();
          }

          if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_6"))
          {
            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_INCLUSIVE"] = CommonFunctions.objDataRowRules["REFERENCE_6"].ToString();
          }
        }

        if (CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count != 0
              && CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows != null
                && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0)
        {
          // Totals are worked out on header row 0 in this order: amounts, GST for a pending
          // corporate POS sale with no customer, round-off, then local currency.
          this.AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
          if (this.txtCorportateCustomer1.Text.Trim().Length == 0 && ((DataRowView)this.datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
          {
            this.Calculate1stlvlGSTAmountCorporatePOS();
          }

          this.RoundOffCalculforExprValuesCorporateSO();
          this.InvLocalCurrencyCalculationforCorporateSO();
        }

        // The save works on an audited copy, so the renames and insert marks below leave the
        // shared dataset untouched.
        objDataset = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());
        CommonFunctions.GetSelectedIndex(this);
        // Ends with table index 2 named "t4" and index 3 named "t3"; the interim name means index
        // 3 no longer holds its old name when index 2 takes "t4".
        objDataset.Tables[3].TableName = "T3";
        objDataset.Tables[2].TableName = "t4";
        objDataset.Tables[3].TableName = "t3";

        // The whole copied order is sent as new: header row 0 and every t2 and t3 row are marked
        // "I"; t4 rows keep their marks.
        objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"]
                      = "I";

        DataRow[] drproductdetail2;
        drproductdetail2 = objDataset.Tables["t2"].Select("");
        foreach (DataRow dr in drproductdetail2)
        {
          dr["DML_INDICATOR"] = "I";
        }

        DataRow[] drproductdetail3;
        drproductdetail3 = objDataset.Tables["t3"].Select("");
        foreach (DataRow dr in drproductdetail3)
        {
          dr["DML_INDICATOR"] = "I";
        }

        LineLevelAmtValuesZero(objDataset);

        // The service fills stringStatus and stringResult; only "SUCCESS" counts as saved.
        objOrders.DataManipulationPOS_OrderR7V21(objDataset, out stringStatus, out stringResult);
        #region Success
        {
          if (stringStatus == "SUCCESS")
          {
            // Result slot 0 is the corporate POS number and slot 1 the invoice number; each is
            // taken only when non-empty.
            if (this.stringResult != null && this.stringResult.Length > 0)
            {
              if (this.stringResult[0] != null && this.stringResult[0].Length > 0)
              {
                this.stringCoproatePOSNo = this.stringResult[0];
              }

              if (this.stringResult[1] != null && this.stringResult[1].Length > 0)
              {
                this.stringInvoiceNo = this.stringResult[1];
              }
            }
            else
            {
              this.stringInvoiceNo = "";
              this.stringCoproatePOSNo = "";
            }

            txtCorportateCustomer.Text = "";
            txtCorportateCustomerName.Text = "";
            GrdCorporateSO.Visibility = Visibility.Collapsed;
            string stringCorportatePOSReportID = "";
            string stringPOSReportFormatTitle = "Invoice Without Pre-Print Document";
            string stringPOSReportFormat = "PORTALBLEDOCFORMAT";


            // Reads the sub type from the shared dataset, as set in BtnCorporateSO_Click, and
            // prints only when the matching number came back.
            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ORDER_SUB_TRANS_TYPE"].ToString() == "CORPORATE_POS")
            {
              if (this.stringCoproatePOSNo != null && this.stringCoproatePOSNo.Length > 0)
              {
                stringCorportatePOSReportID = "DSL020206R1V1";
                cmdPrintCorporatePOS_Click(null, null);
              }
            }
            else
            {
              if (this.stringInvoiceNo != null && this.stringInvoiceNo.Length > 0)
              {
                stringCorportatePOSReportID = "DSL020204R1V1";
                PrintInvoiceReport(this.stringInvoiceNo, stringCorportatePOSReportID, stringPOSReportFormatTitle, stringPOSReportFormat);
              }
            }

            // Re-enables the controls and adds a fresh row for the next order, with boolDelete
            // raised around InsertNewRow.
            CommonFunctions.objDataGridCurrent = datagridLevel1;

            if (CommonFunctions.objDataGridCurrent == this.datagridLevel1)
            {
              CommonFunctions.CtrlsEnabled(0);
              this.boolDelete = true;
              this.InsertNewRow();
              this.boolDelete = false;
            }           

          }
          #endregion Success
          #region Failure
          else
          {
            // On failure the service messages are shown and no document is printed.
            CommonFunctions.ShowErrorMessage(this.stringResult);
            this.stringInvoiceNo = "";
          }
          #endregion Failure

          if (this.datagridLevel1.SelectedItem is DataRowView)
          {
            // Refreshes which buttons are enabled for the selected order.
            CommonFunctions.VerifyPOSSOConfirmedR1V21(null, this.datagridLevel1, this.datagridLevel2, this.datagridLevel3, this.datagridLevel4, this.btnConfirm, this.btnSend, this.BtnPost, this.btnGeneratePO, this.btnReturn, this.btnAdd, this.btnDelete, this.btnSave, this.btnPrint, this.btnReportPreview, this.btnCorporateSO, this.btnHold);
          }

          if (CommonFunctions.objDataGridCurrent != this.datagridLevel1)
          {
            CommonFunctions.DataGridControlRetriveFocus();
          }
        }
      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
      }
      finally
      {
        // The returned numbers are cleared here, so they last only for the print calls within this
        // method.
        objDataset = null;
        this.stringResult = null;
        this.stringCoproatePOSNo = this.stringInvoiceNo = "";
      }
    }

    /// <summary>
    /// Chcek the customer verification.
    /// </summary>
    /// <returns>Empty customer verification.</returns>
    private bool EmptyCustomerVerification()
    {
      try
      {
        // Whitespace-only input counts as empty.
        if (this.txtCorportateCustomer.Text.Trim().Length == 0)
        {
          // The message names the field by its GsFieldName without colons.
          CommonFunctions.ShowSystemMessage("SYS_MSG_00065", txtCorportateCustomer.GsFieldName.Replace(":", ""), " should not be NULL.", true);
          this.txtCorportateCustomer.Focus();
          return false;
        }

        return true;
      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
        // An exception also blocks the save.
        return false;
      }
    }

    /// <summary>
    /// Print invoice report.
    /// </summary>
    /// <param name="stringCorportateSoInvoiceNo">Corportate So Invoice Number.</param>
    /// <param name="stringInvoiceReportID">Invoice reporting id.</param>
    /// <param name="stringReportTitle">Report description.</param>
    /// <param name="stringReportFormat">Report format.</param>
    private void PrintInvoiceReport(string stringCorportateSoInvoiceNo, string stringInvoiceReportID, string stringReportTitle, string stringReportFormat)
    {
      try
      {
        // The reporting proxy uses the default service settings and is released in finally.
        this.objReportingService = new clsReportingService(CommonFunctions.ServiceSettings());

        this.objReportingService.GetDocumenrReports(new string[] { CommonFunctions.stringBeID, stringCorportateSoInvoiceNo },
              new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress, DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume,
                          CommonFunctions.stringRptVolume,ConfigurationManager.AppSettings["Copyright"].ToString(),stringInvoiceReportID,stringReportFormat, stringReportTitle}, out stringStatus, out stringResult);

      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
      }
      finally
      {
        this.objReportingService = null;
      }
    }

    /// <summary>
    /// Cancel and close the payment mode.
    /// </summary>
    /// <param name="sender">Sender value.</param>
    /// <param name="e">Parameter value.</param>
    private void btnCancel3_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        // The card name is also what LoadCorporateSOPaymentLevelDetails matches t4 rows against.
        this.stringCardName = "";
        this.grdPaymentMode1.Visibility = Visibility.Collapsed;
        // Both sides of the chain set the same box to a formatted zero.
        this.txtCreditCards.Text = this.txtCreditCards.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
        this.doubleCreditCards = 0;
        // Re-runs the focus-lost handler with null event args so the zeroed card amount goes
        // through it; that handler has to accept a null argument.
        this.TextBox_PreviewLostKeyboardFocus(txtCreditCards, null);          
      }
      catch (Exception ex)
      {
        CommonFunctions.ShowException(ex);
      }
    } 
  }
}
#pragma warning restore 1591
