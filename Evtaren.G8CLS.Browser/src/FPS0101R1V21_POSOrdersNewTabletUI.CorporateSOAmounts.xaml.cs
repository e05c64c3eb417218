/*
 * Handles the corporate sales-order part of the tablet POS window. It checks and records a
 * payment, works out tax and the derived amount columns, zeroes line amounts, counts the purchased
 * quantity and prints a receipt while watching printer status. Nearly all state sits in the shared
 * CommonFunctions.objDatasetTosave DataSet, whose header values are read and written at row 0 and
 * whose table "t2" holds the line rows. PayCorporateSOAmount checks the tender boxes against the
 * amount received, writes the payment fields and then calls PaymentLevelDetails and
 * SaveCorporateSOData. Most methods report exceptions through CommonFunctions.ShowException
 * instead of rethrowing them, but LineLevelAmtValuesZero has no handler, so its errors reach its
 * caller.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Shell;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewTabletUI.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        #region PayCorporateSOAmount 

        /// <summary>
        /// Checks the tendered amounts against the amount received and, if they fit, stores the
        /// payment figures in the header row and saves the order. Otherwise it shows a message and
        /// moves focus to a field the cashier can correct. Each text box is parsed with TryParse,
        /// so an empty or non-numeric box counts as 0.
        /// </summary>
        private void PayCorporateSOAmount()
        {
            // Despite its name, this local holds the amount typed into txtAmountRecvd2, parsed at
            // the first TryParse below. It stays 0 if that box cannot be parsed.
            double doubleRoundTolerance = 0.00;
            try
            {
                // The wait cursor is cleared in the finally block, so it is reset even when a
                // message is shown or an exception is caught.
                Mouse.OverrideCursor = Cursors.Wait;
                double doubleCash;
                double.TryParse(txtCash1.Text.Trim().ToString(), out doubleCash);
                double.TryParse(txtAmountRecvd2.Text.Trim().ToString(), out doubleRoundTolerance);
                // Goes on to the detail check only when the two payment totals match, no cash was
                // entered, or the received amount is 0. Any other combination goes straight to the
                // SYS_MSG_CLS_00682 message.
                if ((doubleTotalPayments == doubleTotalPayment) || doubleCash == 0.00 || doubleRoundTolerance == 0.00)
                {
                    double doubleNETS, doubleCheque, doubleCreditCards, doubleVoucher;
                    double.TryParse(txtNETS1.Text.Trim().ToString(), out doubleNETS);
                    double.TryParse(txtCheque1.Text.Trim().ToString(), out doubleCheque);
                    double.TryParse(txtCreditCards1.Text.Trim().ToString(), out doubleCreditCards);
                    double.TryParse(txtVoucher1.Text.Trim().ToString(), out doubleVoucher);
                    // The received amount must cover the sum of all five tenders. Example:
                    // received 50, cash 30, NETS 20 gives 50 >= 50, so the payment is accepted;
                    // received 40 with the same tenders fails and shows SYS_MSG_CLS_00738.
                    if (doubleRoundTolerance >= (doubleCash + doubleNETS + doubleCheque + doubleCreditCards + doubleVoucher))
                    {
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"] = doubleRoundTolerance.ToString();
                        // This is a chained assignment: txtRoundDown2's text is first copied into
                        // txtRoundDown1, and that same text is stored in ROUND_DOWN_TOL_AMT. The
                        // next line does the same with the balance boxes.
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"] = txtRoundDown1.Text = txtRoundDown2.Text;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["BALANCE_AMOUNT"] = txtBalanceAmt1.Text = txtBalanceAmt2.Text;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(txtDiscountPercentageSO.Text.ToString(), "CURRENCYFORMAT");

                        // The final discount is recorded only while the order's PROCESS_STATUS is
                        // PENDING.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                        }
                        // Marks a pending row with no DML indicator as an update ("U"). A row that
                        // already has an indicator keeps it.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                        }
                        // Passes the five parsed tender amounts on for recording before the
                        // confirm flag is set and the order is saved.
                        PaymentLevelDetails(doubleCash, doubleNETS, doubleCheque, doubleCreditCards, doubleVoucher);
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CONFIRM_FLAG"] = "Y";
                        }
                        // The serial write happens only when a port object exists and is open, so
                        // a missing or closed port silently skips it. The texts go through
                        // FillSpaceAmt with widths 10 and 8.
                        if (objSerialPort != null && objSerialPort.IsOpen)
                        {
                            objSerialPort.Write(FillSpaceAmt("Recv Amt $" + txtAmountRecvd2.Text.Trim().ToString(), 10) + FillSpaceAmt("Change $" + txtBalanceAmt2.Text.Trim().ToString(), 8));
                        }
                        // After saving, the card name and final discount fields are reset so their
                        // values do not carry into the next payment made in this window.
                        SaveCorporateSOData();
                        stringCardName = "";
                        doubleFinalDisc = 0.00;
                    }
                    else
                    {
                        // Shown when the tenders add up to more than the amount received. Focus
                        // returns to the received-amount box only while the payment grid is
                        // visible.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                        if (GrdPaymentWindow.Visibility == Visibility.Visible)
                        {
                            txtAmountRecvd2.Focus();
                        }
                    }
                }
                else
                {
                    // The tender boxes are parsed again here because the parsed values from the
                    // other branch are out of scope in this one.
                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00682", "Payment Amount Should not be Greater than Total Amount.", MessageBoxImage.Asterisk, MessageBoxButton.OK);
                    if (GrdPaymentWindow.Visibility == Visibility.Visible)
                    {
                        double doubleNETS, doubleCheque, doubleCreditCards, doubleVoucher;
                        double.TryParse(txtCash1.Text.Trim().ToString(), out doubleCash);
                        double.TryParse(txtNETS1.Text.Trim().ToString(), out doubleNETS);
                        double.TryParse(txtCheque1.Text.Trim().ToString(), out doubleCheque);
                        double.TryParse(txtCreditCards1.Text.Trim().ToString(), out doubleCreditCards);
                        double.TryParse(txtVoucher1.Text.Trim().ToString(), out doubleVoucher);
                        // Focus goes to the first tender with a positive amount, checked in this
                        // order: cash, NETS, cheque, credit cards, voucher. If none is positive,
                        // focus does not move.
                        if (doubleCash > 0.00)
                        {
                            txtCash1.Focus();
                        }
                        else
                            if (doubleNETS > 0.00)
                            {
                                txtNETS1.Focus();
                            }
                            else
                                if (doubleCheque > 0.00)
                                {
                                    txtCheque1.Focus();
                                }
                                else
                                    if (doubleCreditCards > 0.00)
                                    {
                                        txtCreditCards1.Focus();
                                    }
                                    else
                                        if (doubleVoucher > 0.00)
                                        {
                                            txtVoucher1.Focus();
                                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Clearing the override gives the cursor back to the controls on every exit path.
                Mouse.OverrideCursor = null;
            }
        }
        #endregion

        #region RoundOffCalculforExprValuesCorporateSO()
        /// <summary>
        /// RoundOffCalculforExprValuesCorporateSO() which is used to process round off calculations with CorporatesSO proper.
        /// </summary>

        public void RoundOffCalculforExprValuesCorporateSO()
        {
            // Reads the header amounts and fills the matching _SO columns. Only DISC_AMT_SO uses a
            // value read here, and its value depends on whether a corporate customer is entered.
            double doubleGROSSAMT = 0;
            double doubleDISCAMT = 0;
            double doubleNETAMT = 0;
            double doubleTAXABLEAMT = 0;
            double doubleTAXAMT = 0;
            double doubleTOTALAMT = 0;
            double doubleRoundDownAmt = 0;
            double doubleRoundTotalAmt = 0;
            try
            {
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out doubleGROSSAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out doubleDISCAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT"].ToString(), out doubleNETAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out doubleTAXABLEAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out doubleTAXAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out doubleTOTALAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out doubleRoundDownAmt);

                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT_SO"] = Math.Round(doubleRoundTotalAmt, 2);
                // With no corporate customer, the round-down amount is subtracted from the
                // discount. Example: discount 5.00 and round-down 0.03 give DISC_AMT_SO = 4.97.
                // With a customer, the discount is only rounded to 2 places.
                if (txtCorportateCustomer1.Text.Trim().Length == 0)
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_SO"] = Math.Round(doubleDISCAMT + -doubleRoundDownAmt, 2);
                }
                else
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_SO"] = Math.Round(doubleDISCAMT, 2);
                }
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT_SO"] = Math.Round(doubleRoundTotalAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT_SO"] = Math.Round(doubleRoundTotalAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT_SO"] = Math.Round(doubleRoundTotalAmt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_SO"] = Math.Round(doubleRoundTotalAmt, 2);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion

        #region InvLocalCurrencyCalculationforCorporateSO()
        /// <summary>
        /// InvLocalCurrencyCalculationforCorporateSO() which is used to process pos orders InvLocalCurrencyCalculationforCorporateSO with makes the conversion of forign currency to local currency.
        /// </summary>
        /// <param name="None"></param>
        /// <returns>None</returns>

        public void InvLocalCurrencyCalculationforCorporateSO()
        {
            // Makes sure the local-currency and "_1" columns exist on table "t1", then writes
            // rounded values into them. OTHER_DISC_AMT_1 is the header discount multiplied by
            // EXRATE. DISC_AMT_1 is the discount rounded to 2 places.
            double doubleGROSSAMT = 0;
            double doubleDISCAMT = 0;
            double doubleTAXABLEAMT = 0;
            double doubleTAXAMT = 0;
            double doubleTOTALAMT = 0;
            double doubleExchangeRate = 0;
            try
            {
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EXRATE"].ToString(), out doubleExchangeRate);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out doubleGROSSAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out doubleDISCAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out doubleTAXABLEAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out doubleTAXAMT);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out doubleTOTALAMT);
                // Each column is added as System.Decimal only when it is missing, so calling this
                // method again does not try to add a duplicate column, which
                // DataColumnCollection.Add would reject.
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_AMT_1", System.Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("OTHER_DISC_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("OTHER_DISC_AMT_1", System.Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TAXABLE_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TAXABLE_AMT_1", System.Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TAX_AMT"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TAX_AMT", System.Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TOTAL_AMT"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TOTAL_AMT", System.Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("DISC_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("DISC_AMT_1", System.Type.GetType("System.Decimal"));
                }
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("GROSS_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("GROSS_AMT_1", System.Type.GetType("System.Decimal"));
                }
                double doubleBla = 0.0;
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_AMT_1"] = Math.Round(doubleBla * doubleExchangeRate, 2);
                // Example: discount 10.00 with EXRATE 1.35 gives OTHER_DISC_AMT_1 = 13.50. A
                // missing or unparsable rate leaves it at 0.
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["OTHER_DISC_AMT_1"] = Math.Round(doubleDISCAMT * doubleExchangeRate, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT_1"] = Math.Round(doubleBla * doubleExchangeRate, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round(doubleBla * doubleExchangeRate, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round(doubleBla * doubleExchangeRate, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_1"] = Math.Round(doubleDISCAMT, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT_1"] = Math.Round(doubleBla, 2);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        #endregion

        #region LineLevelAmtValuesZero

        /// <summary>
        /// Zeroes the amount fields of every line row in "t2" and the local amount fields of the
        /// "t1" header row in the DataSet passed in. Exceptions are not caught here.
        /// </summary>
        private void LineLevelAmtValuesZero(DataSet objDataSetSendToSave)
        {
            DataRow[] objDataRowResult;
            double doubleAmt = 0;
            // Select("") with an empty filter returns all rows, so this just checks that the line
            // table has any rows. The header zeroing below runs even when it has none.
            if (objDataSetSendToSave.Tables["t2"].Select("").Length != 0)
            {
                objDataRowResult = objDataSetSendToSave.Tables["t2"].Select("");
                foreach (DataRow drw in objDataRowResult)
                {
                    drw["GROSS_AMT"] = doubleAmt;
                    drw["LOCAL_AMT"] = doubleAmt;
                    // REFERENCE_NO_1 is copied into QTY_MFG before it is overwritten with 0.
                    // Swapping these two lines would store 0 in QTY_MFG.
                    drw["QTY_MFG"] = drw["REFERENCE_NO_1"];
                    drw["REFERENCE_NO_1"] = doubleAmt;
                    drw["NET_AMT"] = doubleAmt;
                    drw["DISC_AMT"] = doubleAmt;
                    drw["TAX_AMT"] = doubleAmt;
                    drw["TAXABLE_AMT"] = doubleAmt;
                    drw["TOTAL_AMT"] = doubleAmt;
                }
            }
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_AMT"] = Math.Round(doubleAmt, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["OTHER_DISC_AMT"] = Math.Round(doubleAmt, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT"] = Math.Round(doubleAmt, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round(doubleAmt, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round(doubleAmt, 2);
        }
        #endregion

        #region Calculate1stlvlGSTAmountCorporatePOS()

        /// <summary>
        /// Recomputes TAX_AMT and TAXABLE_AMT on the first table's header row from gross minus
        /// discount minus round-down, using the tax rules in CommonFunctions.objDataRowRules. If
        /// those rules are null, nothing is changed.
        /// </summary>
        public void Calculate1stlvlGSTAmountCorporatePOS()
        {
            decimal decTaxPct = 0;
            decimal decTaxAmt = 0;
            decimal decGrossAmt = 0;
            decimal decDiscAmt = 0;
            decimal decNetAmt = 0;
            decimal decTaxableAmt = 0;
            decimal decRoundDownAmt = 0;
            decimal decTotalAmt = 0;
            try
            {
                if (CommonFunctions.objDataRowRules != null)
                {
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out decGrossAmt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out decDiscAmt);

                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out decRoundDownAmt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out decTaxAmt);

                    decGrossAmt = Math.Round(decGrossAmt, 2);
                    decDiscAmt = Math.Round(decDiscAmt, 2);
                    decTaxAmt = Math.Round(decTaxAmt, 2);

                    if (CommonFunctions.objDataRowRules != null && CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                    {
                        // Tax applies only when tax_allowed is "Y" and tax_pct parses to a
                        // positive number. Otherwise TAX_AMT becomes 0 and TAXABLE_AMT becomes the
                        // whole base.
                        if (decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out decTaxPct) && decTaxPct > 0)
                        {
                            // When REFERENCE_6 is "Y", the base is treated as including tax. The
                            // taxable part is base / (1 + pct/100), and the tax is whatever is
                            // left. Example: base 107.00 at 7% gives taxable 100.00 and tax 7.00.
                            if (CommonFunctions.objDataRowRules["REFERENCE_6"].ToString() == "Y")
                            {
                                decTaxableAmt = Math.Round((decGrossAmt - decDiscAmt + -(decRoundDownAmt)) / (decTaxPct / 100 + 1), 2);
                                // Taking tax as base minus the rounded taxable amount makes
                                // taxable plus tax add back up to the base exactly.
                                decTaxAmt = (decGrossAmt - decDiscAmt + -(decRoundDownAmt)) - decTaxableAmt;
                                // A column with an Expression is computed and read-only in
                                // ADO.NET. Its expression is cleared and ReadOnly is turned off so
                                // that the value calculated here can be assigned.
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = Math.Round(decTaxAmt, 2);
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = decTaxableAmt;
                            }
                            else
                            {

                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                // Here tax is added on top of the base: round(base / 100 * pct,
                                // 2). Example: base 100.00 at 7% gives TAX_AMT 7.00 and
                                // TAXABLE_AMT 100.00.
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = decTaxAmt = Math.Round(((decGrossAmt - decDiscAmt + -(decRoundDownAmt)) / 100 * decTaxPct), 2);
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(decGrossAmt - decDiscAmt + -(decRoundDownAmt), 2);
                            }
                        }
                        else
                        {
                            // A tax_pct that is zero, negative or unparsable lands here: no tax,
                            // and the full base is taxable.
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = decTaxAmt = 0;
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(decGrossAmt - decDiscAmt + -(decRoundDownAmt), 2);
                        }
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = decTaxAmt = 0;
                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(decGrossAmt - decDiscAmt + -(decRoundDownAmt), 2);
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion

        #region GetTotalItemsPurchased()
        /// <summary>
        /// Adds up the QTY column across all "t2" rows. Example: rows with QTY 2 and 3 return 5. A
        /// QTY that does not parse as an int adds 0, because TryParse sets its output to 0 when it
        /// fails.
        /// </summary>
        private int GetTotalItemsPurchased()
        {
            DataRow[] qryResult;
            int intCount = 0;
            int intQty = 0;
            try
            {
                qryResult = CommonFunctions.objDatasetTosave.Tables["t2"].Select("");
                if (qryResult != null && qryResult.Length > 0)
                {
                    foreach (DataRow drw1 in qryResult)
                    {
                        int.TryParse(drw1["QTY"].ToString(), out intQty);
                        intCount = intCount + intQty;
                    }
                }
                return intCount;
            }
            catch (Exception ex)
            {
                // After an exception the method returns whatever total it had built up before the
                // failure, which is 0 if it failed before the loop.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                qryResult = null;
            }
            return intCount;
        }
        #endregion

        /// <summary>
        /// Prints the corporate POS receipt on PRINTER_NAME while the StatusAPI monitor is open,
        /// waits for the job to finish, and then marks the order as printed through the sales
        /// service.
        /// </summary>
        private void cmdPrintCorporatePOS_Click(object sender, System.EventArgs e)
        {
            PrintDocument pdDocument = new PrintDocument();
            pdDocument.PrintPage += new PrintPageEventHandler(pdPrintCorporatePOS_PrintPage);
            pdDocument.PrinterSettings.PrinterName = PRINTER_NAME;
            // Records whether the printer monitor is open, so the catch block closes it only when
            // it was actually opened.
            bool boolMonOpen = false;
            try
            {
                // Open monitoring the printer status
                if (m_objAPI.OpenMonPrinter(com.epson.pos.driver.OpenType.TYPE_PRINTER,
                    pdDocument.PrinterSettings.PrinterName) == com.epson.pos.driver.ErrorCode.SUCCESS)
                {
                    boolMonOpen = true;
                    // Both flags are reset before printing so that values left from an earlier job
                    // cannot end the wait loop early or trigger CancelError.
                    isFinish = false;
                    cancelErr = false;
                    if (m_objAPI.SetStatusBack() == com.epson.pos.driver.ErrorCode.SUCCESS)
                    {

                        if (pdDocument.PrinterSettings.IsValid)
                        {
                            pdDocument.DocumentName = "";
                            // The drawer is opened only when the cash amount is positive, and
                            // before the document is sent to the printer.
                            if (doublecash > 0.00)
                            {
                                OpenDrawer(pdDocument.PrinterSettings.PrinterName);
                            }
                            pdDocument.Print();
                            // Polls until isFinish becomes true. Each pass pushes an empty
                            // Background-priority operation through the Dispatcher and sleeps 10
                            // ms, so the window keeps processing queued work while it waits. The
                            // status callback is cancelled on the pass that sees isFinish set.
                            do
                            {
                                if (isFinish)
                                {
                                    m_objAPI.CancelStatusBack();
                                }
                                else
                                {
                                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate { }));
                                    System.Threading.Thread.Sleep(10);
                                }
                            } while (!isFinish);

                            // If cancelErr was set while printing, the printer error state is
                            // cleared through the API.
                            if (cancelErr)
                            {
                                m_objAPI.CancelError();
                            }

                            // The service is called only when the order is not already marked
                            // printed and there is a non-empty order number, so reprints do not
                            // repeat the update.
                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() != "Y" && stringCoproatePOSNo != null && stringCoproatePOSNo.Length > 0)
                            {
                                Evtaren.G8CLS.Proxy.Sales.clsOrders objOrderscls = new Evtaren.G8CLS.Proxy.Sales.clsOrders(CommonFunctions.ServiceSettings());
                                objOrderscls.UpdateSOPrintsStatusR1V1(stringCoproatePOSNo, "Y", out stringStatus, out stringResult);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Printer is not available.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to set callback function.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    // The flag is cleared before CloseMonPrinter, so an exception after this point
                    // does not make the catch block close the monitor a second time.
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
            catch (System.Exception)
            {
                // Any exception in this method, from printing or from the service call alike,
                // shows this same message. The monitor is then closed only if it is still open.
                MessageBox.Show("Failed to open StatusAPI.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                if (boolMonOpen)
                {
                    m_objAPI.CloseMonPrinter();
                }
            }
        }
    }
}
