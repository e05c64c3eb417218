/*
 * Builds a sale receipt as one plain-text string and sends it to a named printer. The text comes
 * from the dataset shared in CommonFunctions.objDatasetTosave: the header and totals come from the
 * first row of table "t1", the item lines from "t2" and the payment lines from "t4".
 * pdPrint_PrintPage puts the text together top to bottom, from header to items, totals, payments,
 * change and footer. Before the header it calls GetWhseFaxTelEmailDetails, which copies the
 * warehouse contact details into shared CommonFunctions fields that the header then reads. The
 * Get* helpers read and format single values from that same row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Win32;
using Evtaren.G8CLS.ClientLibrary;
using System.Data;

using System.Drawing.Printing;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewTabletUI.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : Window
    {
        /// <summary>
        /// Hands the work to cmdPrint_Click with null sender and arguments, so that handler must
        /// not rely on either of them; any exception it raises is shown to the user here.
        /// </summary>
        private void cmdPrint1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                cmdPrint_Click(null, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Prints the whole receipt in one call rather than drawing on e.Graphics. The text goes
        /// straight to PRINTER_NAME through RawPrinterHelper, and the method then reports that
        /// there are no more pages. An exception from any step, for example a conversion failure or
        /// a missing table, is shown to the user, and nothing is sent.
        /// </summary>
        private void pdPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The receipt is built only when "t1" has a first row and that row's
                // PROCESS_STATUS is anything other than "PENDING"; otherwise the method ends and
                // prints nothing.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "PENDING")
                {
                    // Must run before the header is built, because the Tel, Fax and Email lines
                    // below read the CommonFunctions fields that this call may overwrite.
                    GetWhseFaxTelEmailDetails();

                    string strText = ""; DataTable dtRntMedia; DataTable dtPayMedia;
                    string[] arrWHAddress = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_ADDRESS"].ToString().Split('\n');
                    // Uses CREATED_BY when it has any non-blank text, and otherwise falls back to
                    // the logged-in user name.
                    string strCashier = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString().Trim().Length > 0 ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString() : CommonFunctions.stringUserName;

                    #region "Header Section"
                    strText = "";
                    strText += FillSpaceForCenterAlingnment(CommonFunctions.stringBOName.ToUpper()) + "\n";
                    strText += FillSpaceForCenterAlingnment(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_DESC"].ToString()) + "\n";
                    // Each line of WAREHOUSE_ADDRESS, split on '\n', is centred on its own line.
                    // An empty address still yields one empty element, so it prints one blank
                    // centred line.
                    if (arrWHAddress != null)
                    {
                        for (int i = 0; i < arrWHAddress.Length; i++)
                        {
                            strText += FillSpaceForCenterAlingnment(arrWHAddress[i]) + "\n";
                        }
                    }
                    if ((CommonFunctions.stringLoginWarehouseTelNo != null && CommonFunctions.stringLoginWarehouseTelNo.Length > 0) && (CommonFunctions.stringLoginWarehouseFax != null && CommonFunctions.stringLoginWarehouseFax.Length > 0))
                    {
                        // The label, number and space already take 8 + length characters, and the
                        // fax text is right-aligned into what is left of the line. Both the
                        // telephone and the fax are tested here, so the line is left out when
                        // either is missing.
                        strText += "Tel:" + CommonFunctions.stringLoginWarehouseTelNo.Trim() + FillSpaceForRightAlingment(8 + CommonFunctions.stringLoginWarehouseTelNo.Trim().Length, " Fax:" + CommonFunctions.stringLoginWarehouseFax.Trim()) + "\n";
                    }
                    if (CommonFunctions.stringLoginWarehouseEmailID != null && CommonFunctions.stringLoginWarehouseEmailID.Length > 0)
                    {
                        strText += FillSpaceForCenterAlingnment("Email:" + CommonFunctions.stringLoginWarehouseEmailID.Trim()) + "\n";
                    }
                    strText += writtenLine() + "\n";
                    // TRANS_DATE is converted twice: once for the day/month/year date and once for
                    // the 12-hour time with AM/PM. A value that cannot be converted throws, and
                    // the receipt is not printed.
                    strText += "Bill No  :" + CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"].ToString() + "\n" +
                                "Date     :" + Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("dd/MM/yyyy") + " " +
                                            Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("h:mm:ss tt") + "\n";

                    // "Cashier  :" takes 10 characters, so 11 + the cashier length is passed as
                    // the width already used, and BECUR_ID is placed in what is left of the line.
                    strText += "Cashier  :" + strCashier + FillSpaceForRightAlingment(11 + strCashier.Length, CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString()) + "\n" +
                       writtenLine() + "\n";
                    #endregion
                    #region "Itemdetails"
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {

                        // The rows are copied into a separate table before they are walked.
                        // CopyToDataTable throws on an empty sequence, which the Rows.Count check
                        // above rules out.
                        dtRntMedia = CommonFunctions.objDatasetTosave.Tables["t2"].Select("").CopyToDataTable();
                        foreach (DataRow drSaleOrderItem in dtRntMedia.Rows)
                        {
                            string stringDiscPer;
                            // Only the exact text "0" gives five blank spaces, which hold the
                            // column. Any other value is formatted as currency and printed with a
                            // "%" suffix.
                            if (drSaleOrderItem["DISC_AMT"].ToString() == "0")
                                stringDiscPer = "     ";
                            else
                                stringDiscPer = GSValidatation.ConvertToAppFormat(drSaleOrderItem["DISC_AMT"].ToString(), "CURRENCYFORMAT") + "%";
                            // Names longer than intNoOfChar - 20 characters are cut to that length
                            // with Remove. For example, with intNoOfChar at 40, a 25-character
                            // name keeps its first 20 characters.
                            if (drSaleOrderItem["ITEM_NAME"].ToString().Length > (intNoOfChar - 20))
                            {
                                strText += drSaleOrderItem["ITEM_NAME"].ToString().Remove(intNoOfChar - 20) + " " + stringDiscPer + " " + drSaleOrderItem["BEI_ID"].ToString() + " " + drSaleOrderItem["COLOR_ID"].ToString() + "\n";
                            }
                            else
                            {
                                // Short names are padded to intNoOfChar - 20 columns, so the
                                // discount text, size and colour line up with the truncated
                                // branch above.
                                strText += drSaleOrderItem["ITEM_NAME"].ToString() + writtenSpace((intNoOfChar - 20) - (drSaleOrderItem["ITEM_NAME"].ToString().Length), "") + " " + stringDiscPer + " " + drSaleOrderItem["BEI_ID"].ToString() + " " + drSaleOrderItem["COLOR_ID"].ToString() + "\n";
                            }
                            // Prints a second line for each item with quantity, "  x", unit price
                            // and line total in three fields of width intNoOfChar/3 - 5,
                            // intNoOfChar/3 and intNoOfChar/3 + 1. With intNoOfChar at 42 these
                            // are 9, 14 and 15 columns, plus the 3 characters of "  x".
                            strText += FillSpaceForQtyAndAmount(intNoOfChar / 3 - 5, GSValidatation.ConvertToAppFormat(drSaleOrderItem["QTY"].ToString(), "QTYFORMAT")) + "  x" + FillSpaceForQtyAndAmount((intNoOfChar / 3), GSValidatation.ConvertToAppFormat(drSaleOrderItem["UNIT_PRICE"].ToString(), "UNITFORMAT")) + FillSpaceForQtyAndAmount(intNoOfChar / 3 + 1, GSValidatation.ConvertToAppFormat(drSaleOrderItem["TOTAL_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    }
                    strText += "\n";
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                        strText += FillSpaceForCenterAlingnment("Items Purchased: " + this.GetTotalItemsPurchased().ToString() + "\n");
                    }
                    // A PRINT_STATUS of "Y" on the header row marks this print as a reprint, so a
                    // "Duplicate Copy" line is added.
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t1") && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() == "Y")
                    {
                        strText += FillSpaceForCenterAlingnment("Duplicate Copy\n");
                    }

                    strText += writtenLine() + "\n";

                    string strTotalAmt = GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT");
                    // Each label such as " Total Amount   :" is 17 characters long, and the amount
                    // is placed in a field of intNoOfChar - 19 columns. This keeps all the amount
                    // lines in this block aligned with each other.
                    strText += " Total Amount   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString()) > 0)
                    {
                        strText += " Discount Amount:" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";

                    }
                    // The round-down line is printed whenever the value is non-zero, so both
                    // positive and negative adjustments appear, formatted as stored.
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString()) != 0)
                    {
                        strText += " Round down Amt :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }

                    // These two lines use a fixed width of 14 rather than intNoOfChar - 19, so
                    // they line up with the other amounts only when intNoOfChar is 33.
                    strText += " Before GST     :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    strText += " GST " + GetTaxPresentage() + "         :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    strText += FillSpaceForQtyAndAmount(intNoOfChar - 19, "_________________") + "\n";
                    // The after-GST figure comes from GetTotalAmount, which reads
                    // ROUND_DOWN_TOL_AMT and does not add the amounts printed above.
                    strText += " After GST      :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(GetTotalAmount().ToString(), "CURRENCYFORMAT")) + "\n\n";

                    #endregion

                    #region "Balance"

                    // With an outstanding balance, the payment lines are followed by a Balance
                    // Amount line. Otherwise the else branch lists the same payments without that
                    // line, and with no "t4" rows neither branch prints anything.
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString()) > 0)
                    {

                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {
                            dtPayMedia = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                            // The sort only applies to DefaultView, so the loop walks
                            // DefaultView.ToTable() to visit payments in ascending REFERENCE_NO_1
                            // order.
                            dtPayMedia.DefaultView.Sort = "REFERENCE_NO_1" + " " + "ASC";
                            strText += " Voucher /Cash Received \n\n";
                            foreach (DataRow drCardItem in dtPayMedia.DefaultView.ToTable().Rows)
                            {
                                // Cash payments print the amount held in REFERENCE_NO_2; every
                                // other payment type prints GROSS_AMOUNT.
                                if (drCardItem["BEPYTT_ID"].ToString() == "CASH")
                                {
                                    // The indent of 5 plus the type name is subtracted from the
                                    // line width, with 2 more columns taken off, and the amount is
                                    // placed in the space that is left.
                                    strText += "     " + drCardItem["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (drCardItem["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(drCardItem["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                                }
                                else
                                {
                                    strText += "     " + drCardItem["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (drCardItem["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(drCardItem["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                                }

                            }

                            strText += " Balance Amount :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    }
                    else if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                    {
                        dtPayMedia = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                        dtPayMedia.DefaultView.Sort = "REFERENCE_NO_1" + " " + "ASC";
                        strText += " Voucher /Cash Received \n\n";
                        foreach (DataRow drCardItem in dtPayMedia.DefaultView.ToTable().Rows)
                        {
                            if (drCardItem["BEPYTT_ID"].ToString() == "CASH")
                            {
                                strText += "     " + drCardItem["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (drCardItem["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(drCardItem["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                            }
                            else
                            {
                                strText += "     " + drCardItem["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (drCardItem["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(drCardItem["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                            }

                        }
                    }

                    // Change is left off returned sales and zero balances, and is shown with a
                    // leading "-".
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "RETURNED" && Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString()) != 0)
                    {
                        strText += " Change Given   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }
                    strText += "\n";
                    #endregion
                    strText += FillSpaceForCenterAlingnment("******* THANK YOU *******\n");
                    strText += FillSpaceForCenterAlingnment("GOODS SOLD ARE NOT RETURNABLE\n");
                    strText += FillSpaceForCenterAlingnment("AND NOT REFUNDABLE\n\n");
                    strText += FillSpaceForCenterAlingnment("CO REG NO  :" + CommonFunctions.stringRptRegistrationNo) + "\n";
                    strText += FillSpaceForCenterAlingnment("GST REG NO :" + CommonFunctions.stringRptTaxRefNo) + "\n";
                    // A null website gives an empty centred line instead of passing null to the
                    // centring call.
                    strText += FillSpaceForCenterAlingnment(CommonFunctions.stringUserWebSite ?? "") + "\n";
                    // The text is sent as one string. Each line ends in "\n" and is laid out with
                    // spaces for a fixed-width printer, so its alignment depends on intNoOfChar
                    // matching the printer's line width.
                    RawPrinterHelper.SendStringToPrinter(PRINTER_NAME, strText);
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Always undoes the wait cursor set at the start, including when building or
                // sending the text fails.
                Mouse.OverrideCursor = null;
            }
        }


        /// <summary>
        /// Like cmdPrint1_Click it calls cmdPrint_Click with nulls, but with no catch here, so any
        /// exception passes to the caller.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            cmdPrint_Click(null, null);

        }

        #region "Common Method"
        /// <summary>
        /// Returns intNum minus the length of stringAmount in spaces. For example, writtenSpace(10,
        /// "12.50") gives 5 spaces. A negative count makes the String constructor throw
        /// ArgumentOutOfRangeException, and the catch then shows the error and returns a single
        /// space. The finally block sets this window's cursor to the arrow on every call.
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
        #endregion

        #region "Get Data"
        /// <summary>
        /// Rounds gross and discount to 2 places and returns gross minus discount plus the
        /// round-down amount, because the round-down is subtracted in negated form. For example,
        /// 100.00 - 5.00 - -(-0.02) gives 94.98. A value that fails to parse counts as 0.
        /// </summary>
        private double GetBeforeGSTAmount()
        {
            double dblGross = 0; double dblDiscount = 0; double dblRndDwn = 0;
            double dblNet = 0;
            try
            {
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT"), out dblGross);
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT"), out dblDiscount);
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT"), out dblRndDwn);
                dblGross = Math.Round(dblGross, 2);
                dblDiscount = Math.Round(dblDiscount, 2);

                // The round-down value itself is not rounded first; only the final result is
                // rounded to 2 places.
                return dblNet = Math.Round((dblGross - dblDiscount - -dblRndDwn), 2);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return dblNet;
        }
        /// <summary>
        /// Reads ROUND_DOWN_TOL_AMT after currency formatting and returns 0 if the formatted text
        /// does not parse as a double.
        /// </summary>
        private double GetTotalAmount()
        {
            double dblTotalAmount = 0;
            try
            {
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT"), out dblTotalAmount);
                return dblTotalAmount;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return dblTotalAmount;
        }
        /// <summary>
        /// Returns "" when there is no rules row or tax_allowed is not "Y". Otherwise it returns
        /// the tax rate followed by "%", so "7" gives "7%" and text that does not parse gives "0%".
        /// </summary>
        private string GetTaxPresentage()
        {
            decimal decTaxRate = 0; string strTaxPresentage = "";
            try
            {
                if (CommonFunctions.objDataRowRules != null)
                {
                    if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                    {
                        decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out decTaxRate);
                        strTaxPresentage = decTaxRate.ToString() + "%";
                    }
                    return strTaxPresentage;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return strTaxPresentage;
        }

        /// <summary>
        /// Overwrites each shared contact field only when the matching column has non-blank text. A
        /// blank column leaves the field with whatever value it held before, such as the login
        /// warehouse's details.
        /// </summary>
        private void GetWhseFaxTelEmailDetails()
        {
            try
            {

                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EMAIL_ADDRESS"].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EMAIL_ADDRESS"].ToString().Trim().Length > 0)
                {
                    CommonFunctions.stringLoginWarehouseEmailID = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EMAIL_ADDRESS"].ToString();
                }
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TELEPHONE"].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TELEPHONE"].ToString().Trim().Length > 0)
                {
                    CommonFunctions.stringLoginWarehouseTelNo = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TELEPHONE"].ToString();
                }


                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["FACSIMILE"].ToString() != "" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["FACSIMILE"].ToString().Trim().Length > 0)
                {
                    CommonFunctions.stringLoginWarehouseFax = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["FACSIMILE"].ToString();
                }
            }
            catch (Exception ex)
            {
                // Failures here are shown to the user but do not stop the receipt; the header then
                // uses whatever contact values the fields already hold.
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion

    }
}
