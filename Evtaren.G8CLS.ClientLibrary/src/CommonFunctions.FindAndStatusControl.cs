/*
 * Runs a two-step query-by-example search over DataSet tables shown in WPF DataGrids, plus helpers
 * that pass a selected row's status to SetProductedField and CtrlsEnabled. Each Find method is a
 * toggle on the shared boolFind flag. The first call puts the grid on a single blank criteria row
 * held in objDataSetFindCone. The next call turns that row's filled cells into a DataTable.Select
 * filter, runs it against the full snapshot in objDatasetFindcopy, and refills the live table with
 * the matches. Pending edits in the live table are merged into the snapshot before each new
 * search, and ClearFindCopy or ClearInventoryFindCopy end the cycle by dropping that snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Data;
using System.Windows;
using System.Windows.Data;
using Evtaren.UserControls;
using GSValidationManager;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Find functions
        /// <summary>
        /// Query-by-example toggle for objDataGridCurrent, with objDatasetToFind as the live
        /// dataset and the grid's ItemsSource as the binding. A call with boolFind false enters
        /// find mode on a blank criteria row. A call with boolFind true applies the criteria and,
        /// when it succeeds, leaves find mode. In the apply branch a null objGridContainer is
        /// replaced by the page's grdContainer.
        /// </summary>
        public static void Find1(Grid objGridContainer)
        {
            clsValidationManager objGSValidationManager = null;
            DataRow[] drowFind;
            DataGrid objDatagrid2 = null;
            DataGrid objDatagrid3 = null;
            // Collects the Select filter as one "condition AND " piece per filled criteria cell.
            // It stays empty when no cell is filled, which the apply branch treats as showing
            // every row.
            string stringFindColumnName = "";
            string stringForeignColumnName = "";
            string stringForeignColumnName1 = "";
            string stringFGetForeignColumnValue = "";
            string stringForeignColumnValue = "";
            DataRow objDataRowFind;
            string stringTable;
            int intSelectedIndexParent = 0;
            int intSelectedIndexChild = 0;

            try
            {
                // Derives the table name from the grid name: strip "datagridLevel" and keep only
                // the first remaining character. For example, datagridLevel2 gives t2, while
                // datagridLevel12 gives 12, cut to 1, so t1. objDataGridCurrent must be set before
                // any call, because it is read here before the page check.
                stringTable = "t" + (objDataGridCurrent.Name.Replace("datagridLevel", "").Length > 1 ? objDataGridCurrent.Name.Replace("datagridLevel", "").Remove(1) : objDataGridCurrent.Name.Replace("datagridLevel", ""));
                objGSValidationManager = new clsValidationManager();
                // Without a current page neither phase runs.
                if (objPageCurrent != null)
                {
                    // Either phase runs only when there is no current text box, or that text box
                    // passes clsValidationManager.Validator. A failed validation leaves the grid
                    // and boolFind unchanged.
                    if (objTextBoxCurrent == null || objGSValidationManager.Validator(objTextBoxCurrent, true))
                    {
                        // Entering find mode. If a snapshot exists, it first absorbs the live
                        // table's pending edits so that the next search over it sees them.
                        if (!boolFind)
                        {
                            // The merge is skipped on the first search, when no snapshot exists
                            // yet, and whenever CheckForUpdates() returns false.
                            if (objDatasetFindcopy != null && CheckForUpdates())
                            {
                                foreach (DataRow row in objDatasetToFind.Tables[stringTable].Rows)
                                {
                                    if (row.Table.Columns.Contains("DML_INDICATOR"))
                                    {
                                        // Only rows flagged I, U or D are carried over; rows with
                                        // any other DML_INDICATOR value keep their snapshot
                                        // version. Tables without that column are passed over row
                                        // by row.
                                        if (row["DML_INDICATOR"].ToString() == "I" || row["DML_INDICATOR"].ToString() == "U" || row["DML_INDICATOR"].ToString() == "D")
                                        {
                                            // The grid's Tag names the key column that pairs a
                                            // live row with its snapshot copy. Tag must be set, or
                                            // ToString throws into the general handler.
                                            stringSort = objDataGridCurrent.Tag.ToString();
                                            // Removes the snapshot's first row with this key, so
                                            // ImportRow below does not leave two versions of the
                                            // same row.
                                            if (objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'").Length > 0)
                                            {
                                                objDatasetFindcopy.Tables[stringTable].Rows.Remove(objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'")[0]);
                                            }
                                            // ImportRow copies the live row, with its values and
                                            // row state, into the snapshot table.
                                            objDatasetFindcopy.Tables[stringTable].ImportRow(row);
                                            drowFind = objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'");
                                            // Finds the imported row again by key and flags it
                                            // Modified if it arrived as Unchanged, so the snapshot
                                            // records it as edited. SetModified is only allowed on
                                            // Unchanged rows, hence the state check.
                                            if (drowFind.Length > 0 && drowFind[0].RowState == DataRowState.Unchanged)
                                            {
                                                drowFind[0].SetModified();
                                            }
                                        }
                                    }
                                }
                            }

                            // The shared stringRemoveChildValue is cleared each time find mode is
                            // entered.
                            stringRemoveChildValue = null;
                            // The flag flips before the criteria dataset is built, so if a later
                            // step throws, the next call still runs the apply branch.
                            boolFind = true;
                            // The criteria dataset is a full copy of the live one, keeping every
                            // table, column and relation. Only the searched table is emptied, so
                            // the other tables keep their rows.
                            objDataSetFindCone = objDatasetToFind.Copy();
                            objDataSetFindCone.Tables[stringTable].Clear();
                            // Sets every default except TRANS_STATUS to DBNull, so the new
                            // criteria row starts blank and blank cells mean no condition.
                            // TRANS_STATUS keeps its default, but the filter excludes that column
                            // by name anyway.
                            foreach (DataColumn dataColumn in objDataSetFindCone.Tables[stringTable].Columns)
                            {
                                if (dataColumn.ColumnName != "TRANS_STATUS")
                                {
                                    dataColumn.DefaultValue = DBNull.Value;
                                }                               
                            }
                            // Every criteria row carries FIND_FLAG = true. The Boolean column is
                            // added if the table lacks it; otherwise only its default is set.
                            if (!objDataSetFindCone.Tables[stringTable].Columns.Contains("FIND_FLAG"))
                            {
                                objDataSetFindCone.Tables[stringTable].Columns.Add("FIND_FLAG", System.Type.GetType("System.Boolean"));
                                objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                            }
                            else
                            {
                                objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                            }

                            // NewRow takes the defaults set above, so the row is empty apart from
                            // TRANS_STATUS and FIND_FLAG.
                            objDataRowFind = objDataSetFindCone.Tables[stringTable].NewRow();
                            // A known foreign column name pre-fills that cell, turning it into a
                            // search condition. Both names start empty in this method.
                            if (stringForeignColumnName.Length > 0)
                                objDataRowFind[stringForeignColumnName] = stringFGetForeignColumnValue;

                            if (stringForeignColumnName1.Length > 0)
                                objDataRowFind[stringForeignColumnName1] = stringForeignColumnValue;
                            // The criteria table now holds exactly one row, which the apply branch
                            // reads as Rows[0].
                            objDataSetFindCone.Tables[stringTable].Rows.Add(objDataRowFind);
                            // Binds the grid to the criteria table; the live table is not touched
                            // until the search is applied.
                            objDataGridCurrent.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables[stringTable]);
                            if (objDatagrid2 != null)
                                objDatagrid2.SelectedIndex = intSelectedIndexParent;
                            if (objDatagrid3 != null)
                                objDatagrid3.SelectedIndex = intSelectedIndexChild;
                            // Removes the new-item placeholder, so the user can only fill in the
                            // single criteria row.
                            objDataGridCurrent.CanUserAddRows = false;
                            DataGridControlFocus();
                        }
                        else
                        {
                            // Applying the search: the grid may add rows again, whatever the
                            // outcome below.
                            objDataGridCurrent.CanUserAddRows = true;
                            // The first apply takes a full copy of the live dataset as the
                            // snapshot. Every later search selects from this snapshot, because the
                            // live table has been narrowed to the previous result.
                            if (objDatasetFindcopy == null)
                                objDatasetFindcopy = objDatasetToFind.Copy();
                            // Without a criteria dataset no condition is built, and the empty
                            // filter below returns the whole snapshot table.
                            if (objDataSetFindCone != null)
                            {
                                foreach (DataColumn dataColumn in objDataSetFindCone.Tables[stringTable].Columns)
                                {
                                    // Bookkeeping columns never become conditions. The test uses
                                    // name endings, so TRANS_STATUS_FLAGS, for example, is skipped
                                    // because it ends with FLAGS.
                                    if (!dataColumn.ColumnName.EndsWith("TRANS_STATUS") && !dataColumn.ColumnName.EndsWith("DML_INDICATOR") && !dataColumn.ColumnName.EndsWith("UIFLAG") && !dataColumn.ColumnName.EndsWith("FIND_FLAG") && !dataColumn.ColumnName.EndsWith("FLAGS"))
                                    {
                                        // A cell becomes a condition only if its trimmed text is
                                        // not empty and its column is not read-only. DBNull
                                        // converts to an empty string, so cells the user left
                                        // alone are skipped.
                                        if (objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().Length > 0 && !dataColumn.ReadOnly)
                                        {
                                            // String columns are matched on the text as typed;
                                            // every other type is converted to string first so
                                            // that LIKE can apply.
                                            switch (dataColumn.DataType.ToString())
                                            {
                                                case "System.String":
                                                    // If the user put % at either end, the text is used
                                                    // as typed; otherwise a trailing % is added for a
                                                    // starts-with match. For example, ab gives NAME LIKE
                                                    // 'ab%', and %ab gives NAME LIKE '%ab'.
                                                    if (objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().StartsWith("%") || objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().EndsWith("%"))
                                                        stringFindColumnName = stringFindColumnName + dataColumn.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "' AND ";
                                                    else
                                                        stringFindColumnName = stringFindColumnName + dataColumn.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "%' AND ";
                                                    break;
                                                default:
                                                    // Non-string values are compared as text with a
                                                    // starts-with match. For example, 12 in QTY gives
                                                    // Convert(QTY, System.String) Like '12%', which
                                                    // matches 12, 120 and 125 alike.
                                                    stringFindColumnName = stringFindColumnName + "Convert(" + dataColumn.ColumnName + ", System.String) Like '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "%' AND ";
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }

                            // Removing the last four characters drops the trailing AND but keeps
                            // the closing quote and one space. For example, NAME LIKE 'ab%' AND
                            // becomes NAME LIKE 'ab%' plus a space, which Select accepts.
                            if (stringFindColumnName.Length > 3 && stringFindColumnName.EndsWith("' AND "))
                            {
                                stringFindColumnName = stringFindColumnName.Remove(stringFindColumnName.Length - 4);
                                // The finished filter goes to both stringSrchExpression and
                                // stringExcelPrintExpression. When there is no condition, only the
                                // print expression is cleared; stringSrchExpression keeps its
                                // earlier value.
                                stringExcelPrintExpression = stringSrchExpression = stringFindColumnName;
                            }
                            else
                                stringExcelPrintExpression = null;
                            // The filter runs against the full snapshot, not the live table, and
                            // an empty filter returns every row. A malformed LIKE pattern makes
                            // Select throw EvaluateException, which is handled below.
                            drowFind = objDatasetFindcopy.Tables[stringTable].Select(stringFindColumnName);

                            // Success means at least one match, or no criteria at all. With no
                            // criteria every snapshot row comes back, and an empty snapshot simply
                            // leaves the live table empty.
                            if (drowFind.Length > 0 || stringFindColumnName == "")
                            {
                                boolFind = false;
                                // Only the searched table is emptied and refilled with the
                                // matches; the dataset's other tables stay as they are.
                                objDatasetToFind.Tables[stringTable].Clear();
                                if (drowFind.Length > 0)
                                {
                                    foreach (DataRow row in drowFind)
                                    {
                                        // DataTable_RowChanged is detached around each import, so
                                        // it does not run for rows loaded here. It is attached
                                        // again after each row, so later changes still reach it.
                                        objDatasetToFind.Tables[stringTable].RowChanged -= DataTable_RowChanged;
                                        objDatasetToFind.Tables[stringTable].ImportRow(row);
                                        objDatasetToFind.Tables[stringTable].RowChanged += DataTable_RowChanged;
                                    }
                                }
                                // Leaving find mode discards the criteria dataset. The snapshot
                                // stays for later searches until ClearFindCopy or
                                // ClearInventoryFindCopy drops it.
                                objDataSetFindCone = null;
                                if (objGridContainer == null)
                                    objGridContainer = (Grid)objPageCurrent.FindName("grdContainer");
                                // Rebinds the grid from the criteria table back to the live table,
                                // which now holds the results, and selects the first one.
                                objDataGridCurrent.ItemsSource = CollectionViewSource.GetDefaultView(objDatasetToFind.Tables[stringTable]);
                                objDataGridCurrent.SelectedIndex = 0;
                                // After a successful search, the current text box's text is
                                // recorded in stringValidation.
                                if (objTextBoxCurrent != null)
                                    stringValidation = objTextBoxCurrent.Text;
                            }
                            else
                                if (boolFind)
                                    ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            // Runs after every apply attempt. When nothing matched, boolFind stays
                            // true and the grid stays on the criteria row, so the user can edit
                            // the criteria and apply again; the live table is left as it was.
                            GsControlUpdated.boolUpdate = false;
                        }
                    }
                }
            }
            catch (EvaluateException)
            {
                // EvaluateException comes from Select. For example, a value typed as a%b yields
                // the pattern 'a%b%', and DataTable LIKE accepts wildcards only at the ends. Other
                // expression errors, such as SyntaxErrorException, are not EvaluateException and
                // reach the general handler.
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                objDatagrid2 = null;
                objDatagrid3 = null;
                drowFind = null;
                objDataRowFind = null;
                objGSValidationManager = null;
                stringFindColumnName = null;
                stringForeignColumnName = null;
                stringForeignColumnName1 = null;
                stringFGetForeignColumnValue = null;
                stringForeignColumnValue = null;
                stringTable = null;
            }
        }


        /// <summary>
        /// The same two-phase search as Find1, but on objDatasetTosave, and the criteria row also
        /// defaults DML_INDICATOR to I. Its finally block also clears the shared
        /// stringSrchExpression, so after the call the built filter survives only in
        /// stringExcelPrintExpression.
        /// </summary>
        public static void Find2(Grid objGridContainer)
        {
            DataGrid objDatagrid2 = null;
            DataGrid objDatagrid3 = null;
            DataRow[] drowFind;
            DataRow objDataRowFind;
            clsValidationManager objGSValidationManager = null;
            string stringFindColumnName = "";
            string stringForeignColumnName = "";
            string stringForeignColumnName1 = "";
            string stringFGetForeignColumnValue = "";
            string stringForeignColumnValue = "";
            string stringTable;
            int intSelectedIndexParent = 0;
            int intSelectedIndexChild = 0;

            try
            {
                // The same grid-name mapping as Find1: datagridLevel3 gives t3.
                stringTable = "t" + (objDataGridCurrent.Name.Replace("datagridLevel", "").Length > 1 ? objDataGridCurrent.Name.Replace("datagridLevel", "").Remove(1) : objDataGridCurrent.Name.Replace("datagridLevel", ""));
                objGSValidationManager = new clsValidationManager();
                if (objPageCurrent != null)
                {
                    if (objTextBoxCurrent == null || objGSValidationManager.Validator(objTextBoxCurrent, true))
                    {
                        if (!boolFind)
                        {
                            if (objDatasetFindcopy != null && CheckForUpdates())
                            {
                                // Pending I, U and D rows are taken from objDatasetTosave, the
                                // same dataset this method later searches and refills.
                                foreach (DataRow row in objDatasetTosave.Tables[stringTable].Rows)
                                {
                                    if (row.Table.Columns.Contains("DML_INDICATOR"))
                                    {
                                        if (row["DML_INDICATOR"].ToString() == "I" || row["DML_INDICATOR"].ToString() == "U" || row["DML_INDICATOR"].ToString() == "D")
                                        {
                                            stringSort = objDataGridCurrent.Tag.ToString();
                                            if (objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'").Length > 0)
                                            {
                                                objDatasetFindcopy.Tables[stringTable].Rows.Remove(objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'")[0]);
                                            }
                                            objDatasetFindcopy.Tables[stringTable].ImportRow(row);
                                            drowFind = objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'");
                                            if (drowFind.Length > 0 && drowFind[0].RowState == DataRowState.Unchanged)
                                            {
                                                drowFind[0].SetModified();
                                            }
                                        }
                                    }
                                }
                            }
                            stringRemoveChildValue = null;
                            boolFind = true;
                            // The criteria copy comes from objDatasetTosave; as in Find1, only the
                            // searched table is emptied.
                            objDataSetFindCone = objDatasetTosave.Copy();
                            objDataSetFindCone.Tables[stringTable].Clear();
                            foreach (DataColumn dataColumn in objDataSetFindCone.Tables[stringTable].Columns)
                            {
                                if (dataColumn.ColumnName != "TRANS_STATUS")
                                {
                                    dataColumn.DefaultValue = DBNull.Value;
                                }
                            }
                            if (!objDataSetFindCone.Tables[stringTable].Columns.Contains("FIND_FLAG"))
                            {
                                objDataSetFindCone.Tables[stringTable].Columns.Add("FIND_FLAG", System.Type.GetType("System.Boolean"));
                                objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                                if (objDataSetFindCone.Tables[stringTable].Columns.Contains("DML_INDICATOR"))
                                    objDataSetFindCone.Tables[stringTable].Columns["DML_INDICATOR"].DefaultValue = "I";
                            }
                            else
                            {
                                // This branch requires a DML_INDICATOR column. The name indexer
                                // returns null for a missing column, and the resulting exception
                                // goes to the general handler.
                                objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                                objDataSetFindCone.Tables[stringTable].Columns["DML_INDICATOR"].DefaultValue = "I";
                            }

                            // The criteria row starts with DML_INDICATOR = I, FIND_FLAG = true and
                            // the TRANS_STATUS default. All three columns are excluded from the
                            // filter by name.
                            objDataRowFind = objDataSetFindCone.Tables[stringTable].NewRow();
                            if (stringForeignColumnName.Length > 0)
                                objDataRowFind[stringForeignColumnName] = stringFGetForeignColumnValue;

                            if (stringForeignColumnName1.Length > 0)
                                objDataRowFind[stringForeignColumnName1] = stringForeignColumnValue;
                            objDataSetFindCone.Tables[stringTable].Rows.Add(objDataRowFind);

                            // As in Find1, the grid itself is rebound through ItemsSource, not
                            // through its container.
                            objDataGridCurrent.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables[stringTable]);

                            if (objDatagrid2 != null)
                                objDatagrid2.SelectedIndex = intSelectedIndexParent;

                            if (objDatagrid3 != null)
                                objDatagrid3.SelectedIndex = intSelectedIndexChild;

                            objDataGridCurrent.CanUserAddRows = false;
                            DataGridControlFocus();
                        }
                        else
                        {
                            objDataGridCurrent.CanUserAddRows = true;
                            if (objDatasetFindcopy == null)
                                objDatasetFindcopy = objDatasetTosave.Copy();
                            if (objDataSetFindCone != null)
                            {
                                foreach (DataColumn dataColumn in objDataSetFindCone.Tables[stringTable].Columns)
                                {
                                    if (!dataColumn.ColumnName.EndsWith("TRANS_STATUS") && !dataColumn.ColumnName.EndsWith("DML_INDICATOR") && !dataColumn.ColumnName.EndsWith("UIFLAG") && !dataColumn.ColumnName.EndsWith("FIND_FLAG") && !dataColumn.ColumnName.EndsWith("FLAGS"))
                                    {
                                        if (objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().Length > 0 && !dataColumn.ReadOnly)
                                        {
                                            switch (dataColumn.DataType.ToString())
                                            {
                                                case "System.String":
                                                    if (objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().StartsWith("%") || objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().EndsWith("%"))
                                                        stringFindColumnName = stringFindColumnName + dataColumn.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "' AND ";
                                                    else
                                                        stringFindColumnName = stringFindColumnName + dataColumn.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "%' AND ";
                                                    break;
                                                default:
                                                    stringFindColumnName = stringFindColumnName + "Convert(" + dataColumn.ColumnName + ", System.String) Like '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "%' AND ";
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            if (stringFindColumnName.Length > 3 && stringFindColumnName.EndsWith("' AND "))
                            {
                                stringFindColumnName = stringFindColumnName.Remove(stringFindColumnName.Length - 4);
                                stringExcelPrintExpression = stringSrchExpression = stringFindColumnName;
                            }
                            else
                                stringExcelPrintExpression = null;
                            // Selects from the copy of objDatasetTosave taken on the first apply.
                            drowFind = objDatasetFindcopy.Tables[stringTable].Select(stringFindColumnName);
                            if (drowFind.Length > 0 || stringFindColumnName == "")
                            {
                                boolFind = false;
                                // Only this table of objDatasetTosave is cleared and refilled with
                                // the matches.
                                objDatasetTosave.Tables[stringTable].Clear();

                                if (drowFind.Length > 0)
                                {
                                    foreach (DataRow row in drowFind)
                                    {
                                        objDatasetTosave.Tables[stringTable].RowChanged -= DataTable_RowChanged;
                                        objDatasetTosave.Tables[stringTable].ImportRow(row);
                                        objDatasetTosave.Tables[stringTable].RowChanged += DataTable_RowChanged;
                                    }
                                }
                                objDataSetFindCone = null;
                                if (objGridContainer == null)
                                    objGridContainer = (Grid)objPageCurrent.FindName("grdContainer");
                                objDataGridCurrent.ItemsSource = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables[stringTable]);
                                objDataGridCurrent.SelectedIndex = 0;
                                if (objTextBoxCurrent != null)
                                    stringValidation = objTextBoxCurrent.Text;
                            }
                            else
                                if (boolFind)
                                    ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            GsControlUpdated.boolUpdate = false;
                        }
                    }
                }
            }
            catch (EvaluateException)
            {
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                objDatagrid2 = null;
                objDatagrid3 = null;
                drowFind = null;
                objDataRowFind = null;
                objGSValidationManager = null;
                // This runs on every exit, including just after a successful search has set the
                // field.
                stringSrchExpression = null;
                stringFindColumnName = null;
                stringForeignColumnName = null;
                stringForeignColumnName1 = null;
                stringFGetForeignColumnValue = null;
                stringForeignColumnValue = null;
                stringTable = null;
            }
        }

        /// <summary>
        /// A variant of the search that ties child-grid criteria to the selected parent row and
        /// binds through objGridContainer's DataContext instead of the grid's ItemsSource. Pages
        /// whose Tag starts with FWM02 skip the edit merge, keep adding rows disabled and bind a
        /// different table. FWM0205 pages also skip the parent link. The entry branch uses
        /// objGridContainer without a null check, so callers must pass the container there.
        /// </summary>
        public static void FindR1V14(Grid objGridContainer)
        {
            DataGrid objDatagrid2 = null;
            DataGrid objDatagrid3 = null;
            DataRow[] drowFind;
            DataRow objDataRowFind;
            clsValidationManager objGSValidationManager = null;
            string stringFindColumnName = "";
            string stringForeignColumnName = "";
            string stringForeignColumnName1 = "";
            string stringFGetForeignColumnValue = "";
            string stringForeignColumnValue = "";
            string stringTable;
            int intSelectedIndexParent = 0;
            int intSelectedIndexChild = 0;

            try
            {
                stringTable = "t" + (objDataGridCurrent.Name.Replace("datagridLevel", "").Length > 1 ? objDataGridCurrent.Name.Replace("datagridLevel", "").Remove(1) : objDataGridCurrent.Name.Replace("datagridLevel", ""));
                objGSValidationManager = new clsValidationManager();
                if (objPageCurrent != null)
                {
                    if (objTextBoxCurrent == null || objGSValidationManager.Validator(objTextBoxCurrent, true))
                    {
                        if (!boolFind)
                        {
                            // The merge is skipped on pages whose Tag starts with FWM02.
                            if (objDatasetFindcopy != null && !objPageCurrent.Tag.ToString().StartsWith("FWM02") && CheckForUpdates())
                            {
                                foreach (DataRow row in objDatasetTosave.Tables[stringTable].Rows)
                                {
                                    // Every live row must have a DML_INDICATOR column, because it
                                    // is read here without the Contains check that Find1 and Find2
                                    // make. A missing column throws into the general handler.
                                    if (row["DML_INDICATOR"].ToString() == "I" || row["DML_INDICATOR"].ToString() == "U" || row["DML_INDICATOR"].ToString() == "D")
                                    {
                                        stringSort = objDataGridCurrent.Tag.ToString();
                                        if (objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'").Length > 0)
                                        {
                                            objDatasetFindcopy.Tables[stringTable].Rows.Remove(objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'")[0]);
                                        }
                                        objDatasetFindcopy.Tables[stringTable].ImportRow(row);
                                        drowFind = objDatasetFindcopy.Tables[stringTable].Select(stringSort + "='" + row[stringSort].ToString() + "'");
                                        if (drowFind.Length > 0 && drowFind[0].RowState == DataRowState.Unchanged)
                                        {
                                            drowFind[0].SetModified();
                                        }
                                    }
                                }
                            }
                            stringRemoveChildValue = null;
                            boolFind = true;
                            // For a child grid (name not starting with datagridLevel1) with a
                            // selected data row, outside FWM0205 pages, the criteria are linked to
                            // the selected row's parent.
                            if (!objDataGridCurrent.Name.StartsWith("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView && !objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                            {
                                DataRow dr = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                // Only the table's first parent relation is used.
                                if (dr.Table.ParentRelations != null && dr.Table.ParentRelations.Count > 0)
                                {
                                    DataRelation objDatarelation = dr.Table.ParentRelations[0];
                                    // The relation is looked up in objDatasetTosave by its name
                                    // (DataRelation.ToString returns RelationName), and the name
                                    // of its first parent column is used. The child table must
                                    // have a column with that same name, because the criteria row
                                    // is filled under it.
                                    stringForeignColumnName = objDatasetTosave.Relations[objDatarelation.ToString()].ParentColumns[0].ColumnName;
                                    // The parent row supplies the value. For example, a parent key
                                    // 42 becomes a Like '42%' condition when the search is
                                    // applied, narrowing results to rows whose key text starts
                                    // with 42.
                                    stringFGetForeignColumnValue = (objDataGridCurrent.SelectedItem as DataRowView).Row.GetParentRow(objDatarelation.ToString())[stringForeignColumnName].ToString();
                                    // The parent grid is found by name, using its table name with
                                    // every t removed: parent table t1 gives datagridLevel1. If no
                                    // such DataGrid exists, the as-cast gives null and the next
                                    // line throws into the general handler.
                                    objDatagrid2 = objPageCurrent.FindName("datagridLevel" + (objDataGridCurrent.SelectedItem as DataRowView).Row.GetParentRow(objDatarelation.ToString()).Table.TableName.Replace("t", "").Trim()) as DataGrid;
                                    // The parent grid's selected index is saved here and written
                                    // back after the container is rebound.
                                    intSelectedIndexParent = objDatagrid2.SelectedIndex;
                                }
                            }
                            objDataSetFindCone = objDatasetTosave.Copy();
                            objDataSetFindCone.Tables[stringTable].Clear();
                            foreach (DataColumn dataColumn in objDataSetFindCone.Tables[stringTable].Columns)
                            {
                                if (dataColumn.ColumnName != "TRANS_STATUS")
                                {
                                    dataColumn.DefaultValue = DBNull.Value;
                                }
                            }
                            if (!objDataSetFindCone.Tables[stringTable].Columns.Contains("FIND_FLAG"))
                            {
                                objDataSetFindCone.Tables[stringTable].Columns.Add("FIND_FLAG", System.Type.GetType("System.Boolean"));
                                objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                                // DML_INDICATOR is assumed in both branches, so the searched table
                                // must have that column.
                                objDataSetFindCone.Tables[stringTable].Columns["DML_INDICATOR"].DefaultValue = "I";
                            }
                            else
                            {
                                objDataSetFindCone.Tables[stringTable].Columns["FIND_FLAG"].DefaultValue = true;
                                objDataSetFindCone.Tables[stringTable].Columns["DML_INDICATOR"].DefaultValue = "I";
                            }

                            objDataRowFind = objDataSetFindCone.Tables[stringTable].NewRow();
                            if (stringForeignColumnName.Length > 0)
                                objDataRowFind[stringForeignColumnName] = stringFGetForeignColumnValue;

                            if (stringForeignColumnName1.Length > 0)
                                objDataRowFind[stringForeignColumnName1] = stringForeignColumnValue;

                            objDataSetFindCone.Tables[stringTable].Rows.Add(objDataRowFind);
                            // The container, not the grid, is bound to the criteria copy: table t1
                            // on pages whose Tag does not start with FWM02, t2 on FWM0205 pages,
                            // and the searched table on other FWM02 pages. For example, a search
                            // on t2 from a non-FWM02 page shows the copy's t1, which keeps its
                            // rows because only t2 was cleared.
                            if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables["t1"]);
                            else if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables["t2"]);
                            else
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables[stringTable]);
                            // Restores the parent selection saved above; objDatagrid2 is set only
                            // in the child-grid case.
                            if (objDatagrid2 != null)
                                objDatagrid2.SelectedIndex = intSelectedIndexParent;
                            if (objDatagrid3 != null)
                                objDatagrid3.SelectedIndex = intSelectedIndexChild;
                            objDataGridCurrent.CanUserAddRows = false;
                            DataGridControlFocus();
                        }
                        else
                        {
                            // On FWM02 pages, adding rows stays disabled after applying a search.
                            if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                                objDataGridCurrent.CanUserAddRows = true;

                            if (objDatasetFindcopy == null)
                                objDatasetFindcopy = objDatasetTosave.Copy();
                            if (objDataSetFindCone != null)
                            {
                                foreach (DataColumn dataColumn in objDataSetFindCone.Tables[stringTable].Columns)
                                {
                                    if (!dataColumn.ColumnName.EndsWith("TRANS_STATUS") && !dataColumn.ColumnName.EndsWith("DML_INDICATOR") && !dataColumn.ColumnName.EndsWith("UIFLAG") && !dataColumn.ColumnName.EndsWith("FIND_FLAG") && !dataColumn.ColumnName.EndsWith("FLAGS"))
                                    {
                                        if (objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().Length > 0 && !dataColumn.ReadOnly)
                                        {
                                            switch (dataColumn.DataType.ToString())
                                            {
                                                case "System.String":
                                                    if (objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().StartsWith("%") || objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim().EndsWith("%"))
                                                        stringFindColumnName = stringFindColumnName + dataColumn.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "' AND ";
                                                    else
                                                        stringFindColumnName = stringFindColumnName + dataColumn.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "%' AND ";
                                                    break;
                                                default:
                                                    stringFindColumnName = stringFindColumnName + "Convert(" + dataColumn.ColumnName + ", System.String) Like '" + objDataSetFindCone.Tables[stringTable].Rows[0][dataColumn].ToString().Trim() + "%' AND ";
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            if (stringFindColumnName.Length > 3 && stringFindColumnName.EndsWith("' AND "))
                            {
                                stringFindColumnName = stringFindColumnName.Remove(stringFindColumnName.Length - 4);
                                stringExcelPrintExpression = stringSrchExpression = stringFindColumnName;
                            }
                            else
                                stringExcelPrintExpression = null;
                            // Select still runs on the snapshot, and the criteria include the
                            // parent key if one was filled in on entry.
                            drowFind = objDatasetFindcopy.Tables[stringTable].Select(stringFindColumnName);
                            if (drowFind.Length > 0 || stringFindColumnName == "")
                            {
                                boolFind = false;
                                objDatasetTosave.Tables[stringTable].Clear();
                                if (drowFind.Length > 0)
                                {
                                    foreach (DataRow row in drowFind)
                                    {
                                        objDatasetTosave.Tables[stringTable].RowChanged -= DataTable_RowChanged;
                                        objDatasetTosave.Tables[stringTable].ImportRow(row);
                                        objDatasetTosave.Tables[stringTable].RowChanged += DataTable_RowChanged;
                                    }
                                }

                                // The same child-grid test as on entry. It needs
                                // objDataSetFindCone, because the lines below write into its
                                // criteria row.
                                if (!objDataGridCurrent.Name.StartsWith("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView && !objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                                {
                                    DataRow dr = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                    if (dr.Table.ParentRelations != null && dr.Table.ParentRelations.Count > 0)
                                    {
                                        DataRelation objDatarelation = dr.Table.ParentRelations[0];
                                        // The parent key column is found again, the same way as on
                                        // entry.
                                        stringForeignColumnName1 = objDatasetTosave.Relations[objDatarelation.ToString()].ParentColumns[0].ColumnName;
                                        // Blanks that column in the criteria row. This must happen
                                        // before the next line sets objDataSetFindCone to null.
                                        objDataSetFindCone.Tables[stringTable].Rows[0][stringForeignColumnName1] = "";
                                    }
                                }
                                objDataSetFindCone = null;
                                if (objGridContainer == null)
                                    objGridContainer = (Grid)objPageCurrent.FindName("grdContainer");
                                // Rebinds the container to the live objDatasetTosave under the
                                // same page rules as on entry, replacing the criteria copy.
                                if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                                    objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t1"]);
                                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                                    objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t2"]);
                                else
                                    objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables[stringTable]);

                                // Selects the first row of the current grid, whose ItemsSource
                                // this method does not change.
                                objDataGridCurrent.SelectedIndex = 0;
                                if (objTextBoxCurrent != null)
                                    stringValidation = objTextBoxCurrent.Text;
                            }
                            else
                                if (boolFind)
                                    ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            GsControlUpdated.boolUpdate = false;
                        }
                    }
                }
            }
            catch (EvaluateException)
            {
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                objDatagrid2 = null;
                objDatagrid3 = null;
                drowFind = null;
                objDataRowFind = null;
                objGSValidationManager = null;
                stringFindColumnName = null;
                stringSrchExpression = null;
                stringForeignColumnName = null;
                stringForeignColumnName1 = null;
                stringFGetForeignColumnValue = null;
                stringForeignColumnValue = null;
                stringTable = null;
            }
        }

        /// <summary>
        /// Ends find mode by copying snapshot rows that are missing from objDatasetTosave back into
        /// it, then dropping the snapshot and clearing boolFind. Nothing happens when no snapshot
        /// exists.
        /// </summary>
        private static void ClearFindCopy()
        {
            try
            {
                if (objDatasetFindcopy != null)
                {
                    foreach (DataTable dataTable in objDatasetFindcopy.Tables)
                    {
                        // With a single table, that table is always restored; with more tables, t1
                        // is skipped. For tables t1, t2 and t3, only t2 and t3 are restored.
                        if (objDatasetFindcopy.Tables.Count == 1 || dataTable.TableName != "t1")
                        {
                            // Tables named rules and t10 are never restored.
                            if (dataTable.TableName != "rules" && dataTable.TableName != "t10")
                            {
                                foreach (DataRow row in dataTable.Rows)
                                {
                                    // A snapshot row is imported only if its DML_INDICATOR is not
                                    // DEFAULT and no row with the same ROWID is already live, so
                                    // rows currently shown are not duplicated. Each restored table
                                    // needs ROWID and DML_INDICATOR columns, and a table of the
                                    // same name in objDatasetTosave.
                                    if (row["DML_INDICATOR"].ToString() != "DEFAULT" && objDatasetTosave.Tables[dataTable.TableName].Select("ROWID ='" + row["ROWID"].ToString() + "'").Length == 0)
                                        objDatasetTosave.Tables[dataTable.TableName].ImportRow(row);
                                }
                            }
                        }
                    }
                    // Reset only after every table is processed; if an import throws, the flag and
                    // the snapshot stay as they were.
                    boolFind = false;
                    objDatasetFindcopy = null;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Drops the snapshot and clears boolFind without restoring any rows, so the live tables
        /// keep whatever they currently hold.
        /// </summary>
        public static void ClearInventoryFindCopy()
        {
            try
            {
                if (objDatasetFindcopy != null)
                {
                    boolFind = false;
                    objDatasetFindcopy = null;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }
        #endregion Find functions

        #region Others
        /// <summary>
        /// Reads TRANS_STATUS of the current grid's selected row, stores it in stringTransaction,
        /// and calls SetProductedField and CtrlsEnabled depending on whether it equals
        /// stringTransConfig[3].
        /// </summary>
        public static void TransactionStatusControl()
        {
            try
            {
                // Needs a current grid whose selection is a data row with a TRANS_STATUS column;
                // otherwise nothing changes.
                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_STATUS"))
                {
                    if (objDataGridCurrent.Name != null && objDataGridCurrent.Name.StartsWith("datagridLevel"))
                    {
                        stringTransaction = (objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString();
                        // Any status other than stringTransConfig[3] takes this branch at every
                        // level.
                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() != stringTransConfig[3])
                        {

                            // The tab is named from the grid name's last character: datagridLevel2
                            // gives tabLevel2. The Find methods use the first character after the
                            // prefix instead, so datagridLevel12 maps to t1 there but to tabLevel2
                            // here.
                            SetProductedField(true, objPageCurrent.FindName("tabLevel" + objDataGridCurrent.Name.Remove(0, objDataGridCurrent.Name.Length - 1).ToString()));
                            CtrlsEnabled(2);
                        }
                        else
                            if (Convert.ToInt16(objDataGridCurrent.Name.Remove(0, objDataGridCurrent.Name.Length - 1).ToString()) <= 3)
                            {
                                // A status equal to stringTransConfig[3] gets these settings only
                                // at levels 1 to 3. The last character is parsed as Int16, so
                                // datagridLevel4 changes nothing, and a non-digit last character
                                // throws FormatException into the handler.
                                SetProductedField(false, objPageCurrent.FindName("tabLevel" + objDataGridCurrent.Name.Remove(0, objDataGridCurrent.Name.Length - 1).ToString()));
                                CtrlsEnabled(1);
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// An overload that decides on any given column of the level-one grid's selected row,
        /// compared as text with stringColumnValue. It calls SetProductedField without a tab
        /// argument.
        /// </summary>
        public static void TransactionStatusControl(string stringColumn, string stringColumnValue)
        {
            DataGrid objDatagrid1 = null;
            try
            {
                // The cast throws if the element named datagridLevel1 is not a DataGrid. A missing
                // element gives null, and the method then does nothing.
                objDatagrid1 = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (objDatagrid1 != null && objDatagrid1.Items.Count > 0 && objDatagrid1.SelectedItem is DataRowView)
                {
                    // The column must exist in the row, or the lookup throws into the handler. The
                    // comparison is exact and case-sensitive on the ToString value, so DBNull
                    // compares as an empty string.
                    if ((objDatagrid1.SelectedItem as DataRowView).Row[stringColumn].ToString() == stringColumnValue)
                    {
                        SetProductedField(true);
                        // A match on BETRNT_ID gets CtrlsEnabled(1), the same as a mismatch; a
                        // match on any other column gets CtrlsEnabled(2).
                        if (stringColumn != "BETRNT_ID")
                            CtrlsEnabled(2);
                        else
                            CtrlsEnabled(1);
                    }
                    else
                    {
                        SetProductedField(false);
                        CtrlsEnabled(1);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDatagrid1 = null;
            }
        }
        /// <summary>
        /// Like the overload above, but driven by TRANS_STATUS_FLAGS of the level-one grid's
        /// selected row, choosing between CtrlsEnabled(4) and CtrlsEnabled(3).
        /// </summary>
        public static void CLSProcessStatusControl()
        {
            DataGrid objDatagrid1 = null;
            try
            {
                objDatagrid1 = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (objDatagrid1 != null && objDatagrid1.Items.Count > 0 && objDatagrid1.SelectedItem is DataRowView)
                {
                    // Matches a Boolean true (ToString gives True) or the text true in any case.
                    // False, DBNull (empty text) and any other text take the else branch.
                    if ((objDatagrid1.SelectedItem as DataRowView).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                    {
                        SetProductedField(true);
                        CtrlsEnabled(4);
                    }
                    else
                    {
                        SetProductedField(false);
                        CtrlsEnabled(3);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDatagrid1 = null;
            }
        }

        /// <summary>
        /// The same test as CLSProcessStatusControl, but it only calls SetProductedField and leaves
        /// CtrlsEnabled alone.
        /// </summary>
        public static void CLSProcessStatusControlR1V23()
        {
            DataGrid objDatagrid1 = null;
            try
            {
                objDatagrid1 = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (objDatagrid1 != null && objDatagrid1.Items.Count > 0 && objDatagrid1.SelectedItem is DataRowView)
                {
                    if ((objDatagrid1.SelectedItem as DataRowView).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                    {
                        SetProductedField(true);
                    }
                    else
                    {
                        SetProductedField(false);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDatagrid1 = null;
            }
        }
        #endregion
    }
}
