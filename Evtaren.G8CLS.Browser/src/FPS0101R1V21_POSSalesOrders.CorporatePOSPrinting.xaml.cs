/*
 * Builds a plain-text corporate POS receipt from the shared dataset
 * CommonFunctions.objDatasetTosave and sends it straight to the printer named by PRINTER_NAME. It
 * also holds a helper that asks the reporting service for a server-side receipt report, and one
 * that works out the net discount. The PrintPage handler reads header and totals from the first
 * row of table "t1", item lines from "t2" and payments from "t4". It lays each line out against
 * the width intNoOfChar through the FillSpace and writtenSpace helpers. It prints nothing unless
 * the dataset holds at least one "t1" row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.UserControls;
using System.Windows.Media.Media3D;
using Evtaren.G8CLS.ClientLibrary;

using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Reporting;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewUI.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {

        #region Events Section

        /// <summary>
        /// Handles PrintPage but draws nothing on e.Graphics: the whole receipt is built as one
        /// string and passed to RawPrinterHelper.SendStringToPrinter. HasMorePages is then set to
        /// false, so only one page event is raised. Any exception is reported through
        /// CommonFunctions.ShowException instead of escaping to the print engine.
        /// </summary>
        private void pdPrintCorporatePOS_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            DataTable dtItemsCollection;
            DataTable dtPaymentItems;
            string stringPrint;
            string stringBillNo = "";                    
            try
            {
                // The wait cursor is set before any work, and the finally block clears it, so the
                // normal cursor comes back even when building or sending the receipt fails.
                Mouse.OverrideCursor = Cursors.Wait;

                // The Tables["t1"] lookup assumes that a table named "t1" exists whenever any
                // table exists; if it does not, the indexer yields null and the resulting
                // exception goes to the catch block.
                if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Count > 0) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0))
                {
                    // Runs before the contact block, which reads the warehouse telephone, fax and
                    // email values from CommonFunctions.
                    GetWhseFaxTelEmailDetails();
                    // The invoice number is used when it is non-empty, otherwise the corporate POS
                    // number; with stringInvoiceNo equal to "" the bill shows stringCoproatePOSNo.
                    stringBillNo = stringInvoiceNo.Length > 0 ? stringInvoiceNo : stringCoproatePOSNo;

                    // A multi-line warehouse address is split on '\n' so that each part is centred
                    // on its own receipt line.
                    string[] stringAddressList = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_ADDRESS"].ToString().Split('\n');
                    // When CREATED_BY is blank or whitespace, the logged-in user name is printed
                    // instead; a non-blank value is printed untrimmed.
                    String stringCashierName = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString().Trim().Length > 0 ? Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CREATED_BY"].ToString() : Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringUserName;

                    stringPrint = "";

                    stringPrint = stringPrint + FillSpaceForCenterAlingnment(Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringBOName.ToUpper()) + "\n";

                    stringPrint = stringPrint + FillSpaceForCenterAlingnment(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["WAREHOUSE_DESC"].ToString()) + "\n";

                    if (stringAddressList != null)
                    {
                        for (int i = 0; i < stringAddressList.Length; i++)
                        {
                            stringPrint = stringPrint + FillSpaceForCenterAlingnment(stringAddressList[i]) + "\n";
                        }
                    }

                    if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLoginWarehouseTelNo != null) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLoginWarehouseTelNo.Length > 0))
                    {
                        // The Tel/Fax line appears only when a telephone number is set, so a fax
                        // number without a telephone is never printed. A null fax becomes an empty
                        // string, which leaves "Fax:" with nothing after it.
                        stringPrint = stringPrint +
                            "Tel:" + Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLoginWarehouseTelNo.Trim() +
                            FillSpaceForRightAlingment((8 + Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLoginWarehouseTelNo.Trim().Length), " Fax:" + (Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLoginWarehouseFax ?? "").Trim())
                            + "\n";
                    }

                    if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLoginWarehouseEmailID != null) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLoginWarehouseEmailID.Length > 0))
                    {
                        // Only printed when an email value is present; the "Email:" label is
                        // centred together with the address.
                        stringPrint = stringPrint +  FillSpaceForCenterAlingnment("Email:" + Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLoginWarehouseEmailID.Trim()) + "\n";
                    }

                    stringPrint = stringPrint + writtenLine() + "\n";
                    stringPrint = stringPrint + "Bill No  :" + stringBillNo + "\n";
                    // TRANS_DATE is parsed twice with DateTime.Parse and printed as
                    // day/month/four-digit-year followed by 12-hour time with AM/PM. A value that
                    // cannot be parsed throws, and the catch block handles it.
                    stringPrint = stringPrint + "Date     :" + DateTime.Parse(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("dd/MM/yyyy") + " " + DateTime.Parse(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString()).ToString("h:mm:ss tt") + "\n";
                    // BECUR_ID is placed at the right end of the cashier line; the first argument
                    // passes the cashier name length plus 11.
                    stringPrint = stringPrint + "Cashier  :" + stringCashierName + FillSpaceForRightAlingment((11 + stringCashierName.Length), Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString()) + "\n";
                    stringPrint = stringPrint + writtenLine() + "\n";


                    if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Contains("t2")) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0))
                    {
                        // The "t2" rows are copied into a separate table with CopyToDataTable, and
                        // the loop reads that copy.
                        dtItemsCollection = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Select().CopyToDataTable();

                        foreach (DataRow row in dtItemsCollection.Rows)
                        {
                            String stringDiscountHeader;
                            // The discount column stays as five blanks only when DISC_AMT's text
                            // is exactly "0"; any other text, including a formatted zero, is
                            // printed through CURRENCYFORMAT with a "%" suffix.
                            if (row["DISC_AMT"].ToString() == "0")
                                stringDiscountHeader = "     ";
                            else
                            {
                                stringDiscountHeader = GSValidatation.ConvertToAppFormat(row["DISC_AMT"].ToString(), "CURRENCYFORMAT") + "%";

                            }

                            // The item name gets intNoOfChar - 20 columns. Longer names are cut
                            // with Remove and shorter ones are padded by writtenSpace, so
                            // discount, BEI_ID and COLOR_ID start at the same column on every
                            // line. With intNoOfChar 40, a 25-character name is cut to 20.
                            if (row["ITEM_NAME"].ToString().Length > (intNoOfChar - 20))
                            {
                                stringPrint = stringPrint + row["ITEM_NAME"].ToString().Remove(intNoOfChar - 20) + " "
                                    + stringDiscountHeader + " "
                                    + row["BEI_ID"].ToString() + " " + row["COLOR_ID"].ToString() + "\n"
                                    ;
                            }
                            else
                            {
                                stringPrint = stringPrint + row["ITEM_NAME"].ToString()
                                    + writtenSpace(intNoOfChar - 20 - row["ITEM_NAME"].ToString().Length, "") + " "
                                    + stringDiscountHeader + " "
                                    + row["BEI_ID"].ToString() + " " + row["COLOR_ID"].ToString() + "\n"
                                    ;
                            }

                            // Each item gets a second line of quantity, "  x", unit price and line
                            // total. The field widths passed are (intNoOfChar/3)-5, intNoOfChar/3
                            // and intNoOfChar/3+1; with intNoOfChar 42 that is 9, 14 and 15, and
                            // with the 3-character "  x" the line comes to 41 columns.
                            stringPrint = stringPrint
                                + FillSpaceForQtyAndAmount((intNoOfChar / 3) - 5, GSValidatation.ConvertToAppFormat(row["QTY"].ToString(), "QTYFORMAT")) + "  x"
                                + FillSpaceForQtyAndAmount(intNoOfChar / 3, GSValidatation.ConvertToAppFormat(row["UNIT_PRICE"].ToString(), "UNITFORMAT"))
                                + FillSpaceForQtyAndAmount(intNoOfChar / 3 + 1, GSValidatation.ConvertToAppFormat(row["TOTAL_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";

                            //Fill the All item details end.
                        }
                    }

                    // FOR ADDING EMPTY SPACE AFTER ITEM LINES
                    stringPrint += "\n";

                    // FOR PRINTING 'ITEM PURCHASES COUNT'
                    if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null)
                        && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Contains("t2"))
                        && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
                        )
                    {
                        // The newline is inside the text handed to the centring helper, so the
                        // count line ends within the centred string.
                        stringPrint += FillSpaceForCenterAlingnment("Items Purchased: " + GetTotalItemsPurchased().ToString() + "\n");
                    }

                    //Remarks to Indicate Copy Print
                    if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Contains("t1")) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRINT_STATUS"].ToString() == "Y"))
                    {
                        // A PRINT_STATUS of "Y" on the header row adds a centred "Duplicate Copy"
                        // marker before the totals.
                        stringPrint += FillSpaceForCenterAlingnment("Duplicate Copy" + "\n");
                    }
                    //Remarks to Indicate Copy Print

                    stringPrint = stringPrint + writtenLine() + "\n";

                    String stringGross = GSValidatation.ConvertToAppFormat(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT");

                    // The total shows GROSS_AMT, right-aligned in intNoOfChar - 19 columns after
                    // the 17-character label.
                    stringPrint = stringPrint + " Total Amount   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    // The net discount (discount less round-down) gets a line only when it is
                    // positive. The printed figure comes from a second call, which reads the same
                    // "t1" row and so gives the same value.
                    double dblDiscountTotalAmount = GetCorporatePOSDiscRoundownAmount();
                    if (Convert.ToDouble(dblDiscountTotalAmount.ToString()) > 0)
                        stringPrint = stringPrint + " Discount Amount:" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(GetCorporatePOSDiscRoundownAmount().ToString(), "CURRENCYFORMAT")) + "\n";
                    // The Before GST and GST lines use a fixed width of 14, unlike the intNoOfChar
                    // - 19 used by the other amount lines.
                    stringPrint = stringPrint + " Before GST     :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    // The tax percentage from GetTaxPresentage is written into the label itself.
                    stringPrint = stringPrint + " GST " + GetTaxPresentage().ToString() + "         :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    stringPrint = stringPrint
                        + FillSpaceForQtyAndAmount(intNoOfChar - 19, "_________________") + "\n";
                    // The after-GST figure comes from GetTotalAmount, not from a "t1" column, and
                    // is followed by a blank line.
                    stringPrint = stringPrint + " After GST      :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(GetTotalAmount().ToString(), "CURRENCYFORMAT")) + "\n\n";

                    if (Convert.ToDouble(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString()) > 0)
                    {
                        if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Contains("t4")) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0))
                        {
                            dtPaymentItems = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t4"].Select().CopyToDataTable();
                            // The sort applies only to the DefaultView, which is why the loop
                            // reads DefaultView.ToTable() rather than dtPaymentItems.Rows;
                            // payments come out in ascending REFERENCE_NO_1 order.
                            dtPaymentItems.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                            stringPrint = stringPrint + " Voucher /Cash Received " + "\n\n";
                            foreach (DataRow row in dtPaymentItems.DefaultView.ToTable().Rows)
                            {
                                // Each payment prints as five spaces of indent and its BEPYTT_ID,
                                // then GROSS_AMOUNT in intNoOfChar minus (ID length + 7) columns,
                                // followed by a blank line.
                                stringPrint = stringPrint
                                    + "     "
                                    + row["BEPYTT_ID"].ToString()
                                    + FillSpaceForQtyAndAmount(intNoOfChar - (row["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(row["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT"))
                                    + "\n\n";
                            }

                            // This line sits inside the "t4" check, so a positive balance with no
                            // payment rows prints no Balance Amount line.
                            stringPrint = stringPrint + " Balance Amount :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TOTAL_BALANCE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }

                    }
                    else
                    {
                        if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave != null) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Contains("t4")) && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0))
                        {
                            // Same payment listing as the positive-balance branch, without the
                            // trailing balance line.
                            dtPaymentItems = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t4"].Select().CopyToDataTable();
                            dtPaymentItems.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                            stringPrint = stringPrint + " Voucher /Cash Received " + "\n\n";
                            foreach (DataRow row in dtPaymentItems.DefaultView.ToTable().Rows)
                            {
                                stringPrint = stringPrint
                                    + "     "
                                    + row["BEPYTT_ID"].ToString()
                                    + FillSpaceForQtyAndAmount(intNoOfChar - (row["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(row["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT"))
                                    + "\n\n";
                            }
                        }
                    }

                    // Change is printed as a negative amount. It is left out when PROCESS_STATUS
                    // is "RETURNED" or when BALANCE_AMOUNT parses to exactly zero.
                    if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "RETURNED") && (Convert.ToDouble(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString()) != 0.0))
                    {
                        stringPrint = stringPrint + " Change Given   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }

                    // ADD SPACE AND PRINT NOTE 
                    stringPrint += "\n";
                    // Each footer text carries its own newline inside the centred string, and the
                    // refund note ends with a blank line.
                    stringPrint += FillSpaceForCenterAlingnment("******* THANK YOU *******" + "\n");
                    stringPrint += FillSpaceForCenterAlingnment("GOODS SOLD ARE NOT RETURNABLE" + "\n");
                    stringPrint += FillSpaceForCenterAlingnment("AND NOT REFUNDABLE" + "\n\n");
                    // The company and GST registration numbers are centred after their labels;
                    // their newline is appended outside the centring call.
                    stringPrint += FillSpaceForCenterAlingnment("CO REG NO  :" + Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptRegistrationNo) + "\n";
                    stringPrint += FillSpaceForCenterAlingnment("GST REG NO :" + Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringRptTaxRefNo) + "\n";
                    // A null website value prints as a centred empty line instead of throwing.
                    stringPrint += FillSpaceForCenterAlingnment(Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringUserWebSite ?? "") + "\n";

                    // The printer receives the raw text in one call; any line breaks and padding
                    // come only from the string built above.
                    RawPrinterHelper.SendStringToPrinter(PRINTER_NAME, stringPrint);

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

        #endregion

        #region Functions Section



        private void PrintInvoiceReportData(String stringCorportatePOSInvoiceNo, String stringPOSInvoiceReportID, String stringPOSReportTitle, String stringPOSReportFormat)
        {
            try
            {
                objReportingService = new clsReportingService(CommonFunctions.ServiceSettings());
                objReportingService.GetPOSReceiptReportR1V1(new String[] { CommonFunctions.stringBeID, stringCorportatePOSInvoiceNo, CommonFunctions.stringRptRegistrationNo, CommonFunctions.stringRptTaxRefNo }, new String[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress,  UserControls.DateTimeValueConverter.stringDateFormat,
                                                                                                                        CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume, CommonFunctions.stringRptVolume,
                                                                                                                     System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString() ,stringPOSInvoiceReportID, stringPOSReportFormat, stringPOSReportTitle,"CORegNo-->"+CommonFunctions.stringRptRegistrationNo,"GstRegNo-->"+CommonFunctions.stringRptTaxRefNo }, out stringStatus, out stringResult);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The service field is cleared in finally, so no service instance is kept between
                // calls, whether or not the request succeeded.
                objReportingService = null;

            }
        }



        /// <summary>
        /// Reads DISC_AMT and ROUND_DOWN_AMT from the "t1" header row, formats each with
        /// CURRENCYFORMAT and parses it back. Text that does not parse counts as 0, because
        /// TryParse's failure result is kept. The discount is rounded to two decimals and the
        /// round-down is subtracted, e.g. 5.50 - 0.03 gives 5.47.
        /// </summary>
        double GetCorporatePOSDiscRoundownAmount()
        {
            double dblTotalAmount = 0;
            double dbltotalDiscAmount = 0, dbltotalRoundDownAmount = 0;
            try
            {

                double.TryParse(GSValidatation.ConvertToAppFormat(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT"), out dbltotalDiscAmount);
                double.TryParse(GSValidatation.ConvertToAppFormat(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT"), out dbltotalRoundDownAmount);
                dbltotalDiscAmount = Math.Round(dbltotalDiscAmount, 2);
                // The result is returned from inside the try, so the later return runs only after
                // an exception.
                return dblTotalAmount = Math.Round(dbltotalDiscAmount - dbltotalRoundDownAmount, 2);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

            // Reached only when reading the row failed; returns 0, so the receipt prints no
            // discount line.
            return dblTotalAmount;
        }


        #endregion

    }
}
