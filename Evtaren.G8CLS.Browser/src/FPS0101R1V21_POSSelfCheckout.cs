/*
 * Builds a plain-text sales receipt for the current saved transaction and sends it straight to the
 * receipt printer as a raw string. The data comes from the shared CommonFunctions.objDatasetTosave
 * dataset: row 0 of table t1 supplies the header, totals and change, t2 the item lines and t4 the
 * payments. The print handler first refreshes the shared warehouse contact fields from t1. It then
 * assembles the header, items, totals, payments and footer in that order, laying out columns with
 * intNoOfChar and the FillSpace helpers. Small helpers read the tax percentage and header amounts
 * and fall back to empty or zero values, and failures are reported through
 * CommonFunctions.ShowException.
 */
using System;
using System.Collections.Generic;
using Evtaren.G8CLS.ClientLibrary;

using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Drawing.Printing;
using Evtaren.G8CLS.ValidatationLibrary;



namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSelfCheckout
    {
        /// <summary>
        /// Runs as the PrintPage handler but draws nothing on e.Graphics; it assembles the whole
        /// receipt as one newline-separated string and hands it to RawPrinterHelper for
        /// PRINTER_NAME. An exception here, such as a missing column or an amount that will not
        /// convert, is reported through CommonFunctions.ShowException, and nothing is sent.
        /// </summary>
        private void pdPrint_PrintPage(Object sender, PrintPageEventArgs e)
        {
            DataTable dtblItemDetails;
            DataTable dtblPaymentAmount;
            string stringPrintString;
            string[] WHSEADD;
            string userName;
            try
            {
                // The finally block clears the wait cursor, so it is reset on success, when the
                // transaction is skipped, and on failure alike.
                Mouse.OverrideCursor = Cursors.Wait;
                // The receipt is printed only when t1 has at least one row and its PROCESS_STATUS
                // is not PENDING; otherwise the handler builds nothing and leaves HasMorePages as
                // it was.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "PENDING")
                {
                    // Must run before the header lines below, because they read the shared
                    // telephone, fax and email fields that this call refreshes from the t1 row.
                    GetWhseFaxTelEmailDetails();

                    // The address is stored as one multi-line value, and splitting on '\n' lets
                    // each line be centred on its own. Split returns at least one element, so an
                    // empty address still prints as one centred blank line.
                    WHSEADD = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_ADDRESS"].ToString().Split('\n');
                    // CREATED_BY is used when it has non-blank text; a blank or whitespace-only
                    // value falls back to the logged-in user name.
                    userName = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString().Trim().Length > 0 ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString() : CommonFunctions.stringUserName;

                    stringPrintString = "";
                    stringPrintString += FillSpaceForCenterAlingnment(CommonFunctions.stringBOName.ToUpper()) + "\n";
                    stringPrintString += FillSpaceForCenterAlingnment(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_DESC"].ToString()) + "\n";
					if (WHSEADD != null)
                    {
                        for (int i = 0; i < WHSEADD.Length; i++)
                        {
                            stringPrintString += FillSpaceForCenterAlingnment(WHSEADD[i]) + "\n";
                        }
                    }

                    // The contact line is printed only when both telephone and fax are non-empty;
                    // if just one of them is present, neither appears.
                    if (CommonFunctions.stringLoginWarehouseTelNo != null && CommonFunctions.stringLoginWarehouseTelNo.Length > 0
                        && CommonFunctions.stringLoginWarehouseFax != null && CommonFunctions.stringLoginWarehouseFax.Length > 0)
                    {
                        // FillSpaceForRightAlingment gets 8 plus the trimmed telephone length as
                        // its first argument, so the fax text is placed relative to how much of
                        // the line the telephone already takes.
                        stringPrintString += "Tel:" + CommonFunctions.stringLoginWarehouseTelNo.Trim() + FillSpaceForRightAlingment(8 + CommonFunctions.stringLoginWarehouseTelNo.Trim().Length, " Fax:" + CommonFunctions.stringLoginWarehouseFax.Trim()) + "\n"; ;
                    }
                    if (CommonFunctions.stringLoginWarehouseEmailID != null && CommonFunctions.stringLoginWarehouseEmailID.Length > 0)
                    {
                        stringPrintString += FillSpaceForCenterAlingnment("Email:" + CommonFunctions.stringLoginWarehouseEmailID.Trim()) + "\n";
                    }

                    stringPrintString += writtenLine() + "\n";
                    stringPrintString += "Bill No  :" + CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"].ToString() + "\n";
                    // TRANS_DATE is converted twice: once for a day/month/year date and once for a
                    // 12-hour time with seconds and an AM/PM marker. An empty value makes
                    // Convert.ToDateTime throw, which aborts the whole receipt.
                    stringPrintString += "Date     :" + Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("dd/MM/yyyy") + " " + Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("h:mm:ss tt") + "\n";
                    // 11 plus the cashier name length is passed along with the BECUR_ID text, so
                    // that value's placement depends on how long the name is.
                    stringPrintString += "Cashier  :" + userName + FillSpaceForRightAlingment(11 + userName.Length, CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString()) + "\n";
                    stringPrintString += writtenLine() + "\n";
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                        // Select("") returns every row of t2, and CopyToDataTable copies them into
                        // a separate table for the loop. The Rows.Count check above matters
                        // because CopyToDataTable throws when given no rows.
                        dtblItemDetails = CommonFunctions.objDatasetTosave.Tables["t2"].Select("").CopyToDataTable();
                        foreach (DataRow drow in dtblItemDetails.Rows)
                        {
                            string stringPercentage;
                            // Only the exact text "0" counts as no discount and is shown as five
                            // blanks. Any other text, such as "0.00", is formatted and printed
                            // with a percent sign.
                            stringPercentage = drow["DISC_AMT"].ToString() == "0" ? "     " : GSValidatation.ConvertToAppFormat(drow["DISC_AMT"].ToString(), "CURRENCYFORMAT") + "%";
                            // Names longer than intNoOfChar - 20 are cut to that length by Remove;
                            // with intNoOfChar = 40, a 25-character name keeps its first 20
                            // characters.
                            if (drow["ITEM_NAME"].ToString().Length > intNoOfChar - 20)
                            {
                                stringPrintString += drow["ITEM_NAME"].ToString().Remove(intNoOfChar - 20) + " " + stringPercentage + " " + drow["BEI_ID"].ToString() + " " + drow["COLOR_ID"].ToString() + "\n";
                            }
                            else
                            {
                                // The name is padded to intNoOfChar - 20, and the discount
                                // follows it as on the branch above. A name here is at most
                                // intNoOfChar - 20, so the pad is never negative.
                                stringPrintString += drow["ITEM_NAME"].ToString() + writtenSpace((intNoOfChar - 20) - drow["ITEM_NAME"].ToString().Length, "") + " " + stringPercentage + " " + drow["BEI_ID"].ToString() + " " + drow["COLOR_ID"].ToString() + "\n";
                            }
                            // The second line of each item holds quantity, "  x", unit price and
                            // line total. With intNoOfChar = 40 the widths passed are 8, 13 and
                            // 14, because integer division makes 40 / 3 equal 13.
                            stringPrintString += FillSpaceForQtyAndAmount(intNoOfChar / 3 - 5, GSValidatation.ConvertToAppFormat(drow["QTY"].ToString(), "QTYFORMAT")) + "  x" + FillSpaceForQtyAndAmount((intNoOfChar / 3), GSValidatation.ConvertToAppFormat(drow["UNIT_PRICE"].ToString(), "UNITFORMAT")) + FillSpaceForQtyAndAmount((intNoOfChar / 3) + 1, GSValidatation.ConvertToAppFormat(drow["TOTAL_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    }
                    stringPrintString += "\n";
                    // The item count line appears only when t2 has rows. The newline sits inside
                    // the centred text, so FillSpaceForCenterAlingnment receives it as part of the
                    // string, as it does for the Duplicate Copy line below.
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        stringPrintString = stringPrintString + FillSpaceForCenterAlingnment
                        ("Items Purchased: " + GetTotalItemsPurchased() + "\n");
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t1") && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() == "Y")
                    {
                        stringPrintString = stringPrintString + FillSpaceForCenterAlingnment("Duplicate Copy\n");
                    }
                    stringPrintString += writtenLine() + "\n";
                    // Each amount label is 17 characters, counting the leading space and the
                    // colon, and the value gets intNoOfChar - 19 as its width; with intNoOfChar =
                    // 40 that is 21.
                    stringPrintString += " Total Amount   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    // The discount line is left out when the discount is zero or negative. When
                    // shown, the amount gets a leading minus.
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString()) > 0)
                    {
                        stringPrintString += " Discount Amount:" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }
                    // Any non-zero rounding amount is printed, positive or negative, carrying only
                    // the sign produced by formatting and no added minus.
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString()) != 0)
                        stringPrintString = stringPrintString + " Round down Amt :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(),"CURRENCYFORMAT")) + "\n";
                    // Unlike the other amount lines, the before-GST and GST values use a fixed
                    // width of 14 rather than one derived from intNoOfChar. The before-GST figure
                    // is TAXABLE_AMT as stored, not the result of GetBeforeGSTAmount.
                    stringPrintString += " Before GST     :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    // The label includes GetTaxPresentage, which returns an empty string when tax
                    // is not allowed, leaving " GST " followed directly by the spaces and colon.
                    stringPrintString += " GST " + GetTaxPresentage().ToString() + "         :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    stringPrintString += FillSpaceForQtyAndAmount(intNoOfChar - 19, "_________________") + "\n";
                    // After GST prints ROUND_DOWN_TOL_AMT from GetTotalAmount. That value has
                    // already been currency-formatted and parsed back to a double, and it is
                    // formatted again here.
                    stringPrintString += " After GST      :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(GetTotalAmount().ToString(), "CURRENCYFORMAT")) + "\n\n";


                    // Both branches list the t4 payments the same way; only a positive
                    // TOTAL_BALANCE_AMT adds the Balance Amount line after them.
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString()) > 0)
                    {
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {
                            dtblPaymentAmount = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                            // The sort is set on DefaultView, and ToTable below returns the rows
                            // in REFERENCE_NO_1 order. Iterating dtblPaymentAmount.Rows directly
                            // would ignore the sort.
                            dtblPaymentAmount.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                            stringPrintString += " Voucher /Cash Received \n\n";
                            foreach (DataRow drow in dtblPaymentAmount.DefaultView.ToTable().Rows)
                            {
                                // CASH rows print REFERENCE_NO_2 as their amount; every other
                                // payment type prints GROSS_AMOUNT.
                                if (drow["BEPYTT_ID"].ToString() == "CASH")
                                {
                                    // The width is intNoOfChar minus the payment type's length
                                    // minus 7. With intNoOfChar = 40 and "CASH" that gives 29,
                                    // after the five-space indent and the four letters.
                                    stringPrintString += "     " + drow["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (drow["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(drow["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                                }
                                else
                                {
                                    stringPrintString += "     " + drow["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (drow["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(drow["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                                }
                            }
                            stringPrintString += " Balance Amount :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    }
                    else
                    {
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {
                            dtblPaymentAmount = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                            dtblPaymentAmount.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                            stringPrintString += " Voucher /Cash Received \n\n";
                            foreach (DataRow drow in dtblPaymentAmount.DefaultView.ToTable().Rows)
                            {
                                if (drow["BEPYTT_ID"].ToString() == "CASH")
                                {
                                    stringPrintString += "     " + drow["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (drow["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(drow["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                                }
                                else
                                {
                                    stringPrintString += "     " + drow["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (drow["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(drow["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                                }
                            }
                        }
                    }

                    // Change is skipped for RETURNED transactions and when BALANCE_AMOUNT is zero;
                    // otherwise it is printed with a leading minus.
                    if ((CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "RETURNED") && ((Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString()) != 0)))
                    {
                        stringPrintString = stringPrintString + " Change Given   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n";

                    }
                    stringPrintString += "\n";
                    stringPrintString += FillSpaceForCenterAlingnment("******* THANK YOU *******\n");
                    stringPrintString += FillSpaceForCenterAlingnment("GOODS SOLD ARE NOT RETURNABLE\n");
                    stringPrintString += FillSpaceForCenterAlingnment("AND NOT REFUNDABLE\n\n");
                    stringPrintString += FillSpaceForCenterAlingnment("CO REG NO  :" + CommonFunctions.stringRptRegistrationNo) + "\n";
                    stringPrintString += FillSpaceForCenterAlingnment("GST REG NO :" + CommonFunctions.stringRptTaxRefNo) + "\n";
                    // A null website is replaced by an empty string, so it prints as a centred
                    // blank line instead of throwing.
                    stringPrintString += FillSpaceForCenterAlingnment(CommonFunctions.stringUserWebSite ?? "") + "\n";

                    // The raw send and HasMorePages = false happen only after the whole string is
                    // built, so an exception anywhere above sends nothing to the printer.
                    RawPrinterHelper.SendStringToPrinter(PRINTER_NAME, stringPrintString);
                    e.HasMorePages = false;
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }

        }


        /// <summary>
        /// Forwards to cmdPrint_Click, passing null for both the sender and the event arguments.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            cmdPrint_Click(null, null);
        }

        /// <summary>
        /// Returns intNum minus the length of stringAmount in spaces, so writtenSpace(20, "ABC")
        /// gives 17 spaces. A negative count makes the String constructor throw; that error is
        /// reported and replaced by a single space. The finally block resets this.Cursor to the
        /// arrow on every call.
        /// </summary>
        public string writtenSpace(int intNum, string stringAmount)
        {
            try
            {
                return new String(' ', intNum - stringAmount.Length);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return " ";
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Computes gross minus discount plus the round-down amount, since subtracting the negated
        /// ROUND_DOWN_AMT adds it. Each value is formatted with CURRENCYFORMAT and parsed back, and
        /// a failed parse leaves it at 0. Only gross and discount are rounded before the sum, and
        /// the result is rounded to two places. Example: gross 100.00, discount 10.00 and
        /// round-down -0.03 give 89.97.
        /// </summary>
        private double GetBeforeGSTAmount()
        {
            double GROSS_AMT = 0;
            double DISC_AMT = 0;
            double ROUND_DOWN_AMT = 0;
            double BeforeGSTAmt = 0;
            try
            {
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(),"CURRENCYFORMAT"), out GROSS_AMT);
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT"), out DISC_AMT);
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT"), out ROUND_DOWN_AMT);

                GROSS_AMT = Math.Round(GROSS_AMT, 2);
                DISC_AMT = Math.Round(DISC_AMT, 2);

                BeforeGSTAmt = Math.Round((GROSS_AMT - DISC_AMT - (-ROUND_DOWN_AMT)),2);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return BeforeGSTAmt;
        }

        /// <summary>
        /// Returns ROUND_DOWN_TOL_AMT after formatting it and parsing it back. A failed parse gives
        /// 0. An exception, for example when t1 has no row, is reported and also gives 0.
        /// </summary>
        private double GetTotalAmount()
        {
            double BeforeGSTAmt = 0;
            try
            {
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT"), out BeforeGSTAmt);
                return BeforeGSTAmt;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return BeforeGSTAmt;
        }

        /// <summary>
        /// Returns an empty string when the rules row is null or tax_allowed is not "Y". Otherwise
        /// it returns tax_pct followed by "%", so a tax_pct of 7 yields "7%". A tax_pct that will
        /// not parse yields "0%".
        /// </summary>
        private string GetTaxPresentage()
        {
            decimal TaxPer = 0;
            string stringTaxPer = "";
            try
            {
                if (CommonFunctions.objDataRowRules != null)
                {
                    if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                    {
                        decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out TaxPer);
                        stringTaxPer = TaxPer.ToString() + "%";
                    }
                    return stringTaxPer;

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return stringTaxPer;

        }

        /// <summary>
        /// Copies EMAIL_ADDRESS, TELEPHONE and FACSIMILE from the t1 row into shared
        /// CommonFunctions fields, but only values that are non-blank after trimming. A blank
        /// column leaves the field's earlier value in place, and the receipt header then prints
        /// that value.
        /// </summary>
        private void GetWhseFaxTelEmailDetails()
        {
            try
            {
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EMAIL_ADDRESS"].ToString() != ""
                    && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EMAIL_ADDRESS"].ToString().Trim().Length > 0)
                {
                    CommonFunctions.stringLoginWarehouseEmailID = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EMAIL_ADDRESS"].ToString();
                }
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TELEPHONE"].ToString() != ""
                    && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TELEPHONE"].ToString().Trim().Length > 0)
                {
                    CommonFunctions.stringLoginWarehouseTelNo = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TELEPHONE"].ToString();
                }
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["FACSIMILE"].ToString() != ""
                    && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["FACSIMILE"].ToString().Trim().Length > 0)
                {
                    CommonFunctions.stringLoginWarehouseFax = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["FACSIMILE"].ToString();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

    }

}
