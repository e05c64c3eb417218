/*
 * Helpers shared by the client screens through the static state of CommonFunctions: they reset
 * that state, record the focused control, track edits, set buttons on or off and handle server
 * time zone conversion. ControlFocus stores the focused control and its starting value in
 * stringPreviousValue and stringValidation, and TextBox_KeyUp compares typed text against that
 * value to set boolFieldChangeByKeyIn. FillCPGroupSequenceLastNo numbers the groups of table "t2"
 * in objDatasetTosave and the rows within each group. GetServerTimeZone must run before
 * GetServerDate can return the server's date. Most methods catch their own exceptions and pass
 * them to ShowException, so callers do not see failures.
 */
#region "Namespaces"

using System;
using System.Data;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls;
using System.Security.Policy;
using System.Security.Permissions;
using System.Globalization;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.UserControls;
using GsUserControls = Evtaren.UserControls;

#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region "Methods implementation"

        /// <summary>
        /// To Load default values in Fields
        /// </summary>
        public static void LoadDefaultValues()
        {
            try
            {
                if (objDataGridCurrent != null)
                {
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Fills two labels with the user and today's date, and does nothing unless both labels are
        /// given.
        /// </summary>
        public static void ShowUserName(Label objLabelUser, Label objLabelDate)
        {
            try
            {
                if (objLabelUser != null && objLabelDate != null)
                {
                    // The application login id wins, and the Windows account name is used only
                    // when no login id is set.
                    if (stringUserID != null)
                    {
                        objLabelUser.Content = stringUserID;
                    }
                    else
                    {
                        objLabelUser.Content = System.Windows.Forms.SystemInformation.UserName;
                    }
                    DateTimeFormatInfo objDateTimeFormatInfo;
                    // The date uses the application's own short date pattern, not the machine
                    // culture's pattern, so it matches the dates shown in the other controls.
                    DateTimeFormatInformation(out objDateTimeFormatInfo);
                    objLabelDate.Content = System.DateTime.Now.Date.ToString(objDateTimeFormatInfo.ShortDatePattern, objDateTimeFormatInfo);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }

        }

        /// <summary>
        /// Called on keyboard focus changes, and calls CtrlsEnabled(13) when focus leaves the
        /// editing controls, which is the same call ControlFocus makes for a date picker.
        /// </summary>
        public static void DisableEditorControls(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // Focus moving to nothing, to a GsTextBox, to a window or to any ContentControl
                // leaves the controls as they are.
                if (e.NewFocus != null && !(e.NewFocus is GsTextBox) && !(e.NewFocus is Window) && !(e.NewFocus is ContentControl))
                {
                    // A GsButton keeps the controls as they are only when it sits directly in a
                    // StackPanel, as in the toolbar panels handled by DisableControl and
                    // EnableControl; any other GsButton still triggers the call.
                    if (!(e.NewFocus is GsButton) || (((e.NewFocus as GsButton)).Parent as StackPanel == null))
                    {
                        CtrlsEnabled(13);
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Builds the one date and time format the application uses for parsing and display, from
        /// the static settings of DateTimeValueConverter.
        /// </summary>
        public static void DateTimeFormatInformation(out DateTimeFormatInfo objDateTimeFormatInfo)
        {
            // The object is created before the try, so the caller always gets a usable format
            // object, even if a setting below fails and only some patterns were applied.
            objDateTimeFormatInfo = new DateTimeFormatInfo();
            try
            {
                // The long pattern is the date format, then a space, then the time format.
                objDateTimeFormatInfo.LongDatePattern = GsUserControls.DateTimeValueConverter.stringDateFormat + " " + GsUserControls.DateTimeValueConverter.stringTimeFormat;
                objDateTimeFormatInfo.ShortDatePattern = GsUserControls.DateTimeValueConverter.stringDateFormat;
                objDateTimeFormatInfo.TimeSeparator = GsUserControls.DateTimeValueConverter.stringTimeSeparator;
                objDateTimeFormatInfo.AMDesignator = GsUserControls.DateTimeValueConverter.stringAMSymbol;
                objDateTimeFormatInfo.PMDesignator = GsUserControls.DateTimeValueConverter.stringPMSymbol;
                // A new DateTimeFormatInfo has a writable Gregorian calendar, and the check keeps
                // the assignment from throwing if the calendar is read-only.
                if (!objDateTimeFormatInfo.Calendar.IsReadOnly)
                {
                    // With a maximum of 2099, two-digit years parse into 2000–2099: "25" becomes
                    // 2025 and "99" becomes 2099, never a 19xx year.
                    objDateTimeFormatInfo.Calendar.TwoDigitYearMax = 2099;
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// To Change the Current Window 
        /// </summary>
        /// <param name="objWindowNew"></param>
        public static void ChangeCurrentWindow(Window objWindowNew)
        {
            try
            {
                // SetDescription and ControlFocus do nothing while this field is null, and
                // SetDescription reads its brushes from this window's resources.
                objPageCurrent = objWindowNew;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// To Clear Value of Object
        /// </summary>
        public static void ClearValue()
        {
            try
            {
                // Resets the state of the current screen: focus and the current text box, server
                // settings, validation and result text, the save and find flags, and the search
                // position and page. The search row, search expression and sort are not touched
                // here, because ClearValues handles them.
                stringSalesNoofDays = null;
                objTextBoxCurrent = null;
                objFrameworkElementFocus = null;
                objGsTextBoxDescription = null;
                objNavigationService = null;
                objServerSettings = null;
                objNameValueCollection = null;
                stringValidation = null; ;
                stringResult = null;
                stringStatus = null;
                stringDuplicateRecord = null;
                boolSetFieldProtected = false;
                boolMsgSaveSucess = false;
                boolFind = false;
                stringSrchItemID = null;
                intSrchItemIdex = 0;
                objDataRowSrchItem = null;
                intSrchPageNo = 0;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }


        /// <summary>
        /// To Clear Data and DataRow values which are set by frmshortcut value
        /// </summary>
        public static void ClearValues()
        {
            try
            {
                // Clears only the search row, filter expression and sort order left by a shortcut
                // or search, so the next screen starts unfiltered.
                objDataRowSearch = null;
                stringSrchExpression = null;
                stringSort = null;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        public static void ClearApplicationValues()
        {
            try
            {//Exposed MultiUser Value to set null
                // Along with the search state that ClearValues resets, this also drops the
                // business entity id and the cached default, list-of-values and settings data, so
                // they are loaded again for the next user.
                stringBeID = null;
                objDatasetDefault = null;
                objDatasetLOV = null;
                objDataTableWMSSettings = null;
                objDataRowSearch = null;
                objPageToreturn = null;
                stringSrchExpression = null;
                stringSort = null;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        public static void ClearNavigatingEvent()
        {
        }

        /// <summary>
        /// To get the last second of the current date
        /// </summary>
        public static DateTime MaxDateValue()
        {
            DateTime objDateTime;
            try
            {
                // Tomorrow at midnight minus one second is the end of today: at any time on a
                // given day, this returns that day at 23:59:59.
                objDateTime = DateTime.Today.AddDays(1).Subtract(new TimeSpan(0, 0, 1));
                return objDateTime;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
                // If the calculation fails, the caller gets the current moment, not the end of the
                // day.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// To change the color and apply tabstop property for FIELD_TYPE =2 "2 Description"
        /// </summary>
        /// <param name="objControls"></param>
        public static void SetDescription(params object[] objControls)
        {
            try
            {
                // Brushes come from objPageCurrent's resources, so nothing changes until
                // ChangeCurrentWindow has set a window.
                if (objPageCurrent != null)
                {
                    // While a find is in progress (boolFind), the fields keep their normal look.
                    if (!boolFind)
                    {
                        foreach (object objControl in objControls)
                        {
                            // Only GsTextBox, GsTextBlock and GsDateTimePicker are changed, and
                            // any other object passed in is skipped. If a brush key is missing,
                            // FindResource throws, and the remaining controls are left unchanged.
                            if (objControl is GsTextBox)
                            {
                                ((GsTextBox)objControl).IsTabStop = false;
                                ((GsTextBox)objControl).Background = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxBrush");
                                ((GsTextBox)objControl).BorderBrush = (Brush)objPageCurrent.FindResource("GSDescriptionBorder");
                                ((GsTextBox)objControl).GsFieldType = GsUserControls.GsTextBox._FieldType.Description;
                            }
                            else if (objControl is GsTextBlock)
                            {
                                ((GsTextBlock)objControl).Background = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxBrush");
                            }
                            else if (objControl is GsDateTimePicker)
                            {
                                ((GsDateTimePicker)objControl).IsTabStop = false;
                                ((GsDateTimePicker)objControl).Background = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxBrush");
                                ((GsDateTimePicker)objControl).BorderBrush = (Brush)objPageCurrent.FindResource("GSDescriptionBorder");
                                ((GsDateTimePicker)objControl).GsFieldType = GsUserControls.GsDateTimePicker._FieldType.Description;
                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary> To Get CPGroupSequence lastno
        /// </summary>
        /// <returns></returns>

        public static int CPGroupSequenceLastNo()
        {
            DataTable objDataTable;
            int intlastno = 0;
            try
            {
                // Takes the distinct combinations of the group columns in t2, so each group is
                // counted once, however many rows it has.
                objDataTable = objDatasetTosave.Tables["t2"].DefaultView.ToTable(true, "COST_REFERENCE_3", "COST_SERP_DESCRIPTION", "COST_REFERENCE_NO_3");
                if (objDataTable != null)
                {
                    if (objDataTable.Rows.Count > 0)
                    {
                        // If every group still has 0 (unnumbered), or t2 is empty, the method
                        // returns 0 and no next number is computed.
                        if (objDataTable.Select("COST_REFERENCE_NO_3 = 0").Length != objDataTable.Rows.Count)
                        {
                            // Sorting descending puts the highest number first: groups numbered 0,
                            // 3 and 5 give 5 + 1 = 6.
                            objDataTable = objDataTable.Select("", "COST_REFERENCE_NO_3 Desc").CopyToDataTable();
                            return Convert.ToInt16(objDataTable.Rows[0]["COST_REFERENCE_NO_3"]) + 1;
                        }
                    }
                }
                // 0 here means no group has a number yet, which differs from the next free number.
                return intlastno;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
                return intlastno;
            }

        }

        /// <summary> To Fill CPGroupSequence lastno
        /// </summary>
        /// <returns></returns>
        public static void FillCPGroupSequenceLastNo()
        {
            DataTable objDataTable;
            DataRow[] objDataRowFilter = null;
            DataRow[] objDataRowFilterSub = null;
            int intlastno = 0;
            try
            {
                // Groups are the distinct rows of t2 over the three key columns plus their number,
                // and these distinct rows are copies that do not belong to t2.
                objDataTable = objDatasetTosave.Tables["t2"].DefaultView.ToTable(true, "COST_REFERENCE_3", "COST_REFERENCE_5", "COST_SERP_DESCRIPTION", "COST_REFERENCE_NO_3");
                if (objDataTable != null)
                {
                    if (objDataTable.Rows.Count > 0)
                    {
                        // The new DataSet holds the same distinct table, so the rows picked here
                        // are the unnumbered groups, those whose COST_REFERENCE_NO_3 is 0.
                        objDataRowFilter = new DataSet() { Tables = { objDataTable } }.Tables[0].Select("COST_REFERENCE_NO_3 = 0");
                        if (objDataRowFilter != null)
                        {
                            if (objDataRowFilter.Length > 0)
                            {
                                // The next number follows the highest number already given, found
                                // in a sorted copy. The picked group rows still belong to the
                                // unsorted distinct table, so writing to them is unaffected by
                                // this copy.
                                objDataTable = objDataTable.Select("", "COST_REFERENCE_NO_3 Desc").CopyToDataTable();
                                intlastno = Convert.ToInt16(objDataTable.Rows[0]["COST_REFERENCE_NO_3"]) + 1;
                                // Unnumbered groups get consecutive numbers in the order of the
                                // distinct table: with 3 as the highest, two new groups get 4 and
                                // 5.
                                foreach (DataRow objDataRow in objDataRowFilter)
                                {
                                    objDataRow["COST_REFERENCE_NO_3"] = intlastno;
                                    intlastno = intlastno + 1;
                                }
                            }
                        }
                    }
                }
                //Fill Sequence In Main DataTable with Filter Details
                if (objDataRowFilter != null)
                {
                    if (objDataRowFilter.Length > 0)
                    {
                        foreach (DataRow objDataRow in objDataRowFilter)
                        {
                            // DBNull.ToString() is an empty string, so an empty length here covers
                            // both null and empty values. The four branches cover every
                            // combination and match the missing parts with IS NULL. Reference 5,
                            // also a key of the groups, is matched in every branch, with IS NULL
                            // only where the group holds DBNull.
                            string stringReference5 = objDataRow["COST_REFERENCE_5"] == DBNull.Value ? " AND COST_REFERENCE_5 IS NULL" : " AND COST_REFERENCE_5 = '" + objDataRow["COST_REFERENCE_5"].ToString().Replace("'", "''") + "'";
                            if ((objDataRow["COST_REFERENCE_3"].ToString().Length > 0) && (objDataRow["COST_SERP_DESCRIPTION"].ToString().Length > 0))
                            {
                                objDataRowFilterSub = objDatasetTosave.Tables["t2"].Select("COST_REFERENCE_3 = '" + objDataRow["COST_REFERENCE_3"].ToString().Replace("'", "''") + "' AND COST_SERP_DESCRIPTION= '" + objDataRow["COST_SERP_DESCRIPTION"].ToString().Replace("'", "''") + "'" + stringReference5, "COST_BESER_ID");
                            }
                            else if ((objDataRow["COST_REFERENCE_3"].ToString().Length == 0) && (objDataRow["COST_SERP_DESCRIPTION"].ToString().Length > 0))
                            {
                                objDataRowFilterSub = objDatasetTosave.Tables["t2"].Select("COST_REFERENCE_3 IS NULL AND COST_SERP_DESCRIPTION= '" + objDataRow["COST_SERP_DESCRIPTION"].ToString().Replace("'", "''") + "'" + stringReference5, "COST_BESER_ID");
                            }
                            else if ((objDataRow["COST_REFERENCE_3"].ToString().Length > 0) && (objDataRow["COST_SERP_DESCRIPTION"].ToString().Length == 0))
                            {
                                objDataRowFilterSub = objDatasetTosave.Tables["t2"].Select("COST_REFERENCE_3 = '" + objDataRow["COST_REFERENCE_3"].ToString().Replace("'", "''") + "' AND COST_SERP_DESCRIPTION IS NULL" + stringReference5, "COST_BESER_ID");
                            }
                            else if ((objDataRow["COST_REFERENCE_3"].ToString().Length == 0) && (objDataRow["COST_SERP_DESCRIPTION"].ToString().Length == 0))
                            {
                                objDataRowFilterSub = objDatasetTosave.Tables["t2"].Select("COST_REFERENCE_3  IS NULL AND COST_SERP_DESCRIPTION IS NULL" + stringReference5, "COST_BESER_ID");
                            }
                            // The detail rows of a group are sorted by COST_BESER_ID, and that
                            // order sets the line numbers.
                            if (objDataRowFilterSub != null)
                            {
                                if (objDataRowFilterSub.Length > 0)
                                {
                                    // Line numbers start again at 1 in each group: a group of
                                    // three rows gets COST_REFERENCE_NO_2 values 1, 2 and 3 and
                                    // shares the group's COST_REFERENCE_NO_3.
                                    intlastno = 1;
                                    foreach (DataRow objDataRow1 in objDataRowFilterSub)
                                    {
                                        objDataRow1["COST_REFERENCE_NO_3"] = objDataRow["COST_REFERENCE_NO_3"];
                                        objDataRow1["COST_REFERENCE_NO_2"] = intlastno;
                                        intlastno = intlastno + 1;
                                    }
                                }                                
                            }
                        }
                        // The view sorts by group, then by line, so bound grids show the rows in
                        // the new numbering order.
                        objDatasetTosave.Tables["t2"].DefaultView.Sort = "COST_REFERENCE_NO_3, COST_REFERENCE_NO_2";
                        // AcceptChanges commits every table in objDatasetTosave, not only t2. The
                        // numbering and any other pending edits lose their Added or Modified
                        // state, and rows marked Deleted are removed, so GetChanges will no longer
                        // return them.
                        objDatasetTosave.AcceptChanges();
                        // Raises the shared update flag of the user controls after the
                        // renumbering.
                        Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }


        /// <summary>
        /// To Control Button Event
        /// </summary>
        /// <param name="objStackPanel"></param>
        /// <param name="objMenu"></param>
        public static void DisableControl(StackPanel objStackPanel, Menu objMenu)
        {
            try
            {
                // Every child of the panel is read as a FrameworkElement, and only GsButton
                // children are changed.
                foreach (System.Windows.FrameworkElement objFrameworkElement in objStackPanel.Children)
                {
                    if (objFrameworkElement is GsButton)
                    {
                        // Only Add, Close and Delete stay usable, and every other toolbar button
                        // is turned off; the menu argument is not read.
                        if (objFrameworkElement.Name == "btnAdd" || objFrameworkElement.Name == "btnClose" || objFrameworkElement.Name == "btnDelete")
                        {
                            ((GsButton)objFrameworkElement).IsEnabled = true;
                        }
                        else
                        {
                            ((GsButton)objFrameworkElement).IsEnabled = false;
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// To Control Button Event
        /// </summary>
        /// <param name="objStackPanel"></param>
        /// <param name="objMenu"></param>
        public static void EnableControl(StackPanel objStackPanel, Menu objMenu)
        {
            try
            {
                // This does the reverse of DisableControl: only GsButton children are changed, and
                // every button other than the three print and help buttons is turned on.
                foreach (System.Windows.FrameworkElement objFrameworkElement in objStackPanel.Children)
                {
                    if (objFrameworkElement is GsButton)
                    {
                        if (objFrameworkElement.Name == "btnPrint" || objFrameworkElement.Name == "btnPrintPreview" || objFrameworkElement.Name == "btnHelp")
                        {
                            ((GsButton)objFrameworkElement).IsEnabled = false;
                        }
                        else
                        {
                            ((GsButton)objFrameworkElement).IsEnabled = true;
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// To Add Table In Dataset
        /// </summary>
        /// <param name="objDataset"></param>
        /// <param name="objDataTable"></param>
        /// <param name="objDataState"></param>
        public static void AddTableToDataset(DataSet objDataset, DataTable objDataTable, string stringName, DataRowState objDataRowState)
        {
            try
            {

                // GetChanges returns only the rows in the given state, or null when none are in
                // that state; no table is added then.
                if (objDataTable.GetChanges(objDataRowState) != null)
                {
                    // Each GetChanges call makes a new copy. The copy added here gets the same
                    // table name as the one made on the next line, so the name lookup finds the
                    // added table and renames it to stringName. If the dataset already holds a
                    // table with either name, this throws, and ShowException reports it.
                    objDataset.Tables.Add(objDataTable.GetChanges(objDataRowState));
                    objDataset.Tables[objDataTable.GetChanges(objDataRowState).TableName].TableName = stringName;
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }
        public static void AddTableToDataset(DataSet objDataset, DataTable objDataTable, string stringName)
        {
            try
            {
                // The table itself is added, not a copy, and a table that already belongs to
                // another DataSet makes Add throw.
                objDataset.Tables.Add(objDataTable);
                objDataset.Tables[objDataTable.TableName].TableName = stringName;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// To select the particular DataRow
        /// </summary>
        /// <param name="stringColumnName"></param>
        /// <param name="stringValue"></param>
        /// <param name="objDataTable"></param>
        /// <param name="objListview"></param>
        public static void SelectRecord(string stringColumnName, string stringValue, DataTable objDataTable, DataGrid objListview)
        {
            DataRow[] objDataRow = null;
            string stringFilterCriteria;
            try
            {
                // An empty value selects the first row. A null value still builds a filter and
                // searches for an empty string.
                if (stringValue != "")
                {
                    // Single quotes are doubled so a value such as O'Neil keeps the filter
                    // expression valid.
                    stringFilterCriteria = stringColumnName + "='" + (stringValue == null ? null : stringValue.Replace("'", "''")) + "'";
                    objDataRow = objDataTable.Select(stringFilterCriteria);
                    if (objDataRow.Length >= 1)
                    {
                        // When several rows match, the last one is chosen. Its position in
                        // objDataTable.Rows, not in any sorted view, becomes the grid's selected
                        // index.
                        int introwindex = objDataTable.Rows.IndexOf(objDataRow[objDataRow.Length - 1]);
                        objListview.SelectedIndex = introwindex;
                    }
                    else
                    {
                        // No match falls back to the first row, so the grid keeps a selection.
                        objListview.SelectedIndex = 0;
                    }
                    stringValue = "";
                }
                else
                {
                    objListview.SelectedIndex = 0;
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                objDataRow = null;
                stringFilterCriteria = null;
            }
        }

        /// <summary>
        /// Change the data type of a particular column
        /// </summary>
        /// <param name="stringColumnName"></param>
        /// <param name="strinDataType"></param>
        /// <param name="stringTableName"></param>
        public static void ChangeColumnDataType(string[] stringColumnNames, string strinDataType, string stringTableName)
        {
            DataSet objDataSetTemp;
            try
            {
                // Clone copies the structure of every table without rows, so column types can
                // still change.
                objDataSetTemp = objDatasetTosave.Clone();
                foreach (string columnname in stringColumnNames)
                {
                    // Type.GetType needs a full type name such as "System.Int32". The same type is
                    // applied to each listed column of the one named table.
                    objDataSetTemp.Tables[stringTableName].Columns[columnname].DataType = Type.GetType(strinDataType);
                }
                bool boolEnforceConstraints = objDataSetTemp.EnforceConstraints;
                // Constraints are off while rows are copied, so tables can be filled in index
                // order without foreign keys failing on rows whose parents come later.
                objDataSetTemp.EnforceConstraints = false;
                for (int intTableIndex = 0; intTableIndex < objDatasetTosave.Tables.Count; intTableIndex++)
                {
                    foreach (DataRow objDataRow in objDatasetTosave.Tables[intTableIndex].Rows)
                    {
                        // Tables are matched by index, since the clone keeps the table order.
                        // ImportRow keeps each row's state and converts its values into the new
                        // column type.
                        objDataSetTemp.Tables[intTableIndex].ImportRow(objDataRow);
                    }
                }
                // Turning constraints back on checks the whole dataset, and it throws if imported
                // rows break a constraint. The shared dataset is replaced only when every step
                // succeeds, so on failure objDatasetTosave stays as it was.
                objDataSetTemp.EnforceConstraints = boolEnforceConstraints;
                // Rows of every table are carried over to the new dataset. Clear also empties the
                // old dataset for anyone still holding it.
                objDatasetTosave.Clear();
                objDatasetTosave = objDataSetTemp;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                objDataSetTemp = null;
            }
        }


        //Get the Client Time and Server Time to calculate the Time Zone
        public static void GetServerTimeZone(out TimeZoneInfo objServerTimeZoneInfo)
        {
            DateTime objLocalDate = DateTime.Now;
            clsListOfValues objListOfValues;
            string stringServerDateTime = "";
            string stringLocalDateTime = "";
            string stringServerTime = "";
            string stringServerDate = "";
            string[] stringOffSet = null;
            string[] stringValidationValues = null;

            try
            {
                // The service returns the server's current date and time and its UTC offset as
                // text, and both are read in this method.
                objListOfValues = new clsListOfValues(ServiceSettings());
                objListOfValues.ServerDefaultDateTimeR1V1(out stringServerDateTime, out stringLocalDateTime, out stringServerTime, out stringServerDate, out stringValidationValues);
                string StandardName = "Server Time";
                string DisplayName = "Application Server Time";
                // The server's date and time is kept in a shared field, and GetServerDate returns
                // it later.
                objDateTimeServerDate = Convert.ToDateTime(stringServerDateTime);
                // The offset text splits into hours, minutes and seconds: "02:00:00" gives a
                // TimeSpan of two hours, and "-03:00:00" gives three hours behind UTC.
                stringOffSet = stringServerTime.Split(':');
                if (stringOffSet != null)
                {
                    // Fewer than three parts, or parts that are not numbers, throw here, and the
                    // catch block then returns a null time zone.
                    TimeSpan serverbaseUtcOffset = new TimeSpan(Convert.ToInt32(stringOffSet[0]), Convert.ToInt32(stringOffSet[1]), Convert.ToInt32(stringOffSet[2]));
                    // The custom time zone has a fixed offset and no daylight saving rules.
                    // CreateCustomTimeZone throws if the offset is not a whole number of minutes
                    // or lies beyond fourteen hours.
                    objServerTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone(DisplayName, serverbaseUtcOffset, StandardName, DisplayName);
                }
                else
                {
                    TimeSpan serverbaseUtcOffset = new TimeSpan(5, 30, 0);
                    objServerTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone(DisplayName, serverbaseUtcOffset, StandardName, DisplayName);
                }
            }
            catch (Exception objException)
            {
                // Callers must be ready for a null time zone when the service call or the parsing
                // fails.
                objServerTimeZoneInfo = null;
                ShowException(objException);
                objException = null;
                stringServerDateTime = null;
            }
        }
        public static DateTime GetServerDate()
        {
            // Gives the server date recorded by the last successful GetServerTimeZone call, with
            // no call to the server.
            return objDateTimeServerDate;
        }
        public static DateTime ConvertToLocalDateTime(string stringDateTime)
        {
            DateTimeFormatInfo objDateTimeFormatInfo = null;
            DateTime objdatetime = DateTime.Now;
            try
            {
                objListOfValues = new clsListOfValues(ServiceSettings());
                CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                // The text is parsed with the application's own date and time format, not the
                // machine culture.
                objdatetime = Convert.ToDateTime(stringDateTime, objDateTimeFormatInfo);
                // The parsed time is read as server time and converted to UTC: with a server at
                // UTC+2, 10:00 becomes 08:00 UTC. A null objServerTimeZoneInfo makes this throw.
                objdatetime = TimeZoneInfo.ConvertTimeToUtc(objdatetime, objServerTimeZoneInfo);
                // UTC is then converted to the machine's zone: 08:00 UTC appears as 13:30 on a
                // UTC+5:30 client.
                objdatetime = TimeZoneInfo.ConvertTimeFromUtc(objdatetime, TimeZoneInfo.Local);
                return objdatetime;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
                // On any failure the caller gets the client's current time, with no sign that it
                // differs from the converted value.
                return DateTime.Now;
            }
        }

        #endregion

        #region "Common Fields Begin"
        /// <summary>
        /// To control the focus for TextBox,DatePickerFrame,CheckBox and RadioButton
        /// </summary>
        /// <param name="sender"></param>
        public static void ControlFocus(object sender)
        {
            try
            {
                // Runs only after ChangeCurrentWindow has set a window and while
                // boolAvoidRepeatedCall is true. Each control type records different state.
                if (objPageCurrent != null && boolAvoidRepeatedCall)
                {
                    if (sender is GsTextBox)
                    {
                        // The value saved when the field gets focus is its text; TextBox_KeyUp
                        // later compares that text against stringPreviousValue.
                        stringLostFocusValue = ((TextBox)sender).Text;
                        // An empty text box whose Tag names a column of the selected grid row
                        // takes that column's value, so a field not yet filled in is compared with
                        // the stored data.
                        if (((FrameworkElement)sender).Tag != null && ((TextBox)sender).Text.Trim().Length == 0)
                        {
                            if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(((FrameworkElement)sender).Tag.ToString()))
                                {
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row[((FrameworkElement)sender).Tag.ToString()].ToString().Length > 0)
                                    {
                                        stringLostFocusValue = (objDataGridCurrent.SelectedItem as DataRowView).Row[((FrameworkElement)sender).Tag.ToString()].ToString();
                                    }
                                }
                            }
                        }
                        // The same starting value feeds both change detection and validation.
                        stringPreviousValue = stringValidation = stringLostFocusValue;
                        objFrameworkElementFocus = objTextBoxCurrent = (GsTextBox)sender;
                        // A text box with a list of values gets CtrlsEnabled(6), unless
                        // SetDescription has marked it as a description field; every other text
                        // box gets CtrlsEnabled(7).
                        if (((GsTextBox)sender).GsShowListValue && ((GsTextBox)sender).GsFieldType != GsUserControls.GsTextBox._FieldType.Description)
                        {
                            CtrlsEnabled(6);
                        }
                        else
                        {
                            CtrlsEnabled(7);
                        }
                    }
                    else if (sender is GsDateTimePicker)
                    {
                        GsDateTimePicker objGsDateTimePicker = ((GsDateTimePicker)sender);
                        // The starting value of a date picker is its shown text, or an empty
                        // string.
                        if (((DatePicker)objGsDateTimePicker).Text != "")
                        {
                            stringValidation = ((DatePicker)objGsDateTimePicker).Text;
                        }
                        else
                        {
                            stringValidation = "";
                        }
                        // A date picker whose Tag names a column of the selected grid row takes
                        // that column's value instead, even when the picker shows text.
                        if ((((FrameworkElement)objGsDateTimePicker).Tag != null) && (objDataGridCurrent != null) && (objDataGridCurrent.SelectedItem is DataRowView))
                        {
                            if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(((FrameworkElement)objGsDateTimePicker).Tag.ToString()))
                            {
                                if ((objDataGridCurrent.SelectedItem as DataRowView).Row[((FrameworkElement)objGsDateTimePicker).Tag.ToString()].ToString().Length > 0)
                                {
                                    DateTimeFormatInfo objDateTimeFormatInfo;
                                    DateTimeFormatInformation(out objDateTimeFormatInfo);
                                    // The stored value is parsed with the machine culture, then
                                    // written out with the application's format (general date and
                                    // time pattern), so it can be compared with what the picker
                                    // shows.
                                    stringValidation = Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row[((FrameworkElement)objGsDateTimePicker).Tag.ToString()].ToString()).ToString(objDateTimeFormatInfo);
                                }
                            }
                        }
                        stringPreviousValue = stringValidation;
                        objFrameworkElementFocus = (GsDateTimePicker)sender;
                        CtrlsEnabled(13);
                    }
                    else if (sender is GsCheckBox)
                    {
                        // Check boxes and radio buttons only record focus, with no starting value
                        // or button state change.
                        objFrameworkElementFocus = (GsCheckBox)sender;
                    }
                    else if (sender is GsRadioButton)
                    {
                        objFrameworkElementFocus = (GsRadioButton)sender;
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// To allow or disallow the KeyPress events for TextBox
        /// </summary>
        /// <param name="objSender"></param>
        /// <param name="objKeyEventArgs"></param>
        public static void TextBox_KeyUp(object objSender, KeyEventArgs objKeyEventArgs)
        {
            try
            {
                // The property key opens the property window and marks the key as handled, and it
                // skips the edit tracking below.
                if (objKeyEventArgs.Key == objPropertyKey)
                {
                    ShowPropertyWindow(objSender);
                    objKeyEventArgs.Handled = true;
                }
                else if (objKeyEventArgs.Key == objEditorKey && objSender != null && objSender is GsTextBox)
                {
                    // The editor key opens the editor only for a GsTextBox, and other controls
                    // fall through to the D/V/Delete check at the end.
                    EditorWindow();
                }
                else
                {
                    // Shift, Ctrl, Alt, the Windows keys, Key.System (reported for Alt
                    // combinations), F11, Enter, Tab and Escape never count as edits.
                    if (objKeyEventArgs.Key != Key.F11 && objKeyEventArgs.Key != Key.LeftShift && objKeyEventArgs.Key != Key.RightShift && objKeyEventArgs.Key != Key.LWin && objKeyEventArgs.Key != Key.RWin && objKeyEventArgs.Key != Key.System && objKeyEventArgs.Key != Key.LeftCtrl && objKeyEventArgs.Key != Key.LeftAlt && objKeyEventArgs.Key != Key.RightAlt && objKeyEventArgs.Key != Key.RightCtrl && objKeyEventArgs.Key != Key.Return && objKeyEventArgs.Key != Key.Tab && objKeyEventArgs.Key != Key.Escape)
                    {
                        // boolShortcutKey is a nullable flag: true or null lets tracking run,
                        // false stops it. The shortcut key itself is never treated as typing.
                        if ((boolShortcutKey == true || boolShortcutKey == null) && objKeyEventArgs.Key != objShortcutKey)
                        {
                            // Protected text boxes, except description fields, and protected date
                            // pickers are handled here.
                            if (((objSender is GsTextBox) && (((GsTextBox)objSender).GsProductedField) && (((GsTextBox)objSender).GsFieldType != GsUserControls.GsTextBox._FieldType.Description)) || ((objSender is GsDateTimePicker) && (((GsDateTimePicker)objSender).GsProductedField)))
                            {
                                // Arrow keys and Ctrl+C pass without a message, and any other key
                                // on a protected field shows the protected-field message.
                                if ((objKeyEventArgs.Key != Key.Up && objKeyEventArgs.Key != Key.Down && objKeyEventArgs.Key != Key.Left && objKeyEventArgs.Key != Key.Right) && (((objKeyEventArgs.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && objKeyEventArgs.Key != Key.C) || (objKeyEventArgs.KeyboardDevice.Modifiers & ModifierKeys.Control) != ModifierKeys.Control))
                                {
                                    ShowSystemMessage("SYS_MSG_00085", "Field is protected against update.");
                                    // Setting the flag to null keeps tracking on, so the message
                                    // appears again on the next key.
                                    boolShortcutKey = null;
                                }
                            }
                            else
                            {
                                // On unprotected fields, arrow keys and Ctrl combinations other
                                // than Ctrl+V (paste) are not counted as edits.
                                if (objKeyEventArgs.Key != Key.Up && objKeyEventArgs.Key != Key.Down && objKeyEventArgs.Key != Key.Left && objKeyEventArgs.Key != Key.Right)
                                    if ((objKeyEventArgs.KeyboardDevice.Modifiers & ModifierKeys.Control) != ModifierKeys.Control || objKeyEventArgs.Key == Key.V)
                                        if (objSender is GsTextBox || objSender is GsDateTimePicker)
                                        {
                                            boolFieldChangeByKeyIn = true;
                                            // A key that leaves the text equal to the starting
                                            // value, such as typing a character and deleting it,
                                            // clears the change flag again.
                                            if ((objSender is GsTextBox) && (((objSender as GsTextBox).Text) == stringPreviousValue))
                                            {
                                                boolFieldChangeByKeyIn = false;
                                            }
                                            else if ((objSender is GsDateTimePicker) && (stringPreviousValue == (objSender as GsDateTimePicker).Text))
                                            {
                                                boolFieldChangeByKeyIn = false;
                                            }
                                        }
                            }
                        }
                    }

                }
                // D, V and Delete are checked after all branches above, on any control, protected
                // or not.
                if (objKeyEventArgs.Key == Key.D || objKeyEventArgs.Key == Key.V || objKeyEventArgs.Key == Key.Delete)
                {
                    if (objSender is FrameworkElement)
                    {
                        // This applies only when the control does not sit directly in a Grid and a
                        // data row is selected in the current grid.
                        if (!((objSender as FrameworkElement).Parent is Grid) && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            if (!boolFieldChangeByKeyIn)
                            {
                                // Here the change flag is only ever set, never cleared, so these
                                // keys mark the field as changed even when its text is the same as
                                // its starting value.
                                boolFieldChangeByKeyIn = true;
                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }
        #endregion

    }
}
