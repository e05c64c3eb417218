/*
 * Fetches one page of list-of-values rows through GSValidatation.RetrieveData, shows it in
 * datagridSelection, and keeps a second table of chosen rows for datagridSelected, with 'Y' in a
 * string column named Select marking a chosen row. CreateAdvSearchExpression turns the
 * advanced-search controls into stringExpressionFilter, which SearchLOV wraps and passes to the
 * retrieval. Once a page table exists, SearchLOV calls PageSettings to show the page number and
 * set the navigation buttons. State kept across calls lives in members of InputWindow:
 * objDataSetToSelect holds the current page, objDataSetRemove rows unchecked by ROWID,
 * objDataSetClone the chosen rows, and objDataSetToKeep's table "t2" earlier saved links.
 */
using System;
using System.Data;
using System.Configuration;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Sales;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class InputWindow
    {
        #region SearchLOV
        /// <summary>
        /// To retrieve data, by page on load and if serch button pressed
        /// </summary>
        private void SearchLOV()
        {
            // stringExpression is scratch space for the per-row Select filters built further down;
            // it is cleared here and again after each use.
            stringExpression = "";
            try
            {
                // In multi-select mode (boolSelect) the page about to be replaced is first
                // reconciled with objDataSetRemove, which records by ROWID every row the user
                // unchecked, so those rows stay unchecked when the user pages back. Nothing
                // happens on the first load, while objDataSetToSelect is still null.
                if (objDataSetToSelect != null && boolSelect == true)
                {
                    if (objDataSetRemove == null)
                    {
                        // Clone copies only the schema, so the remove set starts empty but with
                        // the same columns as the page, which ImportRow below relies on to copy
                        // values across.
                        objDataSetRemove = objDataSetToSelect.Clone();
                    }
                    if (objDataSetRemove != null)
                    {
                        #region // Convert the datatable to case sensitive
                        // Select filters compare strings under the table's CaseSensitive setting;
                        // it is switched on for both tables while 'Y', 'N' and ROWID values are
                        // matched, and switched back off at the end of this block.
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        objDataSetRemove.Tables[0].CaseSensitive = true;
                        #endregion

                        // OBtain if any unchecked item is in list save it in one dataset and remove it from whole list
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        // Example: on a page with ROWIDs 1 to 20 the user unchecks 3 and 7, and
                        // both are imported here, giving {3, 7}. The ROWID check keeps a row from
                        // being imported twice when the same page is reconciled again.
                        foreach (DataRow objDataRow in objDataRowRemoveCollection)
                        {
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'").Length == 0)
                            {
                                objDataSetRemove.Tables[0].ImportRow(objDataRow);
                            }

                        }

                        // Rows marked 'Y' again are taken back out of the remove set: if the user
                        // later re-checks 7, the set above becomes {3}. Only the first match is
                        // removed, which is enough because the loop above never adds a ROWID
                        // twice.
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        foreach (DataRow objDataRow in objDataRowRemoveCollection)
                        {
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'").Length > 0)
                            {
                                objDataSetRemove.Tables[0].Rows.Remove(objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        #region // Convert the datatable back to case insensitive
                        objDataSetToSelect.Tables[0].CaseSensitive = false;
                        objDataSetRemove.Tables[0].CaseSensitive = false;
                        #endregion
                    }

                }
                // The filter from CreateAdvSearchExpression becomes a clause to append, e.g.
                // "Upper(NAME) LIKE Upper('AB%')" turns into "AND (Upper(NAME) LIKE
                // Upper('AB%'))". The member itself is rewritten, so it has to be rebuilt before
                // the next call if it should not be wrapped a second time.
                if (stringExpressionFilter != null && stringExpressionFilter != "")
                {
                    stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                }
                #region function called to retrieve data using webservice
                // Any filter restarts paging at the first record, with the page size taken from
                // the SelectionWindowRowCount app setting, so a setting of 20 asks for records 1
                // to 20. Convert.ToInt32 returns 0 for a missing setting, and a non-numeric one
                // throws a FormatException that the catch below reports.
                if (stringExpressionFilter != null && stringExpressionFilter.Length > 0)
                {
                    intRecordFrom = 1;
                    intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
                }

                // intTotalRecord is passed by ref and comes back as the figure that the ROWID
                // numbering below and PageSettings treat as the total number of matching records.
                DataTable objDataTable = GSValidatation.RetrieveData(stringExpressionFilter, stringOrderBy, true, stringDBTableName, intRecordFrom, intRecordTo, ref intTotalRecord);

                if (objDataTable != null)
                {
                    // A new DataSet replaces the previous page whenever the retrieval returns a
                    // table. Copy is added rather than the returned table because a DataTable can
                    // belong to only one DataSet, and adding one that already belongs to another
                    // throws.
                    objDataSetToSelect = new DataSet();

                    // For CUSTOMERS the NAME column is renamed CUST_NAME, unless CUST_NAME already
                    // exists, since renaming onto an existing column name would throw a
                    // DuplicateNameException.
                    if (stringDBTableName == "CUSTOMERS")
                    {
                        if (objDataTable!=null&& objDataTable.Columns.Contains("NAME") && !objDataTable.Columns.Contains("CUST_NAME"))
                        {
                            objDataTable.Columns["NAME"].ColumnName="CUST_NAME";
                        }
                    }
                    objDataSetToSelect.Tables.Add(objDataTable.Copy());
                }
                #endregion

                // "No records found" is shown only for an empty result when the filter is not the
                // empty string, so a plain load with no filter stays silent; a null filter also
                // passes this test.
                if (objDataTable != null && objDataTable.Rows.Count == 0 && stringExpressionFilter != "")
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00002", "No records found.");
                }
                
                #region PaginationLogic
                if (objDataSetToSelect != null && objDataSetToSelect.Tables.Count > 0)
                {
                    // ROWID is the key that objDataSetRemove and objDataSetClone use for every
                    // table except ProductTypes and UOM, so it must exist before the Select flags
                    // below are set. A source table that already supplies ROWID keeps its own
                    // values.
                    if (objDataSetToSelect.Tables[0].Columns.Contains("ROWID") == false)
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("ROWID", System.Type.GetType("System.String"));
                        // ROWIDs are absolute record positions stored as strings. Example:
                        // intRecordFrom 21, intRecordTo 40 and intTotalRecord 33 run i from 0 to
                        // 12, so the first 13 rows get 21 to 33; the second condition stops the
                        // numbering at the last record on a short final page.
                        for (int i = 0; i <= intRecordTo - intRecordFrom && intTotalRecord >= intRecordFrom + i; i++)
                        {
                            objDataSetToSelect.Tables[0].Rows[i]["ROWID"] = intRecordFrom + i;
                        }

                    }
                }
                #endregion
               
                //Add Status (ui flag) column if not exist
                if (objDataSetToSelect != null && objDataSetToSelect.Tables.Count > 0)
                {
                    if (objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG") == false)
                    {
                        // The two Boolean UI flags are added by merging this row-less table, which
                        // carries only the new columns with default false, into the page table;
                        // the merge extends the page table's schema and adds no rows. Its
                        // TableName is copied from the page table before the merge.
                        DataTable objdttempNew = new DataTable();
                        objdttempNew.Columns.Add("SELECTION_UIFLAG", System.Type.GetType("System.Boolean"));
                        objdttempNew.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        objdttempNew.Columns.Add("SELECTED_UIFLAG", System.Type.GetType("System.Boolean"));
                        objdttempNew.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                        objdttempNew.TableName = objDataSetToSelect.Tables[0].TableName;
                        //fill data if any in previous datatable
                        objDataSetToSelect.Tables[0].Merge(objdttempNew);
                        // SELECTED_UIFLAG becomes a computed column whose value the DataTable
                        // evaluates per row from the expression held in stringAlreadySelected; as
                        // a computed column it is read-only and cannot be assigned directly.
                        objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = stringAlreadySelected;

                    }
                    // Select holds the 'Y' or 'N' flag that every later step reads and writes; a
                    // column added here starts as DBNull in each row, which matches neither 'Y'
                    // nor 'N' in the filters.
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select") == false)
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
                    }
                    // In multi-select mode each row of the new page gets a flag, by the first case
                    // that applies: for ProductTypes with a non-empty chosen set, 'Y' only if its
                    // ID is in objDataSetClone, else 'N'; otherwise, if rows have been unchecked,
                    // 'Y' unless its ROWID is in objDataSetRemove, leaving those rows unflagged;
                    // otherwise 'Y' for all. So a fresh multi-select list starts with everything
                    // chosen.
                    if (boolSelect == true)
                    {
                        objDataSetRemove.Tables[0].CaseSensitive = true;
                        // objDataTableToSend refers to the page table itself, so later edits to
                        // the page's rows are visible through it.
                        objDataTableToSend = objDataSetToSelect.Tables[0];
                        foreach (DataRow objDatarow in objDataSetToSelect.Tables[0].Rows)
                        {
                            if (objDataSetClone != null && objDataSetClone.Tables[0].Rows.Count > 0 && stringDBTableName != null && stringDBTableName == "ProductTypes")
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select") == true)
                                {
                                    if (objDataSetClone.Tables[0].Select("ID = '" + objDatarow["ID"].ToString() + "' ").Length > 0)
                                    {
                                        objDatarow["Select"] = "Y";
                                    }
                                    else
                                    {
                                        objDatarow["Select"] = "N";
                                    }
                                }
                            }
                            else if (objDataSetRemove != null && objDataSetRemove.Tables[0].Rows.Count > 0)
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select") == true && objDataSetRemove.Tables[0].Select("ROWID = '" + objDatarow["ROWID"].ToString() + "' ").Length == 0)
                                {
                                    objDatarow["Select"] = "Y";
                                }
                            }
                            else if (objDataSetToSelect.Tables[0].Columns.Contains("Select") == true)
                            {
                                objDatarow["Select"] = "Y";
                            }

                        }
                        // On the first multi-select load the whole flagged page becomes the chosen
                        // set; Copy takes rows as well as schema, unlike the Clone used for
                        // objDataSetRemove.
                        if (objDataSetClone == null)
                        {
                            objDataSetClone = objDataSetToSelect.Copy();
                        }

                        objDataSetRemove.Tables[0].CaseSensitive = false;
                    }

                    // Rows already chosen are flagged 'Y' on the page being shown, overriding any
                    // 'N' set above, so a chosen row stays checked when the user returns to its
                    // page. ProductTypes and UOM rows are matched by ID; every other table by
                    // ROWID, which lines up with page rows because ROWIDs are absolute record
                    // positions.
                    if (objDataSetClone != null)
                    {
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        foreach (DataRow objDataRow in objDataSetClone.Tables[0].Rows)
                        {
                            if (stringDBTableName != null && stringDBTableName == "ProductTypes")
                            {

                                stringExpression = "ID = '" + objDataRow["ID"].ToString() + "'";
                                DataRow[] objDataRow11 = objDataSetToSelect.Tables[0].Select(stringExpression);
                                if (objDataRow11.Length > 0)
                                {
                                    objDataRow11[0]["Select"] = "Y";
                                }
                                stringExpression = "";

                            }
                            else if (stringDBTableName != null && stringDBTableName == "UOM")
                            {

                                stringExpression = "ID = '" + objDataRow["ID"].ToString() + "'";
                                DataRow[] objDataRow11 = objDataSetToSelect.Tables[0].Select(stringExpression);
                               


                                if (objDataRow11.Length > 0)
                                {
                                    objDataRow11[0]["Select"] = "Y";
                                }
                                stringExpression = "";

                            }
                            else
                            {
                                stringExpression = "ROWID = '" + objDataRow["ROWID"].ToString() + "'";
                                DataRow[] objDataRow11 = objDataSetToSelect.Tables[0].Select(stringExpression);


                                if (objDataRow11.Length > 0)
                                {
                                    objDataRow11[0]["Select"] = "Y";
                                }
                                stringExpression = "";
                            }

                        }
                        objDataSetToSelect.Tables[0].CaseSensitive = false;

                        // In multi-select mode each page row flagged 'Y' that is not yet in the
                        // chosen set is copied in with ImportRow, ProductTypes matched by ID and
                        // every other table by ROWID, so checks made on separate pages accumulate.
                        // Rows flagged 'N' are not taken out here; that bookkeeping lives in
                        // objDataSetRemove.
                        if (boolSelect == true)
                        {
                            objDataSetClone.Tables[0].CaseSensitive = true;
                            foreach (DataRow objDatarow in objDataSetToSelect.Tables[0].Rows)
                            {
                                if (objDatarow["Select"].ToString() == "Y")
                                {
                                    if (stringDBTableName != null && stringDBTableName == "ProductTypes")
                                    {
                                        if (objDataSetClone.Tables[0].Select("ID = '" + objDatarow["ID"].ToString() + "'").Length == 0)
                                        {
                                            objDataSetClone.Tables[0].ImportRow(objDatarow);
                                        }
                                    }
                                    else if (objDataSetClone.Tables[0].Select("ROWID = '" + objDatarow["ROWID"].ToString() + "'").Length == 0)
                                    {
                                        objDataSetClone.Tables[0].ImportRow(objDatarow);
                                    }

                                }
                            }
                            objDataSetClone.Tables[0].CaseSensitive = false;
                        }
                    }
                    //To modify the page no and records displayed
                    PageSettings();
                    //To Databind the LOV gridview with LOV data
                    datagridSelection.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetToSelect.Tables[0]);
                    // SelectionTable_RowChanged goes on the page table bound above; when the
                    // retrieval returned a table, that is a new table created in this call.
                    objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);


                    // Without a chosen set (the first load outside multi-select) an empty one is
                    // made with the page's schema, and links saved in objDataSetToKeep's "t2"
                    // table are shown as checked. Each table name maps to its own key column in
                    // "t2", compared with the page's ID: BECUS_ID for CUSTOMERS, BEREV_ID for
                    // REVISIONS, TRANS_UOM_ID for UOM, BEPDTT_ID for ProductTypes, BEDC_ID for
                    // Warehouses, BESUP_ID for SUPPLIERS.
                    if (objDataSetClone == null)
                    {
                        objDataSetClone = objDataSetToSelect.Clone();
                        if (objDataSetToKeep != null)
                        {
                            foreach (DataRow objDataRow in objDataSetToKeep.Tables["t2"].Rows)
                            {
                                if (stringDBTableName == "CUSTOMERS")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BECUS_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "REVISIONS")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BEREV_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "UOM")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["TRANS_UOM_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "ProductTypes")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BEPDTT_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "Warehouses")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BEDC_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "SUPPLIERS")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BESUP_ID"].ToString() + "'");

                                }
                                // Only the first page row with that ID is flagged; a saved link
                                // whose row is not on the current page finds nothing and is passed
                                // over.
                                if (objDataRows != null && objDataRows.Length > 0)
                                {
                                    objDataRows[0]["Select"] = "Y";

                                }
                            }
                        }
                        // For UOM the chosen table gets two computed columns, VOLUME as
                        // LENGTH*WIDTH*HEIGHT and TARE_WEIGHT_1 as GROSS_WEIGHT_1-NET_WEIGHT_1:
                        // sides of 2, 3 and 4 show 24, and 10 gross with 8 net shows 2. Every
                        // column named here must exist in the page schema or the assignment fails.
                        if (stringDBTableName == "UOM")
                        {

                            objDataSetClone.Tables[0].Columns["VOLUME"].Expression = "LENGTH*WIDTH*HEIGHT";
                            objDataSetClone.Tables[0].Columns["TARE_WEIGHT_1"].Expression = "GROSS_WEIGHT_1-NET_WEIGHT_1";
                            // Saved measures from "t2" are written into the chosen row with the
                            // same ID, GROSS_WEIGHT and NET_WEIGHT going into the _1 columns that
                            // drive the computed VOLUME and TARE_WEIGHT_1.
                            if (objDataSetToKeep != null)
                            foreach (DataRow objDataTempRow in objDataSetToKeep.Tables["t2"].Rows)
                            {
                                if (objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'").Length > 0)
                                {
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["NUMBER_BASE_CONVERTER"] = objDataTempRow["NUMBER_BASE_CONVERTER"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["GROSS_WEIGHT_1"] = objDataTempRow["GROSS_WEIGHT"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["NET_WEIGHT_1"] = objDataTempRow["NET_WEIGHT"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["LENGTH"] = objDataTempRow["LENGTH"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["WIDTH"] = objDataTempRow["WIDTH"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["HEIGHT"] = objDataTempRow["HEIGHT"];
                                }
                            }
                            // AcceptChanges marks the copied measures as unchanged, so they do not
                            // appear as edits in the chosen table's row states.
                            objDataSetClone.AcceptChanges();
                        }
                    }
                    else
                    {
                        // With a chosen set kept from earlier calls, saved links in "t2" are
                        // flagged on the new page exactly as in the branch above, using the same
                        // key column per table name.
                        if (objDataSetToKeep != null)
                        {
                            foreach (DataRow objDataRow in objDataSetToKeep.Tables["t2"].Rows)
                            {
                                if (stringDBTableName == "CUSTOMERS")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BECUS_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "REVISIONS")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BEREV_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "UOM")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["TRANS_UOM_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "ProductTypes")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BEPDTT_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "Warehouses")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BEDC_ID"].ToString() + "'");

                                }
                                else if (stringDBTableName == "SUPPLIERS")
                                {
                                    objDataRows = objDataSetToSelect.Tables[0].Select("ID ='" + objDataRow["BESUP_ID"].ToString() + "'");

                                }
                                if (objDataRows != null && objDataRows.Length > 0)
                                {
                                    objDataRows[0]["Select"] = "Y";

                                }
                            }
                        }
                        // For UOM the computed columns are set again and the saved measures from
                        // "t2" written into the matching chosen rows; this path reads
                        // objDataSetToKeep's "t2" table directly, so it expects objDataSetToKeep
                        // to be present.
                        if (stringDBTableName == "UOM")
                        {

                            objDataSetClone.Tables[0].Columns["VOLUME"].Expression = "LENGTH*WIDTH*HEIGHT";
                            objDataSetClone.Tables[0].Columns["TARE_WEIGHT_1"].Expression = "GROSS_WEIGHT_1-NET_WEIGHT_1";
                            foreach (DataRow objDataTempRow in objDataSetToKeep.Tables["t2"].Rows)
                            {
                                if (objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'").Length > 0)
                                {
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["NUMBER_BASE_CONVERTER"] = objDataTempRow["NUMBER_BASE_CONVERTER"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["GROSS_WEIGHT_1"] = objDataTempRow["GROSS_WEIGHT"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["NET_WEIGHT_1"] = objDataTempRow["NET_WEIGHT"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["LENGTH"] = objDataTempRow["LENGTH"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["WIDTH"] = objDataTempRow["WIDTH"];
                                    objDataSetClone.Tables[0].Select("ID ='" + objDataTempRow["TRANS_UOM_ID"].ToString() + "'")[0]["HEIGHT"] = objDataTempRow["HEIGHT"];
                                }

                            }
                            objDataSetClone.AcceptChanges();
                        }
                    }
                    // On the first CUSTOMERS load the saved links themselves are merged into the
                    // chosen set, so they appear in datagridSelected even when they are not on the
                    // current page. In a copy of "t2", BECUS_ID is renamed to ID after any
                    // existing ID column is dropped, since two columns cannot share a name, and
                    // every row gets Select 'Y'.
                    if (boolFirstTime == true && stringDBTableName == "CUSTOMERS")
                    {
                        DataTable dtCust = new DataTable();
                        

                        dtCust = objDataSetToKeep.Tables["t2"].Clone();
                        dtCust = objDataSetToKeep.Tables["t2"].Copy();
                        if (dtCust.Columns.Contains("BECUS_ID") == true)
                        {
                            if(dtCust.Columns.Contains("ID")==true)
                            {
                                dtCust.Columns.Remove("ID");
                            }
                            dtCust.Columns["BECUS_ID"].ColumnName = "ID";                            
                        }
                        if (dtCust.Columns.Contains("Select") == false)
                        {
                            dtCust.Columns.Add("Select", System.Type.GetType("System.String"));
                            // DefaultValue 'Y' covers rows added to this table later; the loop
                            // below sets the rows already copied.
                            dtCust.Columns["Select"].DefaultValue = "Y";
                        }
                        foreach (DataRow objDataRow in dtCust.Rows)
                        {
                            objDataRow["Select"] = "Y";
                        }
                        // Merge matches rows by primary key when the chosen table has one;
                        // otherwise the "t2" rows are appended, which can leave two rows with the
                        // same ID, hence the pass below. Columns of "t2" that the chosen table
                        // lacks are added to it by the merge.
                        objDataSetClone.Tables[0].Merge(dtCust);
                        DataSet objdataset = new DataSet();
                        objdataset = objDataSetClone.Clone();
                        objdataset = objDataSetClone.Copy();
                        DataTable objnew = new DataTable();
                        objnew = objDataSetClone.Tables[0].Clone();
                        objnew = objDataSetClone.Tables[0];
                        DataTable objnew1 = new DataTable();
                        objnew1 = objDataSetClone.Tables[0].Clone();
                        objnew1 = objDataSetClone.Tables[0];
                        // The loop walks objdataset, an independent copy, so rows can be removed
                        // from the live table without breaking the enumeration; objnew and objnew1
                        // end up referring to the live chosen table itself.
                        foreach (DataRow dr in objdataset.Tables[0].Rows)
                        {
                            DataRow[] obj = null;
                            obj = objnew.Select("ID ='" + dr["ID"].ToString() + "'");
                            if (obj!=null&& obj.Length > 0)
                            {
                                // For an ID found more than once, only the first matching row is
                                // handled: it is removed from the chosen table and then passed to
                                // ImportRow on objnew1, which is that same table. The two flags
                                // stop both steps after the first row.
                                if (obj.Length > 1)
                                {
                                    Boolean flagYes = true;
                                    Boolean flagNo = true;
                                    foreach (DataRow obj1 in obj)
                                    {
                                        if (flagYes == true)
                                        {
                                            objDataSetClone.Tables[0].Rows.Remove(obj1);
                                            flagYes = false;
                                        }
                                        if (flagNo == true)
                                        {
                                            objnew1.ImportRow(obj1);
                                            flagNo = false;
                                        }
                                        
                                    }

                                }
                            }
                        }

                        datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    }
                    else if (boolFirstTime == true && stringDBTableName == "SUPPLIERS")
                    {
                        // The first SUPPLIERS load repeats the CUSTOMERS steps, with BESUP_ID as
                        // the key column renamed to ID.
                        DataTable dtCust = new DataTable();

                        dtCust = objDataSetToKeep.Tables["t2"].Clone();
                        dtCust = objDataSetToKeep.Tables["t2"].Copy();
                        if (dtCust.Columns.Contains("BESUP_ID") == true)
                        {
                            if(dtCust.Columns.Contains("ID")==true)
                            {
                                dtCust.Columns.Remove("ID");
                            }
                            dtCust.Columns["BESUP_ID"].ColumnName = "ID";
                        }
                        if (dtCust.Columns.Contains("Select") == false)
                        {
                            dtCust.Columns.Add("Select", System.Type.GetType("System.String"));
                            dtCust.Columns["Select"].DefaultValue = "Y";
                        }
                        foreach (DataRow objDataRow in dtCust.Rows)
                        {
                            objDataRow["Select"] = "Y";
                        }
                        objDataSetClone.Tables[0].Merge(dtCust);
                        DataSet objdataset = new DataSet();
                        objdataset = objDataSetClone.Clone();
                        objdataset = objDataSetClone.Copy();
                        DataTable objnew = new DataTable();
                        objnew = objDataSetClone.Tables[0].Clone();
                        objnew = objDataSetClone.Tables[0];
                        DataTable objnew1 = new DataTable();
                        objnew1 = objDataSetClone.Tables[0].Clone();
                        objnew1 = objDataSetClone.Tables[0];
                        foreach (DataRow dr in objdataset.Tables[0].Rows)
                        {
                            DataRow[] obj = null;
                            obj = objnew.Select("ID ='" + dr["ID"].ToString() + "'");
                            if (obj != null && obj.Length > 0)
                            {
                                if (obj.Length > 1)
                                {
                                    Boolean flagYes = true;
                                    Boolean flagNo = true;
                                    foreach (DataRow obj1 in obj)
                                    {
                                        if (flagYes == true)
                                        {
                                            objDataSetClone.Tables[0].Rows.Remove(obj1);
                                            flagYes = false;
                                        }
                                        if (flagNo == true)
                                        {
                                            objnew1.ImportRow(obj1);
                                            flagNo = false;
                                        }

                                    }

                                }
                            }
                        }

                        datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    }
                    else if(stringDBTableName=="UOM"&&boolSearch==false)
                    {
                        // For UOM outside a search (boolSearch false) the saved links are merged
                        // the same way on every call, not only the first, keyed by TRANS_UOM_ID;
                        // the rename to ID expects "t2" to have no ID column of its own.
                        DataTable dtCust = new DataTable();

                        dtCust = objDataSetToKeep.Tables["t2"].Clone();
                        dtCust = objDataSetToKeep.Tables["t2"].Copy();
                        if (dtCust.Columns.Contains("TRANS_UOM_ID") == true)
                        {
                            dtCust.Columns["TRANS_UOM_ID"].ColumnName = "ID";
                        }
                        if (dtCust.Columns.Contains("Select") == false)
                        {
                            dtCust.Columns.Add("Select", System.Type.GetType("System.String"));
                            dtCust.Columns["Select"].DefaultValue = "Y";
                        }
                        foreach (DataRow objDataRow in dtCust.Rows)
                        {
                            objDataRow["Select"] = "Y";
                        }
                        objDataSetClone.Tables[0].Merge(dtCust);
                        DataSet objdataset = new DataSet();
                        objdataset = objDataSetClone.Clone();
                        objdataset = objDataSetClone.Copy();
                        DataTable objnew = new DataTable();
                        objnew = objDataSetClone.Tables[0].Clone();
                        objnew = objDataSetClone.Tables[0];
                        DataTable objnew1 = new DataTable();
                        objnew1 = objDataSetClone.Tables[0].Clone();
                        objnew1 = objDataSetClone.Tables[0];
                        foreach (DataRow dr in objdataset.Tables[0].Rows)
                        {
                            DataRow[] obj = null;
                            obj = objnew.Select("ID ='" + dr["ID"].ToString() + "'");
                            if (obj != null && obj.Length > 0)
                            {
                                if (obj.Length > 1)
                                {
                                    Boolean flagYes = true;
                                    Boolean flagNo = true;
                                    foreach (DataRow obj1 in obj)
                                    {
                                        if (flagYes == true)
                                        {
                                            objDataSetClone.Tables[0].Rows.Remove(obj1);
                                            flagYes = false;
                                        }
                                        if (flagNo == true)
                                        {
                                            objnew1.ImportRow(obj1);
                                            flagNo = false;
                                        }

                                    }

                                }
                            }
                        }

                        datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    }
                    else
                    {
                        // Every other case binds the chosen table as it stands.
                        datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    }
                    // Removing before adding keeps a single subscription on a chosen table that
                    // survives across calls; removal with a new delegate instance still works
                    // because delegates compare equal by target and method.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);


                    // Keeps the highlighted row of the selection grid visible after the rebinding.
                    if (datagridSelection.SelectedItem != null)
                    {
                        datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                    }
                }
                else
                {
                    // Without a page table both grids are unbound.
                    datagridSelection.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                    datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                }

            }
            catch (Exception objException)
            {
                // Any failure is shown through CommonFunctions.ShowException and not rethrown,
                // leaving whatever state was set before the failing step.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                // boolVersionMulSelect is reset after every call, whether it succeeded or failed.
                boolVersionMulSelect = false;
            }
        }

        #endregion
        #region CreateAdvSearchExpression
        /// <summary>
        /// To create filter expression based on column name condition and value to be used in search
        /// </summary>
        private void CreateAdvSearchExpression()
        {
            System.Windows.FrameworkElement objControl = null;
            // A DateTimeFormatInfo created with new is culture-independent, so the "dd-MMM-yy"
            // format below always gives English month abbreviations such as Jan, whatever the
            // user's culture.
            System.Globalization.DateTimeFormatInfo objDTFormat = new System.Globalization.DateTimeFormatInfo();
            String stringAdvSearchExpression = "";
            String stringAdvSearchCondition = "";
            String stringColumn_Name = null;
            String stringCondition = null;
            String stringValue = null;
            String stringAndOr1 = null;
            String stringColumnName = null;
            int intControlCount = 0;
            int intCount = 0;

            try
            {
                // Search rows sit in two sets of stack panels, left (stackpanelColumnName,
                // stackpanelCondition, stackpanelValue, stackpanelAndOr) and right (the same names
                // ending in 1); the count is the number of column-name combos on both sides. With
                // exactly two and grdNewStyleRight hidden or collapsed, only the left row is read.
                intControlCount = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;
                if (intControlCount == 2 && (grdNewStyleRight.Visibility == Visibility.Hidden || grdNewStyleRight.Visibility == Visibility.Collapsed))
                {
                    intControlCount = 1;
                }
                for (intCount = 0; intCount < intControlCount; intCount++)
                {
                    stringColumn_Name = null;
                    // Rows are read alternately: intCount 0 uses left row 0, 1 right row 0, 2 left
                    // row 1, 3 right row 1, so each side's row index is intCount / 2 rounded down.
                    if (intCount % 2 == 0)
                    {
                        stringColumnName = ((System.Windows.Controls.ComboBox)(stackpanelColumnName.Children[intCount / 2])).Text;
                        stringCondition = ((System.Windows.Controls.ComboBox)(stackpanelCondition.Children[intCount / 2])).Text;
                        objControl = ((System.Windows.FrameworkElement)(stackpanelValue.Children[intCount / 2]));
                        // When a row has no AND/OR combo, stringAndOr1 keeps the value read for an
                        // earlier row, or null if none was read.
                        if (stackpanelAndOr.Children.Count > intCount / 2)
                        {
                            stringAndOr1 = ((System.Windows.Controls.ComboBox)(stackpanelAndOr.Children[intCount / 2])).SelectedItem.ToString();
                        }
                    }
                    else
                    {
                        stringColumnName = ((System.Windows.Controls.ComboBox)(stackpanelColumnName1.Children[(intCount - 1) / 2])).Text;
                        stringCondition = ((System.Windows.Controls.ComboBox)(stackpanelCondition1.Children[(intCount - 1) / 2])).Text;
                        objControl = ((System.Windows.FrameworkElement)(stackpanelValue1.Children[(intCount - 1) / 2]));
                        if (stackpanelAndOr1.Children.Count > (intCount - 1) / 2)
                        {
                            stringAndOr1 = ((System.Windows.Controls.ComboBox)(stackpanelAndOr1.Children[(intCount - 1) / 2])).SelectedItem.ToString();
                        }
                    }
                    // The combo text is matched case-insensitively against the grid's column
                    // headers, and the column's SortMemberPath names the data column. A header
                    // whose data column is missing from the table ends the search with
                    // stringColumn_Name still null, and the row is skipped.
                    foreach (System.Windows.Controls.DataGridColumn dc in datagridSelection.Columns)
                    {
                        if (dc.Header != null && (dc.Header.ToString().ToUpper() == stringColumnName.ToUpper()))
                        {
                            //Stop when the column is not found in the table
                            if (objDataSetToSelect.Tables[0].Columns.Contains(dc.SortMemberPath) == false)
                                break;
                            // Text columns are wrapped in Upper( ) and DateTime columns in
                            // To_Date( ), matching how the values are wrapped below. A row in the
                            // user-settings table stringUserSettingTableName with this ColumnName
                            // and a non-empty tag1 supplies the name used instead of
                            // SortMemberPath, e.g. tag1 "C.NAME" gives "Upper(C.NAME)".
                            if (objDataSetToSelect.Tables[0].Columns[dc.SortMemberPath].DataType.ToString() != "System.DateTime")
                            {
                                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                {
                                    objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + dc.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                    if (objDataRows.Length > 0)
                                    {
                                        stringColumn_Name = "Upper(" + objDataRows[0]["tag1"].ToString() + ")";
                                        break;
                                    }
                                    else
                                    {
                                        stringColumn_Name = "Upper(" + dc.SortMemberPath.ToString() + ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    stringColumn_Name = "Upper(" + dc.SortMemberPath.ToString() + ")";
                                    break;
                                }
                            }
                            else
                            {
                                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                {
                                    objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + dc.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                    if (objDataRows.Length > 0)
                                    {
                                        stringColumn_Name = "To_Date(" + objDataRows[0]["tag1"].ToString() + ")";
                                        break;
                                    }
                                    else
                                    {
                                        stringColumn_Name = "To_Date(" + dc.SortMemberPath.ToString() + ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    stringColumn_Name = "To_Date(" + dc.SortMemberPath.ToString() + ")";
                                    break;
                                }
                            }
                        }
                    }
                    if (stringColumn_Name == null)
                    {
                        continue;
                    }
                    // TextBox text is trimmed, each single quote doubled so it stays inside the
                    // literal, and wrapped as Upper('...'); a ComboBox gives its selected item's
                    // text unchanged; a date picker gives To_Date('dd-MMM-yy'), or Upper('') when
                    // no date is set.
                    if (objControl is System.Windows.Controls.TextBox)
                    {
                        stringValue = "Upper('" + ((System.Windows.Controls.TextBox)(objControl)).Text.Trim().Replace("'", "''") + "')";
                    }
                    else if (objControl is System.Windows.Controls.ComboBox)
                    {
                        stringValue = ((System.Windows.Controls.ComboBox)objControl).SelectedItem.ToString();
                    }
                    else if (objControl is UserControls.GsDateTimePicker)
                    {
                        if (((UserControls.GsDateTimePicker)objControl).SelectDate.HasValue == true)
                        {
                            stringValue = "To_Date('" + ((UserControls.GsDateTimePicker)objControl).SelectDate.Value.ToString("dd-MMM-yy", objDTFormat) + "')";
                        }
                        else
                        {
                            stringValue = "Upper('')";
                        }
                    }

                    // LIKE turns a value into a prefix match: Upper('ab') becomes Upper('ab%') by
                    // cutting the closing "')" and appending "%')", while a value that already
                    // contains % is kept as typed. Upper('') is kept here and dropped later as
                    // empty.
                    if (stringCondition == "LIKE")
                    {
                        if (stringValue == "Upper('')")
                        {
                            stringAdvSearchCondition = " " + stringValue;
                        }
                        else
                        {

                            if (stringValue.Contains("To_Char") == false)
                            {
                                if (stringValue.Contains("%"))
                                {
                                    stringAdvSearchCondition = " " + stringValue.Remove(stringValue.Length - 2, 2) + "')";
                                }
                                else
                                {
                                    stringAdvSearchCondition = " " + stringValue.Remove(stringValue.Length - 2, 2) + "%')";
                                }
                            }
                            else
                            {
                                stringAdvSearchCondition = " " + stringValue;
                            }
                        }

                    }
                    else if (stringCondition == "is")
                    {
                        stringAdvSearchCondition = " " + stringValue + " ";
                    }
                    else
                    {
                        // For other operators an empty value becomes null; a blank text box gives
                        // Upper(''), not an empty string, so its condition is dropped below
                        // instead.
                        if (stringValue == "")
                        {
                            stringAdvSearchCondition = " " + "null" + " ";
                        }
                        else
                        {
                            stringAdvSearchCondition = " " + stringValue;
                        }
                    }

                    // this.stringColumn_Name, the member rather than the local, gets the bare
                    // column name: "Upper(C.NAME)" gives "NAME" from the part after the first dot,
                    // and "Upper(NAME)" gives "NAME". It is used below to look up the column's
                    // type.
                    if (stringColumn_Name.Contains("."))
                    {
                        this.stringColumn_Name = stringColumn_Name.Split(new char[] { '.' })[1].ToString().Replace(")", "");
                    }
                    else
                    {
                        this.stringColumn_Name = stringColumn_Name.Replace("Upper(", "").Replace(")", "");
                    }

                    // For Decimal or Double columns the quoting is removed when the typed value is
                    // a number, so the filter compares numbers: "Upper(PRICE)" with "
                    // Upper('12.5')" becomes "PRICE" with " 12.5". A non-numeric value such as
                    // "12%" keeps the Upper form, and an empty one unwraps only the column.
                    if (stringValue.Contains("To_Char") == false && objDataSetToSelect.Tables[0].Columns.Contains(this.stringColumn_Name)==true && (objDataSetToSelect.Tables[0].Columns[this.stringColumn_Name].DataType.Name == "Decimal" || objDataSetToSelect.Tables[0].Columns[this.stringColumn_Name].DataType.Name == "Double"))
                    {
                        String stringNumericValue = stringAdvSearchCondition.Replace("Upper('", "").Replace("')", "").Trim();
                        if (stringNumericValue.Length == 0 || IsNumericLiteral(stringNumericValue))
                        {
                            stringColumn_Name = stringColumn_Name.Replace("Upper(", "").Replace(")", "");
                            if (stringNumericValue.Length > 0)
                            {
                                stringAdvSearchCondition = stringAdvSearchCondition.Replace("Upper('", "").Replace("')", "");
                            }
                        }
                    }

                    // A row is added only when its value is not empty once the Upper('...')
                    // wrapping is stripped, and its AND/OR is appended unless it is the last row,
                    // e.g. " Upper(NAME) LIKE Upper('AB%') AND Upper(CODE) = Upper('X')".
                    if (stringAdvSearchCondition.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        stringAdvSearchExpression = stringAdvSearchExpression + " " + stringColumn_Name + " " + stringCondition + stringAdvSearchCondition;

                        if (intCount != intControlCount - 1)
                        {
                            stringAdvSearchExpression = stringAdvSearchExpression + " " + stringAndOr1;
                        }
                    }
                    stringAdvSearchCondition = "";
                }

                // When later rows were skipped as empty the expression can end with the
                // conjunction of the last kept row; a trailing AND loses its three characters, or
                // a trailing OR its two.
                if (stringAdvSearchExpression.EndsWith("AND"))
                {
                    stringAdvSearchExpression = stringAdvSearchExpression.Remove(stringAdvSearchExpression.Length - 3);
                }
                if (stringAdvSearchExpression.EndsWith("OR"))
                {
                    stringAdvSearchExpression = stringAdvSearchExpression.Remove(stringAdvSearchExpression.Length - 2);
                }
                // The result, empty when no row had a value, becomes stringExpressionFilter, which
                // SearchLOV wraps as "AND (...)" and passes to the retrieval.
                this.stringExpressionFilter = stringAdvSearchExpression;
            }
            catch (Exception objException)
            {
                // Failures are shown, not rethrown, and stringExpressionFilter then keeps its
                // previous value.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objControl = null;
                stringColumn_Name = null;
                stringCondition = null;
                stringValue = null;
                stringAndOr1 = null;
                stringColumnName = null;
                stringAdvSearchExpression = null;
                stringAdvSearchCondition = null;
                objDTFormat = null;
            }
        }
        /// <summary>
        /// Accepts an optional leading sign, a decimal point and an exponent under the invariant
        /// culture, so "-12.5" and "1e5" pass while "1,000", "12 " or "12%" fail; decimal is tried
        /// first, and double covers values beyond decimal's range such as "1e300".
        /// </summary>
        private static bool IsNumericLiteral(String stringText)
        {
            decimal decimalValue;
            double doubleValue;
            System.Globalization.NumberStyles objStyles = System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowExponent;
            return decimal.TryParse(stringText, objStyles, System.Globalization.CultureInfo.InvariantCulture, out decimalValue)
                || double.TryParse(stringText, objStyles, System.Globalization.CultureInfo.InvariantCulture, out doubleValue);
        }
        #endregion

        #region PageSettings
        /// <summary>
        /// To Modify Page Number and Records Displayed
        /// </summary>
        private void PageSettings()
        {
            try
            {
                int intTotalPages = 0;
                // Total pages is the record count divided by intMaxRow, rounded up: 45 records
                // with intMaxRow 20 give 2 + 1 = 3 pages, and any count up to intMaxRow, zero
                // included, gives 1. A zero intMaxRow with records present throws
                // DivideByZeroException, which the catch reports.
                if (intTotalRecord <= intMaxRow)
                {
                    intTotalPages = 1;
                }
                else
                {
                    intTotalPages = (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow) > 0 ? 1 : 0);
                }
                int intCurrentPage = 0;
                // The current page comes from the first record's position: intRecordFrom 21 with
                // intMaxRow 20 gives 1 + 1 = 2, 40 gives 2 + 0 = 2, and 41 gives 3.
                if (intRecordFrom <= intMaxRow)
                {
                    intCurrentPage = 1;
                }
                else
                {
                    intCurrentPage = (intRecordFrom / intMaxRow) + ((intRecordFrom % intMaxRow) == 0 ? 0 : 1);
                }
                // Shown as current over total, e.g. "2/3".
                txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPages.ToString();
                // Both back buttons start disabled so that page 1 and a single-page list leave
                // them off; with one page the whole navigation panel is hidden, Hidden keeping its
                // layout space where Collapsed would not.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;
                if (intTotalPages == 1)
                {
                    stkpanelNavigation.Visibility = Visibility.Hidden;
                }
                else
                {
                    stkpanelNavigation.Visibility = Visibility.Visible;
                    // Next and Last are enabled only when the current page is not the last one;
                    // First and Previous are enabled only when it is not page 1.
                    if (intCurrentPage == intTotalPages)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }
                    if (intCurrentPage == 1)
                    {
                        btnFirst.IsEnabled = false;
                        btnFirst.IsEnabled = false;
                    }
                    else
                    {
                        btnFirst.IsEnabled = true;
                        btnPrevious.IsEnabled = true;
                    }
                }
            }
            catch (Exception objException)
            {
                // Errors are shown, not rethrown, so the page text and buttons keep whatever was
                // set before the failing step.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion
    }
};
