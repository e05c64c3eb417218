/*
 * Code-behind for a two-grid row picker. Rows ticked in the selection grid (Select = 'Y') are
 * copied into a cloned dataset shown in the selected grid, and unticking in either grid removes
 * the row from the clone and clears the tick in the displayed table. AddGridviewColumn builds both
 * grids' columns from per-screen user settings, or from the data columns when no settings exist,
 * plus a footer of total labels and Sum() expression columns on the clone. It also sets
 * stringUserSettingTableName and objTextBox, which GetAliasName, UserSettings and
 * ShortCutValidation read later. SelectedProduct re-syncs the clone and returns its table,
 * PageSettings drives the pager from the record counters, and UserSettings sends changed column
 * order and widths to the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Globalization;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Purchase;
using System.Data;

using Evtaren.G8Proxy.Server;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction  logic for POProductSelectionWindow_Combined.xaml
    /// </summary>
    public partial class POProductSelectionWindowCombined : Window
    {
        #region Method to do minor screen level functions

        /// <summary>
        ///     Paging Detail update funciton to display  the page nunber of records and enable or disable respecively
        /// </summary>
        void PageSettings()
        {
            int intPageCount;
            int intCurrentPage;

            try
            {
                //  Total  no of page count is calculated  based on the total no record and max row to show in each page from user seetings
                if (intTotalRecord <= intMaxRow)
                {
                    // This also covers a zero or negative total, so an empty result still reads as
                    // one page.
                    intPageCount = 1;
                }
                else
                {
                    // Ceiling division: with 45 records and 20 rows per page, 45 / 20 = 2, plus 1
                    // for the remainder of 5, gives 3 pages. An intMaxRow of zero with a larger
                    // total throws DivideByZeroException, which the catch shows.
                    intPageCount = intTotalRecord / intMaxRow + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                }

                // Page number is set in text box
                if (intRecordFrom <= intMaxRow)
                {
                    intCurrentPage = 1;
                }
                else
                {
                    // With intMaxRow 20 this arithmetic puts intRecordFrom 1–20 on page 1 and
                    // 21–40 on page 2. For example, 21 / 20 = 1 plus 1 for the remainder, while 40
                    // / 20 = 2 exactly.
                    intCurrentPage = intRecordFrom / intMaxRow + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }
                // Shown as current over total, e.g. "2/3".
                txtPageNo.Text = intCurrentPage.ToString() + "/" + intPageCount.ToString();

                // Buttons disabled
                btnFirst.IsEnabled = false;
                // Previous is cleared here and is only re-enabled in the not-first-page branch
                // below, so this line is what leaves it disabled on page 1.
                btnPrevious.IsEnabled = false;

                // buttons enabled
                if (intPageCount == 1)
                {
                    // With a single page the whole panel is hidden, and the Next and Last states
                    // are left untouched.
                    stkpanelNavigation.Visibility = Visibility.Hidden;
                }
                else
                {
                    stkpanelNavigation.Visibility = Visibility.Visible;
                    // Next and Last depend on whether the last page is showing. First and Previous
                    // depend separately on whether the first page is showing.
                    if (intCurrentPage == intPageCount)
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
            catch (Exception ex)
            {
                // Errors are shown and swallowed, leaving the pager in whatever state it had
                // reached.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        ///     Method used to get the selected data as DataTable
        /// </summary>
        /// <returns>Datatable of the selected data</returns>
        public DataTable SelectedProduct()
        {
            DataRow[] Dr;
            try
            {
                // Create a clone to assing 
                if (objDataSetClone == null)
                {
                    // On the first call Clone copies the schema only, so the selected table starts
                    // empty and is filled from the current ticks. Later calls reuse this same
                    // clone and apply only the differences.
                    objDataSetClone = objDataSetToSelect.Clone();

                    if (objDataSetClone != null)
                    {
                        // Rows are matched on the stringUnicID column through a quoted string
                        // filter, so a key already in the clone is not imported twice.
                        Dr = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        // Extranct rows marked as select from displayed dataset and added to selected dataset
                        foreach (DataRow iDataRow in Dr)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + iDataRow[stringUnicID] + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(iDataRow);
                            }
                        }

                        // On this first pass the clone holds only the rows just imported as 'Y',
                        // so this loop removes something only when an 'N' row shares a key with a
                        // 'Y' row.
                        Dr = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        // Removing rows marked as not selected in and removed from selected dataset
                        foreach (DataRow iDataRow in Dr)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + iDataRow[stringUnicID] + "'").Length > 0)
                            {
                                // Only the first clone row with the key is removed, even if
                                // several match.
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " = '" + iDataRow[stringUnicID] + "'")[0]);
                            }
                        }
                    }
                    // ROWID is dropped from the clone only; the displayed table keeps it.
                    objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    // AcceptChanges marks every imported row as Unchanged, so the returned table
                    // carries no pending Added or Deleted states.
                    objDataSetClone.AcceptChanges();
                    // Detaching the clone's handler keeps the caller's edits on the returned table
                    // from being pushed back into the displayed rows. SelectionTable_RowChanged
                    // attaches it again the next time a displayed row changes.
                    objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                    
                }
                else
                {
                    // This is the same reconciliation run against rows the clone already holds.
                    // Ticks added since the last call are imported, and keys now marked 'N' are
                    // removed.
                    Dr = objDataSetToSelect.Tables[0].Select("Select = 'Y'");

                    // Extranct rows marked as select from displayed dataset and added to selected dataset
                    foreach (DataRow iDataRow in Dr)
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + iDataRow[stringUnicID] + "'").Length == 0)
                        {
                            objDataSetClone.Tables[0].ImportRow(iDataRow);
                        }
                    }

                    Dr = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                    // Removing rows marked as not selected in and removed from selected dataset
                    foreach (DataRow iDataRow in Dr)
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + iDataRow[stringUnicID] + "'").Length > 0)
                        {
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + iDataRow[stringUnicID] + "'")[0]);
                        }
                    }

                    // ROWID is normally gone after the first call, hence the existence check.
                    if (objDataSetClone.Tables[0].Columns.Contains("ROWID"))
                        objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    objDataSetClone.AcceptChanges();
                    objDataSetClone.Tables[0].RowChanged -= SelectedTable_RowChanged;
                }
                // The live clone table is returned, not a copy, so later calls and both row-change
                // handlers keep changing the object the caller holds. It also includes any TOTAL_
                // expression columns that AddGridviewColumn added.
                return objDataSetClone.Tables[0];
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                // On any error the caller receives null after the message is shown.
                return null;
            }
        }

        #endregion

        #region Methods to handle some events

        //Methods to handle the change in displayed records to transfer the values into Dataset of selcted records
        private void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                // Whwn displayed row value is changed either selceted dataset is updated based on  change 
                if (objDataSetToSelect != null && objDataSetClone != null)
                {
                    // This handler is detached first, so the import or removal below cannot run
                    // SelectedTable_RowChanged, which would write back into the displayed table
                    // that raised this event.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    // Key lookups are case-sensitive while this runs, so IDs that differ only in
                    // letter case stay separate. The flag is set back to false afterwards,
                    // whatever it was before.
                    objDataSetClone.Tables[0].CaseSensitive = true;
                    // Only the literal values 'Y' and 'N' act; any other Select value leaves the
                    // clone unchanged.
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID] + "'").Length == 0)
                        {
                            // ImportRow adds a new row carrying the displayed row's values, so
                            // each table holds its own row with the same key.
                            objDataSetClone.Tables[0].ImportRow(e.Row);
                        }
                    }
                    else if ((e.Row["Select"].ToString() == "N") && (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID] + "'").Length > 0))
                    {
                        objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID] + "'")[0]);
                    }
                    objDataSetClone.Tables[0].CaseSensitive = false;
                    // The handler is attached here even if it was not attached on entry, so after
                    // SelectedProduct detaches it, the next displayed change turns syncing from
                    // the selected grid back on. An exception before this point leaves it detached
                    // and leaves CaseSensitive set to true.
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        //Methods to handle the change in selcted rows to transfer the values into Dataset of displayed records
        private void SelectedTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                // Whwn selected row value is changed either displayed dataset is updated based on  change 
                if (objDataSetClone != null && objDataSetToSelect != null)
                {
                    // Rows no longer belonging to a table are ignored.
                    if (e.Row.RowState != DataRowState.Detached)
                    {
                        // The Select column decides the action, so a table without it is ignored.
                        if (e.Row.Table.Columns.Contains("Select"))
                        {
                            // Both handlers are detached so that writing Select on the displayed
                            // row and removing this row do not trigger each other's handler in a
                            // loop.
                            objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                            objDataSetToSelect.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);
                            objDataSetToSelect.Tables[0].CaseSensitive = true;
                            // Only an untick acts: the matching displayed row is set to 'N' and
                            // this row leaves the clone, so it disappears from the selected grid.
                            // A change to 'Y' here is not copied back.
                            if (e.Row["Select"].ToString() == "N")
                            {
                                if (objDataSetToSelect.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID] + "'").Length > 0)
                                {
                                    // The match is by stringUnicID with case-sensitive comparison.
                                    // If no displayed row has the key, only the removal below
                                    // happens.
                                    objDataSetToSelect.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID] + "'")[0]["Select"] = "N";
                                }
                                objDataSetClone.Tables[0].Rows.Remove(e.Row);
                            }
                            objDataSetToSelect.Tables[0].CaseSensitive = false;
                            // The handlers are attached again only after the write and the
                            // removal, so neither change runs the other handler.
                            objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                            objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }


        /// <summary>
        ///     Methods to take alias name of the sorted column name
        /// </summary>
        /// <param name="e"> As received from sorting event</param>
        /// <returns> Column name of the runtime dataset</returns>
        string GetAliasName(DataGridSortingEventArgs e)
        {
            try
            {
                // stringUserSettingTableName is set by AddGridviewColumn, so this lookup can find
                // a table only after the grid columns have been built.
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    // Search is made based on the display name
                    DataRow[] dr = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "' AND tag1 <> ''");
                    // A settings row counts only when its ColumnName equals the sort path and its
                    // tag1 is non-empty. The first such row's tag1 becomes the name used for
                    // sorting.
                    if (dr.Length > 0)
                    {
                        //Display  member Path is returned if found
                        return dr[0]["tag1"].ToString();
                    }
                    else
                    {
                        // Display Display member path is returned if not found
                        return e.Column.SortMemberPath.ToString();
                    }
                }
                else
                {
                    // Display Display member path is 
                    return e.Column.SortMemberPath.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                // Even after an error the sort path is returned, so the caller still gets a name
                // to sort by.
                return e.Column.SortMemberPath.ToString();
            }
        }

        #endregion

        #region Methods to create Grid
        /// <summary>
        ///     Methods that does the validation of the search control with respect to validation type if the focus goes to  the next control
        /// </summary>
        /// <returns></returns>
        private bool ShortCutValidation()
        {
            GSValidationManager.clsValidationManager vm = null;
            try
            {
                // objTextBox holds whichever GsTextBox the search loop in AddGridviewColumn
                // visited last, so that box is the one checked. The date picker is checked only
                // when there is no text box or the text box passes.
                vm = new GSValidationManager.clsValidationManager();
                bool blValidationStatus = true;
                if ((objTextBox != null) && (!vm.Validator(objTextBox, true)))
                {
                    blValidationStatus = false;
                }
                else if ((objDatePicker != null) && (!vm.Validator(objDatePicker, false)))
                {
                    blValidationStatus = false;
                }
                // The result is true when nothing was checked or the check that ran passed.
                return blValidationStatus;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                vm = null;
            }
            // This is reached only after an exception, so a failure inside validation counts as
            // invalid.
            return false;
        }


        /// <summary>
        ///     Methods to dynamically add the column to the grid based on provied dataset
        /// </summary>
        /// <param name="objDataTable">Source dataset containing columnnames user settings to provide in grid</param>
        void AddGridviewColumn(DataTable objDataTable)
        {
            // The screen key starts empty, so without a current page the settings table name is
            // just the window title with spaces removed.
            string stringScreenID = "";
            string key = "";
            int listCounter = 1;
            try
            {
                if (CommonFunctions.objPageCurrent != null)
                {
                    if (CommonFunctions.objPageCurrent.Tag != null)
                    {
                        // The screen key is built from the current page's Tag, in upper case.
                        stringScreenID = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                        if (stringScreenID.EndsWith("R1V1"))
                        {
                            // Replace removes every "R1V1" in the tag, not only the trailing one;
                            // e.g. "ABC1234R1V1" becomes "ABC1234".
                            stringScreenID = stringScreenID.Replace("R1V1", "");
                        }
                        else
                        {
                            // Otherwise the part of stringApplicationName before its first
                            // underscore, with "G8CLS" taken out, is removed from the tag.
                            stringScreenID = stringScreenID.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");
                        }
                    }
                    if (stringScreenID != null && stringScreenID.Length > 0)
                    {
                        // Keys longer than 7 characters are cut to their first 7, and shorter ones
                        // stay as they are; e.g. "ABCDEFGHI" becomes "ABCDEFG".
                        stringScreenID = stringScreenID.Length == 7 ? stringScreenID : (stringScreenID.Length > 7 ? stringScreenID.Remove(7, stringScreenID.Length - 7) : stringScreenID);
                    }
                }
                // The name joins the screen key and the window title with spaces removed.
                // GetAliasName and UserSettings reuse this field.
                stringUserSettingTableName = stringScreenID + this.Title.ToString().Replace(" ", "");
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    // The cached settings table itself is taken, not a copy, so later edits
                    // through objDataTableGridView change the cached data directly.
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];
                }
                // The field is not cleared when no table is found, so any value it already holds
                // is used.
                if (objDataTableGridView != null)
                {
                    // For the "SumOfGrpProducts" table, only the selection grid gets columns,
                    // ordered by the column order of the matching table in
                    // CommonFunctions.objDatasetLOV. datagridSelected gets none, so the footer
                    // loop below adds nothing.
                    if (objDataSetToSelect != null && objDataSetToSelect.Tables[0] != null && objDataSetToSelect.Tables[0].TableName == "SumOfGrpProducts")
                    {

                        // A copy is renumbered so the cached settings keep their own
                        // ListViewPosition values.
                        DataTable dtUsrSet = objDataTableGridView.Copy();
                        GsDataGridTemplateColumn gcol = new GsDataGridTemplateColumn();
                        // The leading Select column is 1 unit wide and cannot be resized. Because
                        // it sits at index 0, UserSettings starts counting grid columns at 1.
                        gcol.Header = "";
                        gcol.Width = 1;
                        gcol.SortMemberPath = "Select";
                        gcol.CanUserResize = false;
                        gcol.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        this.datagridSelection.Columns.Add(gcol);

                        foreach (DataColumn dr in CommonFunctions.objDatasetLOV.Tables[objDataSetToSelect.Tables[0].TableName].Columns)
                        {
                            // Keys are padded to four characters, "C001"–"C009" and then
                            // "C010"–"C099", so a string sort on ListViewPosition follows numeric
                            // order up to 99.
                            if (listCounter >= 10)
                            {
                                key = "C0" + listCounter.ToString();
                            }
                            else
                            {
                                key = "C00" + listCounter.ToString();
                            }

                            // Only LOV columns that have a settings row get a position, and the
                            // counter advances only for those, so the new positions have no gaps.
                            if (dtUsrSet.Select("ColumnName ='" + dr.ColumnName + "'").Length > 0)
                            {
                                dtUsrSet.Select("ColumnName ='" + dr.ColumnName + "'")[0]["ListViewPosition"] = key;
                                listCounter = listCounter + 1;
                            }
                        }
                        // Settings rows still without a position are dropped. Rows that already
                        // had one and matched no LOV column keep it and are still shown.
                        foreach (DataRow dr in dtUsrSet.Select("ListViewPosition = ''"))
                        {
                            dtUsrSet.Rows.Remove(dr);
                        }
                        //sorting the list
                        foreach (DataRow dr in (dtUsrSet.Select("", "ListViewPosition ASC").CopyToDataTable()).Rows)
                        {
                            gcol = new GsDataGridTemplateColumn();
                            gcol.Header = dr["DisplayName"].ToString();
                            // Width text is parsed with the invariant culture and rounded to whole
                            // units; e.g. "120.6" gives 121.
                            gcol.Width = new DataGridLength(Math.Round(Convert.ToDouble(dr["ColumnWidth"].ToString(), CultureInfo.InvariantCulture), 0));
                            gcol.SortMemberPath = dr["ColumnName"].ToString();
                            gcol.CellTemplate = CommonFunctions.CreateSearchCellTemplate(dr);
                            this.datagridSelection.Columns.Add(gcol);
                        }
                    }
                    else
                    {


                        // Adding the first  column based on our function 
                        GsDataGridTemplateColumn gcol = new GsDataGridTemplateColumn();
                        gcol.Header = "";
                        gcol.Width = 1;
                        gcol.SortMemberPath = "Select";
                        gcol.CanUserResize = false;
                        gcol.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        // If the settings table has no rows, CopyToDataTable in the loop below
                        // throws, and the method ends in the catch with only this column added.
                        this.datagridSelection.Columns.Add(gcol);

                        //sorting the list
                        foreach (DataRow dr in (((objDataTableGridView.Select("", "ListViewPosition ASC")).CopyToDataTable()).Rows))
                        {
                            // A settings row is shown when its Visibility is 'Y', or when the
                            // settings table has no Visibility column at all.
                            if ((dr.Table.Columns.Contains("Visibility") && dr["Visibility"].ToString() == "Y") || (!dr.Table.Columns.Contains("Visibility")))
                            {
                                gcol = new GsDataGridTemplateColumn();
                                gcol.Header = dr["DisplayName"].ToString();
                                gcol.Width = Convert.ToDouble(dr["ColumnWidth"].ToString());
                                gcol.SortMemberPath = dr["ColumnName"].ToString();
                                gcol.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(dr);
                                // These columns also get an editing template, which the fallback
                                // columns below do not.
                                gcol.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(dr);
                                this.datagridSelection.Columns.Add(gcol);
                            }
                        }


                        // Adding the first  column based on our function 
                        gcol = new GsDataGridTemplateColumn();
                        gcol.Header = "";
                        gcol.Width = 1;
                        gcol.SortMemberPath = "Select";
                        gcol.CanUserResize = false;
                        gcol.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        // datagridSelected receives the same leading column and the same visible
                        // settings columns, so the two grids line up index by index.
                        this.datagridSelected.Columns.Add(gcol);


                        //sorting the list
                        foreach (DataRow dr in (((objDataTableGridView.Select("", "ListViewPosition ASC")).CopyToDataTable()).Rows))
                        {
                            if ((dr.Table.Columns.Contains("Visibility") && dr["Visibility"].ToString() == "Y") || (!dr.Table.Columns.Contains("Visibility")))
                            {
                                gcol = new GsDataGridTemplateColumn();
                                gcol.Header = dr["DisplayName"].ToString();
                                gcol.Width = Convert.ToDouble(dr["ColumnWidth"].ToString());
                                gcol.SortMemberPath = dr["ColumnName"].ToString();
                                gcol.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(dr);
                                gcol.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(dr);
                                this.datagridSelected.Columns.Add(gcol);
                            }
                        }
                    }
                }
                else
                {

                    // Adding the first  column based on our funciton 
                    GsDataGridTemplateColumn gcol = new GsDataGridTemplateColumn();
                    gcol.Header = "";
                    gcol.Width = 1;
                    gcol.SortMemberPath = "Select";
                    gcol.CanUserResize = false;
                    gcol.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    this.datagridSelection.Columns.Add(gcol);


                    if (objDataSetToSelect != null)
                    {
                        // Dynamically adding column to the grid based on search selection
                        foreach (DataColumn ds in objDataSetToSelect.Tables[0].Columns)
                        {
                            // The six CREATED_* and MODIFIED_* columns are left out. Every other
                            // data column gets a fixed width of 160.
                            if (ds.ColumnName != "MODIFIED_AT" && ds.ColumnName != "MODIFIED_BY" && ds.ColumnName != "MODIFIED_ON" && ds.ColumnName != "CREATED_AT" && ds.ColumnName != "CREATED_BY" && ds.ColumnName != "CREATED_ON")
                            {
                                gcol = new GsDataGridTemplateColumn();
                                // Caption falls back to ColumnName when it is not set, so the else
                                // branch runs only for a caption explicitly set to empty.
                                if (ds.Caption != "")
                                {
                                    gcol.Header = ds.Caption.ToString();
                                }
                                else
                                {
                                    gcol.Header = ds.ColumnName;
                                }
                                gcol.Width = Convert.ToDouble(160);
                                gcol.CellTemplate = CommonFunctions.CreateCellTemplate(ds);
                                // Here the sort path is the upper-cased column name, while the
                                // settings branches use ColumnName as stored.
                                gcol.SortMemberPath = ds.ColumnName.ToUpper();
                                this.datagridSelection.Columns.Add(gcol);
                            }
                        }
                    }

                    // Adding the first  column based on our funciton 
                    gcol = new GsDataGridTemplateColumn();
                    gcol.Header = "";
                    gcol.Width = 1;
                    gcol.SortMemberPath = "Select";
                    gcol.CanUserResize = false;
                    gcol.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    this.datagridSelected.Columns.Add(gcol);

                    // Dynamically adding column to the grid based on search selection
                    if (objDataSetToSelect != null)
                    {
                        // This repeats the selection grid's fallback columns, so both grids share
                        // the same column order.
                        foreach (DataColumn ds in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (ds.ColumnName != "MODIFIED_AT" && ds.ColumnName != "MODIFIED_BY" && ds.ColumnName != "MODIFIED_ON" && ds.ColumnName != "CREATED_AT" && ds.ColumnName != "CREATED_BY" && ds.ColumnName != "CREATED_ON")
                            {
                                gcol = new GsDataGridTemplateColumn();
                                if (ds.Caption != "")
                                {
                                    gcol.Header = ds.Caption.ToString();
                                }
                                else
                                {
                                    gcol.Header = ds.ColumnName;
                                }
                                gcol.Width = Convert.ToDouble(160);
                                gcol.CellTemplate = CommonFunctions.CreateCellTemplate(ds);
                                gcol.SortMemberPath = ds.ColumnName.ToUpper();
                                this.datagridSelected.Columns.Add(gcol);
                            }
                        }
                    }
                }

                // This runs only when there is a settings table. The if has no braces and governs
                // the whole nested loop.
                if (objDataTableGridView != null)
                foreach (DataRow dr in objDataTableGridView.Rows)
                {
                    // For each settings row, search boxes in grdReplenishRequest are visited until
                    // one matches. Each visited box is reset to "%" and loses any ':' in its
                    // GsFieldName, and the first box whose GsFieldName occurs in the row's
                    // DisplayName gets tag1 as its Tag.
                    foreach (FrameworkElement fe in grdReplenishRequest.Children)
                    {
                        if (fe is GsTextBox == true)
                        {
                            // objTextBox keeps the last box visited, which is the one
                            // ShortCutValidation later checks.
                            objTextBox = fe as GsTextBox;
                            objTextBox.Text = "%";
                            if (objTextBox.GsFieldName.Contains(":"))
                            {
                                objTextBox.GsFieldName = objTextBox.GsFieldName.Replace(":", "");
                            }
                            if (dr["DisplayName"].ToString().Contains(objTextBox.GsFieldName))
                            {
                                objTextBox.Tag = dr["tag1"].ToString();
                                break;
                            }
                        }
                    }
                }

                // Labels are created based on to  view the Defqty in the footer level



                int j = 0;
                // One footer column is created per datagridSelected column. Its width is bound by
                // ElementName to the same-index column of datagridSelection, so the totals follow
                // resizing of the selection grid.
                foreach (DataGridColumn obj in datagridSelected.Columns)
                {
                    j = j + 1;
                    ColumnDefinition cd = new ColumnDefinition();
                    // j - 1 is the zero-based index; e.g. the first data column after the Select
                    // column has j = 2 and binds to Columns[1].
                    Binding b = new Binding("Columns[" + (j - 1).ToString() + "].ActualWidth");
                    b.ElementName = "datagridSelection";
                    cd.SetBinding(ColumnDefinition.WidthProperty, b);
                    this.gridGroupValue.ColumnDefinitions.Add(cd);
                    DataRow[] dtKey = objDataTableGridView != null ? objDataTableGridView.Select("ColumnName = '" + obj.SortMemberPath + "'") : new DataRow[0];
                    // A total label is made only for settings rows with DataType DECIMAL and tag2
                    // 'Y'. The same tag2 rule adds the matching TOTAL_ column to the clone below.
                    if (dtKey.Length > 0 && dtKey[0]["DataType"].ToString().ToUpper() == "DECIMAL" && dtKey[0]["tag2"].ToString().ToUpper() == "Y")
                    {
                        TextBlock label = new TextBlock();
                        // This binds to the TOTAL_ column the later loop adds, named from the
                        // upper-cased sort path.
                        Binding binding = new Binding("TOTAL_" + obj.SortMemberPath.ToUpper());
                        // tag4 picks the display converter; any other value leaves the total
                        // unconverted.
                        if (dtKey[0]["tag4"].ToString().ToUpper() == "EXRATE")
                        {
                            binding.Converter = new ListViewExrateValueConverter();
                        }
                        else if (dtKey[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                        {
                            binding.Converter = new ListViewWeightValueConverter();
                        }
                        else if (dtKey[0]["tag4"].ToString().ToUpper() == "VOLUME")
                        {
                            binding.Converter = new ListViewVolumeValueConverter();
                        }
                        else if (dtKey[0]["tag4"].ToString().ToUpper() == "QTY")
                        {
                            binding.Converter = new ListViewQtyValueConverter();
                        }
                        else if (dtKey[0]["tag4"].ToString().ToUpper() == "MONEY")
                        {
                            binding.Converter = new ListViewMoneyValueConverter();
                        }


                        label.SetBinding(TextBlock.TextProperty, binding);
                        label.TextAlignment = System.Windows.TextAlignment.Right;
                        label.FontSize = 12;
                        label.SetValue(TextBlock.FontWeightProperty, System.Windows.FontWeights.Bold);
                        // The negative right margin lets the number run 18 units past its column's
                        // edge.
                        label.Margin = new Thickness(0, 2, -18, 0);
                        gridGroupValue.Children.Add(label);
                        // The label goes into the footer column at the same index as its grid
                        // column.
                        Grid.SetColumn(label, j - 1);
                    }
                }
                // For each tag2 'Y' setting present in the clone, an expression column with
                // Sum(<column>) is added. Every row then holds the whole table's total, e.g. 10
                // for values 2, 3 and 5, and the total updates as rows are imported or removed.
                if (objDataTableGridView != null && objDataTableGridView.Select("tag2 ='Y'").Length > 0)
                {
                    foreach (DataRow dr in objDataTableGridView.Select("tag2 ='Y'"))
                    {
                        string gsColumnName = dr["ColumnName"].ToString();
                        // This needs the clone to exist already; otherwise no totals are added.
                        // Running it twice on the same clone would add a duplicate TOTAL_ name,
                        // which the column collection rejects with an exception.
                        if (objDataSetClone != null && objDataSetClone.Tables[0].Columns.Contains(gsColumnName))
                        {
                            // The key for grouped value add includes "TOTAL_" + display member path
                            DataColumn dcGroup = new DataColumn("TOTAL_" + gsColumnName, Type.GetType("System.Decimal"), "Sum(" + gsColumnName + ")");
                            dcGroup.DefaultValue = 0;
                            // Added column
                            objDataSetClone.Tables[0].Columns.Add(dcGroup);
                        }
                    }
                }

                // The defoulted dataset is added as a source
                if (objDataSetClone != null)
                {
                    // The footer binds to the clone table's default view, so each label reads
                    // TOTAL_ from the view's current row. Since every row holds the same sum, any
                    // current row shows the total.
                    gridGroupValue.DataContext = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region Method to update user Settings
        /// <summary>
        ///     Method to save the changed column sequence and widths as user settings on the server
        /// </summary>
        void UserSettings()
        {
            clsServerSettings serverSettings = null;
            DataTable dtUsrSet=null;
            DataRow[] dr = null;
            int iCounter = 1;
            bool hasSequenceChanged = false;
            bool hasHeaderWidthChanged = false;
            bool isChanged = false;

            try
            {
                {
                    // The wait cursor covers the server round trip. It is cleared on every exit
                    // path, including the finally.
                    Mouse.OverrideCursor = Cursors.Wait;
                    if (objDataTableGridView != null)
                    {
                        serverSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                        // The visible settings in position order are the baseline for comparison.
                        // Row i - 1 lines up with grid column i because column 0 is the Select
                        // column.
                        dtUsrSet = (((this.objDataTableGridView.Select(this.objDataTableGridView.Columns.Contains("Visibility") ? "Visibility = 'Y'" : "", "ListViewPosition ASC")).CopyToDataTable()));
                        // Finddting wheteher EIther width o the sequence  as Changed

                        for (int i = 1; i < datagridSelection.Columns.Count; i++)
                        {
                            // Order is checked through the display index, which changes when the
                            // user drags a column. Names are compared with spaces removed.
                            if (datagridSelection.Columns[i].SortMemberPath != null && (datagridSelection.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "")) != dtUsrSet.Rows[i - 1]["ColumnName"].ToString().Replace(" ", ""))
                            {
                                hasSequenceChanged = true;
                            }
                            // Widths are compared as text, not as numbers.
                            if ((datagridSelection.Columns[i].Width.ToString()) != dtUsrSet.Rows[i - 1]["ColumnWidth"].ToString())
                            {
                                hasHeaderWidthChanged = true;
                            }
                        }

                        if (hasSequenceChanged == true)
                        {

                            // Renumbering follows display order and skips the Select column. E.g.
                            // if the user drags the third data column to the front, it gets "C001"
                            // and the rest follow as "C002", "C003" and so on.
                            for (int i = 1; i < datagridSelection.Columns.Count; i++)
                            {
                                dr = objDataTableGridView.Select("ColumnName ='" + (datagridSelection.ColumnFromDisplayIndex(i).SortMemberPath.ToString()) + "'");
                                // iCounter++ is read before it increments, so keys run C001…C009
                                // and then C010…. Only columns found in the settings use up a
                                // number, and hidden settings rows keep their old positions.
                                if (dr.Length > 0)
                                {
                                    //Updating the user selecetd sequense in the RO
                                    dr[0]["ListViewPosition"] = iCounter < 10 ? "C00" + (iCounter++) : "C0" + (iCounter++);
                                }
                            }
                            iCounter = 1;
                        }

                        if (hasHeaderWidthChanged)
                        {

                            // Every grid column is written, not only the changed ones. Columns
                            // with no matching settings row are skipped by the lookup.
                            foreach (DataGridColumn dc in datagridSelection.Columns)
                            {
                                dr = objDataTableGridView.Select("ColumnName ='" + dc.SortMemberPath + "'");
                                if (dr.Length > 0)
                                {
                                    //Updating the user selecetd width in the RO
                                    if (dc.Width.Value < 5)
                                    {
                                        // Widths under 5 are stored as 5, and others are rounded
                                        // to whole units; e.g. 2.4 becomes 5 and 87.6 becomes 88.
                                        dr[0]["ColumnWidth"] = 5;
                                    }
                                    else
                                    {
                                        dr[0]["ColumnWidth"] = Math.Round(dc.Width.Value, 0);
                                    }
                                }
                            }
                        }

                        if (hasSequenceChanged || isChanged || hasHeaderWidthChanged)
                        {
                            // The whole settings table is sent under the name built in
                            // AddGridviewColumn. stringStatus and stringResult are fields filled
                            // by the call.
                            serverSettings.SetLOVUserSettingsR2V1(objDataTableGridView, stringUserSettingTableName, out stringStatus, out stringResult);
                            if (stringStatus != "SUCCESS")
                            {
                                // Any status other than "SUCCESS" shows the returned result text
                                // as an error.
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                            else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                                // On success the settings are merged into the cached table of the
                                // same name in CommonFunctions.objDatasetUserSettings.
                                CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);
                            }
                        }
                    }
                    Mouse.OverrideCursor = null;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                Mouse.OverrideCursor = null;
            }
            finally
            {
                serverSettings = null;
                dtUsrSet = null;
                dr = null;
                Mouse.OverrideCursor = null;
            }
        }

        #endregion
    }
}
