/*
 * Static helpers on the shared CommonFunctions class. They switch the Send, Confirm, Cancel and
 * UnConfirm buttons on or off from the selected header row and the t1/t2/t3 tables of
 * objDatasetTosave. They fetch unit prices from purchase, returns and sales services using values
 * from the datagridLevel1 selection on objPageCurrent, cache default dataset structures per
 * component ID, check and close the server connection, and show approval counts on buttons. Most
 * service calls report through the shared stringStatus and stringResult fields, and a call counts
 * as successful only when stringStatus equals "SUCCESS". Most methods catch exceptions and pass
 * them to ShowException, so callers get null, false or unchanged state instead of an error.
 * Because these methods read and write static fields, the order of calls matters.
 */
#region using

using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.UserControls;
using System.Net;
using Evtaren.G8CLS.Proxy.POS;

#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {

        /// <summary>
        /// Sets button states for the selected header row of a GRN screen. Send, Confirm and Cancel
        /// follow one of two branches, chosen from the row's state and whether t3 holds lines for
        /// its GRN_ID. UnConfirm is then set from PROCESS_STATUS. Only Send, Confirm, Cancel and
        /// UnConfirm are changed. The level 2 and level 3 grids and the Report button are passed in
        /// but not read.
        /// </summary>
        public static void VerifyGRNGenerated(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel)
        {
            // Running totals for the selected GRN_ID: decSum holds the QTY_BALANCE total from t2
            // and decSum1 the QTY total from t3. Both stay 0 when no row is selected or t2 is
            // empty, so the check further down then disables Confirm.
            Decimal decSum = 0;
            Decimal decSum1 = 0;
            try
            {
                // A null sender means a direct call. Otherwise only events from the level 1 grid
                // are handled. A sender that is not a DataGrid throws InvalidCastException here,
                // which the first catch reports.
                if ((objSender == null) || (((DataGrid)objSender).Name == "datagridLevel1"))
                {
                    {
                        if (objDatasetTosave != null)
                        {
                            // objDataGridCurrent is a shared field and must already be set, or the
                            // NullReferenceException handler reports the error.
                            // TransactionStatusControl runs unless the level 2 grid is the current
                            // grid.
                            if (objDataGridCurrent.Name != "datagridLevel2")
                            {
                                TransactionStatusControl();
                            }
                            // First branch: the row's TRANS_STATUS matches entry 4 of
                            // stringTransConfig, or the row is new (Added), or t3 has no lines for
                            // this GRN_ID. In all three cases Confirm and Cancel are off, and only
                            // Send can become available.
                            if (((objListviewLevel1.SelectedItem is DataRowView) && ((((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0))))
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                // Send stays off when REFERENCE_5 is "GENERATED", when the row is
                                // new, or when t3 has no lines. Otherwise Send is switched on only
                                // if boolSend allows it. If boolSend is false, Send keeps whatever
                                // state it already had.
                                if ((((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "GENERATED") || (((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0))
                                {
                                    objButtonSend.IsEnabled = false;
                                }
                                else
                                {
                                    if (boolSend)
                                    {
                                        objButtonSend.IsEnabled = true;
                                    }
                                }
                            }
                            else
                            {
                                // Second branch: compare outstanding quantity with detail quantity
                                // for this GRN_ID. This needs a selected DataRowView and at least
                                // one row in t2.
                                if (objListviewLevel1.SelectedItem is DataRowView && objDatasetTosave.Tables["t2"].Rows.Count > 0)
                                {
                                    if (objDatasetTosave.Tables["t2"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
                                    {
                                        // Field<string> compares the t2 GRN_ID with the header
                                        // value as text. A null QTY_BALANCE makes Field<decimal>
                                        // throw InvalidCastException, which the handler below
                                        // reports.
                                        var sum = from selectrow in objDatasetTosave.Tables["t2"].AsEnumerable()
                                                  where selectrow.Field<string>("GRN_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()
                                                  select selectrow;
                                        decSum =
                                                 sum.Sum(AddQty => AddQty.Field<decimal>("QTY_BALANCE"));

                                    }
                                    else
                                    {
                                        decSum = 0;
                                    }
                                    // The same filter on t3 gives the detail total. For example,
                                    // three lines with QTY 4, 3 and 3 give decSum1 = 10.
                                    if (objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
                                    {
                                        var sum1 = from selectrow in objDatasetTosave.Tables["t3"].AsEnumerable()
                                                   where selectrow.Field<string>("GRN_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()
                                                   select selectrow;
                                        decSum1 =
                                                 sum1.Sum(AddQty => AddQty.Field<decimal>("QTY"));
                                    }
                                    else
                                    {
                                        decSum1 = 0;
                                    }

                                }
                                // Confirm and Cancel go off when the t2 balance is greater than
                                // the t3 quantity, or when the t3 total is zero. For example, a
                                // balance of 8 against a quantity of 10 leaves them enabled when
                                // boolConfirm is set. A balance of 8 against 6 disables them. If
                                // boolConfirm is false and neither condition holds, both buttons
                                // keep their current state.
                                if (decSum > decSum1 || decSum1 == 0)
                                {
                                    objButtonConfirm.IsEnabled = false;
                                    objButtonCancel.IsEnabled = false;
                                }
                                else if (boolConfirm)
                                {
                                    objButtonConfirm.IsEnabled = true;
                                    objButtonCancel.IsEnabled = true;
                                }
                                // In this branch Send is always turned off.
                                objButtonSend.IsEnabled = false;
                            }

                            // UnConfirm is enabled only when the selected row's PROCESS_STATUS is
                            // "CONFIRMED" and boolConfirm is set. It is disabled in every other
                            // case, including when nothing is selected.
                            if ((objListviewLevel1.SelectedItem != null) && ((objListviewLevel1.SelectedItem is DataRowView) && ((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" && boolConfirm))
                            { objButtonUnConfirm.IsEnabled = true; }
                            else
                            {
                                objButtonUnConfirm.IsEnabled = false;
                            }
                        }
                    }
                }
            }
            catch (InvalidCastException casteException)
            {
                // Each handler shows the error and returns, so buttons set before the failure keep
                // their new state and the later ones keep their old state. Setting the local
                // variable to null has no effect outside the handler.
                ShowException(casteException);
                casteException = null;
            }
            catch (IndexOutOfRangeException indexException)
            {
                ShowException(indexException);
                indexException = null;
            }
            catch (NullReferenceException nullException)
            {
                ShowException(nullException);
                nullException = null;
            }
            catch (ArgumentNullException argumentNullException)
            {
                ShowException(argumentNullException);
                argumentNullException = null;
            }
            catch (OverflowException excOver)
            {
                ShowException(excOver);
                excOver = null;
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Same control flow as VerifyGRNGenerated for the level 1 check, the
        /// TransactionStatusControl call, the Send branch and UnConfirm. The difference is the
        /// Confirm/Cancel rule in the second branch, which here checks detail quantities and the
        /// header status instead of comparing totals.
        /// </summary>
        public static void VerifyRePacking(object objSender, DataGrid objListviewLevel1, DataGrid objListviewLevel2, DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonCancel)
        {
            try
            {
                if ((objSender == null) || (((DataGrid)objSender).Name == "datagridLevel1"))
                {
                    {
                        if (objDatasetTosave != null)
                        {
                            if (objDataGridCurrent.Name != "datagridLevel2")
                            {
                                TransactionStatusControl();
                            }
                            // First branch: the row's TRANS_STATUS matches entry 4 of
                            // stringTransConfig, or the row is new, or t3 has no lines for this
                            // GRN_ID. Confirm and Cancel are turned off, and Send depends on
                            // REFERENCE_5 and boolSend.
                            if (((objListviewLevel1.SelectedItem is DataRowView) && (((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] || ((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0)))
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonCancel.IsEnabled = false;
                                if ((((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "GENERATED") || (((DataRowView)(objListviewLevel1.SelectedItem)).Row.RowState == DataRowState.Added || objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0))
                                {
                                    objButtonSend.IsEnabled = false;
                                }
                                else
                                {
                                    if (boolSend)
                                    {
                                        objButtonSend.IsEnabled = true;
                                    }
                                }
                            }
                            else
                            {
                                // Confirm and Cancel are enabled only when all of these hold: t2
                                // has rows, at least one row passes the filter QTY > '0',
                                // boolConfirm is set, and the first t1 row is not yet "CONFIRMED".
                                // The conditions are evaluated in this order and stop at the first
                                // false one, so t1.Rows[0] is read only when the earlier checks
                                // pass. An empty t1 at that point throws IndexOutOfRangeException,
                                // which the handler reports.
                                if (objDatasetTosave.Tables["t2"].Rows.Count > 0 && objDatasetTosave.Tables["t2"].Select("QTY > '0'").Length > 0 && boolConfirm && objDatasetTosave.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() != "CONFIRMED")
                                {
                                    objButtonConfirm.IsEnabled = true;
                                    objButtonCancel.IsEnabled = true;
                                }
                                else if (boolConfirm)
                                {
                                    objButtonConfirm.IsEnabled = false;
                                    objButtonCancel.IsEnabled = false;
                                }
                                objButtonSend.IsEnabled = false;
                            }

                            if ((objListviewLevel1.SelectedItem != null) && ((objListviewLevel1.SelectedItem is DataRowView) && ((DataRowView)(objListviewLevel1.SelectedItem)).Row["PROCESS_STATUS"].ToString() == "CONFIRMED" && boolConfirm))
                            { objButtonUnConfirm.IsEnabled = true; }
                            else
                            {
                                objButtonUnConfirm.IsEnabled = false;
                            }
                        }
                    }
                }
            }
            catch (InvalidCastException casteException)
            {
                ShowException(casteException);
                casteException = null;
            }
            catch (IndexOutOfRangeException indexException)
            {
                ShowException(indexException);
                indexException = null;
            }
            catch (NullReferenceException nullException)
            {
                ShowException(nullException);
                nullException = null;
            }
            catch (ArgumentNullException argumentNullException)
            {
                ShowException(argumentNullException);
                argumentNullException = null;
            }
            catch (OverflowException excOver)
            {
                ShowException(excOver);
                excOver = null;
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Loads the default dataset structure for a purchase component and caches it in
        /// objDatasetAppDefault under the component ID. On success it sets boolDefaultValue to
        /// true. A null component ID throws on StartsWith, which the catch reports.
        /// </summary>
        public static void GetPurchaseModuleUIRelatedTables(string stringComponentID)
        {
            try
            {
                // Component IDs starting with "FWM02" skip the service call but still set
                // boolDefaultValue to true, so callers treat them as ready.
                if (!stringComponentID.StartsWith("FWM02"))
                {
                    PurchaseDataModification objPurchase = new PurchaseDataModification(ServiceSettings(stringComponentID));
                    objDataSetDefaultTemp = objPurchase.PurchaseDefaultStructure(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS" && objDataSetDefaultTemp != null && objDataSetDefaultTemp.Tables.Count > 0)
                    {
                        // Only the first structure fetched for a component ID is cached. On later
                        // calls the new result is left in objDataSetDefaultTemp but does not
                        // replace the cached one, and Add never sees a duplicate key.
                        if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                        {
                            objDatasetAppDefault.Add(stringComponentID, objDataSetDefaultTemp);
                        }
                        boolDefaultValue = true;
                    }
                    else
                    {
                        // On failure boolDefaultValue is not changed, so it keeps its value from
                        // earlier calls.
                        ShowErrorMessage(stringResult);
                    }
                }

                else
                {
                    boolDefaultValue = true;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Asks the purchase order service for the unit price data of a product from a supplier.
        /// Note that the service takes the supplier first.
        /// </summary>
        public static string[] PurchaseUnitPrice(string stringProduct, string stringSupplier)
        {
            clsPurchaseOrder objPurchaseOrder;
            // This local array hides the static stringResult field. The service writes price data
            // into the local array, while its message goes to CommonFunctions.stringResult, which
            // is passed explicitly.
            string[] stringResult = null;
            try
            {
                objPurchaseOrder = new clsPurchaseOrder(ServiceSettings());
                objPurchaseOrder.UnitPriceR2V1(stringSupplier, stringProduct, out stringResult, out stringStatus, out CommonFunctions.stringResult);

                // The array is returned whether or not the call succeeded. On failure the message
                // is shown first, so callers must handle a null or partly filled array. An
                // exception returns null.
                if (stringStatus == "SUCCESS")
                {
                    return stringResult;
                }
                else
                {
                    ShowErrorMessage(CommonFunctions.stringResult);
                    return stringResult;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }

        public static void LoadToOtherTableVer(DataRow objDataRowToLoad, string stringToTable)
        {
        }

        public static void AssignRowValueVer(DataRow objDataRowToAssign)
        {
        }

        /// <summary>
        /// Gets unit price data for a supplier return. The purchase order is taken from the
        /// REFERENCE_3 column of the row selected in datagridLevel1 on objPageCurrent, not from
        /// stringPONo.
        /// </summary>
        public static string[] SupplierReturnsUnitPrice(string stringProduct, string stringPONo)
        {
            clsSupplierReturns objSupplierReturns;
            string[] stringResult = null;
            DataGrid objGridLevel1;
            object objDataGridLV1;
            string stringPurchaseOrder = null;
            try
            {
                objSupplierReturns = new clsSupplierReturns(ServiceSettings());
                // FindName searches the current page by element name. If the grid, the selection
                // or the column is missing, stringPurchaseOrder stays null and the service is
                // called with null.
                objDataGridLV1 = objPageCurrent.FindName("datagridLevel1");
                if (objDataGridLV1 is DataGrid)
                {
                    objGridLevel1 = objDataGridLV1 as DataGrid;
                    if (objGridLevel1.SelectedItem is DataRowView && (objGridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("REFERENCE_3"))
                    {
                        stringPurchaseOrder = (objGridLevel1.SelectedItem as DataRowView).Row["REFERENCE_3"].ToString();
                    }



                }

                // stringStatus is not checked here and no error is shown. The result and the
                // shared status fields go back to the caller as the service left them.
                objSupplierReturns.ReteriveUnitPriceR1V1(stringPurchaseOrder, stringProduct, out stringResult, out stringStatus, out CommonFunctions.stringResult);
                return stringResult;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets price data for a product on a customer return. The service also returns the price
        /// book it used through stringPriceBookID.
        /// </summary>
        public static string[] CusReturnsUnitPrice(string stringProduct, out string stringPriceBookID)
        {
            clsCustomerReturns objCustomerReturns;
            string[] stringResult = null;
            string stringOutPriceBookID = "";
            // The out parameter is set before the try block so that every path assigns it. It is
            // null after a failed call or an exception, and holds the service's price book ID only
            // after "SUCCESS".
            stringPriceBookID = null;
            try
            {
                objCustomerReturns = new clsCustomerReturns(ServiceSettings());
                object objDataGridLV1 = objPageCurrent.FindName("datagridLevel1");
                // The price book ID is passed by reference and starts as "", so the service can
                // fill it in.
                objCustomerReturns.RetriveProductsPriceR1V20(stringProduct, ref stringOutPriceBookID, out stringResult, out stringStatus, out CommonFunctions.stringResult);
                if (stringStatus == "SUCCESS")
                {
                    stringPriceBookID = stringOutPriceBookID;
                    return stringResult;
                }

                else
                {
                    ShowErrorMessage(CommonFunctions.stringResult);
                    return stringResult;
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets sell price data for an exchange. The price book comes from BEPRIM_ID and the DC
        /// from BEDC_ID of the row selected in datagridLevel1 on objPageCurrent. Either value is
        /// passed as null when its column is missing or no row is selected.
        /// </summary>
        public static string[] CusExchangeUnitPrice(string stringProduct)
        {
            clsOrders objOrders;
            string[] stringResult = null;
            DataGrid objGridLevel1;
            object objDataGridLV1;
            string stringPriceBook = null;
            string stringDC = null;

            try
            {
                objOrders = new clsOrders(ServiceSettings());
                objDataGridLV1 = objPageCurrent.FindName("datagridLevel1");
                if (objDataGridLV1 is DataGrid)
                {
                    objGridLevel1 = objDataGridLV1 as DataGrid;
                    if (objGridLevel1.SelectedItem is DataRowView)
                    {
                        if ((objGridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEPRIM_ID"))
                        {
                            stringPriceBook = (objGridLevel1.SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                        }
                        if ((objGridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEDC_ID"))
                        {
                            stringDC = (objGridLevel1.SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        }
                    }
                }
                objOrders.OrdersProductSellPricesR1V1(stringProduct, stringPriceBook, stringDC, out stringResult, out stringStatus, out CommonFunctions.stringResult);

                // The result array is returned on both paths, after an error message when the call
                // fails. Only an exception gives null.
                if (stringStatus == "SUCCESS")
                {
                    return stringResult;
                }
                else
                {
                    ShowErrorMessage(CommonFunctions.stringResult);
                    return stringResult;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }

        public static string SupExchangeUnitPrice(string stringProduct)
        {
            string stringPrice = null;

            try
            {


                return stringPrice;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets sell price data for a sales line. It reads price book (BEPRIM_ID), DC (BEDC_ID),
        /// quotation (QTN_ID) and TRANS_DATE from the selected row of datagridLevel1, and combines
        /// them with the customer, stock code and colour passed in.
        /// </summary>
        public static string[] SalesUnitPriceR1V21(string stringProduct, string stringCustomer, string stringstockCode, string stringColor)
        {
            clsOrders objOrders;
            string[] stringResult = null;
            // Starts as null so it can be read after the if block. When the grid is not found or
            // no row is selected, the TRANS_DATE lookup in the service call throws, and the catch
            // returns null.
            DataGrid objGridLevel1=null;
            object objDataGridLV1;
            string stringPriceBook = null;
            string stringDC = null;
            string stringQTNID = null;
            try
            {
                objOrders = new clsOrders(ServiceSettings());
                objDataGridLV1 = objPageCurrent.FindName("datagridLevel1");
                if (objDataGridLV1 is DataGrid)
                {
                    objGridLevel1 = objDataGridLV1 as DataGrid;
                    if (objGridLevel1.SelectedItem is DataRowView)
                    {
                        if ((objGridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEPRIM_ID"))
                        {
                            stringPriceBook = (objGridLevel1.SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                        }
                        if ((objGridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEDC_ID"))
                        {
                            stringDC = (objGridLevel1.SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        }
                        if ((objGridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("QTN_ID"))
                        {
                            stringQTNID = (objGridLevel1.SelectedItem as DataRowView).Row["QTN_ID"].ToString();
                        }

                    }
                }
                // TRANS_DATE goes through ToString and then Convert.ToDateTime, so it is parsed
                // with the current culture. A value that cannot be parsed throws FormatException,
                // and the catch returns null.
                objOrders.OrdersProductSellPricesR1V21(stringProduct, stringPriceBook, stringDC, stringCustomer, Convert.ToDateTime((objGridLevel1.SelectedItem as DataRowView).Row["TRANS_DATE"].ToString()), stringQTNID, stringstockCode, stringColor, out stringResult, out stringStatus, out CommonFunctions.stringResult);

                if (stringStatus == "SUCCESS")
                {
                    return stringResult;
                }
                else
                {
                    ShowErrorMessage(CommonFunctions.stringResult);
                    return stringResult;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Looks up the printer saved for a user and report through the collaboration search
        /// service. It returns the PRINTER_NAME of the first matching row, "" when nothing matches,
        /// and null when the call fails or throws.
        /// </summary>
        public static string GetUserPrinterName(string stringuserID, string stringReportID)
        {
            CollaborationDataModification objCollab = null;
            string stringAdvancedCriteria = null;
            int intTotalRecords; string printerName = null;
            try
            {
                // Each non-empty ID adds a case-insensitive AND clause. Single quotes are doubled,
                // so an ID of A'B becomes 'A''B'. An empty ID adds nothing, and if both are empty
                // the search runs with no extra criteria. A null ID throws here, and the catch
                // returns null.
                stringAdvancedCriteria = stringuserID.Length > 0 ? "AND (Upper(USER_ID) = Upper('" + stringuserID.Replace("'", "''") + "'))" : "";
                stringAdvancedCriteria += stringReportID.Length > 0 ? "AND (Upper(REPORT_ID) = Upper('" + stringReportID.Replace("'", "''") + "'))" : "";

                objCollab = new CollaborationDataModification(ServiceSettings("FCL0127R1V1"));
                // Page 1 with int.MaxValue as the page size asks for every match. Only the first
                // row is used.
                DataSet objDataSet = objCollab.SearchList(stringAdvancedCriteria, (string)null, 1, int.MaxValue, out intTotalRecords, out stringStatus, out stringResult);


                if (stringStatus == "SUCCESS")
                {
                    if (objDataSet != null && objDataSet.Tables != null && objDataSet.Tables.Count != 0 && objDataSet.Tables[0].Rows.Count != 0)
                    {
                        printerName = objDataSet.Tables[0].Rows[0]["PRINTER_NAME"].ToString();
                    }
                    else
                    {
                        printerName = "";
                    }
                }
                else
                {
                    // printerName is still null on this path, so a failed search returns null
                    // after the error is shown.
                    ShowErrorMessage(stringResult);
                }
                return printerName;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                // The finally block runs before either return. Clearing objCollab does not change
                // the returned name.
                objCollab = null;
            }
            return printerName;
        }

        /// <summary>
        /// Checks the server connection, and shuts the application down when the check does not
        /// pass. The check passes only when the service's decision flag is true and the status is
        /// "SUCCESS". It returns that decision flag, or false if an exception occurs.
        /// </summary>
        private static bool VerifyConnectionVersion()
        {
            string stringConnectionStatus = string.Empty;
            string[] stringConnectionResult = null;
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                bool boolConnetctionDecision = objServerSettings.VerifyConnection(out stringConnectionStatus, out stringConnectionResult);
                if (!(boolConnetctionDecision && (stringConnectionStatus == "SUCCESS")))
                {
                    // When the status is "SUCCESS" but the decision flag is false, the second
                    // result entry is shown in a message box. When the status itself failed, the
                    // whole result array goes to ShowErrorMessage. A result array with fewer than
                    // two entries throws, and the catch returns false.
                    if (stringConnectionStatus == "SUCCESS" && stringConnectionResult != null && stringConnectionResult[1] != null)
                    {
                        MessageBox.Show(stringConnectionResult[1].ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }

                    else if (stringConnectionStatus != "SUCCESS")
                    {
                        ShowErrorMessage(stringConnectionResult);
                    }
                    ConnectionClose();
                    if (objApplication != null)
                    {
                        // Switching to explicit shutdown mode before calling Shutdown ensures the
                        // call ends the application, whatever mode it was set to before.
                        objApplication.ShutdownMode = ShutdownMode.OnExplicitShutdown;
                        objApplication.Shutdown();
                    }
                }
                return boolConnetctionDecision;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return false;
            }

        }
        /// <summary>
        /// Checks the connection without shutting anything down. It copies the status into
        /// stringStatus and the decision flag into boolConnectionOnOff, then calls
        /// StringInfoOffline to set the mode strings from them.
        /// </summary>
        private static bool VerifyConnectionVersion1()
        {
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                string stringConnectionStatus;
                string[] stringConnectionResult;
                bool boolConnetctionDecision = objServerSettings.VerifyConnection(out stringConnectionStatus, out stringConnectionResult);
                stringStatus = stringConnectionStatus;

                boolConnectionOnOff = boolConnetctionDecision;
                StringInfoOffline();
                return boolConnetctionDecision;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return false;
            }


        }
        /// <summary>
        /// Sets stringConncetionONOFF and stringAuthenType from the POS offline setting and
        /// boolConnectionOnOff. The POS setting is checked first. If it returns true, the values
        /// are "Y" and "LOCAL" even when a connection exists. Otherwise an open connection gives
        /// "N" and null, and no connection gives "Y" and "LOCAL" again.
        /// </summary>
        private static void StringInfoOffline()
        {
            try
            {
                if (GetPOSOfflineSystem())
                {
                    stringConncetionONOFF = "Y";
                    stringAuthenType = "LOCAL";
                }
                else if (boolConnectionOnOff)
                {
                    stringAuthenType = null;
                    stringConncetionONOFF = "N";
                }
                else
                {
                    stringConncetionONOFF = "Y";
                    stringAuthenType = "LOCAL";
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Tests internet access by opening a read stream to a public web address. Success sets
        /// boolConnectionOnOff to true and any exception sets it to false. The mode strings are
        /// then updated and the flag returned. The request blocks the caller until it completes or
        /// fails, and nothing is read from the stream.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                using (var stream = client.OpenRead("http://www.google.com"))
                {
                    boolConnectionOnOff = true;
                }
            }
            catch (Exception)
            {
                boolConnectionOnOff = false;
            }
            // Runs on both paths so that stringConncetionONOFF and stringAuthenType always match
            // the result of the test.
            StringInfoOffline();
            return boolConnectionOnOff;
        }
        /// <summary>
        /// Replaces the shared objServerSettings with a new instance, asks the server to close the
        /// connection, and shows the message if the status is not "SUCCESS".
        /// </summary>
        private static void ConnectionCloseVersion()
        {
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                objServerSettings.CloseConnection(out stringStatus, out stringResult);
                if (stringStatus != "SUCCESS")
                {
                    ShowErrorMessage(stringResult);
                }

            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }

        }
        

        /// <summary>
        /// Returns a new array of eleven fixed grid names. The caller's own array variable is not
        /// changed, so callers must use the return value.
        /// </summary>
        private static string[] GetGridModules(string[] stringServices)
        {
            stringServices = new string[] { "grdAdmin", "grdCollaboration", "grdSales", "grdWMS", "grdBilling", "grdTracking", "grdReporting", "grdWMSOperation", "grdPurchase", "grdPOSSales", "grdEnquiry" };

            return stringServices;
        }
        /// <summary>
        /// Same caching rules as GetPurchaseModuleUIRelatedTables, but using the POS default
        /// structure. Every component ID is fetched here, with no prefix exemption.
        /// </summary>
        public static void GetPOSModuleUIRelatedTables(string stringComponentID)
        {
            try
            {
                POSDataModification objPOS = new POSDataModification(ServiceSettings(stringComponentID));
                objDataSetDefaultTemp = objPOS.POSDefaultStructure(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS" && objDataSetDefaultTemp != null && objDataSetDefaultTemp.Tables.Count > 0)
                {
                    if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                    {
                        objDatasetAppDefault.Add(stringComponentID, objDataSetDefaultTemp);
                    }
                    boolDefaultValue = true;
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Reads RegNo from the first row of the "Default Settings" table in the shared
        /// objDatasetSAP. A missing table, row or column throws, and the catch returns null.
        /// </summary>
        public static string GetGSTRegNO()
        {
            string stringRegNo = "";

            try
            {
                stringRegNo = objDatasetSAP.Tables["Default Settings"].Rows[0]["RegNo"].ToString();
                return stringRegNo;

            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
            finally
            {
                // The return value is fixed before the finally block runs, so clearing stringRegNo
                // does not change what the caller gets.
                stringRegNo = null;
            }
        }
        /// <summary>
        /// Loads the transaction rules record for the selected row from the admin service. It
        /// stores the first returned row in objDataRowRules and its PRICE_BOOK_ID in
        /// stringPOSPriceBookID.
        /// </summary>
        public static void POSRules(DataGrid objDataGridLevel1)
        {
            DataRow dataRow;
            DataSet objDataSetLastRecord = null;
            AdminDataModification objAdmin = null;

            try
            {
                objAdmin = new AdminDataModification(ServiceSettings("FAD0307R1V21"));
                // The grid's new-row placeholder is not a data row, so it is skipped along with
                // null and non-DataRowView selections. All of these fall back to a lookup with
                // null keys.
                if (objDataGridLevel1 != null && objDataGridLevel1.SelectedItem != null && objDataGridLevel1.SelectedItem != CollectionView.NewItemPlaceholder && objDataGridLevel1.SelectedItem is DataRowView)
                {
                    dataRow = (objDataGridLevel1.SelectedItem as DataRowView).Row;
                    // The row's values are passed only when all three key columns exist. If any
                    // one is missing, the lookup uses nulls for all three.
                    if (dataRow.Table.Columns.Contains("BETRNT_BETRN_ID") && dataRow.Table.Columns.Contains("BETRNT_ID") && dataRow.Table.Columns.Contains("TRANS_TYPE"))
                    {
                        objDataSetLastRecord = objAdmin.LastRecord(dataRow["BETRNT_BETRN_ID"].ToString(), dataRow["BETRNT_ID"].ToString(), dataRow["TRANS_TYPE"].ToString(), out stringStatus, out stringResult);
                    }
                    else
                    {
                        objDataSetLastRecord = objAdmin.LastRecord(null, null, null, out stringStatus, out stringResult);
                    }
                }
                else
                {
                    objDataSetLastRecord = objAdmin.LastRecord(null, null, null, out stringStatus, out stringResult);
                }

                
                if (stringStatus == "SUCCESS")
                {
                    // With zero rows, objDataRowRules and stringPOSPriceBookID keep the values
                    // from earlier calls. A null dataset with a "SUCCESS" status throws, and the
                    // catch reports it.
                    if (objDataSetLastRecord.Tables[0].Rows.Count > 0)
                        {
                            objDataRowRules = objDataSetLastRecord.Tables[0].Rows[0];
                            stringPOSPriceBookID = objDataSetLastRecord.Tables[0].Rows[0]["PRICE_BOOK_ID"].ToString();
                        }

                }
                else
                {
                    ShowErrorMessage(stringResult);
                  
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                dataRow = null;
                objDataSetLastRecord = null;
                objAdmin = null;
            }


        }

        /// <summary>
        /// Reads up to two report access policy rows for a form into a ten-slot array. Slots 0–2
        /// hold componentId, title and argument1 of the first row, and slots 3–5 hold the same
        /// columns of the second row.
        /// </summary>
        public static string[] GetServerReportSettings(string stringFormID)
        {
            clsServerSettings objServerSettings;
            // Slots 6–9 are never filled and rows after the second are ignored. Any slot without a
            // matching row stays null.
            string[] stringServerResult = new string[10];
            DataSet dsViewReportsAccessPolices = null;
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings(stringFormID));
                dsViewReportsAccessPolices = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS")
                {
                    if (dsViewReportsAccessPolices != null && dsViewReportsAccessPolices.Tables[0] != null && dsViewReportsAccessPolices.Tables[0].Rows != null && dsViewReportsAccessPolices.Tables[0].Rows.Count > 0)
                    {
                        if (dsViewReportsAccessPolices.Tables[0].Rows.Count >= 1)
                        {
                            stringServerResult[0] = dsViewReportsAccessPolices.Tables[0].Rows[0]["componentId"].ToString();
                            stringServerResult[1] = dsViewReportsAccessPolices.Tables[0].Rows[0]["title"].ToString();
                            stringServerResult[2] = dsViewReportsAccessPolices.Tables[0].Rows[0]["argument1"].ToString();
                        }
                        if (dsViewReportsAccessPolices.Tables[0].Rows.Count > 1)
                        {
                            stringServerResult[3] = dsViewReportsAccessPolices.Tables[0].Rows[1]["componentId"].ToString();
                            stringServerResult[4] = dsViewReportsAccessPolices.Tables[0].Rows[1]["title"].ToString();
                            stringServerResult[5] = dsViewReportsAccessPolices.Tables[0].Rows[1]["argument1"].ToString();
                        }
                    }

                    return stringServerResult;
                }
                else
                {

                    ShowErrorMessage(stringResult);
                    // On failure the array is returned with every slot null, after the message is
                    // shown. Only an exception gives a null array.
                    return stringServerResult;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Refreshes the count of purchase orders waiting for approval and writes it onto the
        /// approval button. The other two text-box arguments are not read.
        /// </summary>
        public static void VerifyPOApproveCountBox(object objPOApproval, object objtxtMessageBox, object objtxtMessageCount, object objApprovePurchaseOrder)
        {

            try
            {
                POApprovalCount();

                // If the count has never been set, the label is left alone. If the refresh failed,
                // the previous count is still in stringPOApprovalCount and is shown again.
                if (stringPOApprovalCount != null && stringPOApprovalCount.Length > 0)
                {
                    (objApprovePurchaseOrder as GsButton).Content = (objPOApproval as GsButton).Content.ToString() + "  (" + stringPOApprovalCount + ")";
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Counts purchase orders whose PROCESS_STATUS is 'APPROVAL REQUIRED' by reading the total
        /// record count from a search. It stores the count as text in stringPOApprovalCount and
        /// returns it.
        /// </summary>
        public static string POApprovalCount()
        {

            PurchaseDataModification objPOApproval = null;
            int intRecordStart = 1;
            int intRecordCount = 0;
            // This conversion runs before the try block, so an error here is not caught by this
            // method. A missing LOVRowCount setting converts to 0.
            int intAutoLovListingRowCount = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["LOVRowCount"]);
            try
            {
                if (objPOApproval == null)
                {
                    objPOApproval = new PurchaseDataModification(ServiceSettings("FPU0105R1V21"));
                }
                DataSet objdataset = new DataSet();
                // Starting at record 1 with int.MaxValue as the page size asks for everything.
                // Only intRecordCount is used, not the returned rows.
                objdataset = objPOApproval.SearchList("AND (PO.PROCESS_STATUS ='APPROVAL REQUIRED')", null, intRecordStart, Int32.MaxValue, out intRecordCount, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    stringPOApprovalCount = intRecordCount.ToString();
                }
                // When the search fails, the previous stringPOApprovalCount is returned unchanged,
                // and it may still be null.
                return stringPOApprovalCount;

            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Refreshes the count of sales orders waiting for approval and appends it, in parentheses,
        /// to the first button's content, then assigns the result to the second button. A null
        /// count leaves the label as it is.
        /// </summary>
        public static void VerifySOApproveCountBox(object objSOApproval, object objSOApproval1)
        {

            try
            {
                SOApprovalCount();

                if (stringSOApprovalCount != null && stringSOApprovalCount.Length > 0)
                {
                    (objSOApproval1 as GsButton).Content = (objSOApproval as GsButton).Content.ToString() + "  (" + stringSOApprovalCount + ")";
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Counts sales orders with ORD.PROCESS_STATUS equal to 'APPROVAL REQUIRED' through the
        /// sales search total. It stores the count in stringSOApprovalCount and returns it. On a
        /// failed search the previous value is kept.
        /// </summary>
        public static string SOApprovalCount()
        {

            SalesDataModification objSOApproval = null;
            int intRecordStart = 1;
            int intRecordCount = 0;
            int intAutoLovListingRowCount = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["LOVRowCount"]);
            try
            {
                if (objSOApproval == null)
                {
                    objSOApproval = new SalesDataModification(ServiceSettings("FSL0250R1V1"));
                }
                DataSet objdataset = new DataSet();
                objdataset = objSOApproval.SearchList("AND (ORD.PROCESS_STATUS ='APPROVAL REQUIRED')", null, intRecordStart, Int32.MaxValue, out intRecordCount, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    stringSOApprovalCount = intRecordCount.ToString();
                }

                return stringSOApprovalCount;

            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
            finally
            {
                objSOApproval = null;
            }

        }
    }


}
