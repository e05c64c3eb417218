/*
 * Loads one page of candidate rows into the selection grid while keeping a separate set of chosen
 * rows that survives paging and new searches. When selection is on, it first uses the Select marks
 * of the page being left to update a set of unticked rows. It then fetches the next page, either
 * through GSValidatation.RetrieveData or, for the CurrentLevel table, by filtering a copy of the
 * shared t2 table. Next it adds row numbers, flag columns and a Select column, and brings the
 * Select marks into line with the kept set objDataSetClone. Finally it binds both grids, wires
 * their RowChanged handlers and resets the per-search filter and lock fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using Evtaren.G8CLS.ClientLibrary;
using System.Data;
using System.Configuration;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Validation;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for POProductSelection.xaml
    /// </summary>
    public partial class POProductSelectionWindow : Window
    {
        private void SearchLOV()
        {
            // Cleared first so a key expression left over from an earlier call never leaks into
            // this run; it is rebuilt per row further down.
            stringExpression = "";
            try
            {
                // This step reads the page that is still shown, before it is replaced, so marks
                // the user changed on that page are not lost when the new page loads.
                if (objDataSetToSelect != null && boolSelect)
                {
                    if (objDataSetRemove == null)
                    {
                        // Clone copies only the schema, so the remove set starts empty but with
                        // the same columns, which lets ImportRow take rows from the shown table.
                        objDataSetRemove = objDataSetToSelect.Clone();
                    }
                    if (objDataSetRemove != null)
                    {
                        // Case sensitivity is turned on for the Select filters and ROWID lookups
                        // below and turned off again afterwards, so the lookups here match 'N' and
                        // 'Y' exactly.
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        objDataSetRemove.Tables[0].CaseSensitive = true;
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        // Each unticked row is added once, keyed by ROWID; a ROWID already present
                        // is skipped, so repeating a search does not duplicate entries.
                        foreach (DataRow drow in objDataRowRemoveCollection)
                        {
                            if ((objDataSetRemove.Tables[0].Select("ROWID = '" + drow["ROWID"].ToString() + "'")).Length == 0)
                            {
                                objDataSetRemove.Tables[0].ImportRow(drow);
                            }
                        }
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        // A row ticked again is taken back out of the remove set, so the set holds
                        // only rows whose latest mark is N.
                        foreach (DataRow drow in objDataRowRemoveCollection)
                        {
                            if ((objDataSetRemove.Tables[0].Select("ROWID = '" + drow["ROWID"].ToString() + "'")).Length > 0)
                            {
                                objDataSetRemove.Tables[0].Rows.Remove(objDataSetRemove.Tables[0].Select("ROWID = '" + drow["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        objDataSetToSelect.Tables[0].CaseSensitive = false;
                        objDataSetRemove.Tables[0].CaseSensitive = false;
                    }
                }
                if (objDataSetToSelect != null)
                {
                    // Runs before the branch below, which reads stringExpressionFilter; it is only
                    // called when a page already exists.
                    CreateAdvSearchExpression();
                }


                if (this.stringDBTableName != "CurrentLevel")
                {
                    // A non-empty filter resets paging to the first page, sized by the
                    // SelectionWindowRowCount app setting; when the selection is locked the
                    // current page bounds are kept.
                    if (!boolSelectionLocked)
                        if (stringExpressionFilter != null && stringExpressionFilter.Length > 0)
                        {
                            intRecordFrom = 1;
                            intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
                        }

                    // intTotalRecord is passed by ref and holds the total match count afterwards;
                    // the ROWID numbering below depends on it.
                    DataTable objDatatable = GSValidatation.RetrieveData(stringExpressionFilter, stringOrderBy, true, stringDBTableName, intRecordFrom, intRecordTo, ref intTotalRecord);
                    if (objDatatable != null)
                    {
                        objDataSetToSelect = new DataSet();
                        // A copy is added because a DataTable can belong to only one DataSet.
                        objDataSetToSelect.Tables.Add(objDatatable.Copy());
                    }
                    // The message appears only for a filtered search with no matches, not when an
                    // unfiltered load comes back empty.
                    if (objDatatable != null && objDatatable.Rows.Count == 0 && stringExpressionFilter != "")
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00002", "No records found.");
                    }
                }
                else if ((CommonFunctions.objDatasetTosave.Tables["t2"] != null))
                {

                    // The filter runs on a copy, so the shared t2 table is not changed by
                    // CopyToDataTable or the columns added later.
                    DataSet datasetCopy = CommonFunctions.objDatasetTosave.Copy();

                    DataRow[] datarowColl = datasetCopy.Tables["t2"].Select(stringExpressionFilter);
                    if (datarowColl.Length > 0)
                    {
                        DataTable dttmp = datarowColl.CopyToDataTable();
                        dttmp.TableName = "t2";
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(dttmp);
                    }
                    else
                    {
                        // With no matching rows, an empty clone of t2 keeps the schema so the
                        // grids still get their columns.
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(CommonFunctions.objDatasetTosave.Tables["t2"].Clone());
                    }
                }




                if (objDataSetToSelect != null && objDataSetToSelect.Tables.Count > 0)
                {
                    // Rows get page-based numbers. For example, with intRecordFrom 1, intRecordTo
                    // 50 and intTotalRecord 30, intTemp runs 0 to 49 but only 0 to 29 pass the
                    // check, so the rows get ROWID 1 to 30.
                    if ((!objDataSetToSelect.Tables[0].Columns.Contains("ROWID")))
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("ROWID", System.Type.GetType("System.String"));

                        for (int intTemp = 0; intTemp <= (intRecordTo - intRecordFrom); intTemp++)
                        {
                            if (intTotalRecord >= intRecordFrom + intTemp)
                            {
                                objDataSetToSelect.Tables[0].Rows[intTemp]["ROWID"] = intRecordFrom + intTemp;
                            }
                        }
                    }
                    // The flag columns are added by merging a table that has only these two
                    // boolean columns and the same name. Existing rows get the default false.
                    if ((!objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG")))
                    {
                        DataTable objDataTable = new DataTable();
                        objDataTable.Columns.Add("SELECTION_UIFLAG", System.Type.GetType("System.Boolean"));
                        objDataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        objDataTable.Columns.Add("SELECTED_UIFLAG", System.Type.GetType("System.Boolean"));
                        objDataTable.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                        objDataTable.TableName = objDataSetToSelect.Tables[0].TableName;
                        objDataSetToSelect.Tables[0].Merge(objDataTable);
                      
                        // stringAlreadySelected1 is a comma-separated list of row filters. Each
                        // part selects rows whose ID, plus COLOR_ID when that column exists, is
                        // collected into one OR expression.
                        if (stringAlreadySelected1 != "" && stringAlreadySelected1 != null)
                        {
                            String[] str = new string[1];
                            str = stringAlreadySelected1.ToString().Split(',');                           

                            for (int i = 0; i < str.Length; i++)
                            {
                                if (str[i].ToString() != "")
                                {
                                    DataRow[] drow = objDataSetToSelect.Tables[0].Select(str[i].ToString());
                                    foreach (DataRow drr in drow)
                                    {
                                        if (drr.Table.Columns.Contains("COLOR_ID"))
                                        {
                                            GSValidatation.stringAlreadySelectedItems2 += "ID ='" + drr["ID"].ToString() + "'" + "AND COLOR_ID ='" + drr["COLOR_ID"].ToString() + "'" + " OR ";
                                        }
                                        else
                                        {
                                            GSValidatation.stringAlreadySelectedItems2 += "ID ='" + drr["ID"].ToString() + "'" + " OR ";
                                        }
                                    }
                                }
                            }

                           
                            if (GSValidatation.stringAlreadySelectedItems2 != "")
                            {
                                // Cuts the last three characters, the trailing OR and its space,
                                // so the expression is complete.
                                GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2.Remove(GSValidatation.stringAlreadySelectedItems2.Length - 3);
                                // A computed column: with ID values 5 and 7 collected, the
                                // expression is ISNULL(ID ='5' OR ID ='7', true), so rows with
                                // those IDs show true and the rest false. The shared string is
                                // then cleared for the next call.
                                objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" + GSValidatation.stringAlreadySelectedItems2 + ", true)";
                                GSValidatation.stringAlreadySelectedItems2 = "";
                            }
                        }
                        else
                            objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = stringAlreadySelected;
                    }
                    if ((!objDataSetToSelect.Tables[0].Columns.Contains("Select")))
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
                    }
                    if (boolSelect)
                    {
                        if (objDataSetRemove == null)
                        {
                            objDataSetRemove = objDataSetToSelect.Clone();
                        }
                        objDataSetRemove.Tables[0].CaseSensitive = true;
                        objDataTableToSend = objDataSetToSelect.Tables[0];
                        // When the kept set has rows, a row is ticked Y exactly when its
                        // stringUnicID value is in that set; otherwise it falls back to the row's
                        // own Select and SELECTED_UIFLAG values.
                        foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                        {
                            if (objDataSetClone != null && objDataSetClone.Tables[0].Rows.Count > 0)
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                                {
                                    if ((objDataSetClone.Tables[0].Select(stringUnicID + " = " + "'" + dr[stringUnicID].ToString() + "'")).Length > 0)
                                    {
                                        dr["Select"] = "Y";
                                    }
                                    else
                                    {
                                        dr["Select"] = "N";
                                    }
                                }
                            }
                            else
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                                {
                                    // A row not flagged as already selected that already carries a
                                    // Select value becomes Y; every other row becomes N.
                                    if ((dr["SELECTED_UIFLAG"].ToString() != "True" && dr["Select"].ToString().Length > 0))
                                    {
                                        dr["Select"] = "Y";
                                    }
                                    else
                                    {
                                        dr["Select"] = "N";
                                    }
                                }
                            }
                        }
                        // On the first load, the kept list starts empty with the page's schema,
                        // and ticked rows are added to it below.
                        if (objDataSetClone == null)
                        {
                            objDataSetClone = objDataSetToSelect.Clone();
                        }
                        objDataSetRemove.Tables[0].CaseSensitive = false;
                    }

                    // Runs even when selection is off, so rows kept from earlier pages show as
                    // ticked on the new page. Only the first match per key is marked.
                    if (objDataSetClone != null)
                    {
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        foreach (DataRow dr in objDataSetClone.Tables[0].Rows)
                        {
                            stringExpression = stringUnicID + " = " + "'" + dr[stringUnicID].ToString() + "'";
                            DataRow[] drr = objDataSetToSelect.Tables[0].Select(stringExpression);
                            if (drr.Length > 0)
                            {
                                drr[0]["Select"] = "Y";
                            }
                            stringExpression = "";
                        }
                        objDataSetToSelect.Tables[0].CaseSensitive = false;
                        if (boolSelect)
                        {
                            objDataSetClone.Tables[0].CaseSensitive = true;
                            // Ticked rows not yet in the kept set are imported, so the set grows
                            // as the user pages and never holds two rows with the same key.
                            foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                            {
                                if ((dr["Select"].ToString() == "Y" && (objDataSetClone.Tables[0].Select(stringUnicID + " = " + "'" + dr[stringUnicID].ToString() + "'")).Length == 0))
                                {
                                    objDataSetClone.Tables[0].ImportRow(dr);
                                }
                            }
                            // With the selection locked, rows flagged as already selected are
                            // reset to N on the page after the import, so they cannot be chosen
                            // again.
                            if (boolSelectionLocked)
                            {
                                objDataRows = objDataSetToSelect.Tables[0].Select("SELECTED_UIFLAG ='" + true + "'");
                                foreach (DataRow dr in objDataRows)
                                {
                                    dr["Select"] = "N";
                                }
                            }

                            objDataSetClone.Tables[0].CaseSensitive = false;

                        }
                    }

                    // Called before binding, so it runs with the new record bounds and total.
                    PageSettings();

                    datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetToSelect.Tables[0]);
                    // The handler is attached to the new page table each time, since
                    // objDataSetToSelect was replaced above.
                    objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);

                    // Covers a first load with selection off, so the selected grid always has a
                    // table with the page's columns to bind.
                    if (objDataSetClone == null)
                    {
                        objDataSetClone = objDataSetToSelect.Clone();
                    }
                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    // Removing before adding keeps exactly one SelectedTable_RowChanged handler on
                    // the kept table, which lives across calls.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);

                    if (datagridSelection.SelectedItem != null)
                    {
                        datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                    }
                    SetFocusOnSelectedItem();
                   
                }
                else
                {
                    // With no page table, both grids are cleared instead of showing stale rows.
                    datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(null);
                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                }
            }
            catch (Exception ex)
            {
                // Any error in loading or marking is shown to the user and not rethrown, so the
                // window stays open.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Runs on success and failure, so the next call starts with no filter, no lock and
                // the multi-select flag cleared.
                boolVersionMulSelect = false;
                stringExpressionFilter = "";

                boolSelectionLocked = false;                
            }
        }


    }
}
