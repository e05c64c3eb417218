/*
 * Checks that required fields in DataTable rows bound to a WPF page are filled in, returning false
 * at the first failure and true otherwise. The column-list variants walk every row against a list
 * of column names or a settings table of mandatory columns. They move the table's default
 * collection view and a DataGrid to each row, and when a changed row has a blank required column
 * they hand off to a control on the page, a message or a helper check. The page-level variants may
 * first ask an ADMIN or ROOT user to confirm, save the selected index of up to eight
 * "datagridLevelN" grids, then run a per-row check over parent tables of the shared save dataset.
 * They restore the saved selections only when every row passes. NewEmptyVerification walks up to
 * three levels of child relations, selecting each checked child's row in a detail grid, and all
 * methods rely on the class's shared page, save dataset and user settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
using System.Data;


namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region "Empty Verification"

        /// <summary>
        /// Returns true when no row of objDataTable has a blank value in any listed column that
        /// demands action; otherwise stops at the first such row and column and returns false. Rows
        /// are taken in table order and, within a row, columns in array order, so the earliest
        /// row's first blank column decides. Every exception, for example a missing ROWID column,
        /// is shown through ShowException and turns into false.
        /// </summary>
        public static bool EmptyVerificationPOSR1V1(DataTable objDataTable, string[] stringColumnNames, DataGrid objListview, Grid objGrid)
        {
            DataRow[] dataRows;
            // Holds the row's position within its table's Rows collection, which is also used as
            // the position in the default view and the grid.
            int selectedindex = 0;
            object objGridItem;
            TabItem tbitemCollection;


            try
            {
                // Outer loop is over rows and the inner loop over columns, so each row is
                // positioned and checked against the whole column list before the next row.
                foreach (DataRow dataRowCurrent in objDataTable.Rows)
                {
                    // The table's default view is refreshed once per row, before that row's
                    // columns are checked.
                    System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTable).Refresh();
                    // A null column list means nothing is checked, and the method reaches the
                    // final return true.
                    if ((stringColumnNames != null))
                    {
                        foreach (string stringColumnCurrent in stringColumnNames)
                        {
                            // Null entries in the column list are skipped; a name that is not a
                            // column of the table throws ArgumentException once the blank test
                            // below reads it, which the catch turns into false.
                            if (stringColumnCurrent != null)
                            {
                                // Finds the current row again by its ROWID and uses the last
                                // match, so with duplicate ROWIDs the later row is selected.
                                // Example: the row with ROWID 12 sitting at Rows index 4 gives
                                // selectedindex 4. If no row matches, the empty array makes the
                                // index -1 and the resulting IndexOutOfRangeException is caught,
                                // returning false.
                                dataRows = dataRowCurrent.Table.Select("ROWID='" + dataRowCurrent["ROWID"].ToString() + "'");
                                selectedindex = dataRowCurrent.Table.Rows.IndexOf(dataRows[dataRows.Length - 1]);

                                // Moves the current item of the table's default view so bound
                                // detail controls show this row while it is checked.
                                System.Windows.Data.CollectionViewSource.GetDefaultView(dataRowCurrent.Table).MoveCurrentToPosition(selectedindex);
                                if (objListview != null)
                                {
                                    // The grid is set to the same index as the Rows position, so
                                    // its items are expected to be in table order.
                                    objListview.SelectedIndex = selectedindex;
                                }

                                // Only rows whose DML_INDICATOR column exists and is neither
                                // "DEFAULT" nor empty are checked. The column counts as blank when
                                // its trimmed text is empty, which covers DBNull, "" and
                                // whitespace such as "  ". Short-circuit evaluation means the
                                // named column is not read for other rows.
                                if (dataRowCurrent.Table.Columns.Contains("DML_INDICATOR") && dataRowCurrent["DML_INDICATOR"].ToString() != "DEFAULT" && dataRowCurrent["DML_INDICATOR"].ToString() != "" && dataRowCurrent[stringColumnCurrent].ToString().Trim().Length < 1)
                                {
                                    // Keeps only the last character of the table name to build the
                                    // tab control's name, so table "t2" looks up "tabLevel2"; this
                                    // only distinguishes single-character levels. If no TabControl
                                    // has that name, the as-cast yields null and the foreach
                                    // throws, which the catch turns into false.
                                    objGridItem = objPageCurrent.FindName("tabLevel" + dataRowCurrent.Table.TableName.Remove(0, dataRowCurrent.Table.TableName.Length - 1).ToString());
                                    // Every tab of that TabControl is searched, whether or not it
                                    // is visible.
                                    foreach (object tempLoopVar_objObject in (objGridItem as TabControl).Items)
                                    {
                                        // Each item must be a TabItem; anything else throws
                                        // InvalidCastException and ends the check with false.
                                        tbitemCollection = (TabItem)tempLoopVar_objObject;
                                        // The objGrid argument is reassigned here to each tab's
                                        // content; content that is not a Grid becomes null and the
                                        // Children access below throws.
                                        objGrid = tbitemCollection.Content as Grid;
                                        // Children are visited in the order they were added, and
                                        // the first DataGrid with a failing check or input control
                                        // bound to the column ends the method.
                                        foreach (FrameworkElement objElement in objGrid.Children)
                                        {
                                            if (objElement is DataGrid)
                                            {

                                                // A DataGrid child hands the whole row to
                                                // CheckEmpty; a true result moves on to the next
                                                // child element, a false one fails the whole
                                                // verification without any message from this method.
                                                if (CheckEmpty(dataRowCurrent))
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    return false;
                                                }
                                            }
                                            else if (objElement is GsTextBox)
                                            {
                                                // Input controls are matched by their Tag, which
                                                // must equal the column name; a control with a null
                                                // Tag throws and ends the check with false.
                                                if (((GsTextBox)objElement).Tag.ToString() == stringColumnCurrent)
                                                {
                                                    // Shows the fixed system message with the field's
                                                    // label stripped of colons, so "Amount:" is reported
                                                    // as "Amount", then puts focus on the control so the
                                                    // user lands on it.
                                                    ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)objElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                    ((GsTextBox)objElement).Focus();
                                                    return false;
                                                }
                                            }
                                            else if (objElement is Evtaren.UserControls.GsDateTimePicker)
                                            {
                                                // Date pickers are handled the same way as text
                                                // boxes: Tag compared with the column name, then
                                                // message, focus and false.
                                                if (((GsDateTimePicker)objElement).Tag.ToString() == stringColumnCurrent)
                                                {
                                                    ShowSystemMessage("SYS_MSG_00065", ((GsDateTimePicker)objElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                    ((GsDateTimePicker)objElement).Focus();
                                                    return false;
                                                }
                                            }
                                        
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                // Reached when every row and column passed, and also when the table has no rows; a
                // null table throws instead and returns false from the catch.
                return true;
            }
            catch (ArgumentNullException argnullException)
            {
                // ArgumentNullException derives from ArgumentException, so it has to be caught
                // first for this handler to run; each handler shows the error and reports failure.
                ShowException(argnullException);
                argnullException = null;
                return false;
            }
            catch (ArgumentException argException)
            {
                ShowException(argException);
                argException = null;
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the loops.
                dataRows = null;
            }

        }

        /// <summary>
        /// Performs the same steps with the same inputs and result as EmptyVerificationPOSR1V1: per
        /// row and listed column it repositions the view and grid, and for a changed row with a
        /// blank column searches the "tabLevelN" tabs for a DataGrid to pass the row to CheckEmpty,
        /// or a text box or date picker tagged with the column to report and focus. Any exception
        /// yields false.
        /// </summary>
        public static bool EmptyVerificationR1V19(DataTable objDataTable, string[] stringColumnNames, DataGrid objListview, Grid objGrid)
        {
            DataRow[] dataRows;
            int selectedindex = 0;
            object objGridItem;
            TabItem tbitemCollection;


            try
            {
                // Rows are checked in table order; the first failing row stops the loop.
                foreach (DataRow dataRowCurrent in objDataTable.Rows)
                {
                    System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTable).Refresh();
                    if ((stringColumnNames != null))
                    {
                        foreach (string stringColumnCurrent in stringColumnNames)
                        {
                            if (stringColumnCurrent != null)
                            {
                                // ROWID lookup picks the last matching row; no match leaves an
                                // empty array and the index of -1 throws, ending with false.
                                dataRows = dataRowCurrent.Table.Select("ROWID='" + dataRowCurrent["ROWID"].ToString() + "'");
                                selectedindex = dataRowCurrent.Table.Rows.IndexOf(dataRows[dataRows.Length - 1]);

                                // The current position of the table's default view follows the row
                                // being checked.
                                System.Windows.Data.CollectionViewSource.GetDefaultView(dataRowCurrent.Table).MoveCurrentToPosition(selectedindex);
                                if (objListview != null)
                                {
                                    objListview.SelectedIndex = selectedindex;
                                }

                                // Rows with no DML_INDICATOR column, or with "DEFAULT" or an empty
                                // indicator, are never treated as missing a value.
                                if (dataRowCurrent.Table.Columns.Contains("DML_INDICATOR") && dataRowCurrent["DML_INDICATOR"].ToString() != "DEFAULT" && dataRowCurrent["DML_INDICATOR"].ToString() != "" && dataRowCurrent[stringColumnCurrent].ToString().Trim().Length < 1)
                                {
                                    // Level digit is the last character of the table name, so "t3"
                                    // maps to "tabLevel3".
                                    objGridItem = objPageCurrent.FindName("tabLevel" + dataRowCurrent.Table.TableName.Remove(0, dataRowCurrent.Table.TableName.Length - 1).ToString());
                                    foreach (object tempLoopVar_objObject in (objGridItem as TabControl).Items)
                                    {
                                        tbitemCollection = (TabItem)tempLoopVar_objObject;
                                        objGrid = tbitemCollection.Content as Grid;
                                        foreach (FrameworkElement objElement in objGrid.Children)
                                        {
                                            if (objElement is DataGrid)
                                            {

                                                // CheckEmpty decides for the whole row when the tab
                                                // holds a DataGrid; only its false result stops
                                                // here.
                                                if (CheckEmpty(dataRowCurrent))
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    return false;
                                                }
                                            }
                                            else if (objElement is GsTextBox)
                                            {
                                                // Text box whose Tag equals the blank column name is
                                                // the one reported and focused.
                                                if (((GsTextBox)objElement).Tag.ToString() == stringColumnCurrent)
                                                {
                                                    ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)objElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                    ((GsTextBox)objElement).Focus();
                                                    return false;
                                                }
                                            }
                                            else if (objElement is Evtaren.UserControls.GsDateTimePicker)
                                            {
                                                if (((GsDateTimePicker)objElement).Tag.ToString() == stringColumnCurrent)
                                                {
                                                    ShowSystemMessage("SYS_MSG_00065", ((GsDateTimePicker)objElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                    ((GsDateTimePicker)objElement).Focus();
                                                    return false;
                                                }
                                            }
                                        
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                // No failing row and column was found, or there was nothing to check.
                return true;
            }
            catch (ArgumentNullException argnullException)
            {
                // Handlers are ordered most specific first; all three show the exception and
                // return false.
                ShowException(argnullException);
                argnullException = null;
                return false;
            }
            catch (ArgumentException argException)
            {
                ShowException(argException);
                argException = null;
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                dataRows = null;
            }

        }

        /// <summary>
        /// Checks several tables at once, using index i to pair objDataTable[i] with the
        /// user-settings table named stringUserSettingsName[i] and the grid objListviewCol[i].
        /// Required columns are the ColumnName values of that settings table's rows whose FieldType
        /// is 'MANDATORY'. A row fails only when it is a changed row with a blank required column
        /// and CheckEmptyR1V23 also returns false for it.
        /// </summary>
        public static bool EmptyVerificationR1V23(DataTable[] objDataTable, String[] stringUserSettingsName, DataGrid[] objListviewCol)
        {

            DataRow[] dataRows = null;
            int selectedindex = 0;

            try
            {
                // A null or empty table array skips all checks and returns true.
                if (objDataTable != null && objDataTable.Length > 0)
                {

                    // The settings-name array must be at least as long as the table array; a
                    // shorter one throws IndexOutOfRangeException, which becomes false.
                    for (int i = 0; i < objDataTable.Length; i++)
                    {

                        DataTable objDataTableCurrent = objDataTable[i];

                        foreach (DataRow dataRowCurrent in objDataTableCurrent.Rows)
                        {

                            // The mandatory-column query runs again for each data row. A settings
                            // table that does not exist gives null from the Tables indexer, and
                            // the call on it throws and ends with false.
                            foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringUserSettingsName[i]].Select("FieldType = 'MANDATORY'"))
                            {

                                // ColumnName is read as text, so a DBNull value becomes an empty
                                // string and is skipped by the length test.
                                string stringColumnCurrent = objDataRow["ColumnName"].ToString();

                                // Only non-empty column names are checked against the row.
                                if (stringColumnCurrent != null && stringColumnCurrent.Length > 0)
                                {

                                    // Locates the row again by ROWID and takes the last match's
                                    // position; for example, a row at Rows index 2 gives
                                    // selectedindex 2.
                                    dataRows = dataRowCurrent.Table.Select("ROWID='" + dataRowCurrent["ROWID"].ToString() + "'");
                                    selectedindex = dataRowCurrent.Table.Rows.IndexOf(dataRows[dataRows.Length - 1]);

                                    // Repositions the table's default view before the row is
                                    // tested, so its bound controls show the row.
                                    System.Windows.Data.CollectionViewSource.GetDefaultView(dataRowCurrent.Table).MoveCurrentToPosition(selectedindex);

                                    // A null grid array or a null entry at index i only skips the
                                    // grid selection.
                                    if (objListviewCol != null)
                                    {
                                        if (objListviewCol[i] != null)
                                        {
                                            // The grid index is the table's Rows position, so the
                                            // grid's items are expected to follow table order.
                                            objListviewCol[i].SelectedIndex = selectedindex;
                                        }
                                    }

                                    // Conditions are evaluated left to right and stop at the first
                                    // false one, so CheckEmptyR1V23 only runs for a row with a
                                    // non-empty indicator other than "DEFAULT" and a blank
                                    // mandatory column. Its false result makes the whole check
                                    // fail.
                                    if (dataRowCurrent.Table.Columns.Contains("DML_INDICATOR") && dataRowCurrent["DML_INDICATOR"].ToString() != "DEFAULT" && dataRowCurrent["DML_INDICATOR"].ToString() != "" && dataRowCurrent[stringColumnCurrent].ToString().Trim().Length < 1 && !CheckEmptyR1V23(dataRowCurrent, stringColumnCurrent, objListviewCol[i]))
                                    {

                                        return false;

                                    }
                                }
                            }
                        }
                    }

                }
                // Every table, row and mandatory column passed, or no tables were given.
                return true;
            }
            catch (ArgumentNullException argnullException)
            {
                // Every exception path shows the error and returns false, so the caller cannot
                // tell a blank field from an error by the result.
                ShowException(argnullException);
                argnullException = null;
                return false;
            }
            catch (ArgumentException argException)
            {
                ShowException(argException);
                argException = null;
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                dataRows = null;
            }

        }

        /// <summary>
        /// Page-level check over the shared save dataset tables "t1", "t2" and "t7", in that order,
        /// using NewEmptyVerificationR1V12 on each row. Before checking it may ask for live-system
        /// confirmation and saves the selected index of the page's level grids. It restores those
        /// selections only when every row passes; a declined confirmation returns false without
        /// checking anything.
        /// </summary>
        public static bool EmptyVerificationJobClosingR1V12()
        {

            // Saved selected indexes default to 0 and are written back only for grids that were
            // found.
            int datagridLevel1Row = 0;
            int datagridLevel2Row = 0;
            int datagridLevel3Row = 0;
            int datagridLevel4Row = 0;

            int datagridLevel5Row = 0;
            int datagridLevel6Row = 0;
            int datagridLevel7Row = 0;
            int datagridLevel8Row = 0;

            // Grid references found on the current page by name; they stay null when the page has
            // no element with that name.
            object datagridLevel1 = null;
            object datagridLevel2 = null;
            object datagridLevel3 = null;
            object datagridLevel4 = null;

            object datagridLevel5 = null;
            object datagridLevel6 = null;
            object datagridLevel7 = null;
            object datagridLevel8 = null;

            MessageBoxResult dlgResult;
            // Decides whether verification runs at all; every path through the checks below sets
            // it.
            Boolean booleanIsLiveConfirmation = false;

            try
            {
                // The prompt can only appear when the LiveSystemWarning app setting exists and is
                // exactly "Y"; a missing key or any other value skips straight to verification.
                if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("LiveSystemWarning") && System.Configuration.ConfigurationManager.AppSettings["LiveSystemWarning"].ToString() == "Y")
                {
                    // User ID is compared upper-case, so "admin" or "Root" also qualifies for the
                    // prompt.
                    if (stringUserID.ToString().ToUpper() == "ADMIN" || stringUserID.ToString().ToUpper() == "ROOT")
                    {
                        // Only on a machine whose name contains the fixed marker, and only when
                        // the BIReportsPath setting does not start with the fixed address, is the
                        // user asked. A missing BIReportsPath key makes ToString throw, which the
                        // catch turns into false.
                        if (System.Windows.Forms.SystemInformation.ComputerName.ToString().Contains("BUILD-PC") && System.Configuration.ConfigurationManager.AppSettings["BIReportsPath"].ToString().StartsWith("http://203.0.113.9") == false)
                        {
                            // Cancel is the default button; Yes continues, No or Cancel stop the
                            // method with false and no further message.
                            dlgResult = System.Windows.MessageBox.Show("You are in Live System." + "Do you want to Continue?", "Warning", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning, MessageBoxResult.Cancel);
                            if (dlgResult == MessageBoxResult.Yes)
                            {
                                booleanIsLiveConfirmation = true;
                            }
                            if (dlgResult == MessageBoxResult.No || dlgResult == MessageBoxResult.Cancel)
                            {
                                booleanIsLiveConfirmation = false;
                            }
                        }
                        else
                        {
                            // Other machines or report paths continue without asking.
                            booleanIsLiveConfirmation = true;
                        }
                    }
                    else
                    {
                        // Users other than ADMIN or ROOT are never prompted.
                        booleanIsLiveConfirmation = true;
                    }
                }
                else
                {
                    // Without the setting enabled, verification always runs.
                    booleanIsLiveConfirmation = true;
                }

                if (booleanIsLiveConfirmation)
                {
                    // A found element that is not a DataGrid makes the as-cast null and the
                    // SelectedIndex read throws, ending with false.
                    datagridLevel1 = objPageCurrent.FindName("datagridLevel1");
                    if (datagridLevel1 != null)
                    {
                        datagridLevel1Row = (datagridLevel1 as DataGrid).SelectedIndex;
                    }

                    datagridLevel2 = objPageCurrent.FindName("datagridLevel2");
                    if (datagridLevel2 != null)
                    {
                        datagridLevel2Row = (datagridLevel2 as DataGrid).SelectedIndex;
                    }

                    datagridLevel3 = objPageCurrent.FindName("datagridLevel3");
                    if (datagridLevel3 != null)
                    {
                        datagridLevel3Row = (datagridLevel3 as DataGrid).SelectedIndex;
                    }


                    // Levels 5 to 8 are only looked up when the level 4 grid exists; otherwise
                    // they stay null and are neither saved nor restored.
                    datagridLevel4 = objPageCurrent.FindName("datagridLevel4");
                    if (datagridLevel4 != null)
                    {
                        datagridLevel4Row = (datagridLevel4 as DataGrid).SelectedIndex;


                        datagridLevel5 = objPageCurrent.FindName("datagridLevel5");
                        if (datagridLevel5 != null)
                        {
                            datagridLevel5Row = (datagridLevel5 as DataGrid).SelectedIndex;
                        }

                        datagridLevel6 = objPageCurrent.FindName("datagridLevel6");
                        if (datagridLevel6 != null)
                        {
                            datagridLevel6Row = (datagridLevel6 as DataGrid).SelectedIndex;
                        }

                        datagridLevel7 = objPageCurrent.FindName("datagridLevel7");
                        if (datagridLevel7 != null)
                        {
                            datagridLevel7Row = (datagridLevel7 as DataGrid).SelectedIndex;
                        }

                        datagridLevel8 = objPageCurrent.FindName("datagridLevel8");
                        if (datagridLevel8 != null)
                        {
                            datagridLevel8Row = (datagridLevel8 as DataGrid).SelectedIndex;
                        }
                    }


                    // Rows of "t1" are checked first and the first failing row returns false at
                    // once, leaving grid selections as the checks left them instead of restoring
                    // them. A save dataset without a table named "t1", "t2" or "t7" makes the
                    // indexer return null and the loop throw, which becomes false.
                    foreach (System.Data.DataRow dataRowParent in objDatasetTosave.Tables["t1"].Rows)
                    {
                        if (NewEmptyVerificationR1V12(dataRowParent) == false)
                        {
                            return false;
                        }
                    }


                    // Second parent table; only reached when every "t1" row passed.
                    foreach (System.Data.DataRow dataRowParent in objDatasetTosave.Tables["t2"].Rows)
                    {
                        if (NewEmptyVerificationR1V12(dataRowParent) == false)
                        {
                            return false;
                        }
                    }


                    // Third parent table; only reached when "t1" and "t2" passed.
                    foreach (System.Data.DataRow dataRowParent in objDatasetTosave.Tables["t7"].Rows)
                    {
                        if (NewEmptyVerificationR1V12(dataRowParent) == false)
                        {
                            return false;
                        }
                    }


                    //Reset grid
                    if (datagridLevel1 != null)
                    {
                        (datagridLevel1 as DataGrid).SelectedIndex = datagridLevel1Row;
                    }
                    // Each grid gets back the index saved before the checks changed its selection.
                    if (datagridLevel2 != null)
                    {
                        (datagridLevel2 as DataGrid).SelectedIndex = datagridLevel2Row;
                    }
                    if (datagridLevel3 != null)
                    {
                        (datagridLevel3 as DataGrid).SelectedIndex = datagridLevel3Row;
                    }
                    // Levels 5 to 8 are restored only under level 4, matching how they were saved.
                    if (datagridLevel4 != null)
                    {
                        (datagridLevel4 as DataGrid).SelectedIndex = datagridLevel4Row;
                        if (datagridLevel5 != null)
                        {
                            (datagridLevel5 as DataGrid).SelectedIndex = datagridLevel5Row;
                        }
                        if (datagridLevel6 != null)
                        {
                            (datagridLevel6 as DataGrid).SelectedIndex = datagridLevel6Row;
                        }
                        if (datagridLevel7 != null)
                        {
                            (datagridLevel7 as DataGrid).SelectedIndex = datagridLevel7Row;
                        }
                        if (datagridLevel8 != null)
                        {
                            (datagridLevel8 as DataGrid).SelectedIndex = datagridLevel8Row;
                        }

                    }



                    // All three tables passed and the grids are back on their saved rows.
                    return true;

                }
                else
                {
                    // The user answered No or Cancel on the live-system prompt.
                    return false;

                }

            }

            catch (Exception ex)
            {
                // Any exception, including from the prompt checks, is shown and reported as
                // failure; the grid selections are not restored.
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                // Clears the local grid references on every exit path.
                datagridLevel1 = null;
                datagridLevel2 = null;
                datagridLevel3 = null;
                datagridLevel4 = null;

                datagridLevel5 = null;
                datagridLevel6 = null;
                datagridLevel7 = null;
                datagridLevel8 = null;
            }

        }

        /// <summary>
        /// Same flow as EmptyVerificationJobClosingR1V12: optional live-system prompt, saving up to
        /// eight grid selections, checking rows, then restoring selections only on success. The
        /// difference is that only rows of "t1" are checked, each with NewEmptyVerification, which
        /// itself descends into child tables through the dataset's relations.
        /// </summary>
        public static bool EmptyVerificationR1V1()
        {

            int datagridLevel1Row = 0;
            int datagridLevel2Row = 0;
            int datagridLevel3Row = 0;
            int datagridLevel4Row = 0;

            int datagridLevel5Row = 0;
            int datagridLevel6Row = 0;
            int datagridLevel7Row = 0;
            int datagridLevel8Row = 0;

            object datagridLevel1 = null;
            object datagridLevel2 = null;
            object datagridLevel3 = null;
            object datagridLevel4 = null;

            object datagridLevel5 = null;
            object datagridLevel6 = null;
            object datagridLevel7 = null;
            object datagridLevel8 = null;

            MessageBoxResult dlgResult;
            // Starts false and is set on every branch of the prompt checks.
            Boolean booleanIsLiveConfirmation = false;

            try
            {
                // Prompt applies only when LiveSystemWarning is "Y", the user is ADMIN or ROOT,
                // the machine name contains the marker and the report path does not start with the
                // fixed address.
                if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("LiveSystemWarning") && System.Configuration.ConfigurationManager.AppSettings["LiveSystemWarning"].ToString() == "Y")
                {
                    if (stringUserID.ToString().ToUpper() == "ADMIN" || stringUserID.ToString().ToUpper() == "ROOT")
                    {
                        if (System.Windows.Forms.SystemInformation.ComputerName.ToString().Contains("BUILD-PC") && System.Configuration.ConfigurationManager.AppSettings["BIReportsPath"].ToString().StartsWith("http://203.0.113.9") == false)
                        {
                            // No and Cancel lead to returning false with no verification done.
                            dlgResult = System.Windows.MessageBox.Show("You are in Live System." + "Do you want to Continue?", "Warning", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning, MessageBoxResult.Cancel);
                            if (dlgResult == MessageBoxResult.Yes)
                            {
                                booleanIsLiveConfirmation = true;
                            }
                            if (dlgResult == MessageBoxResult.No || dlgResult == MessageBoxResult.Cancel)
                            {
                                booleanIsLiveConfirmation = false;
                            }
                        }
                        else
                        {
                            booleanIsLiveConfirmation = true;
                        }
                    }
                    else
                    {
                        booleanIsLiveConfirmation = true;
                    }

                }
                else
                {
                    booleanIsLiveConfirmation = true;
                }

                if (booleanIsLiveConfirmation)
                {
                    // Saves each level grid's selection so it can be put back after the checks
                    // move it.
                    datagridLevel1 = objPageCurrent.FindName("datagridLevel1");
                    if (datagridLevel1 != null)
                    {
                        datagridLevel1Row = (datagridLevel1 as DataGrid).SelectedIndex;
                    }

                    datagridLevel2 = objPageCurrent.FindName("datagridLevel2");
                    if (datagridLevel2 != null)
                    {
                        datagridLevel2Row = (datagridLevel2 as DataGrid).SelectedIndex;
                    }

                    datagridLevel3 = objPageCurrent.FindName("datagridLevel3");
                    if (datagridLevel3 != null)
                    {
                        datagridLevel3Row = (datagridLevel3 as DataGrid).SelectedIndex;
                    }


                    // Grids 5 to 8 are searched only when grid 4 exists on the page.
                    datagridLevel4 = objPageCurrent.FindName("datagridLevel4");
                    if (datagridLevel4 != null)
                    {
                        datagridLevel4Row = (datagridLevel4 as DataGrid).SelectedIndex;


                        datagridLevel5 = objPageCurrent.FindName("datagridLevel5");
                        if (datagridLevel5 != null)
                        {
                            datagridLevel5Row = (datagridLevel5 as DataGrid).SelectedIndex;
                        }

                        datagridLevel6 = objPageCurrent.FindName("datagridLevel6");
                        if (datagridLevel6 != null)
                        {
                            datagridLevel6Row = (datagridLevel6 as DataGrid).SelectedIndex;
                        }

                        datagridLevel7 = objPageCurrent.FindName("datagridLevel7");
                        if (datagridLevel7 != null)
                        {
                            datagridLevel7Row = (datagridLevel7 as DataGrid).SelectedIndex;
                        }

                        datagridLevel8 = objPageCurrent.FindName("datagridLevel8");
                        if (datagridLevel8 != null)
                        {
                            datagridLevel8Row = (datagridLevel8 as DataGrid).SelectedIndex;
                        }
                    }


                    // Child tables are not looped here; they are reached through the relations
                    // walked inside NewEmptyVerification, and the first failing parent row ends
                    // the method with false.
                    foreach (System.Data.DataRow dataRowParent in objDatasetTosave.Tables["t1"].Rows) // Parent Table Loopting
                    {
                        if (NewEmptyVerification(dataRowParent) == false)
                        {
                            return false;
                        }
                    }

                    //Reset grid
                    if (datagridLevel1 != null)
                    {
                        (datagridLevel1 as DataGrid).SelectedIndex = datagridLevel1Row;
                    }
                    // Restores the saved selection of each found grid after all "t1" rows passed.
                    if (datagridLevel2 != null)
                    {
                        (datagridLevel2 as DataGrid).SelectedIndex = datagridLevel2Row;
                    }
                    if (datagridLevel3 != null)
                    {
                        (datagridLevel3 as DataGrid).SelectedIndex = datagridLevel3Row;
                    }
                    // Levels 5 to 8 are restored only inside the level 4 branch, as they were
                    // saved.
                    if (datagridLevel4 != null)
                    {
                        (datagridLevel4 as DataGrid).SelectedIndex = datagridLevel4Row;
                        if (datagridLevel5 != null)
                        {
                            (datagridLevel5 as DataGrid).SelectedIndex = datagridLevel5Row;
                        }
                        if (datagridLevel6 != null)
                        {
                            (datagridLevel6 as DataGrid).SelectedIndex = datagridLevel6Row;
                        }
                        if (datagridLevel7 != null)
                        {
                            (datagridLevel7 as DataGrid).SelectedIndex = datagridLevel7Row;
                        }
                        if (datagridLevel8 != null)
                        {
                            (datagridLevel8 as DataGrid).SelectedIndex = datagridLevel8Row;
                        }

                    }



                    // Every "t1" row and its related children passed.
                    return true;

                }
                else
                {
                    // The live-system prompt was declined.
                    return false;

                }

            }

            catch (Exception ex)
            {
                // Any exception is shown and becomes false, leaving the grid selections where the
                // checks put them.
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                datagridLevel1 = null;
                datagridLevel2 = null;
                datagridLevel3 = null;
                datagridLevel4 = null;

                datagridLevel5 = null;
                datagridLevel6 = null;
                datagridLevel7 = null;
                datagridLevel8 = null;
            }

        }

        /// <summary>
        /// Returns false at once when boolEmptVerify rejects objDataRow, and otherwise checks child
        /// rows up to three relation levels down. For each child relation of the row's table it
        /// takes every row of that table, not only objDataRow, and for level 2 and level 3 rows it
        /// first selects a row in the level's detail grid and scrolls to it. A child row with a
        /// non-empty DML_INDICATOR that boolEmptVerify rejects makes the result false and unwinds
        /// all loops; any exception also returns false.
        /// </summary>
        public static bool NewEmptyVerification(DataRow objDataRow)
        {

            // Stays false when objDataRow itself fails boolEmptVerify, so no child is examined in
            // that case.
            bool booleanEmptyResult = false;
            DataRow[] dataRowTemp;
            DataView dataViewTableSource;
            DataGrid objDataGridDetail;
            int intFindIndex = 0;

            try
            {
                if (boolEmptVerify(objDataRow))
                {
                    booleanEmptyResult = true;

                    // ChildRelations of the row's table are the relations where that table is the
                    // parent, so the parent table looked up below is the row's own table, found by
                    // name in the save dataset.
                    foreach (System.Data.DataRelation drlDataParentRelation in objDataRow.Table.ChildRelations)
                    {
                        // Select() with no filter returns all rows of that parent table, so
                        // children of every parent row are checked on each call.
                        dataRowTemp = objDatasetTosave.Tables[drlDataParentRelation.ParentTable.ToString()].Select();

                        foreach (System.Data.DataRow objDataRowParentFilter in dataRowTemp)
                        {
                            // Parents without child rows in this relation are skipped.
                            if (objDataRowParentFilter.GetChildRows(drlDataParentRelation.ToString()).Count() > 0)
                            {

                                foreach (System.Data.DataRow objDataRowChildLevel1Filter in objDataRowParentFilter.GetChildRows(drlDataParentRelation.ToString()))
                                {
                                    // Level 1 rows are checked without moving any grid. A row
                                    // without DML_INDICATOR or with an empty one is not checked
                                    // itself, but the else branch still descends into its
                                    // children.
                                    if (objDataRowChildLevel1Filter.Table.Columns.Contains("DML_INDICATOR") && objDataRowChildLevel1Filter["DML_INDICATOR"].ToString() != "" && boolEmptVerify(objDataRowChildLevel1Filter) == false)
                                    {
                                        booleanEmptyResult = false;
                                        break;
                                    }
                                    else
                                    {
                                        foreach (System.Data.DataRelation drlDataChildLevel1Relation in objDataRowChildLevel1Filter.Table.ChildRelations)
                                        {
                                            if (objDataRowChildLevel1Filter.GetChildRows(drlDataChildLevel1Relation.ToString()).Count() > 0)
                                            {
                                                foreach (System.Data.DataRow objDataRowChildLevel2Filter in objDataRowChildLevel1Filter.GetChildRows(drlDataChildLevel1Relation.ToString()))
                                                {
                                                    // The detail grid is named from the last character
                                                    // of objDataRow's table name, not the child's, with
                                                    // the "_Group" grid tried first; for a row of "t1"
                                                    // this is "datagridLevel1_Group", then
                                                    // "datagridLevel1". If neither exists, the null grid
                                                    // throws below and the result is false.
                                                    objDataGridDetail = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1) + "_Group");
                                                    //Grouping flag
                                                    if (objDataGridDetail == null)
                                                    {
                                                        objDataGridDetail = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
                                                    }
                                                    // Reset so that a previous grid search does not
                                                    // carry over to this row.
                                                    intFindIndex = 0;
                                                    if ((objDataGridDetail.Items.SourceCollection as System.Windows.Data.BindingListCollectionView) == null)  //------- to Prevent Grouping Condition
                                                    {

                                                        ICollectionView view1 = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataGridDetail.Items.SourceCollection);
                                                        // Sort descriptions are cleared only for a row that
                                                        // was loaded or modified, not one that is Added or
                                                        // Detached, and only when some are set; Refresh
                                                        // re-applies the view so later positions use the
                                                        // unsorted order.
                                                        if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && view1.SortDescriptions.Count > 0)
                                                        {
                                                            view1.SortDescriptions.Clear();
                                                            view1.Refresh();
                                                        }

                                                        // The grid's ItemsSource must be a DataView here;
                                                        // any other collection throws InvalidCastException,
                                                        // which turns into false.
                                                        dataViewTableSource = (DataView)objDataGridDetail.Items.SourceCollection;
                                                        // The DataView is sorted on the column named in the
                                                        // grid's Tag, except on pages whose Tag starts with
                                                        // the fixed prefix, where it is sorted by ROWID. A
                                                        // page or grid with a null Tag throws and ends with
                                                        // false.
                                                        if (!objPageCurrent.Tag.ToString().StartsWith("FAD0401R1V23"))   //-------Remove UI SORTING
                                                            dataViewTableSource.Sort = objDataGridDetail.Tag.ToString();
                                                        else
                                                            dataViewTableSource.Sort = "ROWID";
                                                        // Find searches the sort key for the level 1 row's
                                                        // value in the grid's Tag column and returns its
                                                        // position, or -1 when no row matches, which then
                                                        // clears the grid's selection.
                                                        intFindIndex = dataViewTableSource.Find(objDataRowChildLevel1Filter[objDataGridDetail.Tag.ToString()].ToString());
                                                    }
                                                    else //--- to Prevent Grouping Condition
                                                    {
                                                        // In a grouped view the position is counted by
                                                        // walking the items; only DataRowView items are
                                                        // counted, and the loop stops at the one whose ROWID
                                                        // equals objDataRow's. Example: rows with ROWIDs A,
                                                        // B, C and objDataRow's ROWID B give index 1.
                                                        foreach (object dataGridItem in objDataGridDetail.Items)
                                                        {
                                                            if (dataGridItem is System.Data.DataRowView)
                                                            {
                                                                if ((dataGridItem as System.Data.DataRowView).Row.Table.Columns.Contains("ROWID") && (dataGridItem as System.Data.DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                                                    break;
                                                                intFindIndex++;
                                                            }
                                                        }
                                                    }
                                                    // Selects the found position and scrolls to it only
                                                    // when the selection landed on a data row, so
                                                    // placeholder items are not scrolled to.
                                                    objDataGridDetail.SelectedIndex = intFindIndex;
                                                    if (objDataGridDetail.SelectedItem is System.Data.DataRowView)
                                                        objDataGridDetail.ScrollIntoView(objDataGridDetail.SelectedItem);
                                                    // Level 2 row uses the same rule as level 1: a
                                                    // non-empty DML_INDICATOR plus a false
                                                    // boolEmptVerify result fails the check.
                                                    if (objDataRowChildLevel2Filter.Table.Columns.Contains("DML_INDICATOR") && objDataRowChildLevel2Filter["DML_INDICATOR"].ToString() != ""  && boolEmptVerify(objDataRowChildLevel2Filter) == false)
                                                    {
                                                        booleanEmptyResult = false;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the level 2 row's own child relations
                                                        // are walked for level 3 rows.
                                                        foreach (System.Data.DataRelation drlDataChildLevel2Relation in objDataRowChildLevel2Filter.Table.ChildRelations)
                                                        {
                                                            if (objDataRowChildLevel2Filter.GetChildRows(drlDataChildLevel2Relation.ToString()).Count() > 0)
                                                            {
                                                                foreach (System.Data.DataRow objDataRowChildLevel3Filter in objDataRowChildLevel2Filter.GetChildRows(drlDataChildLevel2Relation.ToString()))
                                                                {
                                                                    // Level 3 uses the same grid, found from
                                                                    // objDataRow's table name with "_Group" tried first.
                                                                    objDataGridDetail = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1) + "_Group");
                                                                    
                                                                    //Grouping flag
                                                                    if (objDataGridDetail == null)
                                                                    {
                                                                        objDataGridDetail = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
                                                                    }
                                                                    intFindIndex = 0;
                                                                    if ((objDataGridDetail.Items.SourceCollection as System.Windows.Data.BindingListCollectionView) == null)  //------- to Prevent Grouping Condition
                                                                    {
                                                                        ICollectionView view1 = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataGridDetail.Items.SourceCollection);
                                                                        // As at level 2, sort descriptions are cleared only
                                                                        // for an unchanged-or-modified objDataRow and only
                                                                        // when any are set.
                                                                        if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && view1.SortDescriptions.Count > 0)
                                                                        {
                                                                            view1.SortDescriptions.Clear();
                                                                            view1.Refresh();
                                                                        }

                                                                        dataViewTableSource = (DataView)objDataGridDetail.Items.SourceCollection;

                                                                        if (!objPageCurrent.Tag.ToString().StartsWith("FAD0401R1V23"))   //-------Remove UI SORTING
                                                                            dataViewTableSource.Sort = objDataGridDetail.Tag.ToString();
                                                                        else
                                                                            dataViewTableSource.Sort = "ROWID";
                                                                        // Here the key is taken from the level 2 row, so the
                                                                        // grid is positioned on the level 2 row's value
                                                                        // while its level 3 child is checked.
                                                                        intFindIndex = dataViewTableSource.Find(objDataRowChildLevel2Filter[objDataGridDetail.Tag.ToString()].ToString());
                                                                    }
                                                                    else //--- to Prevent Grouping Condition
                                                                    {

                                                                        // Grouped views are counted item by item up to the
                                                                        // DataRowView whose ROWID matches objDataRow.
                                                                        foreach (object dataGridItem in objDataGridDetail.Items)
                                                                        {
                                                                            if (dataGridItem is System.Data.DataRowView)
                                                                            {
                                                                                if ((dataGridItem as System.Data.DataRowView).Row.Table.Columns.Contains("ROWID") && (dataGridItem as System.Data.DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                                                                    break;
                                                                                intFindIndex++;
                                                                            }
                                                                        }
                                                                    }
                                                                    // Selecting and scrolling happens before the level 3
                                                                    // row is checked, so a failure leaves the grid on
                                                                    // that position.
                                                                    objDataGridDetail.SelectedIndex = intFindIndex;
                                                                    if (objDataGridDetail.SelectedItem is System.Data.DataRowView)
                                                                        objDataGridDetail.ScrollIntoView(objDataGridDetail.SelectedItem);

                                                                    // Level 3 rows are only checked themselves; their
                                                                    // own children are not visited.
                                                                    if (objDataRowChildLevel3Filter.Table.Columns.Contains("DML_INDICATOR") && objDataRowChildLevel3Filter["DML_INDICATOR"].ToString() != ""  && boolEmptVerify(objDataRowChildLevel3Filter) == false)
                                                                    {
                                                                        booleanEmptyResult = false;
                                                                        break;
                                                                    }

                                                                }
                                                            }
                                                            // Each enclosing loop repeats this test, so one
                                                            // failing row at any depth breaks out of every loop
                                                            // up to the relation loop.
                                                            if (booleanEmptyResult == false)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                        if (booleanEmptyResult == false)
                                                        {
                                                            break;
                                                        }
                                                    }

                                                }
                                            }
                                            // Stops walking further relations of the level 1 row
                                            // after a failure.
                                            if (booleanEmptyResult == false)
                                            {
                                                break;
                                            }
                                        }
                                    }

                                    // Stops the level 1 rows of this parent after a failure.
                                    if (booleanEmptyResult == false)
                                    {
                                        break;
                                    }
                                }
                                // Stops walking the remaining parent rows after a failure.
                                if (booleanEmptyResult == false)
                                {
                                    break;
                                }
                            }
                        }
                        // Stops the remaining child relations after a failure.
                        if (booleanEmptyResult == false)
                        {
                            break;
                        }
                    }
                }

                // True only when objDataRow and every checked child row passed.
                return booleanEmptyResult;



            }
            catch (Exception ex)
            {
                // Grid selections already moved by the walk stay where they are when an exception
                // ends it.
                ShowException(ex);
                // On any exception this returns false, like the other verification methods.
                return false;
            }
        }

        #endregion
    }
}
