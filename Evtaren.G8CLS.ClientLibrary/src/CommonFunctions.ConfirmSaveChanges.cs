/*
 * Guards page actions against losing unsaved edits, and runs a two-step query-by-form find on a
 * tab control. The confirm methods call CheckForUpdates and prompt with SYS_MSG_00020. On Yes they
 * call the page's or window's non-public Save by reflection, then read the shared static
 * boolMsgSaveSucess, which that Save must set to true for the action to go on; on No they discard
 * pending rows and reset GsControlUpdated.boolUpdate. Find toggles the shared boolFind flag: the
 * first call unbinds the tab control and turns its fields into editable search fields, and the
 * second builds a DataTable filter from them, selects from objDatasetFindcopy and reloads
 * objDatasetTosave. While boolFind is true, the parameterless confirm methods cancel the open
 * query instead of prompting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Data.SqlClient;
using Evtaren.UserControls;
using Evtaren.GSGCSSInterface.Proxy;
using System.Reflection;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Controls whose GsProductedField was true when find mode began. Find clears and refills
        /// this list on entry and uses it on exit to set the flag back, because entering find mode
        /// clears that flag on every non-description field. It is static, so all pages share it and
        /// it holds only the latest find.
        /// </summary>
        private static List<FrameworkElement> objListProtectedFields = new List<FrameworkElement>();

        /// <summary>
        /// Checks the current page for unsaved changes and asks the user whether to save them.
        /// </summary>
        /// <returns>True if the action may go on, otherwise false</returns>
        public static bool ConfirmSaveChanges()
        {
            #region Declaration
            Type objType;
            MethodInfo objMethodInfo;
            MessageBoxResult objMessageBoxResult;
            #endregion
                        
            try
            {
                // While a query is open (boolFind true) nothing is saved or prompted; the else
                // branch ends the query and lets the action go on.
                if (boolFind == false)
                {
                    ClearFindCopy();
                    // With no pending changes the method returns true at once, without a prompt.
                    if (CheckForUpdates())
                    {
                        // The test is != true, so both false and null allow the prompt; true skips
                        // it and lets the action go on with the changes left in place.
                        if (boolSelectOptionOnlyAllowed != true)
                        {
                            // Yes, No and Cancel are handled below; any other result falls through
                            // to return true.
                            objMessageBoxResult = ShowConfirmMessage("SYS_MSG_00020");
                            if (objMessageBoxResult == MessageBoxResult.Yes)
                            {
                                // The flag is set to false before Save runs, so only the page's
                                // Save can turn it to true and a leftover true from an earlier
                                // save cannot let this action through.
                                boolMsgSaveSucess = false;

                                objType = objPageCurrent.GetType();
                                // DeclaredOnly means a Save defined only on a base class is not
                                // found. If the page type declares several methods named Save,
                                // GetMethod throws AmbiguousMatchException, which the catch
                                // reports.
                                objMethodInfo = objType.GetMethod("Save", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                // When the page has no such Save, the flag stays false and the
                                // method returns false, so the action is blocked.
                                if (objMethodInfo != null)
                                {
                                    // An exception thrown inside Save reaches the catch below
                                    // wrapped in a TargetInvocationException.
                                    objMethodInfo.Invoke(objPageCurrent, null);
                                }

                                // Only an explicit true counts as success, so false or null after
                                // Save blocks the action.
                                if (boolMsgSaveSucess == true)
                                {
                                    // The flag goes back to null once the success has been
                                    // consumed.
                                    boolMsgSaveSucess = null;
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else if (objMessageBoxResult == MessageBoxResult.No)
                            {
                                //Clear datasetTodelete before clearing datasettosave. By using clear method of dataset rows will not be maintained for deleted child rows.
                                if (objDatasetTodelete != null)
                                {
                                    objDatasetTodelete.Clear();
                                }

                                // RejectChanges rolls every table of objDatasetTosave back to its
                                // last accepted state: added rows are removed, edited rows get
                                // their original values back and deleted rows are restored.
                                objDatasetTosave.RejectChanges();

                                // Resets the shared GsControlUpdated flag along with the dataset,
                                // so both agree that no edits are pending.
                                GsControlUpdated.boolUpdate = false;
                            }
                            else if (objMessageBoxResult == MessageBoxResult.Cancel)
                            {
                                // Cancel keeps the edits and stops the action.
                                return false;
                            }
                            // Reached after No, and also for any prompt result other than Yes, No
                            // or Cancel.
                            return true;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    return true;
                }
                else
                {
                    // In find mode the open query is ended through the Grid overload of Find and
                    // the find copy is dropped; the caller's action may still go on.
                    Find((Grid)null);
                    ClearFindCopy();
                    ShowSystemMessage("SYS_MSG_00066", "Query canceled.");
                    return true;
                }

            }
            catch (Exception objException)
            {
                // Any failure, including one raised from the reflected Save, is shown and blocks
                // the action.
                ShowException(objException);
                return false;
            }
            finally
            {
                objType = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// Checks the current page for unsaved changes before navigating and asks the user whether to save them.
        /// </summary>
        /// <returns>True if the navigation may go on, otherwise false</returns>
        public static bool NavigationConfirmSaveChanges()
        {
            #region Declaration
            Type objType;
            MethodInfo objMethodInfo;
            MessageBoxResult objMessageBoxResult;
            #endregion

            try
            {
                // Same flow as ConfirmSaveChanges, except that an open query (boolFind true) is
                // ended and navigation is refused.
                if (boolFind == false)
                {
                    ClearFindCopy();
                    if (CheckForUpdates())
                    {
                        // There is no boolSelectOptionOnlyAllowed check here, so any pending
                        // change brings up the prompt.
                        objMessageBoxResult = ShowConfirmMessage("SYS_MSG_00020");
                        if (objMessageBoxResult == MessageBoxResult.Yes)
                        {
                            // As above, Save must set the shared flag to true; a missing Save
                            // leaves it false and blocks navigation.
                            boolMsgSaveSucess = false;
                            objType = objPageCurrent.GetType();
                            objMethodInfo = objType.GetMethod("Save", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (objMethodInfo != null)
                            {
                                objMethodInfo.Invoke(objPageCurrent, null);
                            }

                            if (boolMsgSaveSucess == true)
                            {
                                boolMsgSaveSucess = null;
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else if (objMessageBoxResult == MessageBoxResult.No)
                        {
                            if (objDatasetTodelete != null)
                            {
                                objDatasetTodelete.Clear();
                            }

                            objDatasetTosave.RejectChanges();
                            // After the rollback the grid can show no items, for example when
                            // every row had just been added and RejectChanges removed them all. In
                            // that case the page's declared non-public InsertNewRow is invoked, if
                            // there is one.
                            if (objDataGridCurrent != null && objDataGridCurrent.Items.Count == 0)
                            {
                                objType = objPageCurrent.GetType();
                                objMethodInfo = objType.GetMethod("InsertNewRow", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                if (objMethodInfo != null)
                                {
                                    objMethodInfo.Invoke(objPageCurrent, null);
                                }
                            }

                            // Focus returns to the stored objFrameworkElementFocus, if one is set,
                            // after the dataset has changed.
                            if (objFrameworkElementFocus != null)
                            {
                                objFrameworkElementFocus.Focus();
                            }

                            GsControlUpdated.boolUpdate = false;
                        }
                        else if (objMessageBoxResult == MessageBoxResult.Cancel)
                        {
                            // Cancel keeps the edits but still runs the same empty-grid and focus
                            // steps as No before refusing navigation.
                            if (objDataGridCurrent != null && objDataGridCurrent.Items.Count == 0)
                            {
                                objType = objPageCurrent.GetType();
                                objMethodInfo = objType.GetMethod("InsertNewRow", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                                if (objMethodInfo != null)
                                {
                                    objMethodInfo.Invoke(objPageCurrent, null);
                                }
                            }

                            if (objFrameworkElementFocus != null)
                            {
                                objFrameworkElementFocus.Focus();
                            }
                            return false;
                        }
                        return true;
                    }
                    return true;
                }
                else
                {
                    // In find mode the query is ended and the find copy dropped, but false is
                    // returned, so the navigation itself does not happen.
                    Find((Grid)null);
                    ClearFindCopy();
                    ShowSystemMessage("SYS_MSG_00066", "Query canceled.");
                    return false;
                }
            }
            catch (Exception objException)
            {
                // Any failure, including one raised from the reflected Save or InsertNewRow, is
                // shown and refuses navigation.
                ShowException(objException);
                return false;
            }
            finally
            {
                objType = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// Checks the given dataset for unsaved changes and asks the user whether to save them.
        /// </summary>
        /// <param name="objDataset">DataSet (objDatasetTosave)</param>
        /// <param name="objDatasetDelete">DataSet (objDatasetTodelete)</param>
        /// <param name="objListview">Master list</param>
        /// <param name="objWindow">Current Transaction page</param>
        /// <param name="stringTableName">Name of the table</param>
        /// <returns>True if the action may go on, otherwise false</returns>
        public static bool ConfirmSaveChanges(DataSet objDataset, DataSet objDatasetDelete, DataGrid objListview, Window objWindow, String stringTableName)
        {
            #region Declaration
            Type objType;
            MethodInfo objMethodInfo;
            MessageBoxResult objMessageBoxResult;
            #endregion

            try
            {
                // Works on the datasets and window passed in, not on objPageCurrent and the shared
                // datasets, and ignores boolFind and boolSelectOptionOnlyAllowed.
                if (CheckForUpdates(objDataset, objDatasetDelete, stringTableName))
                {
                    objMessageBoxResult = ShowConfirmMessage("SYS_MSG_00020");
                    if (objMessageBoxResult == MessageBoxResult.Yes)
                    {
                        // Although the window is passed in, success is still read from the shared
                        // static boolMsgSaveSucess, so the window's Save must set that same flag.
                        boolMsgSaveSucess = false;
                        objType = objWindow.GetType();
                        // The same DeclaredOnly, non-public lookup as the parameterless overload,
                        // made on the window's own type.
                        objMethodInfo = objType.GetMethod("Save", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objWindow, null);
                        }

                        if (boolMsgSaveSucess == true)
                        {
                            boolMsgSaveSucess = null;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (objMessageBoxResult == MessageBoxResult.No)
                    {
                        // objDatasetDelete may be null. objDataset and objListview are used
                        // without a null check, so a null there ends in the catch and returns
                        // false.
                        if (objDatasetDelete != null)
                        {
                            objDatasetDelete.Clear();
                        }

                        objDataset.RejectChanges();
                        // An empty list after the rollback leads to the window's declared
                        // non-public InsertNewRow being invoked, if there is one.
                        if (objListview.Items.Count == 0)
                        {
                            objType = objWindow.GetType();
                            objMethodInfo = objType.GetMethod("InsertNewRow", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                            if (objMethodInfo != null)
                            {
                                objMethodInfo.Invoke(objWindow, null);
                            }
                        }

                        // Focus uses the shared objFrameworkElementFocus, not anything taken from
                        // objWindow.
                        if (objFrameworkElementFocus != null)
                        {
                            objFrameworkElementFocus.Focus();
                        }

                        GsControlUpdated.boolUpdate = false;
                    }
                    else if (objMessageBoxResult == MessageBoxResult.Cancel)
                    {
                        // Cancel keeps the edits and stops the action.
                        return false;
                    }

                    return true;
                }
                else
                {
                    // The given table has no pending changes, so the action goes on without a
                    // prompt.
                    return true;
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                return false;
            }
            finally
            {
                objType = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// Filters the data in a current table/dataset.
        /// </summary>
        /// <param name="objTabControl">Tab control currently in focus</param>
        /// <param name="objDatarowParent">Datarow of the parent table</param>
        public static void Find(TabControl objTabControl, DataRow objDatarowParent)
        {
            #region Declaration
            Brush brhReadonly;
            Brush brhDescription;
            Brush brhOptional;
            DataRow[] objRows;
            TabControl objTabControlmain;
            GSValidationManager.clsValidationManager objValidationmanager = new GSValidationManager.clsValidationManager();
            // The filter starts empty, and an empty filter makes Select return every row.
            String stringFilter = "";
            String stringDateExpression;
            String stringRelationName = "";
            // The table name is t plus the last character of the tab control's name. For example,
            // tabLevel3 has 9 characters; removing the first 8 leaves 3, so the table is t3. This
            // runs before the try, so an error here reaches the caller rather than ShowException.
            String stringTableName = "t" + objTabControl.Name.Remove(0, objTabControl.Name.Length - 1);
            #endregion

            try
            {
                if (objPageCurrent != null)
                {
                    // Nothing happens without a current page, or while the current text box fails
                    // Validator.
                    if (objTextBoxCurrent == null || objValidationmanager.Validator(objTextBoxCurrent, true))
                    {
                        // tabList is looked up on the page; while the query is open its other tabs
                        // are disabled, and all of them are enabled again when a query succeeds.
                        objTabControlmain = (TabControl)objPageCurrent.FindName("tabList");

                        // The first call (boolFind false) enters find mode and returns; the next
                        // call, with boolFind true, runs the query.
                        if (boolFind == false)
                        {
                            if (objTabControlmain != null)
                            {
                                foreach (TabItem item in objTabControlmain.Items)
                                {
                                    if (objTabControlmain.SelectedItem != item)
                                    {
                                        item.IsEnabled = false;
                                    }
                                }
                            }

                            // When a find copy is already held and there are pending changes, rows
                            // whose DML_INDICATOR is I, U or D are copied into it, replacing any
                            // row with the same key. A later query then selects the edited values
                            // rather than the earlier ones.
                            if (objDatasetFindcopy != null)
                            {
                                if (CheckForUpdates())
                                {
                                    foreach (DataRow objDatarow in objDatasetTosave.Tables[stringTableName].Rows)
                                    {
                                        if (objDatarow["DML_INDICATOR"].ToString() == "I" || objDatarow["DML_INDICATOR"].ToString() == "U" || objDatarow["DML_INDICATOR"].ToString() == "D")
                                        {
                                            // The grid's Tag names the key column used to match
                                            // rows. With Tag CODE and a row whose CODE is A1, the
                                            // expression is CODE='A1'.
                                            stringSort = objDataGridCurrent.Tag.ToString();
                                            if (objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objDatarow[stringSort].ToString() + "'").Length > 0)
                                            {
                                                // Any existing row with the same key is removed
                                                // before the import, so the copy keeps one row per
                                                // key.
                                                objDatasetFindcopy.Tables[stringTableName].Rows.Remove(objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objDatarow[stringSort].ToString() + "'")[0]);
                                            }
                                            // ImportRow copies both the values and the row state
                                            // of the source row.
                                            objDatasetFindcopy.Tables[stringTableName].ImportRow(objDatarow);
                                            objRows = objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objDatarow[stringSort].ToString() + "'");
                                            if (objRows.Length > 0)
                                            {
                                                // A row that arrives as Unchanged is marked
                                                // Modified, so the copy does not treat a row flagged
                                                // I, U or D as untouched.
                                                if (objRows[0].RowState == DataRowState.Unchanged)
                                                {
                                                    objRows[0].SetModified();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            stringRemoveChildValue = null;
                            // From here boolFind is true, so the next call runs the query instead
                            // of entering find mode again.
                            boolFind = true;
                            // The protected list is rebuilt from scratch for this find.
                            objListProtectedFields.Clear();

                            // Clearing DataContext means bindings that take their source from it
                            // no longer point at the current row.
                            objTabControl.DataContext = null;

                            // Brushes are compared by reference below, so a field counts as a
                            // description field only when its Background is this same resource
                            // instance.
                            brhReadonly = (Brush)objPageCurrent.FindResource("GSReadOnlyTextBoxBrush");
                            brhDescription = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxBrush");
                            brhOptional = (Brush)objPageCurrent.FindResource("GSOptionalTextBoxBrush");

                            foreach (TabItem item in objTabControl.Items)
                            {
                                if (item.Content is Grid)
                                {
                                    foreach (FrameworkElement objElement in (item.Content as Grid).Children)
                                    {
                                        if (objElement is GsTextBox)
                                        {
                                            // boolSetFieldProtected is a shared static that is set
                                            // for each text box, so after the loop it holds the
                                            // value for the last text box visited.
                                            if ((objElement as GsTextBox).GsProductedField == true)
                                            {
                                                boolSetFieldProtected = true;
                                                objListProtectedFields.Add(objElement);
                                            }
                                            else
                                            {
                                                boolSetFieldProtected = false;
                                            }

                                            // Every field that is not a description field becomes
                                            // an unprotected, optional tab stop so criteria can be
                                            // typed into it; description fields keep their
                                            // settings.
                                            if ((objElement as GsTextBox).Background != brhDescription)
                                            {
                                                (objElement as GsTextBox).GsProductedField = false;
                                                (objElement as GsTextBox).GsFieldType = GsTextBox._FieldType.En_OptionalField;
                                                (objElement as GsTextBox).IsTabStop = true;
                                            }
                                        }
                                        else if (objElement is GsDateTimePicker)
                                        {
                                            // Date pickers are recorded the same way but do not
                                            // touch boolSetFieldProtected.
                                            if ((objElement as GsDateTimePicker).GsProductedField == true)
                                            {
                                                objListProtectedFields.Add(objElement);
                                            }
                                            if ((objElement as GsDateTimePicker).Background != brhDescription)
                                            {
                                                (objElement as GsDateTimePicker).GsProductedField = false;
                                                (objElement as GsDateTimePicker).GsFieldType = GsDateTimePicker._FieldType.En_OptionalField;
                                                (objElement as GsDateTimePicker).IsTabStop = true;
                                            }
                                        }
                                    }
                                }
                            }
                            return;
                        }

                        // On the first query the whole objDatasetTosave is copied. Later queries
                        // select from this copy, so rows dropped from objDatasetTosave when an
                        // earlier query cleared and refilled it can still be found.
                        if (objDatasetFindcopy == null)
                        {
                            objDatasetFindcopy = objDatasetTosave.Copy();
                        }

                        // Criteria are built only when a parent row is given; with a null parent
                        // the filter stays empty and every row of the copy is taken.
                        if (objDatarowParent != null)
                        {
                            foreach (TabItem item in objTabControl.Items)
                            {
                                if (item.Content is Grid)
                                {
                                    foreach (FrameworkElement objElement in (item.Content as Grid).Children)
                                    {
                                        // Only text boxes with non-empty text count. Text made
                                        // only of spaces still counts and, after Trim, gives a
                                        // LIKE '%' term.
                                        if (((objElement is GsTextBox) == true) && ((objElement as GsTextBox).Text != ""))
                                        {
                                            // A text box's Tag must name a column of the table for
                                            // this tab level, t2 for tabLevel2 up to t8 for
                                            // tabLevel8; any other tab name, including tabLevel1,
                                            // adds no text criteria.
                                            if (((objTabControl.Name == "tabLevel2") && (objDatasetTosave.Tables["t2"].Columns.Contains(((objElement as GsTextBox).Tag).ToString())) == true) ||
                                                ((objTabControl.Name == "tabLevel3") && (objDatasetTosave.Tables["t3"].Columns.Contains(((objElement as GsTextBox).Tag).ToString())) == true) ||
                                                ((objTabControl.Name == "tabLevel4") && (objDatasetTosave.Tables["t4"].Columns.Contains(((objElement as GsTextBox).Tag).ToString())) == true) ||
                                                ((objTabControl.Name == "tabLevel5") && (objDatasetTosave.Tables["t5"].Columns.Contains(((objElement as GsTextBox).Tag).ToString())) == true) ||
                                                ((objTabControl.Name == "tabLevel6") && (objDatasetTosave.Tables["t6"].Columns.Contains(((objElement as GsTextBox).Tag).ToString())) == true) ||
                                                ((objTabControl.Name == "tabLevel7") && (objDatasetTosave.Tables["t7"].Columns.Contains(((objElement as GsTextBox).Tag).ToString())) == true) ||
                                                ((objTabControl.Name == "tabLevel8") && (objDatasetTosave.Tables["t8"].Columns.Contains(((objElement as GsTextBox).Tag).ToString())) == true))
                                            {
                                                if ((objElement as GsTextBox).GsDataType != GsTextBox.ValidationTypes.NumericWithZero && (objElement as GsTextBox).GsDataType != GsTextBox.ValidationTypes.Numeric)
                                                {
                                                    // A leading or trailing % is kept as the user's own
                                                    // wildcard; otherwise % is appended. For example, ab
                                                    // becomes Tag LIKE 'ab%' AND, which matches values
                                                    // starting with ab.
                                                    if (((objElement as GsTextBox).Text.Trim().StartsWith("%")) || ((objElement as GsTextBox).Text.Trim().EndsWith("%")))
                                                    {
                                                        stringFilter += (objElement as GsTextBox).Tag + " LIKE '" + (objElement as GsTextBox).Text.Trim() + "' AND ";
                                                    }
                                                    else
                                                    {
                                                        stringFilter += (objElement as GsTextBox).Tag + " LIKE '" + (objElement as GsTextBox).Text.Trim() + "%' AND ";
                                                    }
                                                }
                                                else
                                                {
                                                    // Numeric columns are converted to strings so a
                                                    // prefix match works. For example, 12 gives
                                                    // Convert(column, System.String) Like '12%' AND,
                                                    // which matches 12, 120 and 1234.
                                                    stringFilter += "Convert(" + ((objElement as GsTextBox).Tag).ToString() + ", System.String) Like '" + (objElement as GsTextBox).Text.Trim() + "%' AND ";
                                                }
                                            }
                                        }
                                        else if (objElement is GsDateTimePicker)
                                        {
                                            if ((objElement as GsDateTimePicker).SelectDate != null)
                                            {
                                                try
                                                {
                                                    // The chosen date is formatted with the dataset
                                                    // Locale's short date pattern; a FormatException
                                                    // falls back to the picker's own text.
                                                    stringDateExpression = ((DateTime)(objElement as GsDateTimePicker).SelectDate).Date.ToString(objDatasetTosave.Locale.DateTimeFormat.ShortDatePattern);
                                                }
                                                catch (System.FormatException)
                                                {
                                                    stringDateExpression = null;
                                                }

                                                stringFilter += "Convert(" + ((objElement as GsDateTimePicker).Tag).ToString() + ", System.String) Like '" + (stringDateExpression == null ? (objElement as GsDateTimePicker).Text.Trim() : stringDateExpression) + "%' AND ";
                                            }
                                        }
                                    }
                                }
                            }

                            // The parent key column is the first parent column of a named relation
                            // in the find copy, chosen by tab level.
                            if (objDatasetFindcopy != null)
                            {
                                if (objTabControl.Name == "tabLevel2")
                                {
                                    stringRelationName = objDatasetFindcopy.Relations["Child0"].ParentColumns[0].ColumnName;
                                }
                                else if (objTabControl.Name == "tabLevel3")
                                {
                                    stringRelationName = objDatasetFindcopy.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                }
                                else if (objTabControl.Name == "tabLevel4")
                                {
                                    stringRelationName = objDatasetFindcopy.Relations["Child1"].ParentColumns[0].ColumnName;
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                                {
                                    if (objTabControl.Name == "tabLevel5")
                                    {
                                        stringRelationName = objDatasetFindcopy.Relations["Child2"].ParentColumns[0].ColumnName;
                                    }
                                    else if (objTabControl.Name == "tabLevel6")
                                    {
                                        stringRelationName = objDatasetFindcopy.Relations["Child3"].ParentColumns[0].ColumnName;
                                    }
                                    else if (objTabControl.Name == "tabLevel7")
                                    {
                                        stringRelationName = objDatasetFindcopy.Relations["Child4"].ParentColumns[0].ColumnName;
                                    }
                                }
                                else if (objTabControl.Name == "tabLevel5")
                                {
                                    stringRelationName = objDatasetFindcopy.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                                }
                                else if (objTabControl.Name == "tabLevel6")
                                {
                                    stringRelationName = objDatasetFindcopy.Relations["Child2"].ParentColumns[0].ColumnName;
                                }
                                else if (objTabControl.Name == "tabLevel7")
                                {
                                    stringRelationName = objDatasetFindcopy.Relations["Child3"].ParentColumns[0].ColumnName;
                                }
                                else if (objTabControl.Name == "tabLevel8")
                                {
                                    stringRelationName = objDatasetFindcopy.Relations["Child4"].ParentColumns[0].ColumnName;
                                }

                                // The parent condition is added only when the copied table has
                                // rows, and it carries no trailing AND. For example, relation
                                // column ORDER_NO with parent value 100 adds ORDER_NO='100'.
                                if (objDatasetFindcopy.Tables[stringTableName].Rows.Count > 0)
                                {
                                    stringFilter += stringRelationName + "='" + objDatarowParent[stringRelationName].ToString() + "'";
                                }
                            }
                        }
                        else
                        {
                            if (objDatasetFindcopy != null)
                            {
                                stringFilter = "";
                            }
                        }

                        // When the parent clause was not appended, the filter ends in ' AND ' and
                        // its last four characters are cut. A LIKE 'x%' AND becomes A LIKE 'x%'
                        // followed by one space, which Select accepts.
                        if (stringFilter.Length > 3 && stringFilter.EndsWith("' AND "))
                        {
                            stringFilter = stringFilter.Remove(stringFilter.Length - 4);
                        }
                        // A malformed expression, for example one with a quote typed into a field,
                        // makes Select throw. EvaluateException gets its own message below; other
                        // exception types go to ShowException.
                        objRows = objDatasetFindcopy.Tables[stringTableName].Select(stringFilter);
                        // An empty filter is accepted even with no rows, which leaves the table
                        // empty; a non-empty filter with no matches keeps find mode open.
                        if (objRows.Length > 0 || stringFilter == "")
                        {
                            if (objTabControlmain != null)
                            {
                                foreach (TabItem item in objTabControlmain.Items)
                                {
                                    item.IsEnabled = true;
                                }
                            }

                            boolFind = false;

                            // The table shown to the user is emptied and refilled with only the
                            // matched rows.
                            objDatasetTosave.Tables[stringTableName].Clear();

                            if (objRows.Length > 0)
                            {
                                foreach (DataRow objDatarow in objRows)
                                {
                                    // The RowChanged handler is detached around each ImportRow, so
                                    // loading results does not run DataTable_RowChanged.
                                    objDatasetTosave.Tables[stringTableName].RowChanged -= DataTable_RowChanged;
                                    objDatasetTosave.Tables[stringTableName].ImportRow(objDatarow);
                                    objDatasetTosave.Tables[stringTableName].RowChanged += DataTable_RowChanged;
                                }
                            }

                            // The tab control is rebound to the default view of t1, whatever table
                            // was queried, and the grid moves to its first row.
                            objTabControl.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t1"]);
                            objDataGridCurrent.SelectedIndex = 0;

                            brhReadonly = (Brush)objPageCurrent.FindResource("GSReadOnlyTextBoxBrush");
                            brhDescription = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxBrush");
                            brhOptional = (Brush)objPageCurrent.FindResource("GSOptionalTextBoxBrush");

                            // Field types are restored from each control's background. The
                            // read-only or description brush gives a description field with no tab
                            // stop, the optional brush gives an optional field, and any other
                            // brush gives a non-updateable field.
                            foreach (TabItem item in objTabControl.Items)
                            {
                                if (item.Content is Grid)
                                {
                                    foreach (FrameworkElement objElement in (item.Content as Grid).Children)
                                    {
                                        if (objElement is GsTextBox)
                                        {
                                            if ((objElement as GsTextBox).Background == brhReadonly || (objElement as GsTextBox).Background == brhDescription)
                                            {
                                                (objElement as GsTextBox).GsFieldType = GsTextBox._FieldType.En_DescriptionField;
                                                (objElement as GsTextBox).IsTabStop = false;
                                            }
                                            else if ((objElement as GsTextBox).Background == brhOptional)
                                            {
                                                (objElement as GsTextBox).GsFieldType = GsTextBox._FieldType.En_OptionalField;
                                            }
                                            else
                                            {
                                                (objElement as GsTextBox).GsFieldType = GsTextBox._FieldType.En_NonUpdateableField;
                                            }

                                            // Fields recorded when find mode began get their
                                            // protected flag back.
                                            if (objListProtectedFields.Contains(objElement))
                                            {
                                                (objElement as GsTextBox).GsProductedField = true;
                                            }
                                        }
                                        else if (objElement is GsDateTimePicker)
                                        {
                                            if ((objElement as GsDateTimePicker).Background == brhReadonly || (objElement as GsDateTimePicker).Background == brhDescription)
                                            {
                                                (objElement as GsDateTimePicker).GsFieldType = GsDateTimePicker._FieldType.En_DescriptionField;
                                                (objElement as GsDateTimePicker).IsTabStop = false;
                                            }
                                            else if ((objElement as GsDateTimePicker).Background == brhOptional)
                                            {
                                                (objElement as GsDateTimePicker).GsFieldType = GsDateTimePicker._FieldType.En_OptionalField;
                                            }
                                            else
                                            {
                                                (objElement as GsDateTimePicker).GsFieldType = GsDateTimePicker._FieldType.En_NonUpdateableField;
                                            }

                                            if (objListProtectedFields.Contains(objElement))
                                            {
                                                (objElement as GsDateTimePicker).GsProductedField = true;
                                            }
                                        }
                                    }
                                }
                            }

                            // After the reload, the current text box's text is stored in
                            // stringValidation.
                            if (objTextBoxCurrent != null)
                            {
                                stringValidation = objTextBoxCurrent.Text;
                            }
                        }
                        else
                        {
                            // boolFind is still true here, so the no-records message appears and
                            // find mode stays open for new criteria.
                            if (boolFind == true)
                            {
                                ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            }
                        }
                        // The edit flag is reset after either outcome of the query.
                        GsControlUpdated.boolUpdate = false;
                    } 
                }
            }
            catch (EvaluateException objException)
            {
                // The exception is raised before boolFind is cleared, so find mode stays open and
                // the user can correct the criteria.
                objException = null;
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception objException)
            {
                // Any other failure is shown; boolFind keeps whatever value it had when the
                // exception was raised.
                ShowException(objException);
                objException = null;
            }
            finally
            {
                objValidationmanager = null;
                brhReadonly = null;
                brhDescription = null;
                brhOptional = null;
                objRows = null;
                objTabControlmain = null;
                stringFilter = null;
                stringTableName = null;
                stringRelationName = null;
            }
        }
    }
}
