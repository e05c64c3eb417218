/*
 * Turns values typed into search controls into SQL condition text, synchronises changed records
 * through service proxies built under two settings of a shared connection flag, and checks dates
 * and quantities entered in the current grid row. The helpers share static state held elsewhere in
 * the class: objDatasetUserSettings maps control tags to database columns, objPageCurrent and
 * objDataGridCurrent identify the active page and grid, objDatasetTosave holds the header row, and
 * boolFind turns the checks off. Sync methods save stringConncetionONOFF, set it before each proxy
 * is built and restore it in finally. Check methods return true after showing a message or
 * catching an exception.
 */
using System;
using System.ComponentModel;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using GSValidationManager;
using Evtaren.UserControls;
using System.Configuration;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.POS;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region "Generic Methods"

        /// <summary>
        /// Method to get condition for fetching resultant
        /// </summary>
        public static string FormCondition(object[] objControls, string stringLevel)
        {
            // Both strings carry across loop passes, and stringCondition collects one "column
            // LIKE/= 'value' AND " clause for each filled control.
            string stringCondition = "", stringColumnDatabase = "";
            DataRow[] objRows;

            try
            {
                foreach (object objControl in objControls)
                {
                    // A text box counts as filled only if something other than % remains, so a box
                    // holding just "%" or "%%" adds no clause.
                    if (objControl is GsTextBox && ((GsTextBox)objControl).Text.ToString().Replace("%", "").Length > 0)
                    {
                        // The settings table is picked by the page tag plus stringLevel. The row
                        // whose ColumnName equals the control's Tag supplies the database column
                        // from its tag1 field.
                        objRows = objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + stringLevel].Select("ColumnName ='" + ((GsTextBox)objControl).Tag.ToString() + "'");

                        if (objRows.Length > 0)
                        {
                            stringColumnDatabase = objRows[0]["tag1"].ToString();
                        }

                        // If the user put a % at either end, the text is used as typed, so the
                        // user controls the wildcard. Single quotes are doubled so the value stays
                        // inside the SQL literal.
                        if (((GsTextBox)objControl).Text.ToString().Trim().StartsWith("%") || ((GsTextBox)objControl).Text.ToString().Trim().EndsWith("%"))
                        {
                            stringCondition += stringColumnDatabase + " LIKE '" + ((GsTextBox)objControl).Text.ToString().Trim().Replace("'", "''") + "' AND ";
                        }
                        else
                        {
                            // Without a user wildcard a trailing % is added, which makes a
                            // starts-with match: typing ab yields COL LIKE 'ab%' AND .
                            stringCondition += stringColumnDatabase + " LIKE '" + ((GsTextBox)objControl).Text.ToString().Trim().Replace("'", "''") + "%' AND ";
                        }
                    }
                    else if (objControl is GsDateTimePicker)
                    {
                        // A picker adds an equality clause only when a date is selected; an empty
                        // picker is skipped.
                        if (((GsDateTimePicker)objControl) != null && ((GsDateTimePicker)objControl).SelectDate != null)
                        {
                            if (((GsDateTimePicker)objControl).SelectDate != null)
                            {
                                DateTime objSelectDate = ((GsDateTimePicker)objControl).SelectDate.Value;
                                objRows = objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + stringLevel].Select("ColumnName ='" + ((GsDateTimePicker)objControl).Tag.ToString() + "'");

                                if (objRows.Length > 0)
                                {
                                    stringColumnDatabase = objRows[0]["tag1"].ToString();
                                }

                                // The date is formatted with an invariant DateTimeFormatInfo. This
                                // keeps the month abbreviation in English whatever the machine
                                // culture is. For example 5 Mar 2024 14:30:00 becomes "05-Mar-24
                                // 14:30:00". The HH format keeps afternoon times in 24-hour digits.
                                stringCondition += stringColumnDatabase + " = '" + ((GsDateTimePicker)objControl).SelectDate.Value.ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) + "' AND ";
                            }
                        }
                    }
                }

                // Every clause ends with "' AND ", so this test fails only when no control
                // contributed, and then the empty string is returned.
                if (stringCondition.Length > 3 && stringCondition.EndsWith("' AND "))
                {
                    // Remove(Length - 4) drops the final "AND ", and the rest is wrapped so it can
                    // follow an existing condition: "COL LIKE 'ab%' AND " becomes "AND(COL LIKE
                    // 'ab%' )".
                    stringCondition = "AND(" + stringCondition.Remove(stringCondition.Length - 4) + ")";
                }

                return stringCondition;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                // A null return, unlike an empty string, tells the caller that building the
                // condition failed after the exception was shown.
                return null;
            }
        }

        /// <summary>
        /// Builds a filter fragment in the same way as FormCondition. It looks columns up in the
        /// named settings table instead of one derived from the current page, and wraps text values
        /// in Upper(...).
        /// </summary>
        public static string FormStaticFilterCondition(object[] objControls, string stringTableName)
        {
            string stringCondition = "";
            string stringColumnDatabase = "";
            string stringReplaceStart = "";

            DataRow[] objRowUserSettings;

            try
            {
                foreach (object objControl in objControls)
                {
                    if (objControl is GsTextBox && ((GsTextBox)objControl).Text.ToString().Replace("%", "").Length > 0)
                    {

                        // The tag1 text found here is placed directly before the Upper(...)
                        // literal, with no operator added between them.
                        objRowUserSettings = objDatasetUserSettings.Tables[stringTableName].Select("ColumnName ='" + ((GsTextBox)objControl).Tag.ToString() + "'");
                        if (objRowUserSettings.Length > 0)
                        {
                            stringColumnDatabase = objRowUserSettings[0]["tag1"].ToString();
                        }
                        // When the mapped column text contains "||", the value gets a % on both
                        // ends so it can match anywhere in the joined text. Otherwise the value is
                        // used exactly as typed.
                        if (stringColumnDatabase != null && stringColumnDatabase.Length > 0 && stringColumnDatabase.Contains("||"))
                        {
                            stringReplaceStart = "Upper('%" + ((GsTextBox)objControl).Text.Trim().Replace("'", "''") + "%') AND ";
                        }
                        else
                        {
                            stringReplaceStart = "Upper('" + ((GsTextBox)objControl).Text.Trim().Replace("'", "''") + "') AND ";
                        }
                        stringCondition = stringCondition + stringColumnDatabase + stringReplaceStart;
                    }
                    else if (objControl is GsDateTimePicker)
                    {
                        // This method reads SelectedDate, whereas FormCondition reads SelectDate.
                        if (((GsDateTimePicker)objControl) != null && ((GsDateTimePicker)objControl).SelectedDate != null)
                        {
                            // The date clause is built only when the value's text is not empty.
                            if (((GsDateTimePicker)objControl).SelectedDate.ToString() != "")
                            {
                                objRowUserSettings = objDatasetUserSettings.Tables[stringTableName].Select("ColumnName ='" + ((GsDateTimePicker)objControl).Tag.ToString() + "'");

                                if (objRowUserSettings.Length > 0)
                                {
                                    stringColumnDatabase = objRowUserSettings[0]["tag1"].ToString();
                                }
                                // The date uses the same invariant dd-MMM-yy HH:mm:ss text as
                                // FormCondition and is compared with =, so the time of day must
                                // match as well.
                                stringCondition = stringCondition + stringColumnDatabase + " = '" + ((GsDateTimePicker)objControl).SelectedDate.Value.ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) + "' AND ";
                            }
                        }
                    }
                }

                if (stringCondition.Length > 3 && stringCondition.EndsWith("' AND "))
                {
                    stringCondition = "AND(" + stringCondition.Remove(stringCondition.Length - 4) + ")";
                }

                return stringCondition;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                // Returns null on failure, after the exception has been shown.
                return null;
            }
        }
        #endregion
        #region "POS Methods"
        #endregion "POS Methods End"

        #region "AutoSync POS Methods"
        #region Auto Sync

        /// <summary>
        /// Asks the customers proxy for the price book IDs of a warehouse and keeps the first one
        /// in stringWhsePOSPriceBookID for other code to read.
        /// </summary>
        public static void GetPOSPriceBook(string stringwarehouse)
        {
            Evtaren.G8CLS.Proxy.Sales.clsUpdateCustomers objM_PriceBookID = null;
            try
            {
                objM_PriceBookID = new Evtaren.G8CLS.Proxy.Sales.clsUpdateCustomers(ServiceSettings());
                // The status and result go into the class's shared stringStatus and stringResult
                // fields, not locals, so their values remain after the call.
                objM_PriceBookID.GetPriceBookIDsR1V1(stringwarehouse,out stringStatus, out stringResult);
                // The stored ID changes only on SUCCESS with a non-empty first entry. On any other
                // outcome the previous value is kept.
                if (stringStatus == "SUCCESS" && stringResult != null && stringResult.Length > 0 && stringResult[0] != null && stringResult[0].Length > 0)
                {
                    stringWhsePOSPriceBookID = stringResult[0];
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                objM_PriceBookID = null;
            }
        }

        public static void InitAutoSyncTimer(bool boolStartAtuoSync)
        {
        }

        /// <summary>
        /// Starts one sync run per tick. Each tick creates a new BackgroundWorker, so
        /// AutoSyncPOSTrans runs off the thread that raised the tick. Nothing starts while objTimer
        /// is null.
        /// </summary>
        private static void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (objTimer != null)
                {
                    objBackgroundWorker = new BackgroundWorker();
                    objBackgroundWorker.DoWork += new DoWorkEventHandler(objBackgroundWorker_DoWork);
                    objBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(objBackgroundWorker_RunWorkerCompleted);
                    objBackgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Runs on the worker's thread-pool thread, not on the thread that raised the tick.
        /// </summary>
        private static void objBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The tick handler is detached while the sync runs, so ticks that fire meanwhile
                // start no second worker and runs do not overlap. It is attached again once
                // AutoSyncPOSTrans returns.
                objTimer.Tick -= new EventHandler(timer1_Tick);
                AutoSyncPOSTrans();
                objTimer.Tick += new EventHandler(timer1_Tick);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }

        private static void objBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Reads the POSOfflineSystem app setting as a yes/no flag.
        /// </summary>
        public static bool GetPOSOfflineSystem()
        {
            try
            {
                // True only when the key exists and its value is exactly "Y". The comparison is
                // case-sensitive, so "y" gives false, and a missing key gives false without an
                // exception.
                if (ConfigurationManager.AppSettings.AllKeys.Contains("POSOfflineSystem") && ConfigurationManager.AppSettings["POSOfflineSystem"].ToString() == "Y")
                {
                    return true;
                }

                return false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// For each configured form, finds the newest modified_on through a proxy built under "Y"
        /// and reads every row changed since then through one built under "N". It marks each row as
        /// insert or update by whether its key is already found through the first proxy, then sends
        /// the marked table to that proxy's DataManipulate.
        /// </summary>
        public static void AutoSync()
        {
            Evtaren.G8CLS.Proxy.Collaboration.CollaborationDataModification objM_DataModification = null;
            Evtaren.G8CLS.Proxy.Collaboration.CollaborationDataModification objM_DataSelect = null;
            int intCount = 0;
            int intRetryCount = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["LOVRowCount"]);
            
            string stringWhereClause = "";
            string stringCondition = "";
            string stringStatus = "";
            string[] stringResult;
            string stringFormID = null;
            string stringPKID = null;
            string stringAliaseName = null;
            string stringTableName = null;
            string stringconn = null;
            DataSet objDataSet ;
            DataSet objDataSetwhr;

            try
            {
                // The caller's connection flag is saved so that finally can restore it, whatever
                // path the loop takes.
                stringconn = CommonFunctions.stringConncetionONOFF;

                // Up to nine entries are read from FormID1..9, PKID1..9, AliaseName1..9 and
                // TableName1..9. An index missing any of the four settings is skipped, so gaps are
                // allowed.
                for (int i = 1; i <= 9; i++)
                {
                    if (System.Configuration.ConfigurationManager.AppSettings["FormID" + i.ToString()] != null && System.Configuration.ConfigurationManager.AppSettings["PKID" + i.ToString()] != null && System.Configuration.ConfigurationManager.AppSettings["AliaseName" + i.ToString()] != null && System.Configuration.ConfigurationManager.AppSettings["TableName" + i.ToString()] != null)
                    {
                        stringFormID = System.Configuration.ConfigurationManager.AppSettings["FormID" + i.ToString()].ToString();
                        stringPKID = System.Configuration.ConfigurationManager.AppSettings["PKID" + i.ToString()].ToString();
                        stringAliaseName = System.Configuration.ConfigurationManager.AppSettings["AliaseName" + i.ToString()].ToString();
                        stringTableName = System.Configuration.ConfigurationManager.AppSettings["TableName" + i.ToString()].ToString();

                        // The alias text is prefixed straight onto column names. When it equals
                        // the key column name it is cleared, so the columns are used unprefixed.
                        if (stringPKID == stringAliaseName)
                        {
                            stringAliaseName = "";
                        }

                        // The flag is set before the proxy is constructed, so
                        // objM_DataModification is built under "Y" and objM_DataSelect below is
                        // built under "N". Every later call on objM_DataModification uses the
                        // proxy made here.
                        CommonFunctions.stringConncetionONOFF = "Y";
                        objM_DataModification = new Evtaren.G8CLS.Proxy.Collaboration.CollaborationDataModification(CommonFunctions.ServiceSettings(stringFormID));
                        objDataSet = new DataSet();
                        // Page 1 with one row, ordered by modified_on descending, returns only the
                        // most recently modified row through this proxy.
                        objDataSet = objM_DataModification.SearchList("", stringAliaseName + "modified_on" + " desc", 1, 1, out intCount, out stringStatus, out stringResult);

                        if (stringStatus == "SUCCESS")
                        {
                            if (objDataSet != null && objDataSet.Tables.Count > 0)
                            {
                                // With no rows yet, the window starts at the fixed earliest date
                                // written in the code.
                                if (objDataSet.Tables[0].Rows.Count == 0)
                                {
                                    // The window is compared in whole days: to_date is applied to
                                    // the column and to both bounds, and the end bound is today.
                                    stringWhereClause = "and (to_date(" + (stringAliaseName + "modified_on") + ") between to_date('" + (Convert.ToDateTime("01/01/2000").ToString("dd-MMM-yyyy")) + "') and to_date('" + DateTime.Today.ToString("dd-MMM-yyyy") + "'))";
                                }
                                else
                                {
                                    // Otherwise the newest modified_on found becomes the start of
                                    // the window. BETWEEN includes both ends, so rows changed on
                                    // that same day are read again.
                                    stringWhereClause = "and (to_date(" + (stringAliaseName + "modified_on") + ") between to_date('" + Convert.ToDateTime(objDataSet.Tables[0].Rows[0]["modified_on"].ToString()).ToString("dd-MMM-yyyy") + "') and to_date('" + DateTime.Today.ToString("dd-MMM-yyyy") + "'))";
                                }

                                CommonFunctions.stringConncetionONOFF = "N";
                                objM_DataSelect = new Evtaren.G8CLS.Proxy.Collaboration.CollaborationDataModification(CommonFunctions.ServiceSettings(stringFormID));
                                // A page size of Int32.MaxValue asks for every row in the window
                                // in one page.
                                objDataSet = objM_DataSelect.SearchList(stringWhereClause, stringAliaseName + "modified_on" + " desc", 1, Int32.MaxValue, out intCount, out stringStatus, out stringResult);

                                if (stringStatus == "SUCCESS")
                                {
                                    if (objDataSet != null && objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
                                    {
                                        if (!objDataSet.Tables[0].Columns.Contains("DML_INDICATOR"))
                                        {
                                            objDataSet.Tables[0].Columns.Add("DML_INDICATOR");
                                        }

                                        // The keys of all changed rows become one quoted,
                                        // comma-separated list for the IN clause of the lookup
                                        // that follows through the first proxy.
                                        stringCondition = CheckDMLForIDs(objDataSet, stringPKID);

                                        objDataSetwhr = new DataSet();
                                        // Only reached when rows changed, so the list is never
                                        // empty.
                                        objDataSetwhr = objM_DataModification.SearchList("AND (" + (stringAliaseName + stringPKID) + " in (" + stringCondition + "))", "", 1, Int32.MaxValue, out intCount, out stringStatus, out stringResult);
                                        
                                        if (stringStatus == "SUCCESS")
                                        {
                                            if (objDataSetwhr != null && objDataSetwhr.Tables!=null && objDataSetwhr.Tables.Count>0)
                                            {
                                                if (!objDataSetwhr.Tables[0].Columns.Contains("DML_INDICATOR"))
                                                {
                                                    objDataSetwhr.Tables[0].Columns.Add("DML_INDICATOR");
                                                }

                                                // Rows returned by the lookup already exist through
                                                // the first proxy. Each changed row whose key
                                                // appears there is marked U and the rest are marked
                                                // I. If the lookup returned no rows, every row is
                                                // marked I.
                                                if (objDataSetwhr.Tables[0].Rows.Count > 0 && objDataSetwhr.Tables!=null)
                                                {
                                                    foreach (DataRow dr in objDataSet.Tables[0].Rows)
                                                    {
                                                        // Example: changed keys K1 and K2, and the lookup
                                                        // returns only K1. K1 gets U and K2 gets I.
                                                        if (objDataSetwhr.Tables[0].Select(stringPKID + " = '" + dr[stringPKID].ToString() + "'").Length > 0)
                                                        {
                                                            dr["DML_INDICATOR"] = "U";
                                                        }
                                                        else
                                                        {
                                                            dr["DML_INDICATOR"] = "I";
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    foreach (DataRow dr in objDataSet.Tables[0].Rows)
                                                    {
                                                        dr["DML_INDICATOR"] = "I";
                                                    }
                                                }
                                            }
                                        }

                                        // The table is renamed to the configured TableName before
                                        // the whole dataset is passed to DataManipulate.
                                        objDataSet.Tables[0].TableName = stringTableName;
                                        objM_DataModification.DataManipulate(objDataSet, out stringStatus, out stringResult);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // The try wraps the whole loop, so an exception in one entry ends this run and the
                // later entries wait for the next call.
                CommonFunctions.ShowException(objException);
               
            }
            finally
            {
                objM_DataSelect = null;
                objM_DataModification = null;
                // Restored in finally, so the shared flag returns to the caller's value even after
                // an exception.
                CommonFunctions.stringConncetionONOFF = stringconn;
                stringconn = null;

            }
        }

        /// <summary>
        /// Builds a SQL IN list from the key column of the first table, doubling single quotes in
        /// each value.
        /// </summary>
        public static string CheckDMLForIDs(DataSet objDataSet, string stringPrimaryID)
        {
            string stringRetVal = null;
            try
            {
                // Select with an empty filter returns every row in the table.
                DataRow[] objFoundRows = objDataSet.Tables[0].Select("");
                foreach (DataRow dr in objFoundRows)
                {
                    // Example: keys A1 and O'B give "'A1','O''B'," before the trailing comma is
                    // cut.
                    stringRetVal += "'" + dr[stringPrimaryID].ToString().Replace("'", "''") + "',";
                }

                // With no rows stringRetVal stays null, and null is returned.
                if (stringRetVal != null && stringRetVal.Length > 0 && stringRetVal.EndsWith(","))
                {
                    stringRetVal = stringRetVal.Remove(stringRetVal.Length - 1);
                }

                return stringRetVal;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            // Reached only after a caught exception, and returns the list built up to that point.
            return stringRetVal;
        }

       

        /// <summary>
        /// Makes one POS sync call through a POS proxy built from a fixed form ID, with the shared
        /// connection flag set to "N" while the proxy is constructed.
        /// </summary>
        public static void AutoSyncPOSTrans()
        {
            Evtaren.G8CLS.Proxy.POS.POSDataModification objM_POSDataModification = null;
            string[] stringResult;
            string stringStatus;
            string stringconn = null;

            try
            {
                stringconn = CommonFunctions.stringConncetionONOFF;
                CommonFunctions.stringConncetionONOFF = "N";
                objM_POSDataModification = new Evtaren.G8CLS.Proxy.POS.POSDataModification(CommonFunctions.ServiceSettings("FPS0101R1V21"));

                // Called with two empty strings as its filter arguments.
                objM_POSDataModification.DataManipulate_Sync("", "", out stringStatus, out stringResult);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
               
            }
            finally
            {
                objM_POSDataModification = null;
                // The saved flag is put back even when construction or the call throws.
                CommonFunctions.stringConncetionONOFF = stringconn;
                stringconn = null;
            }
        }
        #endregion "AutoSync POS Methods end"

        #endregion "AutoSync POS Methods End"

        #region "Page Methods"

        /// <summary>
        /// Method to maximize the page
        /// </summary>
        public static void SetWindowSize(Window objWindow)
        {
            try
            {
                // The window is placed at the top-left of the primary screen's work area and sized
                // to that area, which leaves out the taskbar. The window state itself is not
                // changed.
                objWindow.Left = 0;
                objWindow.Top = 0;
                objWindow.Width = SystemParameters.WorkArea.Width;
                objWindow.Height = SystemParameters.WorkArea.Height;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// A focus-change handler. It runs the validation manager on sender when focus moves to an
        /// input-type control, and marks the event handled if validation fails.
        /// </summary>
        public static void Validation(object sender, KeyboardFocusChangedEventArgs e)
        {
            GSValidationManager.clsValidationManager objValidatorManager = null;

            try
            {
                // Moving focus to the window named wndHelpWindow1 skips validation. Because
                // ContentControl is in the list, most content controls, including buttons and
                // other windows, also start validation.
                if (!(e.NewFocus is Window && ((Window)e.NewFocus).Name == "wndHelpWindow1")
                    && (e.NewFocus is GsTextBox || e.NewFocus is TabItem || e.NewFocus is GsButton
                    || e.NewFocus is ListViewItem || e.NewFocus is CheckBox
                    || e.NewFocus is ContentControl || e.NewFocus is DataGrid || e.NewFocus is GsMenuItem
                    || e.NewFocus is TextBox || e.NewFocus is GsDateTimePicker))
                {
                    objValidatorManager = new GSValidationManager.clsValidationManager();
                    // Validator returns false on failure. Handled is then set, so the caller's
                    // focus event sees that validation failed.
                    if (!objValidatorManager.Validator(sender, true))
                    {
                        e.Handled = true;
                    }
                }
                else if (e.NewFocus is GsDateTimePicker && (e.NewFocus as GsDateTimePicker).GsFieldType != GsDateTimePicker._FieldType.DATE)
                {
                    e.Handled = true;
                }

                // stringValidation is cleared only when the focus change was not handled, so a
                // failed check leaves its current value in place.
                if (!e.Handled)
                {
                    CommonFunctions.stringValidation = "";
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objValidatorManager = null;
            }
        }

        /// <summary>
        /// Checks the picker's date against related dates of the selected grid row, after writing
        /// the picker's value into that row. Returns true when a message was shown or an exception
        /// was caught, and false otherwise.
        /// </summary>
        public static bool CheckDate(GsDateTimePicker objGsDateTimePicker)
        {
            DataRow objDataRow;
            DateTime objDate1;
            DateTime objDate2;
            DateTime objDate3;
            DateTimeFormatInfo objFormat;
            TimeSpan objDateDifference;

            string stringFieldName1 = "";
            string stringFieldName2 = "";
            bool boolDate1 = false;
            bool boolDate2 = false;

            try
            {
                // Runs only outside find mode and when the current grid's selection is a
                // DataRowView. Otherwise the method returns false.
                if (!CommonFunctions.boolFind && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView)
                {
                    DateTimeFormatInformation(out objFormat);
                    objDataRow = (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row;

                    // The expiry rule applies to an EXPIRY_DATE picker anywhere. It also applies
                    // to a REFERENCE_DATE_1 picker in grid datagridLevel3 on pages whose tag
                    // starts with FOP0101 or FOP0126.
                    if (objGsDateTimePicker.Tag.ToString() == "EXPIRY_DATE" || ((((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0126")) && objGsDateTimePicker.Tag.ToString() == "REFERENCE_DATE_1" && CommonFunctions.objDataGridCurrent.Name == "datagridLevel3"))))
                    {
                        // The row is updated before the comparison, so it keeps the new value even
                        // when the check fails.
                        objDataRow[objGsDateTimePicker.Tag.ToString()] = objGsDateTimePicker.SelectDate.ToString();

                        // The header's TRANS_DATE comes from the first row of table t1 in the
                        // dataset being saved. An empty value turns the expiry check off.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString().Length > 0)
                        {
                            boolDate1 = true;
                            objDate1 = Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString());
                        }
                        else
                        {
                            objDate1 = DateTime.Now;
                        }

                        if (objDataRow[objGsDateTimePicker.Tag.ToString()].ToString().Length > 0)
                        {
                            boolDate2 = true;
                            objDate2 = Convert.ToDateTime(objDataRow[objGsDateTimePicker.Tag.ToString()].ToString());
                        }
                        else
                        {
                            objDate2 = DateTime.Now;
                        }

                        if (boolDate1)
                        {

                            if (boolDate2)
                            {
                                // Only whole days count. The header date is taken at midnight, the
                                // row date keeps its time, and TimeSpan.Days truncates toward
                                // zero. Trans day 10 against expiry day 8 gives 2 and fails;
                                // against expiry day 9 at noon it gives 0 and passes.
                                objDateDifference = objDate1.Date.Subtract(objDate2);

                                if (objDateDifference.Days > 0)
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00062", "Expiry Date", "Trans Date", "should be greater than");
                                    return true;
                                }

                                // When the row has a non-empty MFG_DATE, that date must not be
                                // later than the expiry date. Equal values pass.
                                if (objDataRow.Table.Columns.Contains("MFG_DATE") && objDataRow["MFG_DATE"].ToString() != null && objDataRow["MFG_DATE"].ToString() != "")
                                {
                                    objDate3 = Convert.ToDateTime(objDataRow["MFG_DATE"].ToString());

                                    if (objDate3 > objDate2)
                                    {
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00475", "Expiry Date should be greater than mfg date.");
                                        return true;
                                    }
                                }
                            }
                        }
                    }

                    // The compare-date rule runs when GsComapreDate names a column and the row
                    // already holds a value for the picker's column.
                    if (objGsDateTimePicker.GsComapreDate != "" && objDataRow[objGsDateTimePicker.Tag.ToString()].ToString().Length > 0)
                    {
                        objDataRow[objGsDateTimePicker.Tag.ToString()] = objGsDateTimePicker.SelectDate.ToString();

                        if (objGsDateTimePicker.GsComapreDate != null && objDataRow[objGsDateTimePicker.GsComapreDate.ToString()].ToString().Length > 0)
                        {
                            boolDate1 = true;
                            objDate1 = Convert.ToDateTime(objDataRow[objGsDateTimePicker.GsComapreDate.ToString()].ToString());
                        }
                        else
                        {
                            objDate1 = DateTime.Now;
                        }

                        if (objDataRow[objGsDateTimePicker.Tag.ToString()].ToString().Length > 0)
                        {
                            boolDate2 = true;
                            objDate2 = Convert.ToDateTime(objDataRow[objGsDateTimePicker.Tag.ToString()].ToString());
                        }
                        else
                        {
                            objDate2 = DateTime.Now;
                        }

                        if (boolDate1)
                        {
                            if (boolDate2)
                            {
                                // Message labels come from GsFieldName and GsFieldErrorMsg when
                                // those are set. Otherwise they come from the header of the grid
                                // column whose SortMemberPath matches the field, and they stay
                                // empty if no column matches.
                                if (objGsDateTimePicker.GsFieldName == null)
                                {
                                    foreach (DataGridColumn objColumn in CommonFunctions.objDataGridCurrent.Columns)
                                    {
                                        if (objColumn.SortMemberPath == objGsDateTimePicker.Tag.ToString())
                                        {
                                            stringFieldName1 = objColumn.Header.ToString();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    stringFieldName1 = objGsDateTimePicker.GsFieldName;
                                }

                                if (objGsDateTimePicker.GsFieldErrorMsg == null)
                                {
                                    foreach (DataGridColumn objColumn in CommonFunctions.objDataGridCurrent.Columns)
                                    {
                                        if (objColumn.SortMemberPath == objGsDateTimePicker.GsComapreDate)
                                        {
                                            stringFieldName2 = objColumn.Header.ToString();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    stringFieldName2 = objGsDateTimePicker.GsFieldErrorMsg;
                                }

                                // For these tags the picker's date must not be later than the
                                // compared date. For all other tags it must not be earlier.
                                if (objGsDateTimePicker.Tag.ToString() == "TRANS_DATE" || objGsDateTimePicker.Tag.ToString() == "MFG_DATE" || objGsDateTimePicker.Tag.ToString() == "FROM_DATE" ||
                                    objGsDateTimePicker.Tag.ToString() == "SCHEDULED_START_DATE" || objGsDateTimePicker.Tag.ToString() == "SCHEDULED_END_DATE")
                                {
                                    // Example: FROM_DATE on day 12 compared with day 10 gives 10 -
                                    // 12 = -2 days and shows the lesser-than message.
                                    objDateDifference = objDate1.Date.Subtract(objDate2);

                                    if (objDateDifference.Days < 0)
                                    {
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00063", stringFieldName1.Replace(":", ""), stringFieldName2.Replace(":", ""), "should be lesser than");
                                        return true;
                                    }
                                }
                                else
                                {
                                    // Example: a picker on day 8 compared with day 10 gives 8 - 10
                                    // = -2 days and shows the greater-than message. Same-day
                                    // values pass.
                                    objDateDifference = objDate2.Date.Subtract(objDate1);

                                    if (objDateDifference.Days < 0)
                                    {
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00062", stringFieldName1.Replace(":", ""), stringFieldName2.Replace(":", ""), " should be greater than");
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

                // Also reached when find mode is on or when no DataRowView is selected.
                return false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                // An exception counts as a failed check, so the caller treats the input as
                // invalid.
                return true;
            }
            finally
            {
                objDataRow = null;
                stringFieldName1 = null;
                stringFieldName2 = null;
            }
        }

        /// <summary>
        /// Checks an EXPECTED_DATE_1 picker against the header's EXPECTED_DATE, after writing the
        /// picker's value into the selected row. Returns true and refocuses the picker when the row
        /// date is earlier.
        /// </summary>
        public static bool CheckYMDate(GsDateTimePicker objGsDateTimePicker)
        {
            DataRow objDataRow;
            DateTime objDate1;
            DateTime objDate2;
            DateTimeFormatInfo objFormat;
            bool boolDate1 = false;
            bool boolDate2 = false;
            try
            {
                if (!CommonFunctions.boolFind && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView)
                {
                    DateTimeFormatInformation(out objFormat);
                    objDataRow = (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row;
                    if (objGsDateTimePicker.Tag.ToString() == "EXPECTED_DATE_1")
                    {
                        objDataRow[objGsDateTimePicker.Tag.ToString()] = objGsDateTimePicker.SelectDate.ToString();
                        // The header value is read from the first row of table t1. If it is empty,
                        // no comparison is made.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EXPECTED_DATE"].ToString().Length > 0)
                        {
                            boolDate1 = true;
                            objDate1 = Convert.ToDateTime(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["EXPECTED_DATE"].ToString());
                        }
                        else
                        {
                            objDate1 = DateTime.Now;
                        }

                        if (objDataRow[objGsDateTimePicker.Tag.ToString()].ToString().Length > 0)
                        {
                            boolDate2 = true;
                            objDate2 = Convert.ToDateTime(objDataRow[objGsDateTimePicker.Tag.ToString()].ToString());
                        }
                        else
                        {
                            objDate2 = DateTime.Now;
                        }
                        if (boolDate1)
                        {
                            if (boolDate2)
                            {
                                // Full DateTime values are compared here, time included, unlike
                                // the whole-day checks in CheckDate. Equal values pass.
                                if (objDate2 < objDate1)
                                {                                  
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00475", "Expiry Date should be greater than mfg date.");
                                    // Focus is returned to the picker after the message is shown.
                                    objGsDateTimePicker.Focus();
                                    return true;
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return true;
            }
            finally
            {
                objDataRow = null;
            }
        }

        /// <summary>
        /// A focus-change handler that compares a pair of pickers: the second must not be earlier
        /// than the first. The message depends on which picker sender is, and the event is marked
        /// handled when the pair fails.
        /// </summary>
        public static void CheckDate(object sender, KeyboardFocusChangedEventArgs e, GsDateTimePicker objCompareDate1, GsDateTimePicker objCompareDate2)
        {
            try
            {
                if (!CommonFunctions.boolFind)
                {
                    TimeSpan objDateDifferenceAsDate;
                    // Both pickers need a value; if either is empty, nothing is checked.
                    if (objCompareDate2.SelectDate.HasValue)
                    {
                        // sender is cast to DatePicker, and nothing is checked while its drop-down
                        // is open. A sender of another type throws, and the general catch reports
                        // it.
                        if (objCompareDate1.SelectDate.HasValue && !((DatePicker)sender).IsDropDownOpen)
                        {
                            // Two focus moves skip the check: from a GsMonthCalendarItem to a
                            // GsDateTimePicker, and from a GsDateTimePicker to a TextBox. A null
                            // OldFocus or NewFocus lets the check run.
                            if (e.OldFocus == null || !(e.OldFocus is GsMonthCalendarItem) || e.NewFocus == null || !(e.NewFocus is GsDateTimePicker))
                            {
                                if (e.OldFocus == null || !(e.OldFocus is GsDateTimePicker) || e.NewFocus == null || !(e.NewFocus is TextBox))
                                {
                                    // Days truncates toward zero, so the second date must be at
                                    // least a full day earlier to fail. First day 10 09:00 and
                                    // second day 10 08:00 give -1 hour, which is 0 days, and pass.
                                    objDateDifferenceAsDate = objCompareDate2.SelectDate.Value.Subtract(objCompareDate1.SelectDate.Value);

                                    if (objDateDifferenceAsDate.Days < 0)
                                    {
                                        // When sender is the second picker, the message says it
                                        // should be greater than the first. Otherwise the message
                                        // says the first should be lesser than the second.
                                        if (sender == objCompareDate2)
                                        {
                                            CommonFunctions.ShowSystemMessage("SYS_MSG_00062", objCompareDate2.GsFieldName.Replace(":", ""), objCompareDate1.GsFieldName.Replace(":", ""), " should be greater than");
                                        }
                                        else
                                        {
                                            CommonFunctions.ShowSystemMessage("SYS_MSG_00063", objCompareDate1.GsFieldName.Replace(":", ""), objCompareDate2.GsFieldName.Replace(":", ""), "should be lesser than");
                                        }

                                        e.Handled = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentOutOfRangeException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Checks a quantity typed into a grid cell. It stores the text in the current row, then
        /// applies a rule chosen by the page tag. Returns true when a message was shown or an
        /// exception occurred.
        /// </summary>
        public static bool CheckCancelQty(GsTextBox objGsTextBox)
        {
            try
            {
                // Find mode turns this check off.
                if (boolFind)
                {
                    return false;
                }

                if (Convert.ToDouble(((TextBox)objGsTextBox).Text.Trim()) != 0)
                {
                    if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataRowCurrent != null)
                    {
                        // The row column is the text box's Tag. The trimmed text is stored before
                        // any rule runs, so it stays in the row even when a rule fails.
                        CommonFunctions.objDataRowCurrent[((TextBox)objGsTextBox).Tag.ToString()] = ((TextBox)objGsTextBox).Text.Trim();
                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                        {
                            // On pages whose tag starts with FOP0201, the entered amount may not
                            // exceed QTY_AVAILABLE; equal values pass. The amount is read from the
                            // shared objTextBoxCurrent, not from the argument.
                            if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("QTY_AVAILABLE") && Convert.ToDouble(CommonFunctions.objDataRowCurrent["QTY_AVAILABLE"].ToString()) < Convert.ToDouble(CommonFunctions.objTextBoxCurrent.Text))
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00064", "Quantity should be less than available quantity.");
                                CommonFunctions.objTextBoxCurrent.SelectAll();
                                return true;
                            }
                        }
                        else if (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0205"))
                        {
                            // Pages whose tag starts with FOP0205 skip every rule. Pages starting
                            // with FOP0210 or FOP0203 compare against the row's QTY in the same
                            // way.
                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0210") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203"))
                            {
                                if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("QTY") && Convert.ToDouble(CommonFunctions.objDataRowCurrent["QTY"].ToString()) < Convert.ToDouble(CommonFunctions.objTextBoxCurrent.Text))
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00064", "Quantity should be less than available quantity.");
                                    CommonFunctions.objTextBoxCurrent.SelectAll();
                                    return true;
                                }
                            }
                            else if (CommonFunctions.objDataRowCurrent.Table.Columns.Contains("QTY_BALANCE_FLAGS") && Convert.ToBoolean(CommonFunctions.objDataRowCurrent["QTY_BALANCE_FLAGS"]))
                            {
                                // On other pages the rule depends on the row's QTY_BALANCE_FLAGS
                                // column: when it is true the entry is rejected, with a message
                                // chosen by whether the edited field is QTY_CANCELLED. A DBNull
                                // flag makes Convert.ToBoolean throw, and the catch returns true.
                                if (((TextBox)objGsTextBox).Tag.ToString() == "QTY_CANCELLED")
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00011", "Cancel quantity should not be greater than order quantity.");
                                }
                                else
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00095", "Order quantity should not be lesser than cancel quantity.");
                                }

                                // This branch selects the argument's text, while the other rules
                                // select the text of objTextBoxCurrent.
                                objGsTextBox.SelectAll();
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                // Any exception, including one from text that cannot be parsed, counts as a failed
                // check.
                return true;
            }
        }
        #endregion
    }
}
