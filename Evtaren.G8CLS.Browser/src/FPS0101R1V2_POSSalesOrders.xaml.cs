/*
 * Handles payment, amount recalculation, line zeroing and receipt printing for corporate-customer
 * sales orders in a point-of-sale window. Every method works on the shared
 * CommonFunctions.objDatasetTosave. The first row of its "t1" table holds order-level amounts,
 * flags and status, and the rows of "t2" hold item-level quantities and amounts. The payment
 * method checks the tendered amounts against the amount received, writes them into the header row,
 * sends a summary to an open serial-port display, and hands off to PaymentLevelDetails and
 * SaveCorporateSOData. The other methods overwrite header or line amounts with rounded values,
 * mostly zero. The print handler drives a printer status monitor around a PrintDocument job and
 * records the printed state through the sales service.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO.Ports;
using System.Data;
using System.Drawing.Printing;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Sales;
using System.Linq;
using Evtaren.G8CLS.ValidatationLibrary;
namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V2.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region Corporate Customers SO
        /// <summary>
        /// Validates and stores the payment for a corporate order. It reads tender amounts from the
        /// text boxes, writes the accepted figures into the header row, and calls
        /// PaymentLevelDetails and then SaveCorporateSOData. If a check fails, it shows a message
        /// and moves focus to a tender field instead of saving.
        /// </summary>
        private void PayCorporateSOAmount()
        {
            try
            {
                // The wait cursor is cleared in the finally block, so it is reset even when a
                // message is shown or an exception is caught.
                Mouse.OverrideCursor = Cursors.Wait;
                double doubleCashReceived = 0, doubleAmountReceived = 0, doubleNets = 0, doubleCheque = 0, doubleCredCards = 0, doubleVouchers = 0;

                // TryParse leaves the value at 0 when the text is empty or not a number, so blank
                // boxes count as no payment.
                double.TryParse(txtCash1.Text.Trim().ToString(), out doubleCashReceived);
                double.TryParse(txtAmountRecvd2.Text.Trim().ToString(), out doubleAmountReceived);

                // Payment goes ahead only when the two payment totals match, or when cash or
                // amount received is zero. Otherwise the outer else rejects the payment before the
                // other tenders are even parsed.
                if ((doubleTotalPayments == doubleTotalPayment) || doubleCashReceived == 0 || doubleAmountReceived == 0)
                {
                    double.TryParse(txtNETS1.Text.Trim().ToString(), out doubleNets);
                    double.TryParse(txtCheque1.Text.Trim().ToString(), out doubleCheque);
                    double.TryParse(txtCreditCards1.Text.Trim().ToString(), out doubleCredCards);
                    double.TryParse(txtVoucher1.Text.Trim().ToString(), out doubleVouchers);

                    // The amount received must cover the sum of all tenders. For example, received
                    // 50 with cash 30 and NETS 20 gives 50 >= 50, so it is saved. Cash 40 with
                    // NETS 20 gives 60, which fails and shows the message.
                    if (doubleAmountReceived >= (doubleCashReceived + doubleNets + doubleCheque + doubleCredCards + doubleVouchers))
                    {
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"] = doubleAmountReceived.ToString();
                        // The chained assignment first copies the second round-down box into the
                        // first, then stores that same text in ROUND_DOWN_TOL_AMT. The next line
                        // does the same for the balance boxes.
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"] = txtRoundDown1.Text = txtRoundDown2.Text;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["BALANCE_AMOUNT"] = txtBalanceAmt1.Text = txtBalanceAmt2.Text;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(txtDiscountPercentageSO.Text.ToString(), "CURRENCYFORMAT");

                        // The final discount is stored only for orders still in PENDING status.
                        // Its value is reset to 0 after the save below, so it is not carried into
                        // the next order.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                        }

                        // A blank DML_INDICATOR on a PENDING order is marked "U", so the save
                        // treats the header row as an update.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                        }
                        // Tender details are recorded before CONFIRM_FLAG is set and before the
                        // save, so the saved dataset holds both the payment breakdown and the
                        // confirmation.
                        PaymentLevelDetails(doubleCashReceived, doubleNets, doubleCheque, doubleCredCards, doubleVouchers);

                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CONFIRM_FLAG"] = "Y";
                        }

                        // The received amount and change are written to the serial device only
                        // when a port object exists and is open. With no port, the order is still
                        // saved.
                        if (objSerialPort != null)
                        {
                            if (objSerialPort.IsOpen)
                            {
                                objSerialPort.Write(FillSpaceAmt("Recv Amt $" + txtAmountRecvd2.Text.Trim().ToString(), 10) + FillSpaceAmt("Change $" + txtBalanceAmt2.Text.Trim().ToString(), 8));
                            }
                        }

                        // Card name and final discount are cleared only after a successful save
                        // path. A rejected payment keeps them for the next attempt.
                        SaveCorporateSOData();
                        stringCardName = "";
                        doubleFinalDisc = 0;
                    }
                    else
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                        if (GrdPaymentWindow.Visibility == System.Windows.Visibility.Visible) { txtAmountRecvd2.Focus(); }
                    }
                }
                else
                {
                    // After this rejection the tender values are parsed again, because the outer
                    // check ran before NETS, cheque, card and voucher were read.
                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00682", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                    if (GrdPaymentWindow.Visibility == System.Windows.Visibility.Visible)
                    {
                        double.TryParse(txtCash1.Text.Trim().ToString(), out doubleCashReceived);
                        double.TryParse(txtNETS1.Text.Trim().ToString(), out doubleNets);
                        double.TryParse(txtCheque1.Text.Trim().ToString(), out doubleCheque);
                        double.TryParse(txtCreditCards1.Text.Trim().ToString(), out doubleCredCards);
                        double.TryParse(txtVoucher1.Text.Trim().ToString(), out doubleVouchers);

                        // Focus goes to the first non-zero tender, checked in the order cash,
                        // NETS, cheque, credit card, voucher. If all are zero, focus does not
                        // move.
                        if (doubleCashReceived > 0) { txtCash1.Focus(); }
                        else if (doubleNets > 0) { txtNETS1.Focus(); }
                        else if (doubleCheque > 0) { txtCheque1.Focus(); }
                        else if (doubleCredCards > 0) { txtCreditCards1.Focus(); }
                        else if (doubleVouchers > 0) { txtVoucher1.Focus(); }
                    }
                }
            }
            catch (Exception excp)
            {
                CommonFunctions.ShowException(excp);
            }
            finally
            {
                // Runs on every path, including after a caught exception, so the cursor never
                // stays on wait.
                Mouse.OverrideCursor = null;
            }
        }
        #region "Function To Round Off All The Expression Type Columns"
        /// <summary>
        /// Rewrites the "_SO" amount columns of the header row. Gross, net, taxable, tax and total
        /// are set to zero. Only the discount keeps a real value. Exceptions are shown to the user
        /// rather than thrown to the caller.
        /// </summary>
        public void RoundOffCalculforExprValuesCorporateSO()
        {
            double doubleGrossAmt, doubleDiscAmt, doubleNetAmt, doubleTaxableAmt, doubleTaxAmt, doubleTotalAmt, doubleRoundDwnAmt;
            double doublezero = 0;
            try
            {
                //Gross Amount after rounding
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out doubleGrossAmt);
                //Discount Amount after rounding
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out doubleDiscAmt);
                //Net Amount after rounding
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT"].ToString(), out doubleNetAmt);
                //TaxableAmount after rounding
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out doubleTaxableAmt);
                //TaxAmount
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out doubleTaxAmt);
                //TotAmount
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out doubleTotalAmt);
                //Roundown Amount
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out doubleRoundDwnAmt);

                // Math.Round on zero still yields 0. The gross, net, taxable, tax and total values
                // parsed above do not feed into these writes.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT_SO"] = Math.Round(doublezero, 2);

                // When no corporate customer is entered, the round-down amount is subtracted from
                // the discount. For example, discount 5.00 and round-down 0.03 store 4.97. With a
                // customer entered, the discount is stored as it is.
                if (txtCorportateCustomer1.Text.Trim().Length == 0)
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_SO"] = Math.Round(doubleDiscAmt + (-doubleRoundDwnAmt), 2);
                }
                else
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_SO"] = Math.Round(doubleDiscAmt, 2);
                }


                // Net, taxable, tax and total "_SO" columns are all forced to 0, whatever the
                // header holds.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT_SO"] = Math.Round(doublezero, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT_SO"] = Math.Round(doublezero, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT_SO"] = Math.Round(doublezero, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_SO"] = Math.Round(doublezero, 2);
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }//try catch block

        }//end of function

        #endregion

        #region "Inv_Local_Cu_Calculation For Corporate SO"
        /// <summary>
        /// Fills the local-currency columns of the header row. Only the discount is converted at
        /// the exchange rate. The other local amounts and GROSS_AMT_1 are set to zero.
        /// </summary>
        public void InvLocalCurrencyCalculationforCorporateSO()
        {
            double doubleGrossAmt, doubleDiscAmt, doubleTaxableAmt, doubleTaxAmt, doubleTotalAmt, doubleexrate;
            double doublezero = 0;
            try
            {
                // An EXRATE that is missing or not a number parses as 0, which makes the converted
                // discount 0 as well.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EXRATE"].ToString(), out doubleexrate);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out doubleGrossAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out doubleDiscAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out doubleTaxableAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out doubleTaxAmt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out doubleTotalAmt);

                // Each column is added as Decimal only if it is absent. This lets the method run
                // again on the same dataset without a duplicate-column error, and ensures the
                // assignments below find their columns.
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_AMT_1", Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("OTHER_DISC_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("OTHER_DISC_AMT_1", Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TAXABLE_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TAXABLE_AMT_1", Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TAX_AMT"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TAX_AMT", Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TOTAL_AMT"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TOTAL_AMT", Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("DISC_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("DISC_AMT_1", Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("GROSS_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("GROSS_AMT_1", Type.GetType("System.Decimal"));
                }

                // Multiplying zero by the rate always gives 0, so these local amounts are zeroed
                // whatever EXRATE is.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_AMT_1"] = Math.Round((doublezero * doubleexrate), 2);
                // Only the discount is converted. For example, discount 10 at rate 1.35 gives
                // 13.50, while DISC_AMT_1 keeps the unconverted 10.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["OTHER_DISC_AMT_1"] = Math.Round((doubleDiscAmt * doubleexrate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT_1"] = Math.Round((doublezero * doubleexrate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round((doublezero * doubleexrate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round((doublezero * doubleexrate), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_1"] = Math.Round(doubleDiscAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT_1"] = Math.Round(doublezero, 2); ;

            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }

        }//end of method
        #endregion

        #region "Function Line Level Amt Values Zero For Corporate SO"
        /// <summary>
        /// Zeroes every amount on each item row of the given dataset, then the local amounts on its
        /// header row. It has no try block, so a missing table, row or column throws to the caller.
        /// </summary>
        private void LineLevelAmtValuesZero(DataSet objDataSetSendToSave)
        {
            DataRow[] drDesc;
            double value = 0;

            // Select("") returns all rows of "t2". When there are none, the loop is skipped but
            // the header local amounts below are still zeroed.
            if (objDataSetSendToSave.Tables["t2"].Select("").Length > 0)
            {
                drDesc = objDataSetSendToSave.Tables["t2"].Select("");
                //To DP GST Mismatch issue Line Level Calculate
                foreach (DataRow item in drDesc)
                {
                    item["GROSS_AMT"] = value;
                    item["LOCAL_AMT"] = value;
                    // REFERENCE_NO_1 is copied into QTY_MFG before it is zeroed on the next line.
                    // Reversing these two lines would store 0 in QTY_MFG.
                    item["QTY_MFG"] = item["REFERENCE_NO_1"];
                    item["REFERENCE_NO_1"] = value;
                    item["NET_AMT"] = value;
                    item["DISC_AMT"] = value;
                    item["TAX_AMT"] = value;
                    item["TAXABLE_AMT"] = value;
                    item["TOTAL_AMT"] = value;
                }
            }

            // Assumes "t1" has at least one row. With none, indexing Rows[0] throws.
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_AMT"] = Math.Round(value, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["OTHER_DISC_AMT"] = Math.Round(value, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT"] = Math.Round(value, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round(value, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round(value, 2);

        }
        #endregion

        #region "Function To Calculate 1st Level GST Amount Corporate POS"
        /// <summary>
        /// Recomputes TAX_AMT and TAXABLE_AMT on the first row of the first table from the tax rule
        /// row. The base is gross minus discount minus round-down. If the rule row is null, nothing
        /// is changed. Exceptions are shown, not thrown.
        /// </summary>
        public void Calculate1stlvlGSTAmountCorporatePOS()
        {
            decimal doubleGSTPct = 0, doubleTaxableAmt = 0, doublezero = 0, doublegstperxpression = 0;
            decimal doubleGrossAmt = 0, doubleDiscAmt = 0, doubleTaxAmt = 0, doubleRoundDwnAmt = 0;
            try
            {
                // Without a rule row the method leaves the existing tax figures untouched.
                if (CommonFunctions.objDataRowRules != null)
                {
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out doubleGrossAmt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out doubleDiscAmt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out doubleRoundDwnAmt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out doubleTaxAmt);
                    // Gross, discount and tax are rounded to two places before use, but the
                    // round-down amount is used unrounded in the base.
                    doubleGrossAmt = Math.Round(doubleGrossAmt, 2);
                    doubleDiscAmt = Math.Round(doubleDiscAmt, 2);
                    doubleTaxAmt = Math.Round(doubleTaxAmt, 2);

                    if (CommonFunctions.objDataRowRules != null)
                    {
                        if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                        {
                            if (decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out doubleGSTPct))
                            {
                                if (doubleGSTPct > 0)
                                {
                                    if (CommonFunctions.objDataRowRules["REFERENCE_6"].ToString() == "Y")
                                    {
                                        // REFERENCE_6 = "Y" treats the base as tax-inclusive. For
                                        // example, base 110 at 10% gives taxable 110 / 1.10 =
                                        // 100.00 and tax 110 − 100.00 = 10.00. Because tax is
                                        // taken as the remainder, taxable plus tax always equals
                                        // the base exactly.
                                        doubleTaxableAmt = Math.Round((doubleGrossAmt - doubleDiscAmt + (-doubleRoundDwnAmt)) / (1 + (doubleGSTPct / 100)), 2);
                                        doublegstperxpression = ((doubleGrossAmt - doubleDiscAmt + (-doubleRoundDwnAmt)) - doubleTaxableAmt);
                                        // A column with an Expression is computed and read-only in
                                        // a DataTable. The expression is cleared and ReadOnly
                                        // lifted so the value can be written. Writing first would
                                        // throw.
                                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = Math.Round(doublegstperxpression, 2);
                                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = doubleTaxableAmt;
                                    }
                                    else
                                    {
                                        // Tax-exclusive case: tax is the base times the
                                        // percentage, and taxable is the base itself. For example,
                                        // base 100 at 8% stores tax 8.00 and taxable 100.00.
                                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = doubleTaxAmt = Math.Round(((doubleGrossAmt - doubleDiscAmt + (-doubleRoundDwnAmt)) / 100) * doubleGSTPct, 2);
                                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round((doubleGrossAmt - doubleDiscAmt + (-doubleRoundDwnAmt)), 2);
                                    }
                                }
                                else
                                {
                                   
                                    // A zero or negative percentage stores tax 0 with the full
                                    // base as taxable. An unparseable percentage, or tax not
                                    // allowed, below does the same.
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = doubleTaxAmt = doublezero;
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                    CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                    CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round((doubleGrossAmt - doubleDiscAmt + (-doubleRoundDwnAmt)), 2);
                                }
                            }
                            else
                            {
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = doubleTaxAmt = doublezero;
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round((doubleGrossAmt - doubleDiscAmt + (-doubleRoundDwnAmt)), 2);
                            }
                        }
                        else
                        {
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = doubleTaxAmt = doublezero;
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round((doubleGrossAmt - doubleDiscAmt + (-doubleRoundDwnAmt)), 2);
                        }
                    }
                }

            }
            catch (Exception excp)
            {
                CommonFunctions.ShowException(excp);
            }
        }
        #endregion

        //TabPOS: 14-12-2015: To get Total Items Purchase
        //Return Total Items Purchased===>Integer datatype
        private int GetTotalItemsPurchased()
        {
            // Sums QTY over all item rows. A quantity that is not a whole number parses as 0 and
            // adds nothing, so blank rows are skipped in the count.
            int intTotalItems = 0;
            int intQuantity = 0;
            DataRow[] dataRows;
            try
            {
                //Assigning the Item level datatable rows to Datatable
                dataRows = CommonFunctions.objDatasetTosave.Tables["t2"].Select("");
                //Check Datatable Rows Null or Not
                if (dataRows != null && dataRows.Length > 0)
                {
                    foreach (DataRow itemRow in dataRows)
                    {
                        // For example, quantities "2", "3" and "" give 2 + 3 + 0 = 5.
                        int.TryParse(itemRow["QTY"].ToString(), out intQuantity);//Parsing the Qty from Datarow
                        intTotalItems = intTotalItems + intQuantity;//Adding Qty for TOtal Items Count
                    }
                }
                // On success the sum returns here. If an exception occurs, it is shown and the sum
                // built up to that point is returned below.
                return intTotalItems;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally { dataRows = null; }
            return intTotalItems;
        }

        #endregion

        #region "Corporate SO POS Print"
        /// <summary>
        /// Prints the corporate receipt on PRINTER_NAME while a printer status monitor is open. It
        /// opens the cash drawer first when cash was taken. After printing, it marks the order
        /// printed through the sales service if it is not already marked.
        /// </summary>
        private void cmdPrintCorporatePOS_Click(System.Object sender, System.EventArgs e)
        {
            PrintDocument pdprintdocumentepson = new PrintDocument();
            pdprintdocumentepson.PrintPage += pdPrintCorporatePOS_PrintPage;
            pdprintdocumentepson.PrinterSettings.PrinterName = PRINTER_NAME;
            bool boolMonOpen = false;
            try
            {
                // Each step runs only if the one before succeeded. A failure shows a warning, and
                // a monitor that was opened is still closed below.
                if (m_objAPI.OpenMonPrinter(com.epson.pos.driver.OpenType.TYPE_PRINTER, pdprintdocumentepson.PrinterSettings.PrinterName) == com.epson.pos.driver.ErrorCode.SUCCESS)
                {
                    boolMonOpen = true;
                    // Both flags are reset before printing. The wait loop below runs until
                    // isFinish becomes true.
                    isFinish = false;
                    cancelErr = false;
                    if (m_objAPI.SetStatusBack() == com.epson.pos.driver.ErrorCode.SUCCESS)
                    {
                        if (pdprintdocumentepson.PrinterSettings.IsValid)
                        {

                            pdprintdocumentepson.DocumentName = "";
                            // The drawer opens only when the cash amount is positive, and before
                            // the print job starts.
                            if (doublecash > 0)
                            {
                                OpenDrawer(pdprintdocumentepson.PrinterSettings.PrinterName);
                            }
                            pdprintdocumentepson.Print();

                            // Blocks until isFinish is true. Once it is, the status callback is
                            // cancelled and the loop ends.
                            do
                            {
                                if (isFinish)
                                {
                                    m_objAPI.CancelStatusBack();
                                }
                                else
                                {
                                    // Invoking an empty delegate at Background priority lets
                                    // pending higher-priority UI work run, so the window keeps
                                    // responding. The 10 ms sleep keeps the loop from spinning.
                                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate { }));
                                    System.Threading.Thread.Sleep(10);
                                }
                            } while (!isFinish);
                            // An error flagged during the job is cleared on the printer before the
                            // monitor is closed.
                            if (cancelErr)
                            {
                                m_objAPI.CancelError();
                            }
                            // The service is called only if the row is not already marked "Y" and
                            // a POS number exists, so reprints do not update it again. The results
                            // land in stringStatus and stringResult.
                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() != "Y")
                            {
                                if (stringCoproatePOSNo != null && stringCoproatePOSNo.Length > 0)
                                {
                                    clsOrders salesorder = new clsOrders(CommonFunctions.ServiceSettings());
                                    salesorder.UpdateSOPrintsStatusR1V1(stringCoproatePOSNo, "Y", out stringStatus, out stringResult);
                                }
                            }
                        }
                        else
                        {
                            // No printer existing
                            MessageBox.Show("Printer is not available.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to set callback function.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    // The flag is cleared before closing, so an exception thrown during the close
                    // does not trigger a second close in the catch block.
                    boolMonOpen = false;
                    if (m_objAPI.CloseMonPrinter() != com.epson.pos.driver.ErrorCode.SUCCESS)
                    {
                        MessageBox.Show("Failed to close printer status monitor.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Failed to open printer status monitor.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch
            {
                MessageBox.Show("Failed to open StatusAPI.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                // Any exception shows the same message. The monitor is closed only if it was
                // opened and not yet closed.
                if (boolMonOpen)
                {
                    m_objAPI.CloseMonPrinter();
                }
            }
        }

        #endregion
    }//End of class
}//End of namespace
