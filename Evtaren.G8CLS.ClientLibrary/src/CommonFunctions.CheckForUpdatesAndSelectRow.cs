/*
 * Static helpers that work on state shared across the CommonFunctions partial class: they decide
 * whether the current page has unsaved changes, push the focused control's edit into the selected
 * grid row, adjust transaction status across related tables, and look up rows in local or
 * service-provided lists. The change checks scan the save dataset for rows whose DML_INDICATOR is
 * I, U or D and the delete dataset for any rows at all, returning false when nothing is pending.
 * UpdateRow, SetDBNull and AssignMasterID read the focused element, the current grid's selected
 * DataRowView and the boolInsert, boolEdit and boolFind flags held as static members. The lookup
 * methods build equality filters with single quotes doubled and return the first matching DataRow
 * or null. Every method catches exceptions, passes them to ShowException and then returns false,
 * null or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Windows.Input;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region VARIABLE DECLARATION

        /// <summary>
        /// Filled by AssignMasterID with the selected row's value in the column named by the
        /// current text box's Tag, as a string (a DBNull cell becomes an empty string); it keeps
        /// its previous value whenever AssignMasterID skips the copy.
        /// </summary>
        public static string stringLostFocusValue = "";

        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Picks which tables to inspect from the number of tables in objDatasetTosave and returns
        /// false only when none of them has a row marked I, U or D and the same-named tables in
        /// objDatasetTodelete are all empty. Example: with five tables, if t3 holds one row with
        /// DML_INDICATOR 'U' its Select returns one row, the condition fails and the method reaches
        /// the final return true. Because &amp;&amp; short-circuits, tables after the first pending
        /// one are never queried.
        /// </summary>
        public static bool CheckForUpdates()
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // Each branch names its tables t1..tN explicitly, so both datasets must
                    // contain every one of those names; a missing table yields a null lookup, the
                    // access throws, and the catch block returns false.
                    if (objDatasetTosave.Tables.Count == 12)
                    {
                        // The filter matches only the exact values I, U and D, so rows carrying
                        // any other indicator, such as the "DEFAULT" value handled elsewhere in
                        // this class, do not count as changes. Select also throws if a table lacks
                        // the DML_INDICATOR column, which the smaller-count branches guard against
                        // for t1.
                        if (objDatasetTosave.Tables["t12"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t11"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t10"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t9"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t8"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t7"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t6"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTodelete.Tables["t12"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t11"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t10"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t9"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t8"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t7"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t6"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t5"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t4"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t3"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t2"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            // Nothing is marked and nothing is queued for deletion in any of the
                            // twelve tables, so the page has no unsaved work.
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 9)
                    {
                        // Same test as the twelve-table case, limited to t1 through t9 in both
                        // datasets.
                        if (objDatasetTosave.Tables["t9"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t8"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t7"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t6"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTodelete.Tables["t9"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t8"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t7"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t6"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t5"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t4"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t3"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t2"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 8)
                    {
                        // Same test for eight tables, t1 through t8.
                        if (objDatasetTosave.Tables["t8"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t7"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t6"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTodelete.Tables["t8"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t7"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t6"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t5"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t4"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t3"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t2"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 7)
                    {
                        // Same test for seven tables, t1 through t7.
                        if (objDatasetTosave.Tables["t7"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t6"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTodelete.Tables["t7"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t6"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t5"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t4"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t3"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t2"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 6)
                    {
                        // Same test for six tables, t1 through t6.
                        if (objDatasetTosave.Tables["t6"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTodelete.Tables["t6"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t5"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t4"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t3"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t2"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 4)
                    {

                        // This branch reads objPageCurrent.Tag, so a null page or tag throws here
                        // and the catch makes the method report no changes.
                        if (objPageCurrent.Tag.ToString().StartsWith("FPS0101") || objPageCurrent.Tag.ToString().StartsWith("FPS0102"))
                        {
                            // Four-table pages whose tag starts with one of these two prefixes
                            // check t1 through t4 in both datasets.
                            if (objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && objDatasetTodelete.Tables["t4"].Rows.Count == 0
                                && objDatasetTodelete.Tables["t3"].Rows.Count == 0
                                && objDatasetTodelete.Tables["t2"].Rows.Count == 0
                                && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // All other four-table pages check t1 through t4 in both datasets.
                            if (objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && objDatasetTodelete.Tables["t4"].Rows.Count == 0
                                && objDatasetTodelete.Tables["t3"].Rows.Count == 0
                                && objDatasetTodelete.Tables["t2"].Rows.Count == 0
                                && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                            {
                                return false;
                            }
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 5)
                    {
                        // Five-table case: t1 through t5 in both datasets.
                        if (objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTodelete.Tables["t5"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t4"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t3"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t2"].Rows.Count == 0
                            && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 3)
                    {
                        // On three-table pages whose tag starts with any of these five prefixes,
                        // t3 is left out of the check entirely, in both the save and the delete
                        // dataset.
                        if (objPageCurrent.Tag.ToString().StartsWith("FBL0204") || objPageCurrent.Tag.ToString().StartsWith("FBL0205") || objPageCurrent.Tag.ToString().StartsWith("FBL0501") || objPageCurrent.Tag.ToString().StartsWith("FBL0502") || objPageCurrent.Tag.ToString().StartsWith("FBL0503"))
                        {
                            // t1 may have no DML_INDICATOR column; the Columns.Contains guard
                            // short-circuits so Select never runs on it, and such a t1 counts as
                            // unmarked, while rows in the delete dataset's t1 still count as
                            // pending.
                            if (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && (!objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0)
                                && (objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                            {

                                return false;
                            }
                        }
                        else
                        {
                            // For other three-table pages, t3 takes part only when it exists under
                            // that name and carries DML_INDICATOR; the three branches cover t3
                            // with the column, t3 without it, and no table named t3.
                            if (objDatasetTosave.Tables.Contains("t3") && objDatasetTosave.Tables["t3"].Columns.Contains("DML_INDICATOR"))
                            {
                                // With an indicator-bearing t3, all three tables in the save
                                // dataset and all three in the delete dataset must be clear.
                                if (objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                    && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                    && (!objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0)
                                    && (objDatasetTodelete.Tables["t3"].Rows.Count == 0 && objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                                {
                                    return false;
                                }
                            }
                            else if (objDatasetTosave.Tables.Contains("t3") && !objDatasetTosave.Tables["t3"].Columns.Contains("DML_INDICATOR"))
                            {
                                // A t3 without DML_INDICATOR is ignored in both datasets, leaving
                                // the same test used for two-table sets.
                                if (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                     && (!objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0)
                                     && (objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                                {
                                    return false;
                                }
                            }
                            else if (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                                && (!objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0)
                                && (objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                            {
                                return false;
                            }
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 2)
                    {
                        // Two-table case: t2 must have no marked rows, t1 is checked only if it
                        // has the indicator column, and both delete tables must be empty.
                        if (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                              && (!objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0)
                              && (objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 1)
                    {
                        // If t1 has no DML_INDICATOR column the whole condition is true and false
                        // is returned at once; otherwise t1 must have no marked rows and the
                        // delete dataset's t1 must be empty.
                        if (!objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0
                            && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    // Reached when the chosen branch found a pending row, and also when the table
                    // count matched no branch (for example 0, 10, 11 or more than 12).
                    return true;
                }
                // Without a save dataset there is nothing that could be saved.
                return false;

            }
            catch (Exception ee)
            {
                // Any failure is reported to the user and then treated as "no changes", so callers
                // that prompt before discarding work will not prompt in that case.
                ShowException(ee);
                ee = null;
                return false;
            }
        }

        /// <summary>
        /// Checks a single named table in the datasets the caller passes in. Example: if
        /// stringTableName is "t2", objDataset's t2 has two rows with DML_INDICATOR 'I' and '' and
        /// objDatasetDelete's t2 is empty, the Select finds the 'I' row and the method returns
        /// true.
        /// </summary>
        public static bool CheckForUpdates(DataSet objDataset, DataSet objDatasetDelete, string stringTableName)
        {
            try
            {
                if (objDataset != null)
                {
                    // When no control has flagged an update and the table holds exactly one row
                    // whose indicator is "DEFAULT", that placeholder row is removed from the
                    // caller's table before the check. The table is then empty, so the method
                    // returns false unless the delete table has rows.
                    if (GsControlUpdated.boolUpdate == false && objDataset.Tables[stringTableName].Rows.Count == 1 && objDataset.Tables[stringTableName].Columns.Contains("DML_INDICATOR") == true && objDataset.Tables[stringTableName].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDataset.Tables[stringTableName].Rows.RemoveAt(0);
                    }

                    // A table without DML_INDICATOR returns false without the delete dataset being
                    // consulted; otherwise the delete dataset must contain a table of the same
                    // name or the lookup throws and the catch returns false.
                    if (objDataset.Tables[stringTableName].Columns.Contains("DML_INDICATOR") == false || (objDataset.Tables[stringTableName].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetDelete.Tables[stringTableName].Rows.Count == 0))
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
                return false;
            }
        }

        /// <summary>
        /// Makes the focused control commit its pending value by moving keyboard focus to the next
        /// element and straight back, while keeping the page on the tab it was showing. Nothing
        /// happens unless both a current page and a focused element are set.
        /// </summary>
        public static void UpdateRow()
        {
            FrameworkElement objFE = null;
            object obj;
            GsTextBox objGsTextBox;
            int intSelectedIndex = 0;
            try
            {
                if (objPageCurrent != null && objFrameworkElementFocus != null)
                {
                    // The selected index of the page's "tabList" control is captured before focus
                    // moves and written back at the end, so the focus round trip cannot leave a
                    // different tab selected.
                    obj = objPageCurrent.FindName("tabList");
                    if (obj is TabControl)
                    {
                        intSelectedIndex = (obj as TabControl).SelectedIndex;
                    }

                    // The flag is held false for the duration of the focus round trip and set back
                    // to true once focus has returned; if MoveFocus or Focus throws, the catch
                    // leaves it false.
                    boolAvoidRepeatedCall = false;

                    if ((objFrameworkElementFocus is GsTextBox) && GsControlUpdated.boolUpdate == true)
                    {
                        objGsTextBox = (objFrameworkElementFocus as GsTextBox);
                        // A decimal entry typed with a leading dot gets a zero prefix before focus
                        // leaves, so the value committed by the focus change is well formed.
                        // Example: ".5 " becomes "0.5", since the text is trimmed after the check
                        // and before the "0" is added.
                        if (objGsTextBox.GsDataType == GsTextBox.ValidationTypes.Decimal && ((TextBox)objGsTextBox).Text.StartsWith("."))
                        {
                            ((TextBox)objGsTextBox).Text = "0" + ((TextBox)objGsTextBox).Text.Trim();
                            GsControlUpdated.boolUpdate = true;
                        }
                    }
                    // The element is captured first so the same control is refocused even if the
                    // shared focus field is reassigned while focus is moving.
                    objFE = objFrameworkElementFocus;
                    // Moving focus to the next element raises the control's lost-focus handling,
                    // which is what pushes its value into the bound row; Focus then puts the caret
                    // back where the user was.
                    objFrameworkElementFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    objFE.Focus();
                    boolAvoidRepeatedCall = true;
                    if (obj is TabControl)
                    {
                        (obj as TabControl).SelectedIndex = intSelectedIndex;
                    }
                }
            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
            }
            finally
            {
                objGsTextBox = null;
                obj = null;
                objFE = null;
            }
        }

        /// <summary>
        /// Writes DBNull into the selected grid row's column named by the control's Tag when a
        /// Decimal or Number GsTextBox is empty or a GsDateTimePicker has no date, so an empty
        /// field stores no value rather than an empty string. Nothing is written in find mode, when
        /// no DataRowView is selected, or when the row's table has no DML_INDICATOR column.
        /// Example: in edit mode, a Number text box tagged "QTY" with empty text sets row["QTY"] to
        /// DBNull.
        /// </summary>
        public static void SetDBNull(object objControl)
        {
            DataRow objDataRow;
            try
            {
                if (boolFind == false)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && objControl is GsTextBox)
                    {
                        objDataRow = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                        if (objDataRow.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            // In insert mode only rows marked "I" or "DEFAULT" are cleared; in
                            // edit mode any selected row is cleared, whatever its indicator.
                            if (((objDataRow["DML_INDICATOR"].ToString() == "I" || objDataRow["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert) || boolEdit)
                            {
                                // Only Decimal and Number text boxes qualify, the text must be
                                // exactly empty (whitespace does not count), and the Tag must name
                                // an existing column, so a mismatched Tag is skipped rather than
                                // throwing.
                                if ((((GsTextBox)objControl).GsDataType == GsTextBox.ValidationTypes.Decimal || ((GsTextBox)objControl).GsDataType == GsTextBox.ValidationTypes.Number) && (((TextBox)((GsTextBox)objControl)).Text == "" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(((FrameworkElement)((GsTextBox)objControl)).Tag.ToString())))
                                {
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[((FrameworkElement)((GsTextBox)objControl)).Tag.ToString()] = System.DBNull.Value;
                                }
                            }
                        }
                    }
                    else if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && objControl is GsDateTimePicker)
                    {
                        // A picker whose SelectDate renders as an empty string is treated as
                        // cleared; the row and mode checks that follow match the text box branch.
                        if (((GsDateTimePicker)objControl).SelectDate.ToString() == "")
                        {
                            objDataRow = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                            if (objDataRow.Table.Columns.Contains("DML_INDICATOR"))
                            {
                                if (((objDataRow["DML_INDICATOR"].ToString() == "I" || objDataRow["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert) || boolEdit)
                                {
                                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(((FrameworkElement)((GsDateTimePicker)objControl)).Tag.ToString()))
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[((FrameworkElement)((GsDateTimePicker)objControl)).Tag.ToString()] = System.DBNull.Value;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
            }
            finally
            {
                objDataRow = null;
            }
        }

        /// <summary>
        /// For each named table, rows with QTY_CANCELLED above zero and TRANS_STATUS equal to
        /// stringTransConfig[3] are switched to "PF", and rows with QTY_CANCELLED equal to zero and
        /// status "PF" are switched back to stringTransConfig[3]. Each change is copied to the
        /// row's parents through the "GrandChild" and "Child0" relations. Example: a t2 row with
        /// QTY_CANCELLED 2 and the configured status becomes "PF", and so does its "Child0" parent.
        /// </summary>
        public static void ChangeTransactionStatus(string[] stringTableName)
        {
            DataRow[] objDataRows;
            try
            {
                if (objDatasetTosave != null)
                {
                    foreach (string stringTable in stringTableName)
                    {
                        // Empty tables are skipped entirely, including the handler detach and
                        // reattach.
                        if (objDatasetTosave.Tables[stringTable].Rows.Count > 0)
                        {
                            // DataTable_RowChanged is detached so the status writes below do not
                            // run through it, and it is reattached at the end of the loop body.
                            // Removing and then adding means a handler attached once stays
                            // attached once, and one that was not attached ends up attached.
                            objDatasetTosave.Tables[stringTable].RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                            // The configured status is placed into the filter text between single
                            // quotes, so it must not itself contain a single quote or the filter
                            // will not parse.
                            objDataRows = objDatasetTosave.Tables[stringTable].Select("QTY_CANCELLED > 0 AND TRANS_STATUS ='" + stringTransConfig[3] + "'");
                            if (objDataRows.Length > 0)
                            {
                                foreach (DataRow objDataRow in objDataRows)
                                {
                                    objDataRow["TRANS_STATUS"] = "PF";

                                     // Only tables named "t3" and "t2" propagate to parents; for
                                     // t3 both the direct parent and the grandparent change, and
                                     // for other names only the row itself changes. A row with no
                                     // parent through these relations makes GetParentRow return
                                     // null, the indexer throws, and the remaining rows of this
                                     // call are left unprocessed.
                                     if (stringTable == "t3")
                                    {
                                        objDataRow.GetParentRow("GrandChild")["TRANS_STATUS"] = "PF";
                                        objDataRow.GetParentRow("GrandChild").GetParentRow("Child0")["TRANS_STATUS"] = "PF";
                                    }
                                     else if (stringTable == "t2")
                                     {
                                         objDataRow.GetParentRow("Child0")["TRANS_STATUS"] = "PF";
                                     }
                                }
                            }
                            // This pass runs after the first, so rows just set to "PF" have
                            // QTY_CANCELLED above zero and are not reverted. Because parents are
                            // overwritten child by child, a parent whose children fall into both
                            // passes ends with the value written last, which is
                            // stringTransConfig[3] from this pass.
                            objDataRows = objDatasetTosave.Tables[stringTable].Select("QTY_CANCELLED = 0 AND TRANS_STATUS ='PF'");
                            if (objDataRows.Length > 0)
                            {
                                foreach (DataRow objDataRow in objDataRows)
                                {
                                    objDataRow["TRANS_STATUS"] = stringTransConfig[3];

                                    if (stringTable == "t3")
                                    {
                                        objDataRow.GetParentRow("GrandChild")["TRANS_STATUS"] = stringTransConfig[3];
                                        objDataRow.GetParentRow("GrandChild").GetParentRow("Child0")["TRANS_STATUS"] = stringTransConfig[3];
                                    }
                                    else if (stringTable == "t2")
                                    {
                                        objDataRow.GetParentRow("Child0")["TRANS_STATUS"] = stringTransConfig[3];
                                    }
                                }
                            }
                            objDatasetTosave.Tables[stringTable].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                        }
                    }
                }

            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
            }
            finally
            {
                objDataRows = null;
                stringTableName = null;
            }
        }

        /// <summary>
        /// Builds an AND-joined equality filter from the parallel column and value arrays, matches
        /// it against objDataTable, and hands the first matching row to AssignRowValues. The entry
        /// whose column equals stringIDColumn is compared against the column "ID" instead. Example:
        /// columns {"CODE","NAME"}, values {"A1","O'Neil"} and ID column "CODE" give "ID = 'A1' AND
        /// NAME = 'O''Neil'". The value array must be at least as long as the column array or
        /// indexing throws into the catch.
        /// </summary>
        public static void SelectRow(DataTable objDataTable, string[] stringColumnname, string[] stringTosearch, string stringIDColumn, string stringName)
        {
            DataRow objDataRow;
            string stringCondition = "";
            try
            {
                for (int intCounter = 0; intCounter < stringColumnname.Length; intCounter++)
                {
                    if (stringColumnname[intCounter] == stringIDColumn)
                    {
                        // Null values become empty strings and single quotes are doubled so the
                        // literal stays valid inside the filter.
                        stringCondition = stringCondition + "ID = '" + (stringTosearch[intCounter] ?? "").Replace("'", "''") + "' AND ";
                    }
                    else
                    {
                        stringCondition = stringCondition + stringColumnname[intCounter] + " = '" + (stringTosearch[intCounter] ?? "").Replace("'", "''") + "' AND ";
                    }


                }
                // Removes the final "AND " left by the loop, leaving a trailing space that the
                // filter parser ignores. With empty arrays the condition stays empty, and an empty
                // filter makes Select return every row, so the table's first row is assigned.
                if (stringCondition.EndsWith("AND "))
                {
                    stringCondition = stringCondition.Remove(stringCondition.Length - 4);
                }
                // Nothing is assigned in find mode or when no row matches; the filter is evaluated
                // twice, once to test and once to fetch.
                if (boolFind == false && objDataTable != null && objDataTable.Select(stringCondition).Length > 0)
                {
                    objDataRow = objDataTable.Select(stringCondition)[0];
                    AssignRowValues(objDataTable, objDataRow, stringIDColumn, stringName);
                }
            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
            }
            finally
            {
                objDataRow = null;
                stringCondition = null;
            }
        }

        /// <summary>
        /// Looks up the first row in the shared LOV dataset whose column equals the given value,
        /// with spaces removed from the table name before lookup. Example: "Item List" is looked up
        /// as "ItemList". Returns null when the LOV dataset or the table is missing or nothing
        /// matches.
        /// </summary>
        public static DataRow SelectRow(string stringTableName, string stringColumnname, string stringTosearch)
        {
            string stringExpression = null;
            try
            {
                // A null search value is matched as an empty string, and single quotes are
                // doubled.
                stringExpression = stringColumnname + " = '" + (stringTosearch ?? "").Replace("'", "''") + "'";

                if (objDatasetLOV != null && objDatasetLOV.Tables[stringTableName.Replace(" ", "")] != null && objDatasetLOV.Tables[stringTableName.Replace(" ", "")].Select(stringExpression).Length > 0)
                {
                    return objDatasetLOV.Tables[stringTableName.Replace(" ", "")].Select(stringExpression)[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
                return null;
            }
            finally
            {
                stringExpression = null;
            }
        }

        /// <summary>
        /// Asks the list-of-values service for customer rows matching the column and value, then
        /// filters the returned first table locally and returns the first exact match or null. The
        /// service call receives an "AND (...)" fragment while the local Select receives the bare
        /// comparison, so the two expressions are kept separate.
        /// </summary>
        public static DataRow SelectUserCustomerRow(string stringTableName, string stringColumnname, string stringTosearch)
        {
            string stringExpression = null;
            string stringExpression1 = null;
            DataSet objDataset;
            DataRow[] objDataRow = null;
            try
            {
                string stringValue = (stringTosearch ?? "").Replace("'", "''");

                stringExpression = "AND (" + stringColumnname + " = '" + stringValue + "')";
                stringExpression1 = stringColumnname + " = '" + stringValue + "'";

                int totalcount = 0;
                // The status and result outputs are written into the shared stringStatus and
                // stringResult fields, replacing whatever an earlier call left there.
                objDataset = objListOfValues.ApplicationCustomersR1V1(stringExpression, null, 1, 2, out totalcount, out stringStatus, out stringResult);

                // A returned dataset with no tables makes Tables[0] throw, which the catch turns
                // into null.
                if (objDataset != null && objDataset.Tables[0] != null)
                {
                    objDataRow = objDataset.Tables[0].Select(stringExpression1);

                    if (objDataRow.Length > 0 && objDataRow[0] != null)
                    {
                        return objDataRow[0];
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                    return null;


            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
                return null;
            }
            finally
            {
                stringExpression = null;
            }
        }

        /// <summary>
        /// Requests the matching row from the list-of-values service using the column layout of a
        /// table already held in objDatasetLOV, then filters the reply locally and returns the
        /// first match or null.
        /// </summary>
        public static DataRow SelectOwnerRow(string stringTableName, string stringColumnname, string stringTosearch)
        {
            string stringExpression = null;
            string stringExpression1 = null;
            DataSet ds;
            DataTable dtable;
            string column = "";
            DataRow[] objDataRow = null;

            try
            {
                dtable = objDatasetLOV.Tables[stringTableName];

                // Builds a comma-separated list of the local table's column names, e.g. "CODE,
                // NAME" for columns CODE and NAME, which is passed to LOVSearch as the columns to
                // fetch.
                foreach (DataColumn colName in dtable.Columns)
                {
                    column = column + colName.ColumnName + ", ";
                }
                // Drops the trailing ", "; a table with no columns makes Remove throw, and a
                // missing table already failed at the Columns access, both ending in the catch
                // with null.
                column = column.Remove(column.Length - 2);

                string stringValue = (stringTosearch ?? "").Replace("'", "''");

                stringExpression = "AND (" + stringColumnname + " = '" + stringValue + "')";
                stringExpression1 = stringColumnname + " = '" + stringValue + "'";

                int totalcount = 0;

                // The local table's Namespace is passed as the source the search runs against, so
                // the LOV table must have been loaded with that property set.
                ds = objListOfValues.LOVSearch(column, dtable.Namespace, stringExpression, 1, 2, out totalcount, out stringStatus, out stringResult);

                if (ds != null && ds.Tables[0] != null)
                {
                    objDataRow = ds.Tables[0].Select(stringExpression1);

                    if (objDataRow.Length > 0 && objDataRow[0] != null)
                    {
                        return objDataRow[0];
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                    return null;


            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
                return null;
            }
            finally
            {
                stringExpression = null;
            }

        }

        /// <summary>
        /// Records the selected grid row's value for the field bound to the current text box, with
        /// the column named by that box's Tag, into stringLostFocusValue. Nothing is recorded in
        /// find mode or without a grid, a selected DataRowView and a current text box; a Tag naming
        /// no column throws and is reported by the catch.
        /// </summary>
        public static void AssignMasterID()
        {
            try
            {
                if (boolFind == false)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && objTextBoxCurrent != null)
                    {
                        stringLostFocusValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row[((FrameworkElement)objTextBoxCurrent).Tag.ToString()].ToString();
                    }
                }
            }
            catch (Exception ee)
            {
                ShowException(ee);
                ee = null;
            }
        }



        #endregion

    }
}
