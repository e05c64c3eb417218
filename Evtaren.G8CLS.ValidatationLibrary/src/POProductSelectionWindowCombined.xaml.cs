/*
 * Loads one page of pickable records into the selection grid and keeps a running set of chosen
 * rows in a second grid. It carries choices across pages by shared dataset fields:
 * objDataSetRemove collects rows unticked on the previous page, objDataSetClone collects ticked
 * rows, and each row's "Select" column holds "Y" or "N". Rows come either from
 * GSValidatation.RetrieveData, paged by intRecordFrom and intRecordTo, or, for the CurrentLevel
 * table, from the "t2" table of a shared dataset filtered locally. The finally block clears the
 * filter and the lock flag, so each call consumes the filter set before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Data;
using System.Configuration;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class POProductSelectionWindowCombined : Window
    {
        private void SearchLOV()
        {
            // Cleared at the start because the loops below build filters in this field and reset
            // it after each use.
            stringExpression = "";
            DataRow[] objDataRow;
            DataTable dtTable = null;
            DataRow[] selectedRow;
            try
            {
                // Runs only when there is a previous page and multi-select is on, so the previous
                // page's ticks are recorded before that page is replaced.
                if (objDataSetToSelect != null && boolSelect == true)
                {

                    if (this.objDataSetRemove == null)
                    {
                        // Clone copies only the schema, so the remove set starts empty with
                        // matching columns.
                        this.objDataSetRemove = this.objDataSetToSelect.Clone();
                    }
                    if (this.objDataSetRemove != null)
                    {
                        // Case-sensitive matching makes the 'N', 'Y' and ROWID comparisons below
                        // exact; both tables go back to case-insensitive once the pass ends.
                        this.objDataSetToSelect.Tables[0].CaseSensitive = true;
                        this.objDataSetRemove.Tables[0].CaseSensitive = true;
                        // Rows unticked on the previous page are copied into the remove set, keyed
                        // by ROWID, so a row already there is not added twice.
                        this.objDataRowRemoveCollection = this.objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        foreach (DataRow dt in this.objDataRowRemoveCollection)
                        {
                            if (this.objDataSetRemove.Tables[0].Select("ROWID = '" + dt["ROWID"].ToString() + "'").Length == 0)
                            {
                                this.objDataSetRemove.Tables[0].ImportRow(dt);
                            }
                        }
                        // Rows ticked again are taken back out, so the remove set holds only rows
                        // that are currently unticked.
                        this.objDataRowRemoveCollection = this.objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        foreach (DataRow dt in this.objDataRowRemoveCollection)
                        {
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + dt["ROWID"].ToString() + "'").Length > 0)
                            {
                                this.objDataSetRemove.Tables[0].Rows.Remove(this.objDataSetRemove.Tables[0].Select("ROWID = '" + dt["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        this.objDataSetToSelect.Tables[0].CaseSensitive = false;
                        this.objDataSetRemove.Tables[0].CaseSensitive = false;
                    }
                }
                if (objDataSetToSelect != null)
                {
                    // Called only when a previous page exists, before the filter is read below.
                    CreateAdvSearchExpression();
                }

                //Code for search table CurrentLevel of MaterialRequisition
                if (stringDBTableName != "CurrentLevel")
                {
                    // A new filter, when selection is not locked, restarts paging at record 1 with
                    // the page size from the SelectionWindowRowCount app setting; a missing
                    // setting gives Convert.ToInt32 a null and a page end of 0.
                    if (!boolSelectionLocked && stringExpressionFilter != null && stringExpressionFilter.Length > 0)
                    {
                        intRecordFrom = 1;
                        intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
                    }

                    // intTotalRecord is passed by ref and receives the total count for the filter,
                    // which the ROWID loop below uses as its upper bound.
                    dtTable = GSValidatation.RetrieveData(stringExpressionFilter, stringOrderBy, true, stringDBTableName, intRecordFrom, intRecordTo, ref intTotalRecord);
                    if (dtTable != null)
                    {
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(dtTable.Copy());
                    }



                    // The no-records message is skipped for an empty filter, so an unfiltered
                    // empty result stays silent.
                    if (dtTable != null && dtTable.Rows.Count == 0 && stringExpressionFilter != "")
                    {
                        ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00002",
                        "No records found.");
                    }

                }
                else if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"] != null)
                {
                    // The shared dataset is copied so filtering here leaves it untouched.
                    DataSet objreq = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Copy();
                    objDataRow = objreq.Tables["t2"].Select(stringExpressionFilter);
                    // CopyToDataTable throws when given no rows, so an empty match takes the else
                    // branch instead.
                    if (objDataRow.Length > 0)
                    {
                        DataTable objreqt = objDataRow.CopyToDataTable();
                        objreqt.TableName = "t2";
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(objreqt);
                    }
                    else
                    {
                        objDataSetToSelect = new DataSet();
                        // An empty clone keeps the "t2" columns, so the grids still show headers
                        // when nothing matches.
                        objDataSetToSelect.Tables.Add(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Clone());

                    }

                }
                if (objDataSetToSelect != null && objDataSetToSelect.Tables.Count > 0)
                {
                    // ROWID holds each row's absolute record number, e.g. From 51, To 100 and 73
                    // records in total give 23 rows numbered 51 to 73; the loop stops at the page
                    // size or the record total, whichever comes first.
                    if (!objDataSetToSelect.Tables[0].Columns.Contains("ROWID"))
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("ROWID", Type.GetType("System.String"));
                        for (int count = 0; (count <= (this.intRecordTo - this.intRecordFrom)
                                        && (count + this.intRecordFrom <= this.intTotalRecord)); count++)
                        {
                            objDataSetToSelect.Tables[0].Rows[count]["ROWID"] = this.intRecordFrom + count;
                        }
                    }

                    if (!objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                    {
                        // Merging an empty table with the same name adds the two boolean flag
                        // columns to the page's schema.
                        DataTable objDataTable = new DataTable();
                        objDataTable.Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                        objDataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        objDataTable.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                        objDataTable.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                        objDataTable.TableName = objDataSetToSelect.Tables[0].TableName;
                        objDataSetToSelect.Tables[0].Merge(objDataTable);
                        if (this.stringAlreadySelected1 != "" && this.stringAlreadySelected1 != null)
                        {
                            // stringAlreadySelected1 is a comma-separated list of filter
                            // expressions; empty pieces are skipped and each remaining piece
                            // selects rows on this page.
                            string[] b = stringAlreadySelected1.ToString().Split(new string[] { "," }, StringSplitOptions.None);

                            for (int count = 0; count < b.Length; count++)
                            {
                                if (b[count].ToString() != "")
                                {
                                    selectedRow = objDataSetToSelect.Tables[0].Select(b[count].ToString());

                                    foreach (DataRow dr in selectedRow)
                                    {
                                        // For SupplierProducts rows with a COLOR_ID, a row is
                                        // identified by ID and colour together, e.g. ID 7 and
                                        // colour 3 append "ID ='7'AND COLOR_ID ='3' OR ".
                                        if ((this.stringDBTableName != null) && (this.stringDBTableName.Length > 0) && (this.stringDBTableName == "SupplierProducts") && dr.Table.Columns.Contains("COLOR_ID"))
                                        {
                                            GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2 + "ID ='" + dr["ID"].ToString() + "'AND COLOR_ID ='" + dr["COLOR_ID"].ToString() + "' OR ";
                                        }
                                        else
                                        {
                                            GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2 + "ID ='" + dr["ID"].ToString() + "' OR ";
                                        }
                                    }
                                }
                            }
                            if (GSValidatation.stringAlreadySelectedItems2 != "" && GSValidatation.stringAlreadySelectedItems2 != null && GSValidatation.stringAlreadySelectedItems2.Length > 0)
                            {
                                // Dropping the last three characters removes the trailing "OR ",
                                // e.g. "ID ='5' OR " becomes "ID ='5' ".
                                GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2.Remove(GSValidatation.stringAlreadySelectedItems2.Length - 3);
                                // SELECTED_UIFLAG becomes a computed column that is true for rows
                                // matching any collected ID; ISNULL yields true where the
                                // comparison gives null. The shared string is then cleared for the
                                // next call.
                                objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" + GSValidatation.stringAlreadySelectedItems2 + ", true)";
                                GSValidatation.stringAlreadySelectedItems2 = "";
                            }
                        }
                        else
                        {
                            // With no list, the column takes stringAlreadySelected directly as its
                            // expression.
                            objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = stringAlreadySelected;
                        }
                    }

                    if (!(objDataSetToSelect.Tables[0].Columns.Contains("Select")))
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("Select", Type.GetType("System.String"));
                    }

                    if (boolSelect == true)
                    {
                        if (objDataSetRemove == null)
                        {
                            objDataSetRemove = objDataSetToSelect.Clone();
                        }
                        objDataSetRemove.Tables[0].CaseSensitive = true;
                        // objDataTableToSend refers to the same page table, not a copy.
                        objDataTableToSend = objDataSetToSelect.Tables[0];

                        foreach (DataRow objSelectionDataRow in objDataSetToSelect.Tables[0].Rows)
                        {
                            // When the selected set has rows, a row's "Select" flag comes from
                            // whether its stringUnicID value appears there; otherwise it depends
                            // on SELECTED_UIFLAG and on whether "Select" already holds a value.
                            if (objDataSetClone != null && objDataSetClone.Tables[0].Rows.Count > 0)
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                                {
                                    if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objSelectionDataRow[stringUnicID].ToString() + "'").Length > 0)
                                    {
                                        objSelectionDataRow["Select"] = "Y";
                                    }
                                    else
                                    { 
                                        objSelectionDataRow["Select"] = "N";
                                    }
                                }
                            }
                            else
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                                {
                                    if (objSelectionDataRow["SELECTED_UIFLAG"].ToString() != "True" && objSelectionDataRow["Select"].ToString().Length > 0)
                                    {
                                        objSelectionDataRow["Select"] = "Y";
                                    }
                                    else
                                    {
                                        objSelectionDataRow["Select"] = "N";
                                    }
                                }
                            }


                        }

                        // The first load starts the selected set with the page's columns, and the
                        // ticked rows are added below. Later loads keep that set and add to it.
                        if (objDataSetClone == null)
                        {
                            // Clone copies only the schema, so on the first load the selected set
                            // has this page's columns and no rows yet.
                            objDataSetClone = objDataSetToSelect.Clone();
                        }
                        this.objDataSetRemove.Tables[0].CaseSensitive = false;
                    }

                    if (objDataSetClone != null)
                    {
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        // Each row already in the selected set is re-ticked on this page and its
                        // QTY_PO copied back, so quantities entered earlier survive a page change;
                        // only the first matching row is updated.
                        foreach (DataRow objSelectedDataRow in objDataSetClone.Tables[0].Rows)
                        {
                            stringExpression = stringUnicID + " = '" + objSelectedDataRow[stringUnicID] + "'";

                            selectedRow = objDataSetToSelect.Tables[0].Select(stringExpression);
                            if (selectedRow.Length > 0)
                            {
                                selectedRow[0]["Select"] = "Y";
                                selectedRow[0]["QTY_PO"] = objSelectedDataRow["QTY_PO"].ToString();
                            }
                            stringExpression = "";


                        }
                        this.objDataSetToSelect.Tables[0].CaseSensitive = false;
                        if (boolSelect == true)
                        {
                            objDataSetClone.Tables[0].CaseSensitive = true;
                            foreach (DataRow objSelectedDataRow in objDataSetToSelect.Tables[0].Rows)
                            {
                                // Ticked rows not yet in the selected set are imported, matched by
                                // stringUnicID to avoid duplicates.
                                if ((objSelectedDataRow["Select"].ToString() == "Y") && objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objSelectedDataRow[stringUnicID] + "'").Length == 0)
                                {
                                    objDataSetClone.Tables[0].ImportRow(objSelectedDataRow);
                                }
                            }

                            // This runs after the import, so locked rows already flagged
                            // SELECTED_UIFLAG stay in the selected set while their tick on the
                            // page is cleared.
                            if (boolSelectionLocked)
                            {
                                objDataRows = this.objDataSetToSelect.Tables[0].Select("SELECTED_UIFLAG ='True'");
                                foreach (DataRow objLockedDataRow in objDataRows)
                                {
                                    objLockedDataRow["Select"] = "N";
                                }
                            }
                            objDataSetClone.Tables[0].CaseSensitive = false;

                        }

                    }

                    PageSettings();
                    // The grid binds to the table's default view, so edits to the table show in
                    // the grid.
                    datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetToSelect.Tables[0]);
                    objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    if (objDataSetClone == null)
                    {
                        objDataSetClone = objDataSetToSelect.Clone();
                    }
                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    // Removing before adding keeps SelectedTable_RowChanged attached to the
                    // selected table once across repeated calls.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    // Scrolling happens after rebinding, so it uses the item selected in the new
                    // view.
                    if (datagridSelection.SelectedItem != null)
                    {
                        datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                    }
                    SetFocusOnSelectedItem();
                }
                else
                {
                    // With no table to show, both grids are unbound.
                    datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(null);
                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                }
            }
            catch (Exception excep)
            {
                // Exceptions are shown to the user and not rethrown; the finally block still
                // resets state.
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(excep);
                excep = null;
            }
            finally
            {
                // These one-shot settings are cleared on every exit, so the next call runs
                // unlocked with an empty filter unless the caller sets them again.
                boolVersionMulSelect = false;
                this.stringExpressionFilter = "";
                this.boolSelectionLocked = false;
            }

        }
    }
}
