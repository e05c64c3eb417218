/*
 * Builds a customer receipt as one fixed-width text string and sends it raw to the printer named
 * by PRINTER_NAME. The shared dataset CommonFunctions.objDatasetTosave supplies the data: table t1
 * holds the bill header and totals, t2 the item lines, and t4 the payments received. Before the
 * header is laid out, the print handler copies the warehouse telephone, fax and email from t1 into
 * shared CommonFunctions fields and then reads them back. Small helpers supply the tax percentage
 * and the after-tax total from t1 and the tax rules row. Layout widths come from intNoOfChar,
 * which the item comment below takes as 40 columns.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.Windows.Media.Effects;
using System.Printing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using Evtaren.G8CLS.ClientLibrary;
using System.Web;
using Evtaren.G8CLS.Proxy.POS;
using System.Linq;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.IO.Ports;
using Evtaren.G8CLS.ValidatationLibrary;
#endregion
namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        private void pdPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                // The checks short-circuit from left to right, so Rows[0] is only read once t1 is
                // known to have a row.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "PENDING")
                {
                    // This must run before the Tel/Fax/Email lines below, because it loads the
                    // shared CommonFunctions fields those lines read.
                    GetWhseFaxTelEmailDetails();
                    DataTable dtt, dts;
                    string strText = "";
                    // Each line of a multi-line warehouse address becomes its own centred receipt
                    // line.
                    string[] stringWarehouseAddresses = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_ADDRESS"].ToString().Split('\n');
                    // If CREATED_BY is blank or only whitespace, the name of the user now logged
                    // in is printed as the cashier.
                    string strCashier = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString().Trim().Length > 0 ? CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString() : CommonFunctions.stringUserName;

                    strText = "";
                    strText = strText + FillSpaceForCenterAlingnment(CommonFunctions.stringBOName.ToUpper()) + "\n";
                    strText = strText + FillSpaceForCenterAlingnment(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_DESC"].ToString()) + "\n";
                    if (stringWarehouseAddresses != null)
                    {
                        for (int i = 0; i < stringWarehouseAddresses.Length; i++)
                        {
                            strText = strText + FillSpaceForCenterAlingnment(stringWarehouseAddresses[i]) + "\n";
                        }
                    }
                    if ((CommonFunctions.stringLoginWarehouseTelNo != null && CommonFunctions.stringLoginWarehouseTelNo.Length > 0) ||
                        (CommonFunctions.stringLoginWarehouseFax != null && CommonFunctions.stringLoginWarehouseFax.Length > 0))
                    {
                        // Prints the telephone on the left and the fax pushed to the right. The
                        // first argument to FillSpaceForRightAlingment grows with the trimmed
                        // telephone length. The line is printed when either value is present, so
                        // one side may be empty.
                        strText = strText + "Tel:" + (CommonFunctions.stringLoginWarehouseTelNo ?? "").Trim() + FillSpaceForRightAlingment((8 + (CommonFunctions.stringLoginWarehouseTelNo ?? "").Trim().Length), " Fax:" + (CommonFunctions.stringLoginWarehouseFax ?? "").Trim()) + "\n";
                    }
                    if (CommonFunctions.stringLoginWarehouseEmailID != null && CommonFunctions.stringLoginWarehouseEmailID.Length > 0)
                    {
                        strText = strText + FillSpaceForCenterAlingnment("Email:" + CommonFunctions.stringLoginWarehouseEmailID.Trim()) + "\n";
                    }
                    strText = strText + writtenLine() + "\n";
                    strText = strText + "Bill No  :" + CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PORD_ID"].ToString() + "\n";
                    // TRANS_DATE is converted twice: once for the day/month/year part and once for
                    // the 12-hour time with its AM/PM designator.
                    strText = strText + "Date     :" + Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("dd/MM/yyyy") + " " +
                        Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("h:mm:ss tt") + "\n";
                    // The cashier goes on the left and the bill's BECUR_ID is right-aligned on the
                    // same line.
                    strText = strText + "Cashier  :" + strCashier + FillSpaceForRightAlingment((11 + strCashier.Length)
                                        , CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString()) + "\n";
                    strText = strText + writtenLine() + "\n"; ;

                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                        // The item rows are copied into a separate table, so t2 is not touched.
                        // CopyToDataTable fails on zero rows, which is why the enclosing check
                        // requires Rows.Count > 0.
                        dtt = CommonFunctions.objDatasetTosave.Tables["t2"].Select().CopyToDataTable();
                        foreach (DataRow _DataRow in dtt.Rows)
                        {
                            // Only the exact text "0" counts as no discount and prints five
                            // blanks, which keeps the columns after it in place. Any other value
                            // is formatted and given a "%" suffix.
                            string strDisc = _DataRow["DISC_AMT"].ToString() == "0" ? "     " : GSValidatation.ConvertToAppFormat(_DataRow["DISC_AMT"].ToString(), "CURRENCYFORMAT") + "%";
                            // Long names are cut to intNoOfChar - 20 characters; with 40 columns
                            // that is 20 characters. Shorter names are padded out to column
                            // intNoOfChar - 20. Because they are short, the padding count stays
                            // positive.
                            if (_DataRow["ITEM_NAME"].ToString().Length > intNoOfChar - 20)
                            {
                                strText = strText + _DataRow["ITEM_NAME"].ToString().Remove(intNoOfChar - 20) + " " + strDisc + " " + _DataRow["BEI_ID"].ToString() + " " + _DataRow["COLOR_ID"].ToString() + "\n";
                            }
                            else
                            {
                                strText = strText + _DataRow["ITEM_NAME"].ToString() + writtenSpace((intNoOfChar - 20) - _DataRow["ITEM_NAME"].ToString().Length, "") + " " + strDisc + " " + _DataRow["BEI_ID"].ToString() + " " + _DataRow["COLOR_ID"].ToString() + "\n";
                            }
                            // Prints quantity, " x", unit price and line total as the second line
                            // of each item. With 40 columns, intNoOfChar / 3 is 13, so the field
                            // widths passed are 8, 13 and 14. Adding the 3 characters of "  x"
                            // gives 38 characters.
                            strText = strText + FillSpaceForQtyAndAmount(((intNoOfChar / 3) - 5), GSValidatation.ConvertToAppFormat(_DataRow["QTY"].ToString(), "QTYFORMAT")) + "  x" + FillSpaceForQtyAndAmount((intNoOfChar / 3), GSValidatation.ConvertToAppFormat(_DataRow["UNIT_PRICE"].ToString(), "UNITFORMAT")) + FillSpaceForQtyAndAmount(((intNoOfChar / 3) + 1), GSValidatation.ConvertToAppFormat(_DataRow["TOTAL_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }

                    }
                    strText += "\n";
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                       
                            // The newline sits inside the string being centred, so it is counted
                            // in the text handed to FillSpaceForCenterAlingnment.
                            strText = strText + FillSpaceForCenterAlingnment("Items Purchased: " + GetTotalItemsPurchased().ToString() + "\n");
                        
                    }

                    // A PRINT_STATUS of "Y" marks a bill that has been printed before, so this
                    // copy is labelled as a duplicate.
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t1") && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() == "Y")
                    {
                        strText += FillSpaceForCenterAlingnment("Duplicate Copy\n");
                    }
                    strText = strText + writtenLine() + "\n";
                    string strGrossAmt = GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT");
                    // Each summary label is 17 characters and the amount field is intNoOfChar - 19
                    // wide. With 40 columns that gives 17 + 21 = 38 characters.
                    strText = strText + " Total Amount   :" + FillSpaceForQtyAndAmount((intNoOfChar - 19), GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    // The discount line appears only for a positive DISC_AMT, and a minus sign is
                    // put in front of the formatted value.
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString()) > 0)
                    {
                        strText = strText + " Discount Amount:" + FillSpaceForQtyAndAmount((intNoOfChar - 19), "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }
                    // The round-down amount is printed whenever it is non-zero, of either sign,
                    // with no sign added.
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString()) != 0)
                    {
                        strText = strText + " Round down Amt :" + FillSpaceForQtyAndAmount((intNoOfChar - 19), GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }
                    // These two lines use a fixed amount width of 14, whatever intNoOfChar is. The
                    // other summary lines use intNoOfChar - 19.
                    strText = strText + " Before GST     :" + FillSpaceForQtyAndAmount((14), GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    // The label length depends on the tax text. With "7%" it is 5 + 2 + 10 = 17
                    // characters, matching the other labels. With "10%" it is 18, and with an
                    // empty tax text it is 15.
                    strText = strText + " GST " + GetTaxPresentage().ToString() + "         :" + FillSpaceForQtyAndAmount((14), GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    strText = strText + FillSpaceForQtyAndAmount((intNoOfChar - 19), "_________________") + "\n";
                    // The after-tax figure is read from ROUND_DOWN_TOL_AMT through GetTotalAmount.
                    // It is not summed from the two lines above.
                    strText = strText + " After GST      :" + FillSpaceForQtyAndAmount((intNoOfChar - 19), GSValidatation.ConvertToAppFormat(GetTotalAmount().ToString(), "CURRENCYFORMAT")) + "\n";
                    strText = strText + "\n";
                    // Both branches list the t4 payments in the same way. Only a positive
                    // TOTAL_BALANCE_AMT adds the Balance Amount line after the list.
                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString()) > 0)
                    {
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {

                            // Select("") returns every row. The sort is set on the view, and the
                            // loop below walks DefaultView.ToTable(), so payments print in
                            // REFERENCE_NO_1 order. Walking dts.Rows directly would ignore the
                            // sort.
                            dts = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                            dts.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                            strText += " Voucher /Cash Received \n\n";
                            foreach (DataRow _DataRow in dts.DefaultView.ToTable().Rows)
                            {
                                // CASH rows print REFERENCE_NO_2 as the amount, while other
                                // payment types print GROSS_AMOUNT. With 40 columns and "CASH",
                                // the amount width is 40 - (4 + 7) = 29, so 5 spaces + 4 + 29 = 38
                                // characters.
                                if (_DataRow["BEPYTT_ID"].ToString() == "CASH")
                                {
                                    strText = strText + "     " + _DataRow["BEPYTT_ID"].ToString() +
                                        FillSpaceForQtyAndAmount((intNoOfChar - (_DataRow["BEPYTT_ID"].ToString().Length + 7)),
                                        GSValidatation.ConvertToAppFormat(_DataRow["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT")) + "\n\n";

                                }
                                else
                                {
                                    strText = strText + "     " + _DataRow["BEPYTT_ID"].ToString() +
                                    FillSpaceForQtyAndAmount((intNoOfChar - (_DataRow["BEPYTT_ID"].ToString().Length + 7)),
                                    GSValidatation.ConvertToAppFormat((_DataRow["GROSS_AMOUNT"].ToString()), "CURRENCYFORMAT")) + "\n\n";
                                }
                            }

                            strText += " Balance Amount :" + FillSpaceForQtyAndAmount((intNoOfChar - 19), GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    }
                    else
                    {
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {
                            dts = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                            dts.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                            strText += " Voucher /Cash Received \n\n";
                            foreach (DataRow _DataRow in dts.DefaultView.ToTable().Rows)
                            {
                                if (_DataRow["BEPYTT_ID"].ToString() == "CASH")
                                {
                                    strText = strText + "     " + _DataRow["BEPYTT_ID"].ToString() +
                                        FillSpaceForQtyAndAmount((intNoOfChar - (_DataRow["BEPYTT_ID"].ToString().Length + 7)),
                                        GSValidatation.ConvertToAppFormat(_DataRow["REFERENCE_NO_2"].ToString(), "CURRENCYFORMAT")) + "\n\n";

                                }
                                else
                                {
                                    strText = strText + "     " + _DataRow["BEPYTT_ID"].ToString() +
                                    FillSpaceForQtyAndAmount((intNoOfChar - (_DataRow["BEPYTT_ID"].ToString().Length + 7)),
                                    GSValidatation.ConvertToAppFormat(_DataRow["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                                }
                            }

                        }

                    }
                    // Change is shown, with a leading minus, only for bills not marked "RETURNED"
                    // and with a non-zero BALANCE_AMOUNT.
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "RETURNED" && Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString()) != 0)
                    {
                        strText = strText + " Change Given   :" + FillSpaceForQtyAndAmount((intNoOfChar - 19), "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }

                    strText += "\n";
                    // As with the item count, each newline is inside the text being centred.
                    strText += FillSpaceForCenterAlingnment("******* THANK YOU *******\n");
                    strText += FillSpaceForCenterAlingnment("GOODS SOLD ARE NOT RETURNABLE\n");
                    strText += FillSpaceForCenterAlingnment("AND NOT REFUNDABLE\n\n");
                    strText = strText + FillSpaceForCenterAlingnment("CO REG NO  :" + CommonFunctions.stringRptRegistrationNo) + "\n";
                    strText = strText + FillSpaceForCenterAlingnment("GST REG NO :" + CommonFunctions.stringRptTaxRefNo) + "\n";
                    // A null website is replaced by an empty string, which still produces a blank
                    // centred line.
                    strText = strText + FillSpaceForCenterAlingnment(CommonFunctions.stringUserWebSite == null ? "" : CommonFunctions.stringUserWebSite) + "\n";

                    // The whole receipt goes to the printer as one raw string; nothing is drawn on
                    // e.Graphics. Setting HasMorePages to false ends the print job after this
                    // page.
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
                Mouse.OverrideCursor = null;
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Passes null for both sender and arguments, so cmdPrint_Click must not read either of
            // them.
            cmdPrint_Click(null, null);
        }

        /// <summary>
        /// Returns intNum minus the length of stringAmount, in spaces. For an item name "Tea" on a
        /// 40-column receipt, the call writtenSpace(17, "") gives 17 spaces. A negative count or a
        /// null stringAmount raises an exception. That exception is reported, and a single space is
        /// returned in place of the padding.
        /// </summary>
        public string writtenSpace(int intNum, string stringAmount)
        {
            try
            {
                return new string(' ', (intNum - stringAmount.Length));

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return " ";

            }
            finally
            {
                // Every call, whether it succeeds or fails, resets this window's cursor to the
                // arrow.
                this.Cursor = System.Windows.Input.Cursors.Arrow;

            }
        }

        /// <summary>
        /// Works out gross minus discount plus the round-down amount. The expression "-
        /// -RoundDownAmount" adds the round-down value. For example, gross 100.00, discount 5.00
        /// and round-down -0.02 give 94.98. Each value is parsed from its app-formatted text, and a
        /// value that fails to parse counts as 0.
        /// </summary>
        private double GetBeforeGSTAmount()
        {
            double GrossAmount = 0, DiscountAmount = 0, Amount = 0, RoundDownAmount = 0;
            try
            {
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT"), out GrossAmount);
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT"), out DiscountAmount);
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT"), out RoundDownAmount);
                // Gross and discount are rounded to two places here. The round-down value is only
                // rounded as part of the final result.
                GrossAmount = Math.Round(GrossAmount, 2);
                DiscountAmount = Math.Round(DiscountAmount, 2);
                return Amount = Math.Round((GrossAmount - DiscountAmount - -RoundDownAmount), 2);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return Amount;
        }


        /// <summary>
        /// Returns ROUND_DOWN_TOL_AMT after it passes through the currency format. If that text
        /// does not parse as a double, the result is 0.
        /// </summary>
        private double GetTotalAmount()
        {
            double Amount = 0;
            try
            {
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT"), out Amount);
                return Amount;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return Amount;
        }

        /// <summary>
        /// Returns the rate with a "%" suffix only when the rules row exists and tax_allowed is
        /// "Y". In every other case, including a missing rules row, it returns an empty string.
        /// Decimal keeps the scale of the stored text, so "7.00" prints as "7.00%".
        /// </summary>
        private string GetTaxPresentage()
        {
            decimal TaxPct = 0;
            string TaxPctString = "";
            try
            {
                if (CommonFunctions.objDataRowRules != null)
                {
                    if (CommonFunctions.objDataRowRules["tax_allowed"].ToString() == "Y")
                    {
                        // If tax_pct fails to parse, TaxPct stays 0 and the result is "0%".
                        decimal.TryParse(CommonFunctions.objDataRowRules["tax_pct"].ToString(), out TaxPct);
                        TaxPctString = TaxPct.ToString() + "%";
                    }
                    return TaxPctString;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return TaxPctString;
        }
        /// <summary>
        /// Overwrites a shared field only when the matching t1 column is non-blank. A blank column
        /// leaves whatever value the field already held. The untrimmed text is stored, and the
        /// print handler trims it when it is used.
        /// </summary>
        private void GetWhseFaxTelEmailDetails()
        {
            try
            {

                // Once the text is trimmed, the length test alone rejects empty and
                // whitespace-only values.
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
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
