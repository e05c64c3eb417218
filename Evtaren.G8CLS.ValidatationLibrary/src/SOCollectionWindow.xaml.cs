/*
 * Loads one page of rows into the product selection grid and keeps a second grid of picked rows in
 * step with it across searches and page changes. Rows come either from GSValidatation.RetrieveData
 * or, when the table name is "CurrentLevel", from table "t2" of CommonFunctions.objDatasetTosave.
 * SearchLOV adds helper columns such as ROWID, the three UI flag columns and "Select". It then
 * copies the page's "Select" marks into objDataSetClone, the picked list, and into
 * objDataSetRemove, the unpicked rows. Callers set the filter, the paging range and the boolSelect
 * and boolSelectionLocked flags before each call, and the finally block resets the one-shot flags.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Purchase;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class SOProductSelectionWindow : Window
    {
        #region Methods
        /// <summary>
        /// Runs a search for the current filter and page, binds both grids and reapplies the picked
        /// state. All state is held in fields of the window and survives between calls, so each
        /// call builds on the sets left by the previous one.
        /// </summary>
        private void SearchLOV()
        {
            // stringExpression is reused below as a scratch filter, so it starts each search
            // empty.
            stringExpression = "";
            DataTable objDataTableToSelect = null;
            DataSet objDataSetFromDB;
            DataTable objDT;
            DataRow[] objRows;

            try
            {

                // Before the old page is replaced, its "Select" marks are saved: rows marked 'N'
                // go into objDataSetRemove (one copy per ROWID), and rows marked 'Y' are taken out
                // of it again.
                if (objDataSetToSelect != null && boolSelect == true)
                {
                    if (objDataSetRemove == null)
                    {
                        objDataSetRemove = objDataSetToSelect.Clone();
                    }
                    if (objDataSetRemove != null)
                    {
                        // Case-sensitive comparison makes the 'N'/'Y' and ROWID filters exact; it
                        // is switched back off once the sync is done.
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        objDataSetRemove.Tables[0].CaseSensitive = true;
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        foreach (DataRow objDataRow in objDataRowRemoveCollection)
                        {
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'").Length == 0)
                            {
                                objDataSetRemove.Tables[0].ImportRow(objDataRow);
                            }
                        }
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        foreach (DataRow objDataRow in objDataRowRemoveCollection)
                        {
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'").Length > 0)
                            {
                                objDataSetRemove.Tables[0].Rows.Remove(objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        objDataSetToSelect.Tables[0].CaseSensitive = false;
                        objDataSetRemove.Tables[0].CaseSensitive = false;
                    }
                }


                // CreateAdvSearchExpression is only called once a page has been loaded.
                if (objDataSetToSelect != null)
                {
                    CreateAdvSearchExpression();
                }


                // "CurrentLevel" filters the in-memory "t2" table instead of querying through
                // RetrieveData.
                if (stringDBTableName != "CurrentLevel")
                {

                    // A new filter on an unlocked selection restarts paging at record 1, with the
                    // page size taken from the SelectionWindowRowCount app setting.
                    if (boolSelectionLocked == false && stringExpressionFilter != null && stringExpressionFilter.Length > 0)
                    {
                        intRecordFrom = 1;
                        intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
                    }
                    // intTotalRecord is filled by reference with the total match count, which the
                    // ROWID numbering below uses as its upper bound.
                    objDataTableToSelect = GSValidatation.RetrieveData(stringExpressionFilter, stringOrderBy, true, stringDBTableName, intRecordFrom, intRecordTo, ref intTotalRecord);

                    // A null result leaves the previous page's dataset in place; otherwise the
                    // page is replaced by a copy of the returned table.
                    if (objDataTableToSelect != null)
                    {
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(objDataTableToSelect.Copy());
                    }

                    // The "No records found" message is only shown when the filter is not the
                    // empty string.
                    if (objDataTableToSelect != null && objDataTableToSelect.Rows.Count == 0 && stringExpressionFilter != "")
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00002", "No records found.");
                    }
                }
                else if (CommonFunctions.objDatasetTosave.Tables["t2"] != null)
                {
                    // The saved dataset is copied, so filtering here leaves
                    // CommonFunctions.objDatasetTosave untouched.
                    objDataSetFromDB = CommonFunctions.objDatasetTosave.Copy();
                    objRows = objDataSetFromDB.Tables["t2"].Select(stringExpressionFilter);
                    if (objRows.Length > 0)
                    {
                        objDT = objRows.CopyToDataTable<DataRow>();
                        objDT.TableName = "t2";
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(objDT);
                    }
                    else
                    {
                        // No match still yields a dataset holding an empty table with the "t2"
                        // schema, so the grids are rebound rather than cleared.
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(CommonFunctions.objDatasetTosave.Tables["t2"].Clone());
                    }
                }

                // Everything from here on works on Tables[0] only.
                if (objDataSetToSelect != null && objDataSetToSelect.Tables.Count > 0)
                {
                    if (objDataSetToSelect.Tables[0].Columns.Contains("ROWID") == false)
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("ROWID", Type.GetType("System.String"));
                        // ROWIDs number rows by their absolute record position. Example:
                        // intRecordFrom 51, intRecordTo 100, intTotalRecord 75 gives intCount 0 to
                        // 24, so rows get "51" to "75".
                        for (int intCount = 0; intCount <= (intRecordTo - intRecordFrom) && intTotalRecord >= (intRecordFrom + intCount); intCount++)
                        {
                            objDataSetToSelect.Tables[0].Rows[intCount]["ROWID"] = (intRecordFrom + intCount).ToString();
                        }
                    }

                    // A missing SELECTION_UIFLAG means the helper columns have not been added yet,
                    // so all three are added together.
                    if (objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG") == false)
                    {
                        DataTable objDT1 = new DataTable();
                        objDT1.Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                        objDT1.Columns["SELECTION_UIFLAG"].DefaultValue = false;

                        objDT1.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                        objDT1.Columns["SELECTED_UIFLAG"].DefaultValue = false;

                        objDT1.Columns.Add("UNIT_PRICE_UIFLAG", Type.GetType("System.Boolean"));
                        objDT1.Columns["UNIT_PRICE_UIFLAG"].DefaultValue = false;

                        objDT1.TableName = objDataSetToSelect.Tables[0].TableName;
                        // Merging an empty table with the same name only adds the three boolean
                        // columns, each defaulting to false.
                        objDataSetToSelect.Tables[0].Merge(objDT1);

                        // stringAlreadySelected1 holds comma-separated filter expressions. Each
                        // non-empty one is run against the page, and the IDs of matching rows are
                        // joined into an OR expression for SELECTED_UIFLAG.
                        if (stringAlreadySelected1 != "" && stringAlreadySelected1 != null)
                        {
                            string[] str = new string[1];
                            str = stringAlreadySelected1.ToString().Split(new string[] { "," }, StringSplitOptions.None);
                            for (int i = 0; i < str.Length; i++)
                            {
                                if (str[i].ToString() != "")
                                {
                                    DataRow[] rows = objDataSetToSelect.Tables[0].Select(str[i].ToString());
                                    foreach (DataRow dr in rows)
                                    {
                                        // The shared static
                                        // GSValidatation.stringAlreadySelectedItems2 collects the
                                        // terms and is cleared once the expression is set.
                                        GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2 + "ID ='" + dr["ID"].ToString() + "' OR ";
                                    }
                                }
                            }

                            if (GSValidatation.stringAlreadySelectedItems2 != "")
                            {
                                // Dropping the last three characters removes the trailing "OR ".
                                // Example: IDs 7 and 9 give "ISNULL(ID ='7' OR ID ='9' , true)".
                                GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2.Remove(GSValidatation.stringAlreadySelectedItems2.Length - 3);
                                objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" + GSValidatation.stringAlreadySelectedItems2 + ", true)";
                                GSValidatation.stringAlreadySelectedItems2 = "";
                            }
                        }
                        else
                        {
                            // Without the comma list, stringAlreadySelected is used directly as
                            // the SELECTED_UIFLAG column expression.
                            objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = stringAlreadySelected;

                        }

                        // UNIT_PRICE_UIFLAG is true when SHARED_PRICING_FLAG is 'Y' and also when
                        // it is null, because ISNULL turns the null comparison into true.
                        objDataSetToSelect.Tables[0].Columns["UNIT_PRICE_UIFLAG"].Expression = "ISNULL(SHARED_PRICING_FLAG ='Y', true)";
                    }

                    // "Select" holds 'Y' or 'N' as a string and is the mark that drives both sync
                    // passes.
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select") == false)
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
                    }

                    // In multi-select mode, every row on the page gets a 'Y' or 'N' mark.
                    if (boolSelect == true)
                    {
                        if (objDataSetRemove == null)
                        {
                            objDataSetRemove = objDataSetToSelect.Clone();
                        }
                        objDataSetRemove.Tables[0].CaseSensitive = true;
                        // objDataTableToSend points at the live page table, so later edits to its
                        // rows show through it.
                        objDataTableToSend = objDataSetToSelect.Tables[0];
                        foreach (DataRow objDataRow in objDataSetToSelect.Tables[0].Rows)
                        {
                            // Once the picked list has rows, a row is 'Y' exactly when its
                            // stringUnicID value appears there.
                            if (objDataSetClone != null && objDataSetClone.Tables[0].Rows.Count > 0)
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select") == true)
                                {
                                    if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "'").Length > 0)
                                    {
                                        objDataRow["Select"] = "Y";
                                    }
                                    else
                                    {
                                        objDataRow["Select"] = "N";
                                    }
                                }
                            }
                            else
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select") == true)
                                {
                                    // With no picked rows yet, a row stays 'Y' only if it is not
                                    // already selected and "Select" already held a value. A
                                    // freshly added "Select" column is null, so every row gets
                                    // 'N'.
                                    if (objDataRow["SELECTED_UIFLAG"].ToString() != "True" && objDataRow["Select"].ToString().Length > 0)
                                    {
                                        objDataRow["Select"] = "Y";
                                    }
                                    else
                                    {
                                        objDataRow["Select"] = "N";
                                    }
                                }
                            }
                        }
                        if (objDataSetClone == null)
                        {
                            // The first search with boolSelect on starts the picked list with this
                            // page's columns; the rows marked as picked are imported below.
                            objDataSetClone = objDataSetToSelect.Clone();
                        }

                        objDataSetRemove.Tables[0].CaseSensitive = false;
                    }

                    // Rows already picked are marked 'Y' on this page, matched case-sensitively by
                    // stringUnicID; only the first match is marked.
                    if (objDataSetClone != null)
                    {
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        foreach (DataRow objDataRow in objDataSetClone.Tables[0].Rows)
                        {
                            stringExpression = stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "'";
                            DataRow[] rows = objDataSetToSelect.Tables[0].Select(stringExpression);
                            if (rows.Length > 0)
                            {
                                rows[0]["Select"] = "Y";
                            }

                            stringExpression = "";
                        }
                        objDataSetToSelect.Tables[0].CaseSensitive = false;


                        // Any 'Y' row not yet in the picked list is imported into it, so the list
                        // grows across pages and searches.
                        if (boolSelect == true)
                        {
                            objDataSetClone.Tables[0].CaseSensitive = true;
                            foreach (DataRow objDataRow in objDataSetToSelect.Tables[0].Rows)
                            {
                                if (objDataRow["Select"].ToString() == "Y" && objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "'").Length == 0)
                                {
                                    objDataSetClone.Tables[0].ImportRow(objDataRow);
                                }
                            }
                            // This reset runs after the import, so rows flagged SELECTED_UIFLAG
                            // can still be in the picked list while showing 'N' on this page.
                            if (boolSelectionLocked == true)
                            {
                                objDataRows = objDataSetToSelect.Tables[0].Select("SELECTED_UIFLAG ='True'");
                                foreach (DataRow objDataRow in objDataRows)
                                {
                                    objDataRow["Select"] = "N";
                                }

                            }
                            objDataSetClone.Tables[0].CaseSensitive = false;
                        }
                    }

                    // TRANS_STATUS_FLAGS defaults to true. SELECTION_UIFLAG is cleared on every
                    // row each search, so no row carries it over.
                    if (objDataSetToSelect != null && objDataSetToSelect.Tables != null && objDataSetToSelect.Tables[0] != null && objDataSetToSelect.Tables.Count > 0)
                    {
                        if (objDataSetToSelect.Tables[0].Columns.Contains("TRANS_STATUS_FLAGS") == false)
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"));
                            objDataSetToSelect.Tables[0].Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                        }
                        if (objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG") == false)
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                            objDataSetToSelect.Tables[0].Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        }

                        if (objDataSetToSelect.Tables[0].Rows != null && objDataSetToSelect.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                            {
                                dr["SELECTION_UIFLAG"] = false;
                            }
                        }

                    }


                    // PageSettings runs before binding, once the page table and the paging fields
                    // are final.
                    PageSettings();

                    datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetToSelect.Tables[0]);
                    // The handler is attached after the bulk "Select" edits above, so those edits
                    // do not fire SelectionTable_RowChanged.
                    objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);

                    if (objDataSetClone == null)
                    {
                        objDataSetClone = objDataSetToSelect.Clone();
                    }
                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    // The picked-list table lives across searches, so the handler is removed
                    // before being added to keep it attached only once.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);

                    // Scrolling and focus only apply once both grids are bound.
                    if (datagridSelection.SelectedItem != null)
                    {
                        this.datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                    }
                    SetFocusOnSelectedItem();
                }
                else
                {
                    // With no table to show, both grids are unbound.
                    this.datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(null);
                    this.datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                }

            }
            catch (Exception exc)
            {
                // Any failure is shown to the user and not rethrown, so callers continue as though
                // the search had returned.
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            finally
            {
                // The multi-select flag, the filter and the lock apply to one search only and are
                // reset even after an exception, so callers must set them again before each call.
                boolVersionMulSelect = false;
                stringExpressionFilter = "";
                boolSelectionLocked = false;
            }
        }

        #endregion

    }
}
