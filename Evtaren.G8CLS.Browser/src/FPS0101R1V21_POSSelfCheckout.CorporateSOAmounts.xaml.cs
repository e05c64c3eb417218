/*
 * Handles payment, amount recalculation and receipt printing for a corporate sales order in the
 * self-checkout window, reading and writing the shared dataset CommonFunctions.objDatasetTosave.
 * PayCorporateSOAmount reads the tender amounts from the text boxes and checks them against the
 * received amount. It then writes header fields, marks pending orders as confirmed, and hands off
 * to PaymentLevelDetails and SaveCorporateSOData. The calculation helpers rewrite derived amount
 * columns on the header row, several of them to zero. LineLevelAmtValuesZero zeroes the amounts on
 * every line row of the dataset it is given. The print handler opens a printer status monitor,
 * prints, waits until isFinish is set, then marks the order as printed through the server proxy.
 */
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.UserControls;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using com.epson.pos.driver;
using System.IO.Ports;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSelfCheckout.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        #region Functions

        /// <summary>
        /// Checks the entered tenders and, when they fit within the received amount, fills the
        /// payment fields, records payment detail, shows a line on the open serial display and
        /// saves. Any exception is passed to CommonFunctions.ShowException.
        /// </summary>
        private void PayCorporateSOAmount()
        {
            // Every amount starts at 0, so a box whose text fails to parse counts as no tender.
            double doubDefaultTol = 0;
            double DBLCASHAMT = 0;
            double DBLNETSAMT = 0;
            double DBLCHEQUE= 0;
            double DBLCARDS1 = 0;
            double DBLVOUCHERS = 0;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // TryParse leaves the out value at 0 for empty or non-numeric text, so a blank
                // cash or received box yields 0 here.
                double.TryParse(txtCash1.Text.Trim().ToString(), out DBLCASHAMT);
                double.TryParse(txtAmountRecvd2.Text.Trim().ToString(), out doubDefaultTol);
                // Payment goes ahead when doubleTotalPayments equals doubleTotalPayment, or when
                // either the cash or the received amount is zero. For example, cash 30 and
                // received 0 passes even if the totals differ. Only when all three tests fail is
                // message SYS_MSG_CLS_00682 shown.
                if (doubleTotalPayments == doubleTotalPayment || DBLCASHAMT == 0 || doubDefaultTol == 0)
                {
                    double.TryParse(txtNETS1.Text.Trim().ToString(), out DBLNETSAMT);
                    double.TryParse(txtCheque1.Text.Trim().ToString(), out DBLCHEQUE);
                    double.TryParse(txtCreditCards1.Text.Trim().ToString(), out DBLCARDS1);
                    double.TryParse(txtVoucher1.Text.Trim().ToString(), out DBLVOUCHERS);

                    // The five tenders together must not exceed the received amount. For example,
                    // received 100 with cash 60 and NETS 30 gives 90 and passes. Cash 60 with
                    // cards 50 gives 110 and goes to the SYS_MSG_CLS_00738 message.
                    if (doubDefaultTol >= (DBLCASHAMT + DBLNETSAMT + DBLCHEQUE + DBLCARDS1 + DBLVOUCHERS))
                    {
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["AMOUNT_RECEIVED"] = doubDefaultTol.ToString();
                        // The assignment chain first copies txtRoundDown2's text into
                        // txtRoundDown1, then stores that same string in ROUND_DOWN_TOL_AMT. The
                        // next line does the same with the balance boxes.
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"] = txtRoundDown1.Text = txtRoundDown2.Text;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["BALANCE_AMOUNT"] = txtBalanceAmt1.Text = txtBalanceAmt2.Text;
                        // The discount percentage text is passed through
                        // GSValidatation.ConvertToAppFormat with CURRENCYFORMAT before it is
                        // stored.
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(txtDiscountPercentageSO.Text.ToString(), "CURRENCYFORMAT");
                        // REFERENCE_NO_3 is written only for pending orders, from doubleFinalDisc,
                        // which is cleared after the save below.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["REFERENCE_NO_3"] = GSValidatation.ConvertToAppFormat(doubleFinalDisc.ToString(), "CURRENCYFORMAT");
                        }

                        // The update indicator is set only when it is still empty and the order is
                        // pending, so an indicator already on the row is kept.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                        }

                        // PaymentLevelDetails gets the five parsed tender amounts and runs before
                        // CONFIRM_FLAG is set and before the save.
                        PaymentLevelDetails(DBLCASHAMT, DBLNETSAMT, DBLCHEQUE, DBLCARDS1, DBLVOUCHERS);

                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "PENDING")
                        {
                            // Only pending orders are flagged as confirmed.
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CONFIRM_FLAG"] = "Y";
                        }

                        // The display line is sent only when the port object exists and is open;
                        // otherwise this step is skipped. The text is built by FillSpaceAmt from
                        // the received and change box texts, with 10 and 8 as the width arguments.
                        if (objSerialPort != null && objSerialPort.IsOpen)
                        {
                            objSerialPort.Write(FillSpaceAmt("Recv Amt $" + txtAmountRecvd2.Text.Trim().ToString(), 10) + FillSpaceAmt("Change $" + txtBalanceAmt2.Text.Trim().ToString(), 8));
                        }

                        // After saving, stringCardName and doubleFinalDisc are cleared so the next
                        // transaction starts without them.
                        SaveCorporateSOData();
                        stringCardName = "";
                        doubleFinalDisc = 0;
                    }
                    else
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00738", "Payment Amount Should not be Greater than Total Amount.", System.Windows.MessageBoxImage.Asterisk, System.Windows.MessageBoxButton.OK);
                         // Focus returns to the received-amount box only while the payment grid is
                         // visible.
                         if (GrdPaymentWindow.Visibility == System.Windows.Visibility.Visible)
                        {
                            this.txtAmountRecvd2.Focus();
                        }
                    }

                }
                else
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00682", "Payment Amount Should not be Greater than Total Amount.", System.Windows.MessageBoxImage.Asterisk, System.Windows.MessageBoxButton.OK);
                    if (GrdPaymentWindow.Visibility == System.Windows.Visibility.Visible)
                    {
                        // The tenders are parsed again here because this branch skipped the
                        // earlier parsing of NETS, cheque, cards and voucher. Focus goes to the
                        // first non-zero box in the order cash, NETS, cheque, cards, voucher. For
                        // example, cash 0 and cheque 20 focuses the cheque box. If all are zero,
                        // focus does not change.
                        double.TryParse(txtCash1.Text.Trim().ToString(), out DBLCASHAMT);
                        double.TryParse(txtNETS1.Text.Trim().ToString(), out DBLNETSAMT);
                        double.TryParse(txtCheque1.Text.Trim().ToString(), out DBLCHEQUE);
                        double.TryParse(txtCreditCards1.Text.Trim().ToString(), out DBLCARDS1);
                        double.TryParse(txtVoucher1.Text.Trim().ToString(), out DBLVOUCHERS);

                        if (DBLCASHAMT > 0)
                        {
                            this.txtCash1.Focus();
                        }
                        else if (DBLNETSAMT > 0)
                        {
                            this.txtNETS1.Focus();
                        }
                        else if (DBLCHEQUE > 0)
                        {
                            this.txtCheque1.Focus();
                        }
                        else if (DBLCARDS1 > 0)
                        {
                            this.txtCreditCards1.Focus();
                        }
                        else if (DBLVOUCHERS > 0)
                        {
                            this.txtVoucher1.Focus();
                        }
                    }
                }
            }
            catch (Exception expErr)
            {
                CommonFunctions.ShowException(expErr);
            }
            finally
            {
                // Resetting the cursor in finally restores it after success, after a rejection
                // message and after an exception.
                Mouse.OverrideCursor = null;
            }
        }


        /// <summary>
        /// Reads the header amounts and writes the matching _SO columns. Because total stays 0,
        /// total - total is 0, so GROSS_AMT_SO, NET_AMT_SO, TAXABLE_AMT_SO, TAX_AMT_SO and
        /// TOTAL_AMT_SO are always written as 0. Only DISC_AMT_SO carries a computed value.
        /// </summary>
        public void RoundOffCalculforExprValuesCorporateSO()
        {
            double total = 0;
            double dbhgross = 0, dbhnetamt = 0, dbhdisc_amt = 0, dbhtax_amt = 0, dbh_total = 0, dbhtaxable_amt = 0, dbhzero = 0;

            double DBLNONCHBLE = 0;

            try
            {
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out dbhgross);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out dbhdisc_amt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT"].ToString(), out dbhnetamt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out dbhtaxable_amt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out dbhtax_amt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out dbh_total);
                // ROUND_DOWN_AMT goes into DBLNONCHBLE; it stays 0 if the cell is empty or not
                // numeric.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out DBLNONCHBLE);

                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT_SO"] = Math.Round((total - total), 2);

                // With no corporate customer text, DISC_AMT_SO is DISC_AMT minus ROUND_DOWN_AMT,
                // since dbhzero is 0. For example, 5 and 0.03 give 4.97, and 5 and -0.03 give
                // 5.03. With a corporate customer it is DISC_AMT rounded to two places.
                if(txtCorportateCustomer1.Text.Trim().Length==0)
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_SO"] = Math.Round(((dbhdisc_amt + dbhzero + (Convert.ToDouble(DBLNONCHBLE * -1)))), 2);
                }
                else
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_SO"] = Math.Round((dbhdisc_amt), 2);
                }
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["NET_AMT_SO"] = Math.Round((total - total), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT_SO"] = Math.Round((total - total), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT_SO"] = Math.Round((total - total), 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT_SO"] = Math.Round((total - total), 2);
            }
            catch (Exception expErr)
            {
                CommonFunctions.ShowException(expErr);
            }
        }

        /// <summary>
        /// Converts header amounts into local-currency columns using EXRATE, first adding any of
        /// the target decimal columns that are missing. Because dbhgross_amt - dbhgross_amt is 0,
        /// LOCAL_AMT_1, LOCAL_TAXABLE_AMT_1, LOCAL_TAX_AMT, LOCAL_TOTAL_AMT and GROSS_AMT_1 always
        /// get 0. OTHER_DISC_AMT_1 is DISC_AMT times EXRATE; for example, 10 at 1.35 gives 13.5.
        /// DISC_AMT_1 is DISC_AMT unconverted.
        /// </summary>
        public void InvLocalCurrencyCalculationforCorporateSO()
        {
            double dobEXRATE, dbhgross_amt, dbhdisc_amt, dbhtax_amt, dbhtotal_amt, dbhtaxable_amt;

            try
            {
                // If EXRATE is empty or not numeric, dobEXRATE is 0 and every converted amount
                // becomes 0.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EXRATE"].ToString(), out dobEXRATE);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out dbhgross_amt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out dbhdisc_amt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out dbhtaxable_amt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out dbhtax_amt);
                double.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out dbhtotal_amt);

                // Each column is added only when it is missing, so repeated calls do not fail on a
                // duplicate name. The columns must exist before the writes below, because setting
                // a row value by an unknown column name throws.
                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_AMT_1", typeof(decimal));
                }

                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("OTHER_DISC_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("OTHER_DISC_AMT_1", typeof(decimal));
                }

                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TAXABLE_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TAXABLE_AMT_1", typeof(decimal));
                }

                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TAX_AMT"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TAX_AMT", typeof(decimal));
                }

                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("LOCAL_TOTAL_AMT"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("LOCAL_TOTAL_AMT", typeof(decimal));
                }

                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("DISC_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("DISC_AMT_1", typeof(decimal));
                }

                if (!CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("GROSS_AMT_1"))
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Add("GROSS_AMT_1", typeof(decimal));
                }

                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_AMT_1"] = Math.Round((dbhgross_amt - dbhgross_amt) * dobEXRATE, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["OTHER_DISC_AMT_1"] = Math.Round(dbhdisc_amt * dobEXRATE, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT_1"] = Math.Round((dbhgross_amt - dbhgross_amt) * dobEXRATE, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round((dbhgross_amt - dbhgross_amt) * dobEXRATE, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round((dbhgross_amt - dbhgross_amt) * dobEXRATE, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT_1"] = Math.Round(dbhdisc_amt, 2);
                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT_1"] = Math.Round((dbhgross_amt - dbhgross_amt), 2);
            }
            catch (Exception expErr)
            {
                CommonFunctions.ShowException(expErr);
            }
        }

        /// <summary>
        /// Works on the dataset passed in, not the shared one. Each t2 row has its amount columns
        /// set to 0, and the header's local amount columns are also set to 0. With no t2 rows the
        /// loop is skipped, but the header is still zeroed.
        /// </summary>
        private void LineLevelAmtValuesZero(DataSet objDataSetSendToSave)
        {
            DataRow[] drA2lvl;
            double ldoub_aftertax_amt = 0;
            // Select with an empty filter returns every row of t2.
            if (objDataSetSendToSave.Tables["t2"].Select("").Length != 0)
            {
                drA2lvl = objDataSetSendToSave.Tables["t2"].Select("");
                foreach (DataRow drw1 in drA2lvl)
                {
                    drw1["GROSS_AMT"] = ldoub_aftertax_amt;
                    drw1["LOCAL_AMT"] = ldoub_aftertax_amt;
                    // REFERENCE_NO_1 is copied into QTY_MFG before it is zeroed on the next line.
                    // Swapping the two lines would copy 0 instead.
                    drw1["QTY_MFG"] = drw1["REFERENCE_NO_1"];
                    drw1["REFERENCE_NO_1"] = ldoub_aftertax_amt;
                    drw1["NET_AMT"] = ldoub_aftertax_amt;
                    drw1["DISC_AMT"] = ldoub_aftertax_amt;
                    drw1["TAX_AMT"] = ldoub_aftertax_amt;
                    drw1["TAXABLE_AMT"] = ldoub_aftertax_amt;
                    drw1["TOTAL_AMT"] = ldoub_aftertax_amt;
                }
            }

            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_AMT"] = Math.Round(ldoub_aftertax_amt, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["OTHER_DISC_AMT"] = Math.Round(ldoub_aftertax_amt, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TAXABLE_AMT"] = Math.Round(ldoub_aftertax_amt, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TAX_AMT"] = Math.Round(ldoub_aftertax_amt, 2);
            objDataSetSendToSave.Tables["t1"].Rows[0]["LOCAL_TOTAL_AMT"] = Math.Round(ldoub_aftertax_amt, 2);
        }

        /// <summary>
        /// Recomputes header TAX_AMT and TAXABLE_AMT from the rules row, and does nothing when
        /// CommonFunctions.objDataRowRules is null. The base is GROSS_AMT minus DISC_AMT minus
        /// ROUND_DOWN_AMT times -1, which is GROSS_AMT minus DISC_AMT plus ROUND_DOWN_AMT. When tax
        /// is not allowed, or tax_pct is unparsable or not positive, TAX_AMT is 0 and TAXABLE_AMT
        /// is the base.
        /// </summary>
        public void Calculate1stlvlGSTAmountCorporatePOS()
        {
            decimal decrule_pct = 0, decgross_amt = 0, decnetdisc = 0, decntdisc = 0;
            decimal decnetval = 0;

            decimal decamt1 = 0;
            decimal decamt2 = 0;

            try
            {
                if (CommonFunctions.objDataRowRules != null)
                {
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out decgross_amt);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out decnetdisc);
                    // Because the formulas below subtract decntdisc times -1, a round-down of
                    // -0.03 lowers the base by 0.03.
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), out decntdisc);
                    decimal.TryParse(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out decnetval);
                    decgross_amt = Math.Round(decgross_amt, 2);
                    decnetdisc = Math.Round(decnetdisc, 2);
                    decnetval = Math.Round(decnetval, 2);

                    if (CommonFunctions.objDataRowRules != null && CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                    {
                        if (decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out decrule_pct) && decrule_pct > 0)
                        {
                            // With REFERENCE_6 set to Y, the base is treated as tax-inclusive. For
                            // example, base 107 at 7 percent gives taxable 107 / 1.07 = 100.00 and
                            // tax 7.00.
                            if (CommonFunctions.objDataRowRules["REFERENCE_6"].ToString() == "Y")
                            {
                                decamt1 = Math.Round((decgross_amt - decnetdisc - (decntdisc * -1)) / ((decrule_pct / 100) + 1), 2);
                                // Tax is taken as the unrounded base minus the rounded taxable
                                // amount, so the two add up exactly to the base.
                                decamt2 = (decgross_amt - decnetdisc - (decntdisc * -1) - decamt1);

                                // The expression is cleared and ReadOnly turned off because a
                                // DataColumn with an Expression is read-only, and assigning to it
                                // would throw.
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = Math.Round(decamt2, 2);

                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = decamt1;
                            }
                            else
                            {
                                // The base is treated as tax-exclusive here: base 100 at 7 percent
                                // gives tax 7.00, and taxable stays 100.00.
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = decnetval = Math.Round(((decgross_amt - decnetdisc - (decntdisc * -1)) / 100) * decrule_pct, 2);

                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                                CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                                CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(decgross_amt - decnetdisc - (decntdisc * -1), 2);
                            }
                        }
                        else
                        {
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = decnetval = 0;

                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                            CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                            CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(decgross_amt - decnetdisc - (decntdisc * -1), 2);
                        }
                    }
                    else
                    {
                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].Expression = "";
                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAX_AMT"].ReadOnly = false;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAX_AMT"] = decnetval = 0;

                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].Expression = "";
                        CommonFunctions.objDatasetTosave.Tables[0].Columns["TAXABLE_AMT"].ReadOnly = false;
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["TAXABLE_AMT"] = Math.Round(decgross_amt - decnetdisc - (decntdisc * -1), 2);
                    }
                }
            }
            catch (Exception expErr)
            {
                CommonFunctions.ShowException(expErr);
            }
        }
        /// <summary>
        /// Adds up QTY over all t2 rows. Text that fails int parsing, such as "2.5" or an empty
        /// cell, adds 0. On an exception it shows the error and returns the sum counted up to that
        /// row.
        /// </summary>
        private int GetTotalItemsPurchased()
        {
            int intTotItems = 0;
            int intQty = 0;

            DataRow[] drs;
            try
            {
                drs = CommonFunctions.objDatasetTosave.Tables["t2"].Select("");
                if (drs != null && drs.Length > 0)
                {
                    foreach (DataRow dr in drs)
                    {
                        int.TryParse(dr["QTY"].ToString(), out intQty);

                        intTotItems += intQty;
                    }
                }

                return intTotItems;
            }
            catch (Exception Err)
            {
                CommonFunctions.ShowException(Err);
                return intTotItems;
            }
            finally
            {
                drs = null;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Prints the corporate receipt through pdPrintCorporatePOS_PrintPage on PRINTER_NAME,
        /// wrapped in the printer status monitor. If the monitor cannot be opened, the handler
        /// returns before printing. The cash drawer is opened first only when doublecash is above
        /// 0.
        /// </summary>
        private void cmdPrintCorporatePOS_Click(object sender, EventArgs e)
        {
            // Create a new printing document.
            System.Drawing.Printing.PrintDocument printDocument;
            printDocument = new System.Drawing.Printing.PrintDocument();

            // Add an event handler, which will print out your customer-defined page.
            printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pdPrintCorporatePOS_PrintPage);
            // The same printer name is used for both printing and the status monitor.
            printDocument.PrinterSettings.PrinterName = PRINTER_NAME;
            bool blnMonOpen = false;

            try
            {
                // Open printer status monitor.
                ErrorCode m_objAPIRet;

                m_objAPIRet = m_objAPI.OpenMonPrinter(OpenType.TYPE_PRINTER, printDocument.PrinterSettings.PrinterName);

                if (m_objAPIRet != ErrorCode.SUCCESS)
                {
                    MessageBox.Show("Failed to open printer status monitor.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                blnMonOpen = true;

                // Both flags are reset before the callback is set, so values left from an earlier
                // print cannot end the wait loop at once.
                isFinish = false;
                cancelErr = false;
                m_objAPIRet = m_objAPI.SetStatusBack();
                if (m_objAPIRet != ErrorCode.SUCCESS)
                {
                    MessageBox.Show("Failed to set callback function.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (printDocument.PrinterSettings.IsValid)
                {
                    // Set the document name
                    printDocument.DocumentName = "";

                    if (doublecash > 0)
                    {
                        // Open Cash Drawer
                        OpenDrawer(printDocument.PrinterSettings.PrinterName);
                    }

                    // Issue print command.
                    printDocument.Print();

                    // The loop ends only when isFinish is set by other code. Until then it
                    // processes pending dispatcher work at Background priority and sleeps 10 ms,
                    // which keeps the window responding while it waits. When the flag is seen, it
                    // cancels the status callback before leaving.
                    do
                    {
                        if (isFinish)
                        {
                            m_objAPIRet = m_objAPI.CancelStatusBack();
                            break;
                        }
                        else
                        {
                            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate { }));
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                    while (!isFinish);

                    // CancelError is called only when cancelErr was set during the wait.
                    if (cancelErr)
                    {
                        m_objAPIRet = m_objAPI.CancelError();
                    }

                    // The server update runs only when the header does not already show
                    // PRINT_STATUS Y and an order number is present. It sends Y through
                    // UpdateSOPrintsStatusR1V1.
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() != "Y")
                    {
                        if ((stringCoproatePOSNo != null && stringCoproatePOSNo.Length > 0))
                        {
                            clsOrders objTrucks = new clsOrders(CommonFunctions.ServiceSettings());
                            objTrucks.UpdateSOPrintsStatusR1V1(stringCoproatePOSNo, "Y", out stringStatus, out stringResult);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Printer is not available.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                // The flag is cleared before closing, so an exception thrown by CloseMonPrinter
                // does not lead to a second close in the catch block.
                blnMonOpen = false;
                m_objAPIRet = m_objAPI.CloseMonPrinter();
                if (m_objAPIRet != ErrorCode.SUCCESS)
                {
                    MessageBox.Show("Failed to close printer status monitor.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch
            {
                // Any exception in the block ends up here, including ones from printing or the
                // status update. The monitor is then closed if it was opened.
                if (blnMonOpen)
                {
                    m_objAPI.CloseMonPrinter();
                }
                // The same message is shown whatever the cause of the exception.
                MessageBox.Show("Failed to open StatusAPI.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
            }


        }
        #endregion
    }
}
