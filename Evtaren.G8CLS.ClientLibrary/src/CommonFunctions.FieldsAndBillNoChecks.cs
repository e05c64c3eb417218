using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml;
using System.IO;
using System.Configuration;
using Microsoft.Win32;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Evtaren.G8CLS.ClientLibrary;
using System.Text.RegularExpressions;
using System.Windows.Controls.Primitives;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Variables...
        // THIS FIELD IS USED FOR TRACK THE NAVIGATION PREVIEW BUTTON
        public static bool boolNavigationPreview = false;


        /// <summary>
        /// THIS FIELD HOLD THE CLOSE CONTROL
        /// </summary>
        public static RoutedUICommand Close = new RoutedUICommand("Close", "Close", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE PRINT CONTROL
        /// </summary>
        public static RoutedUICommand Print = new RoutedUICommand("Print", "Print", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE PRINT PREVIEW CONTROL
        /// </summary>
        public static RoutedUICommand PrintPreview = new RoutedUICommand("PrintPreview", "PrintPreview", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE ADD CONTROL
        /// </summary>
        public static RoutedUICommand Add = new RoutedUICommand("Add", "Add", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE SAVE CONTROL
        /// </summary>
        public static RoutedUICommand Save = new RoutedUICommand("Save", "Save", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE Delete CONTROL
        /// </summary>
        public static RoutedUICommand Delete = new RoutedUICommand("Delete", "Delete", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE FIRST CONTROL
        /// </summary>
        public static RoutedUICommand First = new RoutedUICommand("First", "First", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE PREVIOUS CONTROL
        /// </summary>
        public static RoutedUICommand Previous = new RoutedUICommand("Previous", "Previous", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE NEXT CONTROL
        /// </summary>
        public static RoutedUICommand Next = new RoutedUICommand("Next", "Next", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE LAST CONTROL
        /// </summary>
        public static RoutedUICommand Last = new RoutedUICommand("Last", "Last", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE ASCENDING CONTROL
        /// </summary>
        public static RoutedUICommand Ascending = new RoutedUICommand("Ascending", "Ascending", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE DESCENDING CONTROL
        /// </summary>
        public static RoutedUICommand Descending = new RoutedUICommand("Descending", "Descending", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE ListValue CONTROL
        /// </summary>
        public static RoutedUICommand ListValue = new RoutedUICommand("ListValue", "ListValue", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE NextBlock CONTROL
        /// </summary>
        public static RoutedUICommand NextBlock = new RoutedUICommand("NextBlock", "NextBlock", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE Editor CONTROL
        /// </summary>
        public static RoutedUICommand Editor = new RoutedUICommand("Editor", "Editor", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE AuditTrial CONTROL
        /// </summary>
        public static RoutedUICommand AuditTrial = new RoutedUICommand("AuditTrial", "AuditTrial", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE Export CONTROL
        /// </summary>
        public static RoutedUICommand Export = new RoutedUICommand("Export", "Export", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE TaskList CONTROL
        /// </summary>
        public static RoutedUICommand TaskList = new RoutedUICommand("TaskList", "TaskList", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE UserSetting CONTROL
        /// </summary>
        public static RoutedUICommand UserSetting = new RoutedUICommand("UserSetting", "UserSetting", typeof(CommonFunctions));

        /// <summary>
        /// THIS FIELD HOLD THE Help CONTROL
        /// </summary>
        public static RoutedUICommand Help = new RoutedUICommand("Help", "Help", typeof(CommonFunctions));

        // THIS FIELD HOLDS THE NAVIGATION BUTTON TO MOVE NEXT PAGE OR BACK
        public static bool boolNavigation = false;

        // THIS FIELD HOLD THE SAVE STATUS
        internal static bool? boolMsgSaveSucess = null;

        // THIS FIELD WILL USE TO KEEP TRACK OF .. User has cancelled the Business Unit Choice Selection
        public static bool boolBUSelectionCancel = false;

        // THIS FIELD WILL BE USED TO SET CHECK EMPTY VERIFICATION
        public static bool boolConfirmEmptyVerification = false;

        // THIS FIELD WILL BE USED FOR ALLOW THE OPTIONS...
        public static bool boolSelectOptionOnlyAllowed = false;

        // THIS FIELD WILL BE USED FOR CONNECTION ON/OFF
        public static bool boolConnectionOnOff = true;

        // THIS FIELD WILL USE FOLAG THE CURRENT SEARCH OPERATION
        public static string stringSrchExpression = "";

        public static string stringExcelPrintExpression = "";

        // THIS FIELD USED FOR HOLD THE TRACKING NO...
        public static string stringTrackingSelection = null;

        // THIS FIELD WILL BE USED FOR HOLD THE LOAD LIST OR DETAIL PAGE
        public static string stringLoadDetailOrListPageDecider = null;

        // THIS FIELD USED FOR POS PRICE BOOK ID VALUE
        public static string stringPOSPriceBookID = null;

        // FOLAG SYS ADMIN GROUP
        public static string stringSysAdminGroup = null;

        // INTERFACE PERIOD CLOSE AND OPNE
        public static string stringPeriodStatus = "";

        // THIS FIELD HOLD THE STRING TYPE VALUE
        public static string stringType = "";

        //THIS FIELD HOLD THE MESSAGE RESULT DETAILS
        public static int intMessageResult = 0;

        //THIS FIELD FOR TRACKING THE COPY BY TRACKING
        public static bool boolByTracking = false;

        //THIS FIELD FOR USE HOLD THE INT VALUE FOR ROW ID
        public static int intRowID = 1;

        //THIS FIELD FOR USE HOLD THE STATUS VALUE
        public static string stringStatus = "";

        // THIS FIELD HOLD SHORT CUT KEY
        private static bool? boolShortcutKey = null;
        // THIS FIELD WILL USED FOR FONT TYPE

        public static string stringFontName = "Segoe UI";

        // THIS FIELD WILL HOLD THE FONT SIZE OF GSTEXTBOX
        public static double doubleFontSize = 12.45;

        //THIS FIELD USED TO HOLD THE PREVIOUS VALUE
        public static double doublePreviousQty = 0;

        // THIS FIELD USED FOR SALES NO OF DAYS
        public static string stringSalesNoofDays = null;

        // THIS FIELD USED FOR PURCHASE APPROVAL COUNT
        public static string stringPOApprovalCount = null;

        // THIS FIELD USED FOR SALES APPROVAL COUNT
        public static string stringSOApprovalCount = null;

        // THIS FIELD WILL USE FOR RESTRICTED WAREHOUSE
        public static string stringRestrictedWarehouseAccess = null;

        public static string stringConncetionONOFF = "N";

        public static bool boolReportPreview = false;

        public static bool boolReportingToolAccess = false;

        // THIS FIELD USED TO HOLD THE SEARCH CONDTIONS ARRAY DETAILS
        public static string[] stringGHIMPfilterConditions = new string[11];

        // THIS FIELD WILL HOLD THE EDIT MODE TRUE FALSE WHILE SEARCH OPERATION
        public static bool boolEditMode = true;

        // THIS FIELD WILL HOLD THE SETTINGS XML DOCUMENT DETAILS
        static XmlDocument objXmlDocument = new XmlDocument();

        // THIS FIELD WILL HOLD THE SETTINGS XML FILE NAME
        static string stringFileName = "";

        // THIS FIELD WILL HOLD THE SETTINGS NAME
        private static string stringSettingsName = null;

        //THIS FIELD WILL USE FOR INSET CHILD DATA VALIDATE ROW ID
        static bool boolInsetChild = false;

        // THIS FIELD WILL USE FOR AVOID THE REPEATED CALL..
        public static bool boolAvoidRepeatedCall = true;

        // THIS FIELD USED TO HOLD THE LOCAL DATE VALIDATION INT VALUE
        static int[] intGetIndex = new int[17];


        /// <summary>
        /// This variable will be used to check the field change by key in or not
        /// </summary>
        public static bool boolFieldChangeByKeyIn = false;


        #endregion Variables...
        #region Methods...


        /// <summary>
        /// This method will be used to Check Master AirwayBill NO
        /// </summary>
        /// <param name="objGsTextBox">UserControls.GsTextBox</param>
        /// <returns>bool</returns>
        public static bool CheckMasterairwaybillNo(UserControls.GsTextBox objGsTextBox)
        {
            Evtaren.G8CLS.Proxy.Validation.clsValidation clsValidation;
            string stringWO_ID, stringTranstionType;
            string stringReference8 = "";
            Regex objRegex;
            Match objMatch;
            DateTime otransdate;
            DateTime dtDateFrom = new DateTime(2016, 2, 15);
            try
            {
                // The format check runs only on pages whose tag does not start with one of the
                // listed prefixes, only when the box has text, and only when the selected grid row
                // has a TRANS_DATE that parses and falls strictly after the fixed cutoff date.
                // Rows on or before the cutoff, or with no parsable date, skip the format check
                // and go straight to the server check.
                if (!((objPageCurrent.Tag.ToString().StartsWith("FOP0115")) || (objPageCurrent.Tag.ToString().StartsWith("FOP0131")) || (objPageCurrent.Tag.ToString().StartsWith("FOP0114")) || (objPageCurrent.Tag.ToString().StartsWith("FOP0223")) || (objPageCurrent.Tag.ToString().StartsWith("FOP0233")) || (objPageCurrent.Tag.ToString().StartsWith("FOP0222")) || (objPageCurrent.Tag.ToString().StartsWith("FOP0127")) || (objPageCurrent.Tag.ToString().StartsWith("FOP0132")) || (objPageCurrent.Tag.ToString().StartsWith("FOP0128"))) && ((objGsTextBox as TextBox).Text != "") && (objDataGridCurrent != null) && ((objDataGridCurrent.SelectedItem != null) && (objDataGridCurrent.SelectedItem is DataRowView) && (DateTime.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"].ToString(),out otransdate) && otransdate.Date > dtDateFrom.Date)))
                {
                    stringReference8 = (objGsTextBox as TextBox).Text.Trim();
                    if (stringReference8 != null && stringReference8 != "" && stringReference8.Length > 0)
                    {
                        // Accepts three letters or digits, an optional separator (hyphen, dot or
                        // space), then eight letters or digits, with optional parentheses around
                        // the first group. For example "123-45678901" and "123 45678901" match,
                        // but "12-345678901" does not. IgnoreCase makes letters match in either
                        // case.
                        objRegex = new Regex(@"^\(?(([0-9]|[a-z]|[A-z]){3})\)?[-. ]?(([0-9]|[a-z]|[A-z]){8})$", RegexOptions.IgnoreCase);
                        objMatch = objRegex.Match(stringReference8);
                        if (!objMatch.Success)
                        {
                            // Returning true here reports the entry as invalid, so the server
                            // check is never reached for a badly formatted number.
                            ShowSystemMessage("SYS_MSG_CLS_00916", "Invalid master airway bill no format. Format should be xxx-xxxxxxxx.");
                            (objGsTextBox as TextBox).SelectAll();
                            // A true result means the value is rejected. The catch block also
                            // returns true, so an exception blocks the entry in the same way.
                            return true;
                        }

                    }
                }

                // The proxy is built from ServiceSettings() on every call and released in the
                // finally block.
                clsValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                // WO_ID and REFERENCE_8 come from the selected grid row. When no DataRowView is
                // selected, or a column is absent, both fall back to empty strings and the server
                // still gets called.
                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    // This overwrites the shared static current row. The finally block resets it
                    // to null, so callers cannot rely on it after this method returns.
                    objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;

                    if (objDataRowCurrent.Table.Columns.Contains("WO_ID"))
                    {
                        stringWO_ID = (objDataRowCurrent["WO_ID"]).ToString();
                    }
                    else
                    {
                        stringWO_ID = string.Empty;
                    }

                    if (objDataRowCurrent.Table.Columns.Contains("REFERENCE_8"))
                    {
                        // This replaces the trimmed text read earlier. From here on,
                        // stringReference8 holds the row's REFERENCE_8 value, not the typed
                        // number.
                        stringReference8 = (objDataRowCurrent["REFERENCE_8"]).ToString();
                    }
                    else
                    {
                        stringReference8 = string.Empty;
                    }
                }
                else
                {
                    stringWO_ID = string.Empty;
                    stringReference8 = string.Empty;
                }

                // Set the Transaction Type here based on Window name.
                if (objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120") || objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                {
                    stringTranstionType = "GH_IMPORT";
                }

                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0221") || objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0121") || objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V12"))
                {
                    stringTranstionType = "GH_EXPORT";
                }

                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0114") || objPageCurrent.Tag.ToString().StartsWith("FOP0128") || objPageCurrent.Tag.ToString().StartsWith("FOP0122") || objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132"))
                {
                    stringTranstionType = "TPT_IMPORT";
                }

                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0123") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                {
                    stringTranstionType = "TPT_EXPORT";
                }

                else
                {
                    stringTranstionType = string.Empty;
                }


                // Proxy call to check Air way bill no exist or not..
                clsValidation.ValidateAirwayBillNosR1V1(stringWO_ID, ((objGsTextBox as TextBox).Text).Trim(), stringTranstionType,
                                                      out stringStatus, out stringResult);

                // A null status is treated the same as SUCCESS, so nothing is shown and the method
                // returns false.
                if (stringStatus != null && stringStatus != "SUCCESS")
                {
                    //FOP0111
                    if (stringReference8 != null && stringReference8 == "AGENT TO AGENT")
                    {
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120") || objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                        {
                            // Element 2 of the server result holds the message text shown to the
                            // user. When it is absent, a fixed system message is shown instead.
                            if ((stringResult != null) && (stringResult.Length > 0) && (stringResult[2] != null))
                            {
                                MessageBox.Show(stringResult[2].ToString(), "WARNING", MessageBoxButton.OK, MessageBoxImage.Warning);
                            }
                            else
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00574", "This Airway Bill No is already exists.");
                            }
                            (objTextBoxCurrent).SelectAll();
                            return false;
                        }

                    }

                    // On the same GH_IMPORT pages, any other reference value shows an error and
                    // returns true, which blocks the entry.
                    if (stringReference8 != null && stringReference8 != "AGENT TO AGENT")
                    {
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120") || objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                        {
                            if ((stringResult != null) && (stringResult.Length > 0) && (stringResult[2] != null))
                            {
                                MessageBox.Show(stringResult[2].ToString(), "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            else
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00574", "This Airway Bill No is already exists.");
                            }
                            (objTextBoxCurrent).SelectAll();
                            return true;
                        }

                    }

                    // Every other page, or a null reference value, falls through to a warning
                    // only, and the entry is kept.
                    if ((stringResult != null) && (stringResult.Length > 0) && (stringResult[2] != null))
                    {
                        MessageBox.Show(stringResult[2].ToString(), "WARNING", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else
                    {
                        ShowSystemMessage("SYS_MSG_CLS_00574", "This Airway Bill No is already exists.");
                    }
                    (objTextBoxCurrent).SelectAll();
                    return false;
                }

              return false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return true;
            }
            finally
            {
                // Runs on every exit path, including the early return after a format failure, so
                // the shared current row is always cleared afterwards.
                clsValidation = null;
                objDataRowCurrent = null;
            }
        }


        /// <summary>
        /// This method will be used to Check HouseBL No
        /// </summary>
        /// <returns>BOOL</returns>
        public static bool CheckHouseBLNo(UserControls.GsTextBox objGsTextBox)
        {
            // Same contract as the master bill check: true means the entry is rejected. Here only
            // an exception returns true. Failure statuses from the server show a message but still
            // return false.
            Evtaren.G8CLS.Proxy.Validation.clsValidation clsValidation;

            try
            {
                clsValidation = new Proxy.Validation.clsValidation(ServiceSettings());
                string stringWO_ID;
                
                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;

                    // The order id comes from TRANS_ORD_ID rather than WO_ID, and falls back to
                    // empty when there is no selected row or no such column.
                    if (objDataRowCurrent.Table.Columns.Contains("TRANS_ORD_ID"))
                    {
                        stringWO_ID = (objDataRowCurrent["TRANS_ORD_ID"]).ToString();
                    }
                    else
                    {
                        stringWO_ID = string.Empty;
                    }
                }
                else
                {
                    stringWO_ID = string.Empty;
                }

                // Set the Transaction Type here based on Window name.
                string stringTranstionType;

                // Only TPT pages get a type. Any other page sends an empty transaction type.
                if (objPageCurrent.Tag.ToString().StartsWith("FOP0114") || objPageCurrent.Tag.ToString().StartsWith("FOP0128") || objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0122"))
                {
                    stringTranstionType = "TPT_IMPORT";
                }

                else if (objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0123"))
                {
                    stringTranstionType = "TPT_EXPORT";
                }

                else
                {
                    stringTranstionType = string.Empty;
                }


                // Proxy call to check house bill no exist or not..
                clsValidation.ValidateHouseAirwayBillNosR1V1(stringWO_ID, ((objGsTextBox as TextBox).Text).Trim(), stringTranstionType,
                                                      out stringStatus, out stringResult);

                // A non-success status only warns the user. The method still returns false, so the
                // value is kept.
                if (stringStatus != null && stringStatus != "SUCCESS")
                {
                    if ((stringResult != null) && (stringResult.Length > 0) && (stringResult[2] != null))
                    {
                        MessageBox.Show(stringResult[2].ToString(), "WARNING", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else
                    {
                        ShowSystemMessage("SYS_MSG_CLS_00606", "This House Bill No is already exists.");
                    }
                    (objTextBoxCurrent).SelectAll();
                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return true;
            }
            finally
            {
                clsValidation = null;
                // Clears the shared current row set above, even when no row was selected.
                objDataRowCurrent = null;
            }
        }

        /// <summary>
        /// This method will be used to Validate Time Slot
        /// </summary>
        /// <returns>BOOL</returns>
        public static bool ValidateTimeSlot(UserControls.GsTextBox objGsTextBox)
        {
            Regex objRegex;
            Match objMatch;
            string stringTimeValue = "";

            try
            {
                // Empty text is accepted, and the method returns false without any check.
                if ((objGsTextBox as TextBox).Text != "")
                {
                    stringTimeValue = (objGsTextBox as TextBox).Text.Trim();
                    if (stringTimeValue != null && stringTimeValue != "" && stringTimeValue.Length > 0)
                    {
                        // Twelve-hour time with a required space before am or pm, in either case.
                        // For example "9:05 pm" and "09:05 AM" pass, but "13:00 pm" and "9:05pm"
                        // fail.
                        objRegex = new Regex(@"^(?:0?[0-9]|1[0-2]):[0-5][0-9] [ap]m$", RegexOptions.IgnoreCase);
                        objMatch = objRegex.Match(stringTimeValue);
                        if (!objMatch.Success)
                        {
                            ShowSystemMessage("SYS_MSG_CLS_00833", "Invalid time format.");
                            (objGsTextBox as TextBox).SelectAll();
                            // True means the time is rejected. The text is selected so the user
                            // can retype it.
                            return true;
                        }

                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return true;
            }
        }

        #region For Validate Impact Columns...



        /// <summary>
        /// THIS METHOD WILL BE WILL USED TO Validate Impact Columns...
        /// </summary>
        static bool CheckEmptyR1V23(DataRow objDataRow, string stringColName, DataGrid objListView)
        {
            Type t;
            System.Reflection.MethodInfo theMethod;
            DataView objDataView;
            int btnx;
            ICollectionView objView;
            try
            {

                if (stringColName != null && stringColName.Length > 0)
                {
                    btnx = 0;
                    if (objListView != null)
                    {
                        // A BindingListCollectionView source is searched by walking the items. Any
                        // other source is cast to DataView and searched through its sort key, so
                        // in that branch the source must be a DataView.
                        if (!(objListView.Items.SourceCollection is BindingListCollectionView))
                        {
                            if (objListView.Items.SourceCollection != null)
                            {
                                objView = CollectionViewSource.GetDefaultView(objListView.Items.SourceCollection);
                                // Existing rows have their view sorts cleared and refreshed before
                                // the DataView sort is replaced. Added or detached rows skip this
                                // step.
                                if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && objView.SortDescriptions.Count > 0)
                                {
                                    objView.SortDescriptions.Clear();
                                    objView.Refresh();
                                }

                                objDataView = (DataView)objListView.Items.SourceCollection;
                                // The grid Tag holds the key column name. Find needs the view
                                // sorted on that column, and it returns -1 when the key is not
                                // found.
                                objDataView.Sort = objListView.Tag.ToString();
                                btnx = objDataView.Find(objDataRow[objListView.Tag.ToString()].ToString());
                                // A row with an empty key, which was not found by key, is looked
                                // up again by ROWID when the table has that column and the value
                                // is present.
                                if (objDataRow[objListView.Tag.ToString()].ToString().Length == 0 && btnx < 0)
                                {
                                    if (objDataRow.Table.Columns.Contains("ROWID"))
                                    {
                                        if (objDataRow["ROWID"].ToString().Length > 0)
                                        {
                                            objDataView = (DataView)objListView.Items.SourceCollection;
                                            objDataView.Sort = "ROWID";
                                            btnx = objDataView.Find(objDataRow["ROWID"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Counts the DataRowView items before the one whose ROWID matches. If
                            // nothing matches, the count ends at the number of rows. This branch
                            // also reads the ROWID column of the given row, so that row must have
                            // it.
                            foreach (object objDataRowView in objListView.Items)
                            {
                                if (objDataRowView is DataRowView)
                                {
                                    if ((objDataRowView as DataRowView).Row.Table.Columns.Contains("ROWID"))
                                    {
                                        if ((objDataRowView as DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                        {
                                            break;
                                        }
                                    }
                                    btnx++;
                                }
                            }
                        }

                        // Selects the row found above. A value of -1 from Find clears the
                        // selection, so ScrollIntoView is skipped.
                        objListView.SelectedIndex = btnx;
                        if (objListView.SelectedItem is DataRowView)
                        {
                            objListView.ScrollIntoView(objListView.SelectedItem);
                        }

                        if (stringColName.Length > 0)
                        {
                            // A value made only of whitespace counts as empty.
                            if (objDataRow[stringColName].ToString().Trim().Length < 1)
                            {
                                if (objListView != null)
                                {
                                    // The grid becomes the shared current grid before the page
                                    // handler runs, so the handler acts on this grid.
                                    objDataGridCurrent = objListView;
                                    t = objPageCurrent.GetType();
                                    // Looks up a private instance method declared on the current
                                    // page type itself, not one it inherits, and calls it with
                                    // null sender and args. Pages without such a method skip this
                                    // step.
                                    theMethod = t.GetMethod("BtnRelation_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                                    if (theMethod != null)
                                    {
                                        theMethod.Invoke(objPageCurrent, new object[2] {  null, null });
                                    }

                                    if (!FindEmptyCellR1V23(objListView, stringColName))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                objDataView = null;
                t = null;
                theMethod = null;
            }
        }







        #endregion

        #region Method to change the business units...


        /// <summary>
        /// This method will be used by the clients to change the business units.
        /// </summary>
        public static void ChangeBusinessUnits()
        {
            try
            {
                // Each key must both exist and be non-empty to be used. Otherwise the static value
                // is reset to an empty string rather than left at its previous value.
                if (ConfigurationManager.AppSettings.AllKeys.Contains("ShrimpsBusinessUnit") && ConfigurationManager.AppSettings["ShrimpsBusinessUnit"].ToString().Length > 0)
                {
                    stringShrimpsBusinessUnit = ConfigurationManager.AppSettings["ShrimpsBusinessUnit"].ToString();
                }
                else
                {
                    stringShrimpsBusinessUnit = "";
                }

                if (ConfigurationManager.AppSettings.AllKeys.Contains("LogisticsBusinessUnit") && ConfigurationManager.AppSettings["LogisticsBusinessUnit"].ToString().Length > 0)
                {
                    stringLogisticsBusinessUnit = ConfigurationManager.AppSettings["LogisticsBusinessUnit"].ToString();
                }
                else
                {
                    stringLogisticsBusinessUnit = "";
                }
            }
            catch (Exception exException)
            {
                ShowException(exException);
                exException = null;
            }
        }

        #endregion


        #region Method to Check Version Conversion Node...

        /// <summary>
        /// Method for check Version Conversion Node in settings...
        /// </summary>
        /// <returns>BOOL</returns>
        public static bool VersionConversionNode()
        {
            try
            {
                // Only the presence of the key matters. Its value is never read, so even an empty
                // value returns true.
                if (ConfigurationManager.AppSettings.AllKeys.Contains("ReplaceContentInVersionScreens"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
                return false;
            }
        }
        #endregion

        #region Method to WriteinputLog...

        /// <summary>
        /// Method to Keep Log for Outbound inputs...
        /// </summary>
        /// <param name="stringInputs">CLASS Variable</param>
        public static void WriteinputLog(string[] stringInputs)
        {
            try
            {
                // A null array writes nothing. Null entries inside the array are written as just
                // the separator.
                if (stringInputs != null)
                {
                    DateTimeFormatInfo objDateTimeFormatInfo;
                    string stringDirectoryInfo, stringDate, stringTime, stringFolderpath, stringInputLog;
                    // Only the directory part of the TimeLogLocation setting is used. A missing
                    // key throws here and is reported through ShowException.
                    stringDirectoryInfo = (Path.GetDirectoryName(ConfigurationManager.AppSettings["TimeLogLocation"].ToString()));

                    DateTimeFormatInformation(out objDateTimeFormatInfo);
                    stringDate = DateTime.Now.ToString(objDateTimeFormatInfo.ShortDatePattern);
                    stringTime = DateTime.Now.ToString(objDateTimeFormatInfo.LongTimePattern);

                    stringFolderpath = stringDirectoryInfo + @"\Log";
                    // One file per hour of the day, named by the 24-hour value, for example
                    // 14.txt. The same hour on different days appends to the same file.
                    stringInputLog = stringFolderpath + @"\" + DateTime.Now.ToString("HH") + ".txt";

                    //Create Directory If doesnt Exist
                    if (!Directory.Exists(stringFolderpath + @"\"))
                    {
                        Directory.CreateDirectory(stringFolderpath + @"\");

                    }
                    //Create or Append Write File
                    StreamWriter objFile;
                    //If the Log doesn't Exist, a new one will be created..
                    if (!File.Exists(stringInputLog))
                    {
                        objFile = File.CreateText(stringInputLog);
                        // Date and time are joined with no separator between them, using the
                        // current culture's patterns.
                        objFile.WriteLine(stringDate + stringTime);
                        foreach (string stringIn in stringInputs)
                        {
                            objFile.WriteLine(stringIn + " ,");

                        }
                        objFile.WriteLine("Log Ended");
                        // Close is not in a finally block, so a write exception leaves the file
                        // open until it is collected.
                        objFile.Close();
                    }
                    // Open the log file for editing...
                    else
                    {
                        // Writes the same block as the create branch: a header, one line per
                        // input, then "Log Ended".
                        objFile = File.AppendText(stringInputLog);
                        objFile.WriteLine(stringDate + stringTime);
                        foreach (string stringIn in stringInputs)
                        {
                            objFile.WriteLine(stringIn + " ,");

                        }
                        objFile.WriteLine("Log Ended");
                        objFile.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }


        #endregion

        #endregion Methods...

    }
}
