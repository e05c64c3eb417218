/*
 * Builds a plain-text receipt for a corporate POS order from the shared dataset
 * CommonFunctions.objDatasetTosave and sends it straight to a raw printer. It also asks the
 * reporting service for a receipt report and works out the order discount net of its round-down
 * amount. The print-page handler reads header and totals from table t1, item lines from t2 and
 * payments from t4. It calls GetWhseFaxTelEmailDetails before it reads the warehouse tel, fax and
 * email fields, and it gets the discount line from GetCorporatePOSDiscRoundownAmount. Column
 * widths all derive from intNoOfChar, and the FillSpace helpers handle padding.
 */
#pragma warning disable 1591

using System;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser  
{
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// The whole receipt is built as one string and written through RawPrinterHelper to
        /// PRINTER_NAME rather than drawn on e.Graphics. Nothing is sent when the dataset is null,
        /// has no tables, or t1 has no rows.
        /// </summary>
        private void pdPrintCorporatePOS_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Data.DataTable objListDataTable;
            System.Data.DataTable objPaymentListDataTable;
            string stringDataReceipt;
            string stringDisc;
            string stringInvoiceNo = "";
            try
            {
                // The wait cursor is cleared in the finally block, so it is reset even when
                // building or sending the receipt throws.
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null &&
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Count > 0 &&
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0)
                {
                    this.GetWhseFaxTelEmailDetails();

                    // The instance invoice number wins when it is non-empty; otherwise the
                    // corporate POS number is printed as the bill number.
                    stringInvoiceNo = this.stringInvoiceNo.Length > 0 ? this.stringInvoiceNo : stringCoproatePOSNo;
                    string stringWhseAddress = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_ADDRESS"].ToString();
                    // Each newline-separated part of WAREHOUSE_ADDRESS becomes its own centred
                    // receipt line.
                    string[] stringSplit = stringWhseAddress.Split('\n');
                    // The blank test trims CREATED_BY, but a non-blank value is printed untrimmed;
                    // a blank one falls back to the logged-in user name.
                    string createdBy = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString().Trim().Length > 0 ?
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString() : CommonFunctions.stringUserName;

                    stringDataReceipt = "";
                    stringDataReceipt = stringDataReceipt + FillSpaceForCenterAlingnment(CommonFunctions.stringBOName.ToUpper()) + "\n";
                    stringDataReceipt = stringDataReceipt + FillSpaceForCenterAlingnment(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_DESC"].ToString()) + "\n";
                    if (stringSplit != null)
                    {
                        for (int i = 0; i < stringSplit.Length; i++)
                        {
                            stringDataReceipt = stringDataReceipt + FillSpaceForCenterAlingnment(stringSplit[i]) + "\n";
                        }
                    }
                    // The Tel/Fax line is printed only when both values are non-empty. The first
                    // argument, 8 plus the trimmed tel length, tells the padding helper how much
                    // of the line is already used, so the fax part sits to the right.
                    if (CommonFunctions.stringLoginWarehouseTelNo != null && CommonFunctions.stringLoginWarehouseTelNo.Length > 0 &&
                       CommonFunctions.stringLoginWarehouseFax != null && CommonFunctions.stringLoginWarehouseFax.Length > 0)
                    {
                        stringDataReceipt = stringDataReceipt + "Tel:" + CommonFunctions.stringLoginWarehouseTelNo.Trim() +
                            FillSpaceForRightAlingment((8 + CommonFunctions.stringLoginWarehouseTelNo.Trim().Length), " Fax:" + CommonFunctions.stringLoginWarehouseFax.Trim()) + "\n";
                    }
                    if (CommonFunctions.stringLoginWarehouseEmailID != null && CommonFunctions.stringLoginWarehouseEmailID.Length > 0)
                    {
                        stringDataReceipt = stringDataReceipt + FillSpaceForCenterAlingnment("Email:" + CommonFunctions.stringLoginWarehouseEmailID.Trim()) + "\n";
                    }
                    stringDataReceipt = stringDataReceipt + this.writtenLine() + "\n";

                    // TRANS_DATE is converted twice, once as dd/MM/yyyy and once as a 12-hour time
                    // with AM/PM, and both go on the same Date line.
                    stringDataReceipt = stringDataReceipt + "Bill No  :" + stringInvoiceNo + "\n" +
                        "Date     :" + Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("dd/MM/yyyy") + " " +
                        Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("h:mm:ss tt") + "\n";
                    // The currency id BECUR_ID is padded to the right of the cashier name, with 11
                    // plus the name length given as the used width.
                    stringDataReceipt = stringDataReceipt + "Cashier  :" + createdBy + FillSpaceForRightAlingment((11 + createdBy.Length), CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString()) + "\n";
                    stringDataReceipt = stringDataReceipt + this.writtenLine() + "\n";
                                       

                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") 
                        && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                        // Select("") returns all rows, and CopyToDataTable gives a separate table
                        // to iterate. The Rows.Count check above matters because CopyToDataTable
                        // throws on an empty row set.
                        objListDataTable = System.Data.DataTableExtensions.CopyToDataTable(CommonFunctions.objDatasetTosave.Tables["t2"].Select(""));
                        foreach (System.Data.DataRow dr in objListDataTable.Rows)
                        {
                            // The discount column is five spaces only when DISC_AMT is exactly the
                            // string "0". Any other text, such as "0.00", is formatted and gets a
                            // "%" suffix.
                            stringDisc = dr["DISC_AMT"].ToString() == "0" ? "     " : GSValidatation.ConvertToAppFormat(dr["DISC_AMT"].ToString(), "CURRENCYFORMAT")+ "%";
                            // The item name gets intNoOfChar - 20 characters. With intNoOfChar 40,
                            // a 25-character name is cut to 20, and a 12-character name is padded
                            // with 8 spaces before the discount, BEI_ID and COLOR_ID.
                            if (dr["ITEM_NAME"].ToString().Length > (this.intNoOfChar - 20))
                                stringDataReceipt = stringDataReceipt + dr["ITEM_NAME"].ToString().Remove((this.intNoOfChar - 20)) + " " + stringDisc + " " + dr["BEI_ID"].ToString() + " " + dr["COLOR_ID"].ToString() + "\n";
                            else
                                stringDataReceipt = stringDataReceipt + dr["ITEM_NAME"].ToString() + this.writtenSpace((this.intNoOfChar - 20 - dr["ITEM_NAME"].ToString().Length), "") + " " + stringDisc + " " + dr["BEI_ID"].ToString()
                                    + " " + dr["COLOR_ID"].ToString() + "\n";

                            // The second line of each item holds quantity, "  x", unit price and
                            // total, in fields of intNoOfChar/3 - 5, intNoOfChar/3 and
                            // intNoOfChar/3 + 1. With intNoOfChar 42 those are 9, 14 and 15, which
                            // with the 3-character separator make 41.
                            stringDataReceipt = stringDataReceipt + FillSpaceForQtyAndAmount(((this.intNoOfChar / 3) - 5), GSValidatation.ConvertToAppFormat(dr["QTY"].ToString(), "QTYFORMAT")) + "  x"
                                + FillSpaceForQtyAndAmount(((this.intNoOfChar / 3)), GSValidatation.ConvertToAppFormat(dr["UNIT_PRICE"].ToString(), "UNITFORMAT")) + FillSpaceForQtyAndAmount(((this.intNoOfChar / 3) + 1), GSValidatation.ConvertToAppFormat(dr["TOTAL_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    }
                    stringDataReceipt += "\n";
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") 
                        && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                    {
                        // The newline is part of the text passed for centring, so that helper
                        // receives it at the end of the string.
                        stringDataReceipt = stringDataReceipt + FillSpaceForCenterAlingnment("Items Purchased: " + GetTotalItemsPurchased().ToString() + "\n");
                    }
                    // A PRINT_STATUS of "Y" marks a receipt that has already been printed, so a
                    // "Duplicate Copy" line is added.
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t1") 
                        && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() == "Y")
                    {
                        stringDataReceipt += FillSpaceForCenterAlingnment("Duplicate Copy\n");
                    }
                    stringDataReceipt = stringDataReceipt + this.writtenLine() + "\n";
                    
                    // The amount labels are 17 characters wide, and the value field takes
                    // intNoOfChar - 19 of the rest.
                    stringDataReceipt = stringDataReceipt + " Total Amount   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    Double stringDiscRoundDownAmount = this.GetCorporatePOSDiscRoundownAmount();
                    // The discount line appears only for a positive net discount, printed with a
                    // leading minus. The method is called again when the line is written.
                    if (Convert.ToDouble(stringDiscRoundDownAmount.ToString()) > 0)
                    {
                        stringDataReceipt = stringDataReceipt + " Discount Amount:" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(this.GetCorporatePOSDiscRoundownAmount().ToString(), "CURRENCYFORMAT")) + "\n";
                    }
                    // The Before GST and GST rows use a fixed field width of 14 instead of
                    // intNoOfChar - 19.
                    stringDataReceipt = stringDataReceipt + " Before GST     :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    // The label embeds the value returned by GetTaxPresentage, so the label's
                    // length follows that number.
                    stringDataReceipt = stringDataReceipt + " GST " + this.GetTaxPresentage().ToString() + "         :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    stringDataReceipt = stringDataReceipt + FillSpaceForQtyAndAmount(intNoOfChar - 19, "_________________") + "\n";
                    // After GST comes from GetTotalAmount, not from a t1 column, and is followed
                    // by a blank line.
                    stringDataReceipt = stringDataReceipt + " After GST      :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(GetTotalAmount().ToString(), "CURRENCYFORMAT")) + "\n\n";

                    if (Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString()) > 0)
                    {
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {
                            objPaymentListDataTable = System.Data.DataTableExtensions.CopyToDataTable(CommonFunctions.objDatasetTosave.Tables["t4"].Select(""));
                            // DefaultView.ToTable() applies the REFERENCE_NO_1 sort, so payments
                            // print in reference order and not in the order they were stored.
                            objPaymentListDataTable.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                            stringDataReceipt += " Voucher /Cash Received \n\n";
                            foreach (System.Data.DataRow dr in objPaymentListDataTable.DefaultView.ToTable().Rows)
                            {
                                // Each payment line is five spaces, the BEPYTT_ID, then the
                                // GROSS_AMOUNT padded to intNoOfChar minus (id length + 7).
                                stringDataReceipt = stringDataReceipt + "     " + dr["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar -
                                    (dr["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(dr["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                            }
                            stringDataReceipt = stringDataReceipt + " Balance Amount :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    }
                    else if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                    {
                        objPaymentListDataTable = System.Data.DataTableExtensions.CopyToDataTable(CommonFunctions.objDatasetTosave.Tables["t4"].Select(""));
                        objPaymentListDataTable.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                        stringDataReceipt += " Voucher /Cash Received \n\n";
                        foreach (System.Data.DataRow dr in objPaymentListDataTable.DefaultView.ToTable().Rows)
                        {
                            stringDataReceipt = stringDataReceipt + "     " + dr["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar -
                                (dr["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(dr["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                        }
                    }
                    // Change is shown only for orders whose PROCESS_STATUS is not RETURNED and
                    // whose BALANCE_AMOUNT is non-zero, and it is printed with a leading minus.
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "RETURNED" && Convert.ToDouble(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString()) != 0)
                    {
                        stringDataReceipt = stringDataReceipt + " Change Given   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }
                    stringDataReceipt += "\n";
                    stringDataReceipt += FillSpaceForCenterAlingnment("******* THANK YOU *******\n");
                    stringDataReceipt += FillSpaceForCenterAlingnment("GOODS SOLD ARE NOT RETURNABLE\n");
                    stringDataReceipt += FillSpaceForCenterAlingnment("AND NOT REFUNDABLE\n\n");

                    stringDataReceipt = stringDataReceipt + FillSpaceForCenterAlingnment("CO REG NO  :" + CommonFunctions.stringRptRegistrationNo) + "\n";
                    stringDataReceipt = stringDataReceipt + FillSpaceForCenterAlingnment("GST REG NO :" + CommonFunctions.stringRptTaxRefNo) + "\n";
                    // A null website prints as an empty centred line so the footer keeps its
                    // shape.
                    stringDataReceipt = stringDataReceipt + FillSpaceForCenterAlingnment(CommonFunctions.stringUserWebSite == null ? "" : CommonFunctions.stringUserWebSite) + "\n";

                    // The receipt goes out as raw text in one call. HasMorePages is then set to
                    // false so the print document ends after this page.
                    RawPrinterHelper.SendStringToPrinter(PRINTER_NAME, stringDataReceipt);
                    e.HasMorePages = false;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure while reading the dataset, formatting or sending is shown to the
                // user, and no partial receipt is sent.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        }
        /// <summary>
        /// A new reporting service client is created from ServiceSettings for each call. It is
        /// given two arrays: one with the BE id, the invoice number and the two registration
        /// numbers, and one with company details, formats, report id, format, title and labelled
        /// registration strings.
        /// </summary>
        private void PrintInvoiceReportData(string stringCorportatePOSInvoiceNo, string stringPOSInvoiceReportID, string stringPOSReportTitle, string stringPOSReportFormat)
        {
            try
            {
                this.objReportingService = new Evtaren.G8CLS.Proxy.Reporting.clsReportingService(Evtaren.G8CLS.ClientLibrary.CommonFunctions.ServiceSettings());
                objReportingService.GetPOSReceiptReportR1V1(new [] {Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringBeID,
                                                                stringCorportatePOSInvoiceNo, Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptRegistrationNo, Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptTaxRefNo },
                                                               new [] { Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringBOName,
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringAddress,  Evtaren.UserControls.DateTimeValueConverter.stringDateFormat, Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptQtyFormat,
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptVolume, Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptVolume,
                    System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(),  stringPOSInvoiceReportID,stringPOSReportFormat,stringPOSReportTitle,
                    "CORegNo-->"+ Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptRegistrationNo,"GstRegNo-->"+ Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptTaxRefNo
                                                               }, out this.stringStatus, out this.stringResult);
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The client field is cleared whether or not the call failed, so no service object
                // outlives this method.
                this.objReportingService = null;
            }
        
        }
        /// <summary>
        /// This function returns POS discount amount less the rounddown amount
        /// </summary>
        private double GetCorporatePOSDiscRoundownAmount()
        {
            // All three values start at zero, so a parse failure or an exception makes the method
            // return 0, and the receipt then omits the discount line.
            double stringPOSDiscAmount = 0;
            double stringRoundDown = 0;
            double stringPOSDiscRoundOff = 0;
            try
            {
                // DISC_AMT and ROUND_DOWN_AMT are first formatted with CURRENCYFORMAT and then
                // parsed back. A value TryParse rejects stays 0.
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT"), out stringPOSDiscAmount);
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT"), out stringRoundDown);
                stringPOSDiscAmount = Math.Round(stringPOSDiscAmount, 2);
                // The discount is rounded to 2 places before the round-down is subtracted, and the
                // difference is rounded again. For example, 10.46 with a round-down of 0.03 gives
                // 10.43.
                stringPOSDiscRoundOff = Math.Round(stringPOSDiscAmount - stringRoundDown, 2);

            }
            catch (System.Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            return stringPOSDiscRoundOff;
        }
    }
#pragma warning restore 1591
}
