#pragma checksum "..\..\FPS0101R1V21_POSSelfCheckout.xaml" "{406ea660-64cf-4c82-b6f0-42d48172a799}" "1CD7329FC241C758C29F9B112E8F6E9154E745F7"

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.UserControls;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using Evtaren.G8CLS.ValidatationLibrary;


namespace Evtaren.G8CLS.Browser {
    /// <summary>
    /// FPS0101R1V21_POSSelfCheckout
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Builds the whole receipt as one text block and sends it raw to PRINTER_NAME; e.Graphics
        /// is never drawn on. Nothing prints unless table "t1" has at least one row, and any
        /// exception shows the error and stops the receipt.
        /// </summary>
        private void pdPrintCorporatePOS_PrintPage(object sender, PrintPageEventArgs e) {
            DataTable tblItems, tblPayments;
            string stringPrint, stringDisc;
            string stringBillNo = "";
            try {
                Mouse.OverrideCursor = Cursors.Wait;
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0) {
                    GetWhseFaxTelEmailDetails();
                    DataRow rowHeader = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0];
                    // The invoice number wins when it is not empty; otherwise the corporate POS
                    // number is printed.
                    stringBillNo = stringInvoiceNo.Length > 0 ? stringInvoiceNo : stringCoproatePOSNo;
                    string[] addressLines = rowHeader["WAREHOUSE_ADDRESS"].ToString().Split(new char[] { '\n' });
                    // Falls back to the logged-in user when CREATED_BY is blank or whitespace.
                    string stringCashier = rowHeader["CREATED_BY"].ToString().Trim().Length > 0 ? rowHeader["CREATED_BY"].ToString() : CommonFunctions.stringUserName;

                    stringPrint = "";
                    stringPrint += FillSpaceForCenterAlingnment(CommonFunctions.stringBOName.ToUpper()) + "\n";
                    stringPrint += FillSpaceForCenterAlingnment(rowHeader["WAREHOUSE_DESC"].ToString()) + "\n";
                    if (addressLines != null) {
                        for (int index = 0; index < addressLines.Length; index++) {
                            stringPrint += FillSpaceForCenterAlingnment(addressLines[index]) + "\n";
                        }
                    }
                    if (CommonFunctions.stringLoginWarehouseTelNo != null && CommonFunctions.stringLoginWarehouseTelNo.Length > 0) {
                        stringPrint += "Tel:" + CommonFunctions.stringLoginWarehouseTelNo.Trim() + FillSpaceForRightAlingment(8 + CommonFunctions.stringLoginWarehouseTelNo.Trim().Length, " Fax:" + (CommonFunctions.stringLoginWarehouseFax ?? "").Trim()) + "\n";
                    }
                    if (CommonFunctions.stringLoginWarehouseEmailID != null && CommonFunctions.stringLoginWarehouseEmailID.Length > 0) {
                        stringPrint += FillSpaceForCenterAlingnment("Email:" + CommonFunctions.stringLoginWarehouseEmailID.Trim()) + "\n";
                    }
                    stringPrint += writtenLine() + "\n";
                    stringPrint += "Bill No  :" + stringBillNo + "\n";
                    DateTime dateTrans = Convert.ToDateTime(rowHeader["TRANS_DATE"].ToString());
                    stringPrint += "Date     :" + dateTrans.ToString("dd/MM/yyyy") + " " + dateTrans.ToString("h:mm:ss tt") + "\n";
                    stringPrint += "Cashier  :" + stringCashier + FillSpaceForRightAlingment(11 + stringCashier.Length, rowHeader["BECUR_ID"].ToString()) + "\n";
                    stringPrint += writtenLine() + "\n";

                    if (CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0) {
                        // CopyToDataTable throws on an empty row set, so this copy is only made
                        // after the row count check above.
                        tblItems = CommonFunctions.objDatasetTosave.Tables["t2"].Select("").CopyToDataTable();
                        foreach (DataRow rowItem in tblItems.Rows) {
                            // Five spaces stand in for the discount so the ID and colour columns
                            // stay aligned. Only the exact text "0" counts as no discount.
                            stringDisc = rowItem["DISC_AMT"].ToString() == "0" ? "     " : GSValidatation.ConvertToAppFormat(rowItem["DISC_AMT"].ToString(), "CURRENCYFORMAT") + "%";
                            // The item name column is intNoOfChar - 20 wide, e.g. 40 gives 20.
                            // Longer names are cut to that width and shorter ones are padded, so
                            // intNoOfChar must be at least 20 or Remove throws.
                            if (rowItem["ITEM_NAME"].ToString().Length > intNoOfChar - 20) {
                                stringPrint += rowItem["ITEM_NAME"].ToString().Remove(intNoOfChar - 20) + " " + stringDisc + " " + rowItem["BEI_ID"].ToString() + " " + rowItem["COLOR_ID"].ToString() + "\n";
                            } else {
                                stringPrint += rowItem["ITEM_NAME"].ToString() + writtenSpace(intNoOfChar - 20 - rowItem["ITEM_NAME"].ToString().Length, "") + " " + stringDisc + " " + rowItem["BEI_ID"].ToString() + " " + rowItem["COLOR_ID"].ToString() + "\n";
                            }
                            // Column widths for a line width of 42: quantity 9, " x" separator 3,
                            // unit price 14 and total 15, which fills 41 columns.
                            stringPrint += FillSpaceForQtyAndAmount(intNoOfChar / 3 - 5, GSValidatation.ConvertToAppFormat(rowItem["QTY"].ToString(), "QTYFORMAT"))
                                + "  x"
                                + FillSpaceForQtyAndAmount(intNoOfChar / 3, GSValidatation.ConvertToAppFormat(rowItem["UNIT_PRICE"].ToString(), "UNITFORMAT"))
                                + FillSpaceForQtyAndAmount(intNoOfChar / 3 + 1, GSValidatation.ConvertToAppFormat(rowItem["TOTAL_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    }
                    stringPrint += "\n";
                    if (CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0) {
                        stringPrint += FillSpaceForCenterAlingnment("Items Purchased: " + GetTotalItemsPurchased().ToString() + "\n");
                    }
                    // A header already marked as printed ("Y") gets the duplicate label so a
                    // reprint can be told apart from the first copy.
                    if (CommonFunctions.objDatasetTosave.Tables.Contains("t1") && rowHeader["PRINT_STATUS"].ToString() == "Y") {
                        stringPrint += FillSpaceForCenterAlingnment("Duplicate Copy\n");
                    }
                    stringPrint += writtenLine() + "\n";
                    stringPrint += " Total Amount   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(rowHeader["GROSS_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";

                    // Prints the discount net of the round-down amount, and only when that is
                    // above zero.
                    double doubleDiscount = GetCorporatePOSDiscRoundownAmount();
                    if (doubleDiscount > 0d) {
                        stringPrint += " Discount Amount:" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(doubleDiscount.ToString(), "CURRENCYFORMAT")) + "\n";
                    }
                    stringPrint += " Before GST     :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(rowHeader["TAXABLE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    stringPrint += " GST " + GetTaxPresentage().ToString() + "         :" + FillSpaceForQtyAndAmount(14, GSValidatation.ConvertToAppFormat(rowHeader["TAX_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    stringPrint += FillSpaceForQtyAndAmount(intNoOfChar - 19, "_________________") + "\n";
                    stringPrint += " After GST      :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(GetTotalAmount().ToString(), "CURRENCYFORMAT")) + "\n\n";

                    bool hasPayments = CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0;
                    if (hasPayments) {
                        tblPayments = CommonFunctions.objDatasetTosave.Tables["t4"].Select("").CopyToDataTable();
                        tblPayments.DefaultView.Sort = "REFERENCE_NO_1 ASC";
                        stringPrint += " Voucher /Cash Received \n\n";
                        // The rows are read from DefaultView.ToTable() so the REFERENCE_NO_1 sort
                        // is applied; looping over tblPayments.Rows directly would ignore the
                        // sort.
                        foreach (DataRow rowPayment in tblPayments.DefaultView.ToTable().Rows) {
                            // The amount width takes off the five leading spaces, the payment ID
                            // and two more columns so the amount ends on the right edge.
                            stringPrint += "     " + rowPayment["BEPYTT_ID"].ToString() + FillSpaceForQtyAndAmount(intNoOfChar - (rowPayment["BEPYTT_ID"].ToString().Length + 7), GSValidatation.ConvertToAppFormat(rowPayment["GROSS_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n\n";
                        }
                        if (Convert.ToDouble(rowHeader["TOTAL_BALANCE_AMT"].ToString()) > 0d) {
                            stringPrint += " Balance Amount :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, GSValidatation.ConvertToAppFormat(rowHeader["TOTAL_BALANCE_AMT"].ToString(), "CURRENCYFORMAT")) + "\n";
                        }
                    } else {
                        Convert.ToDouble(rowHeader["TOTAL_BALANCE_AMT"].ToString());
                    }

                    // Change is never shown for a RETURNED transaction or when BALANCE_AMOUNT is
                    // zero.
                    if (rowHeader["PROCESS_STATUS"].ToString() != "RETURNED" && Convert.ToDouble(rowHeader["BALANCE_AMOUNT"].ToString()) != 0d) {
                        stringPrint += " Change Given   :" + FillSpaceForQtyAndAmount(intNoOfChar - 19, "-" + GSValidatation.ConvertToAppFormat(rowHeader["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT")) + "\n";
                    }
                    stringPrint += "\n";
                    stringPrint += FillSpaceForCenterAlingnment("******* THANK YOU *******\n");
                    stringPrint += FillSpaceForCenterAlingnment("GOODS SOLD ARE NOT RETURNABLE\n");
                    stringPrint += FillSpaceForCenterAlingnment("AND NOT REFUNDABLE\n\n");
                    stringPrint += FillSpaceForCenterAlingnment("CO REG NO  :" + CommonFunctions.stringRptRegistrationNo) + "\n";
                    stringPrint += FillSpaceForCenterAlingnment("GST REG NO :" + CommonFunctions.stringRptTaxRefNo) + "\n";
                    stringPrint += FillSpaceForCenterAlingnment(CommonFunctions.stringUserWebSite ?? "") + "\n";
                    RawPrinterHelper.SendStringToPrinter(PRINTER_NAME, stringPrint);
                    e.HasMorePages = false;
                }
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            } finally {
                // Cleared in finally so the wait cursor goes away after an error or when there was
                // nothing to print.
                Mouse.OverrideCursor = null;
            }
        }

        private void PrintInvoiceReportData(string stringCorportatePOSInvoiceNo, string stringPOSInvoiceReportID, string stringPOSReportTitle, string stringPOSReportFormat) {
            try {
                objReportingService = new clsReportingService(CommonFunctions.ServiceSettings());
                string[] stringKeys = new string[] {
                    CommonFunctions.stringBeID,
                    stringCorportatePOSInvoiceNo,
                    CommonFunctions.stringRptRegistrationNo,
                    CommonFunctions.stringRptTaxRefNo
                };
                string[] stringParameters = new string[] {
                    CommonFunctions.stringBOName,
                    CommonFunctions.stringAddress,
                    DateTimeValueConverter.stringDateFormat,
                    CommonFunctions.stringRptQtyFormat,
                    CommonFunctions.stringRptVolume,
                    CommonFunctions.stringRptVolume,
                    ConfigurationManager.AppSettings["Copyright"].ToString(),
                    stringPOSInvoiceReportID,
                    stringPOSReportFormat,
                    stringPOSReportTitle,
                    "CORegNo-->" + CommonFunctions.stringRptRegistrationNo,
                    "GstRegNo-->" + CommonFunctions.stringRptTaxRefNo
                };
                objReportingService.GetPOSReceiptReportR1V1(stringKeys, stringParameters, out stringStatus, out stringResult);
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            } finally {
                objReportingService = null;
            }
        }

        /// <summary>
        /// Returns DISC_AMT minus ROUND_DOWN_AMT, rounded to 2 places, e.g. 5.456 and 0.03 give
        /// 5.46 - 0.03 = 5.43. A value that fails to parse counts as 0, and any exception returns 0
        /// after the error is shown.
        /// </summary>
        private double GetCorporatePOSDiscRoundownAmount() {
            double doubleDiscAmount = 0d;
            double doubleRoundDownAmount = 0d;
            double doubleResult = 0d;
            try {
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), "CURRENCYFORMAT"), out doubleDiscAmount);
                double.TryParse(GSValidatation.ConvertToAppFormat(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ROUND_DOWN_AMT"].ToString(), "CURRENCYFORMAT"), out doubleRoundDownAmount);
                // Only the discount is rounded before the subtraction; the round-down amount is
                // used as parsed.
                doubleDiscAmount = Math.Round(doubleDiscAmount, 2);
                doubleResult = Math.Round(doubleDiscAmount - doubleRoundDownAmount, 2);
                return doubleResult;
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
            return doubleResult;
        }

        /// <summary>
        /// Same panel state as EnableBorders("Main").
        /// </summary>
        private void btnStart_Click(object sender, RoutedEventArgs e) {
            try {
                BrStart.Visibility = Visibility.Collapsed;
                BrMain.Visibility = Visibility.Visible;
                BrPaymentMethod.Visibility = Visibility.Collapsed;
                BrProcessing.Visibility = Visibility.Collapsed;
                BrEnd.Visibility = Visibility.Collapsed;
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Shows the start panel without creating a new POS ID, unlike EnableBorders("Start").
        /// </summary>
        private void EnableStartBorders() {
            try {
                BrStart.Visibility = Visibility.Visible;
                BrMain.Visibility = Visibility.Collapsed;
                BrPaymentMethod.Visibility = Visibility.Collapsed;
                BrProcessing.Visibility = Visibility.Collapsed;
                BrEnd.Visibility = Visibility.Collapsed;
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }

        private void EnableBorders(string stringBorder) {
            try {
                // All panels are hidden first so exactly one ends up visible. An unknown name
                // leaves every panel hidden.
                BrStart.Visibility = Visibility.Collapsed;
                BrMain.Visibility = Visibility.Collapsed;
                BrPaymentMethod.Visibility = Visibility.Collapsed;
                BrProcessing.Visibility = Visibility.Collapsed;
                BrEnd.Visibility = Visibility.Collapsed;
                switch (stringBorder) {
                    case "Start":
                        BrStart.Visibility = Visibility.Visible;
                        // Going back to the start panel always begins a new POS transaction ID.
                        InsertNewPOSID();
                        break;
                    case "Main":
                        BrMain.Visibility = Visibility.Visible;
                        break;
                    case "PaymentMethod":
                        BrPaymentMethod.Visibility = Visibility.Visible;
                        break;
                    case "Processing":
                        BrProcessing.Visibility = Visibility.Visible;
                        break;
                    case "End":
                        BrEnd.Visibility = Visibility.Visible;
                        txtblkEndReceiptNo.Text = stringReceiptNo;
                        // Cleared once shown so the next transaction's end screen cannot show this
                        // receipt number.
                        stringReceiptNo = null;
                        break;
                }
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e) {
            try {
                BrStart.Visibility = Visibility.Collapsed;
                BrMain.Visibility = Visibility.Visible;
                BrPaymentMethod.Visibility = Visibility.Collapsed;
                BrProcessing.Visibility = Visibility.Collapsed;
                BrEnd.Visibility = Visibility.Collapsed;
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }

        private void BtnMainPage_Click(object sender, RoutedEventArgs e) {
            try {
                // Goes through EnableBorders so a new POS ID is created, unlike
                // EnableStartBorders.
                EnableBorders("Start");
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e) {
            try {
                // The toolbar close action runs only if the button actually took focus. Focus then
                // returns to the stored element when there is one.
                if (btnClose.Focus()) {
                    CommonFunctions.CommonToolbar(sender, e);
                }
                if (CommonFunctions.objFrameworkElementFocus != null) {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            } catch (Exception ex) {
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
