/*
 * Removes the selected row of a WPF DataGrid from the DataSets that CommonFunctions shares:
 * objDatasetTosave, objDatasetTodelete and objDatasetFindcopy. DeleteRecords2 works out the table
 * name from the grid's name and can first ask CheckDeletedChild2 whether related child rows block
 * the delete. It then either drops a newly added row outright, or marks an existing row "D",
 * copies it into the delete dataset and removes it from the save dataset. DeleteRecords does the
 * same with datasets and a table name passed in by the caller. RemoveDefaultRow clears lone
 * "DEFAULT" rows from tables t1 to t12. The shared boolDelete flag gates deletion of existing
 * rows, and exceptions are reported through ShowException and not rethrown.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region DeleteRecords

        /// <summary>
        /// Returns true only when the grid has no items left after the delete, or has exactly one
        /// item while the selection is not a DataRowView. It returns false when nothing is
        /// selected, when the grid still has rows, or when an exception is caught.
        /// </summary>
        public static bool DeleteRecords2(DataGrid objListview, bool boolHasChild)
        {
            string stringTableName;
            try
            {
                // Tableid removed "t" from datagrid Name "datagridleve1..2.." and added a "t"
                stringTableName = "t" + objListview.Name.Remove(0, (objListview.Name.Length - 1));
                if (objListview.SelectedItem != null)
                {
                    // When boolHasChild is false the || short-circuits and CheckDeletedChild2 is
                    // never called. A true result from it means blocking child rows exist, so the
                    // child-exists message is shown instead.
                    if (!boolHasChild || CheckDeletedChild2(objListview) == false)
                    {
                        // Removed the record pending to save if the screen is find screen copy dataset is not null
                        if ((objDatasetFindcopy != null) && (objDatasetFindcopy.Tables.Contains(stringTableName)) && objDatasetFindcopy.Tables[stringTableName].Columns.Contains("ROWID") && objDatasetFindcopy.Tables[stringTableName].Select("ROWID ='" + ((DataRowView)objListview.SelectedItem).Row["ROWID"] + "'").Length > 0)
                        {
                            // Only the first find-copy row whose ROWID equals the selected row's
                            // ROWID is removed, and the value is compared as a quoted string.
                            objDatasetFindcopy.Tables[stringTableName].Rows.Remove(objDatasetFindcopy.Tables[stringTableName].Select("ROWID ='" + ((DataRowView)objListview.SelectedItem).Row["ROWID"] + "'")[0]);
                        }
                        // A row counts as unsaved if its RowState is Added or its DML_INDICATOR is
                        // "I". Such a row is simply dropped from the save table and never recorded
                        // in objDatasetTodelete. DML_INDICATOR is only read when the row is not
                        // Added.
                        if (objListview.SelectedItem is DataRowView && ((((DataRowView)objListview.SelectedItem).Row.RowState == DataRowState.Added) || (((DataRowView)objListview.SelectedItem).Row["DML_INDICATOR"].ToString() == "I")))
                        {
                            objDatasetTosave.Tables[stringTableName].Rows.Remove(((DataRowView)objListview.SelectedItem).Row);
                        }
                        else
                        {
                            // boolDelete is shared state. When it is false, existing rows are left
                            // untouched and only the system message is shown.
                            if (boolDelete)
                            {
                                if (objListview.SelectedItem is DataRowView)
                                {
                                    ((DataRowView)objListview.SelectedItem).Row["DML_INDICATOR"] = "D";
                                    // The row is marked "D" before ImportRow, so the copy placed
                                    // in the delete table carries the marker. Only after that is
                                    // the row removed from the save table.
                                    objDatasetTodelete.Tables[stringTableName].ImportRow(((DataRowView)objListview.SelectedItem).Row);
                                    objDatasetTosave.Tables[stringTableName].Rows.Remove(((DataRowView)objListview.SelectedItem).Row);
                                }
                            }
                            else
                            {
                                ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
                            }
                        }
                    }
                    else
                    {
                        ShowWindowMessage(MessageWindowTypes.childExist);
                    }

                    // Items.Count is read after the removal, so it reflects the grid once the
                    // selected row is gone.
                    if (objListview.Items.Count <= 0)
                        return true;
                    if (objListview.Items.Count == 1 && !(objListview.SelectedItem is DataRowView))
                        return true;
                }
                return false;
            }
            catch (ArgumentOutOfRangeException exceptiontext)
            {
                // Both catch blocks behave the same way: they show the exception and report false,
                // leaving any datasets that were already changed in their modified state.
                ShowException(exceptiontext);
                exceptiontext = null;
                return false;
            }
            catch (Exception exceptionException)
            {
                ShowException(exceptionException);
                exceptionException = null;
                return false;
            }
            finally
            {
                stringTableName = null;
            }
        }
        /// <summary>
        /// Returns true when the selected parent row has child rows that should block its deletion.
        /// The check depends on the grid name: datagridLevel2 is checked against table t3 through
        /// the "GrandChild" relation, and datagridLevel1 against t2 and t4 to t7. Any other grid
        /// name yields false.
        /// </summary>
        private static bool CheckDeletedChild2(DataGrid objListview)
        {
            string stringFieldname;
            int intDeleteCount = 0;
            // These two arrays run in parallel, so each index pairs a table with its relation; for
            // example, index 1 pairs t4 with "Child1".
            string[] stringTableNames = { "t2", "t4", "t5", "t6", "t7" };
            string[] stringChildNames = { "Child0", "Child1", "Child2", "Child3", "Child4" };

            try
            {

                // This check runs only when the save dataset exists and holds t3; otherwise the
                // level-2 grid falls through to the final false.
                if (objListview.Name == "datagridLevel2" && (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3")))
                {
                    // The key column is the first child column of the relation. It is read from
                    // the selected parent row by the same column name, so both tables must have a
                    // column with that name.
                    stringFieldname = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;
                    // An empty key value skips the check, which lets the delete go ahead.
                    if ((objListview.SelectedItem is DataRowView && ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() != ""))
                    {
                        if (objDatasetTosave.Tables["t3"].Select(stringFieldname + "='" + ((DataRowView)objListview.SelectedItem).Row[stringFieldname] + "'").Length > 0)
                        {
                            // Deletion is allowed (false) only when all three hold: exactly one
                            // matching t3 row has an empty DML_INDICATOR, the first row of t3
                            // (Rows[0], not necessarily the matching one) is Added, and no
                            // matching row is already in the delete table. If two children match,
                            // for example, Length is 2 and the result is true.
                            if ((objDatasetTosave.Tables["t3"].Select(stringFieldname + "='" + ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() + "' AND DML_INDICATOR = '' ").Length == 1 && objDatasetTosave.Tables["t3"].Rows[0].RowState == DataRowState.Added) && (objDatasetTodelete.Tables["t3"].Select(stringFieldname + "='" + ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() + "'").Length == 0))
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            // No matching child is pending in the save table, but a match already
                            // in the delete dataset still blocks the delete.
                            if (objDatasetTodelete.Tables["t3"].Select(stringFieldname + "='" + ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() + "'").Length > 0)
                            {
                                return true;
                            }
                        }
                    }
                }

                // Tables missing from the save dataset are skipped. The first table that finds a
                // blocking child ends the loop with true.
                if (objListview.Name == "datagridLevel1")
                {
                    for (int intCount = 0; intCount < stringTableNames.Length; intCount++)
                    {
                        if (objDatasetTosave != null && objDatasetTosave.Tables.Contains(stringTableNames[intCount]))
                        {
                            stringFieldname = objDatasetTosave.Relations[stringChildNames[intCount]].ChildColumns[0].ColumnName;
                            if (objListview.SelectedItem is DataRowView && ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() != "")
                            {
                                if (objDatasetTosave.Tables[stringTableNames[intCount]].Select(stringFieldname + "='" + ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() + "'").Length > 0)
                                {
                                    if ((objDatasetTosave.Tables[stringTableNames[intCount]].Select(stringFieldname + "='" + ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() + "' AND DML_INDICATOR = '' ").Length == 1 && objDatasetTosave.Tables[stringTableNames[intCount]].Rows[0].RowState == DataRowState.Added) && (objDatasetTodelete.Tables[stringTableNames[intCount]].Select(stringFieldname + "='" + ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() + "'").Length == 0))
                                    {
                                        // The only matching child is a new row with no
                                        // DML_INDICATOR and nothing is in the delete table yet, so
                                        // this table does not block the delete.
                                        intDeleteCount++;
                                    }
                                    else
                                    {
                                        return true;
                                    }
                                }

                                // This check also runs when no child matched in the save table, so
                                // a child already queued for deletion still blocks removal of its
                                // parent.
                                if (objDatasetTodelete.Tables[stringTableNames[intCount]].Select(stringFieldname + "='" + ((DataRowView)objListview.SelectedItem).Row[stringFieldname].ToString() + "'").Length > 0)
                                {
                                    return true;
                                }

                            }
                        }
                    }
                    if (intDeleteCount == 4)
                    {
                        return false;
                    }
                }

                // Reached when no blocking child was found, or when the grid is neither named
                // level. False lets the caller go ahead with the delete.
                return false;
            }
            catch (Exception exceptionException)
            {
                // On error the method returns false, so DeleteRecords2 goes ahead as if no
                // children existed.
                ShowException(exceptionException);
                exceptionException = null;
                return false;
            }
            finally
            {
                stringFieldname = null;
            }
        }

        /// <summary>
        /// Works like DeleteRecords2 but on caller-supplied datasets and table name. It has no
        /// child check and no find-copy cleanup, it returns nothing, and only RowState Added marks
        /// a row as unsaved.
        /// </summary>
        public static void DeleteRecords(
               DataSet objDatasetSave,
               DataSet objDatasetDelete,
               DataGrid objListview,
               string stringTableName)
        {
            try
            {
                // With no selection the type test fails and control moves to the boolDelete
                // branch, where the inner type test also fails, so nothing changes.
                if (objListview.SelectedItem is DataRowView && ((System.Data.DataRowView)objListview.SelectedItem).Row.RowState == System.Data.DataRowState.Added)
                {
                    objDatasetSave.Tables[stringTableName].Rows.Remove(((System.Data.DataRowView)objListview.SelectedItem).Row);
                }
                else if (boolDelete)
                {
                    if (objListview.SelectedItem is DataRowView)
                    {
                        ((System.Data.DataRowView)objListview.SelectedItem).Row["DML_INDICATOR"] = "D";
                        // The "D" marker is set before the import so the copy in the delete table
                        // carries it. The row is then removed from the save table.
                        objDatasetDelete.Tables[stringTableName].ImportRow(((System.Data.DataRowView)objListview.SelectedItem).Row);
                        objDatasetSave.Tables[stringTableName].Rows.Remove(((System.Data.DataRowView)objListview.SelectedItem).Row);
                    }
                }
                else
                {
                    ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
                }
            }
            catch (Exception exceptionException)
            {
                // The exception is shown and swallowed, so the caller cannot tell whether the row
                // was moved.
                ShowException(exceptionException);
                exceptionException = null;
            }
        }

        #endregion

        #region RemoveDefaultRow

        /// <summary>
        /// Does nothing unless objPageCurrent is set and the save dataset contains t1. If t1 is
        /// missing, no table is checked, even when t2 exists.
        /// </summary>
        public static void RemoveDefaultRow()
        {
            try
            {
                if (objPageCurrent != null)
                {
                    if (objDatasetTosave != null && objDatasetTosave.Tables.Count > 0 && objDatasetTosave.Tables.Contains("t1"))
                    {
                        // A table is cleared only when it holds exactly one row whose
                        // DML_INDICATOR is "DEFAULT". A table with two rows, one of them DEFAULT,
                        // is left unchanged.
                        if (objDatasetTosave.Tables.Contains("t1") && objDatasetTosave.Tables["t1"].Rows.Count == 1 && objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t1"].Rows.Remove(objDatasetTosave.Tables["t1"].Rows[0]);
                        }

                        // Each table is checked on its own, so t2 is cleared whether or not a row
                        // was removed from t1.
                        if (objDatasetTosave.Tables.Contains("t2") && objDatasetTosave.Tables["t2"].Rows.Count == 1 && objDatasetTosave.Tables["t2"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t2"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t2"].Rows.Remove(objDatasetTosave.Tables["t2"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t3") && objDatasetTosave.Tables["t3"].Rows.Count == 1 && objDatasetTosave.Tables["t3"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t3"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t3"].Rows.Remove(objDatasetTosave.Tables["t3"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t4") && objDatasetTosave.Tables["t4"].Rows.Count == 1 && objDatasetTosave.Tables["t4"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t4"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t4"].Rows.Remove(objDatasetTosave.Tables["t4"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t5") && objDatasetTosave.Tables["t5"].Rows.Count == 1 && objDatasetTosave.Tables["t5"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t5"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t5"].Rows.Remove(objDatasetTosave.Tables["t5"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t6") && objDatasetTosave.Tables["t6"].Rows.Count == 1 && objDatasetTosave.Tables["t6"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t6"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t6"].Rows.Remove(objDatasetTosave.Tables["t6"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t7") && objDatasetTosave.Tables["t7"].Rows.Count == 1 && objDatasetTosave.Tables["t7"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t7"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t7"].Rows.Remove(objDatasetTosave.Tables["t7"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t8") && objDatasetTosave.Tables["t8"].Rows.Count == 1 && objDatasetTosave.Tables["t8"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t8"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t8"].Rows.Remove(objDatasetTosave.Tables["t8"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t9") && objDatasetTosave.Tables["t9"].Rows.Count == 1 && objDatasetTosave.Tables["t9"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t9"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t9"].Rows.Remove(objDatasetTosave.Tables["t9"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t10") && objDatasetTosave.Tables["t10"].Rows.Count == 1 && objDatasetTosave.Tables["t10"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t10"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t10"].Rows.Remove(objDatasetTosave.Tables["t10"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t11") && objDatasetTosave.Tables["t11"].Rows.Count == 1 && objDatasetTosave.Tables["t11"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t11"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t11"].Rows.Remove(objDatasetTosave.Tables["t11"].Rows[0]);
                        }

                        if (objDatasetTosave.Tables.Contains("t12") && objDatasetTosave.Tables["t12"].Rows.Count == 1 && objDatasetTosave.Tables["t12"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t12"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDatasetTosave.Tables["t12"].Rows.Remove(objDatasetTosave.Tables["t12"].Rows[0]);
                        }
                    }
                }
            }
            catch (Exception exceptionException)
            {
                // Tables cleared before an exception stay cleared; the rest are not checked.
                ShowException(exceptionException);
                exceptionException = null;
            }
        }
        #endregion
    }
}
