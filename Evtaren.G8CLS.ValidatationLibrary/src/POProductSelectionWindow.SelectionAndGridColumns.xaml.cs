/*
 * Lets the user tick product rows in a selection grid, mirrors the ticked rows into a second
 * "selected" grid, and hands them back as a table. The selection table (objDataSetToSelect)
 * carries a "Select" flag of 'Y' or 'N', and its clone (objDataSetClone) holds the ticked rows,
 * matched on the column named in stringUnicID. Two RowChanged handlers copy changes between the
 * two tables, and each unhooks the other handler while it writes. AddGridviewColumn must run
 * before GetAliasName and UserSettings, since it sets stringUserSettingTableName and
 * objDataTableGridView, the per-page settings rows that drive column headers, widths, order,
 * filter tags and footer totals. UserSettings writes a changed column order or width back to the
 * server, SelectedProduct reconciles the clone once more and returns it, and PageSettings turns
 * the record counters into a page label and navigation button states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data;
using System.Globalization;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8Proxy.Server;
using GSValidationManager;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for POProductSelectionWindow.xaml
    /// </summary>
    public partial class POProductSelectionWindow : Window
    {
        #region Local Member Variables

        /// <Summary>
        /// Helps to set pagination of the list.
        /// </Summary>
        /// <returns>
        /// void
        /// </returns>
        private void PageSettings()
        {
            // Turns the record counters into page numbers: intRecordTo becomes the page count and
            // the local intRecordFrom becomes the current page, both found by ceiling division.
            int intRecordTo;
            try
            {
                // A total at or below one page, zero records included, counts as a single page.
                if (intTotalRecord <= intMaxRow)
                {
                    intRecordTo = 1;
                }
                else
                {
                    // Ceiling division: 45 records at 20 per page gives 45/20 = 2, plus 1 for the
                    // remainder of 5, so 3 pages; 40 records give exactly 2.
                    intRecordTo = (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow) == 0 ? 0 : 1);
                }

                // The local copy shadows the field, so the field keeps the record position while
                // the local becomes a page number.
                int intRecordFrom = this.intRecordFrom;

                if (intRecordFrom <= intMaxRow)
                {
                    intRecordFrom = 1;
                }
                else
                {
                    // Same ceiling rule as the page count: record position 41 at 20 per page gives
                    // 2 + 1 = page 3, and position 40 gives page 2.
                    intRecordFrom = (intRecordFrom / intMaxRow) + ((intRecordFrom % intMaxRow) == 0 ? 0 : 1);
                }

                // Shown as "current/total", e.g. "3/3" for the example above.
                txtPageNo.Text = intRecordFrom.ToString() + "/" + intRecordTo.ToString();

                // Both backward buttons start disabled, and only the not-first-page branch below
                // turns them on.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;

                if (intRecordTo == 1)
                {
                    // Hidden rather than Collapsed, so the panel keeps its layout space when there
                    // is a single page.
                    stkpanelNavigation.Visibility = Visibility.Hidden;
                }
                else
                {
                    stkpanelNavigation.Visibility = Visibility.Visible;
                    // On the last page Next and Last are turned off; on any other page both are
                    // turned on.
                    if (intRecordFrom == intRecordTo)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }

                    // On page 1 the Previous button keeps the disabled state set earlier.
                    if (intRecordFrom == 1)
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
                // A failure is reported, and the label and buttons keep whatever state they had
                // reached.
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Returns Selected Records
        /// </summary>
        /// <returns>
        /// The table of selected rows.
        /// </returns>
        public DataTable SelectedProduct()
        {
            // Brings the clone in line with the current 'Y'/'N' flags of the selection table,
            // strips ROWID and returns the clone's first table itself, not a copy. Any TOTAL_ sum
            // columns that AddGridviewColumn added to the clone stay in that table.
            try
            {
                if (objDataSetClone == null)
                {
                    // First call: Clone copies the table schema without its rows, so the loops
                    // below fill the clone from scratch.
                    objDataSetClone = objDataSetToSelect.Clone();

                    if (objDataSetClone != null)
                    {
                        // Fetching the rows that are selected
                        DataRow[] drSelect = objDataSetToSelect.Tables[0].Select("Select = 'Y'");

                        // Rows flagged 'Y' are imported unless a row with the same stringUnicID
                        // value is already present, so repeated calls add no duplicates.
                        foreach (DataRow dr1 in drSelect)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + dr1[stringUnicID].ToString() + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(dr1); // A new row loaded
                            }
                        }

                        // Rows flagged 'N' are taken out of the clone, which drops rows that were
                        // ticked and later unticked.
                        drSelect = objDataSetToSelect.Tables[0].Select("Select = 'N'");

                        foreach (DataRow dr in drSelect)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "'").Length > 0)
                            {
                                // Only the first matching row is removed, and the lookup is run
                                // again to fetch it.
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "'")[0]);
                            }
                        }
                    }

                    // ROWID is dropped before the table is returned to the caller.
                    objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    // AcceptChanges marks the imported rows as Unchanged, so the returned table
                    // has no pending row states.
                    objDataSetClone.AcceptChanges();

                    // With the clone's handler unhooked, edits the caller makes to the returned
                    // table are not written back to the selection table.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);

                    return objDataSetClone.Tables[0];
                }
                else
                {
                    // Later calls: the clone already holds the rows mirrored by the RowChanged
                    // handlers, and the same 'Y'/'N' pass brings it in line with the selection
                    // table again.
                    DataRow[] drSelect = objDataSetToSelect.Tables[0].Select("Select = 'Y'");

                    foreach (DataRow dr1 in drSelect)
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " =  " + "'" + dr1[stringUnicID].ToString() + "'").Length == 0)
                        {
                            objDataSetClone.Tables[0].ImportRow(dr1);
                        }
                    }

                    drSelect = objDataSetToSelect.Tables[0].Select("Select = 'N'");

                    foreach (DataRow dr in drSelect)
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " =  " + "'" + dr[stringUnicID].ToString() + "'").Length > 0)
                        {
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " =  " + "'" + dr[stringUnicID].ToString() + "'")[0]);
                        }
                    }

                    // ROWID may already be gone after an earlier call, so it is removed only when
                    // present.
                    if (objDataSetClone.Tables[0].Columns.Contains("ROWID"))
                    {
                        objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    }
                    objDataSetClone.AcceptChanges();
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);

                    return objDataSetClone.Tables[0];
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // Null tells the caller the selection could not be built; the error has already
                // been shown.
                return null;
            }

        }
        #endregion

        #region Row Changed Event

        /// <Summary>
        /// Catches any changes in any row in a grid to select and places the grid row together onte dataset.
        /// </Summary>
        /// <param name="sender">
        /// Manages information when occures any complexity.
        /// </param>
        /// <param name="e"> 
        /// Its an eventspecific class.
        /// </param>
        /// <returns>
        /// void
        /// </returns>
        private void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {

            try
            {
                // Mirrors a tick change from the selection table into the clone, and does nothing
                // until both tables exist.
                if (objDataSetToSelect != null && objDataSetClone != null)
                {
                    // If selection data set and cloned dataset are not null we remove the clone handler

                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    // The clone's own handler is unhooked first so that edits made here are not
                    // handled as user edits in the selected grid. CaseSensitive true makes the
                    // stringUnicID match exact, so IDs that differ only by case stay separate
                    // rows.
                    objDataSetClone.Tables[0].CaseSensitive = true;



                    // 'Y' imports the row once, 'N' removes the matching clone row, and any other
                    // value leaves the clone untouched. Example: ticking a row whose ID is already
                    // in the clone adds nothing.
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        // we store the selected row's into the cloned data set as in the new set containing selected option
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length == 0)
                        {
                            // ImportRow copies the row's values and state into the clone, so the
                            // clone row is a separate object from the grid row.
                            objDataSetClone.Tables[0].ImportRow(e.Row);
                        }
                    }
                    else if (e.Row["Select"].ToString() == "N")
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length > 0)
                        {
                            // If the value of the cloned set is more than 0 , so we shall delete the content enlisted to us in the new selection dataset
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'")[0]);
                        }
                    }

                    // Case sensitivity is reset and the clone handler is hooked again, even if
                    // SelectedProduct had unhooked it, so any later tick change turns the reverse
                    // sync back on.
                    objDataSetClone.Tables[0].CaseSensitive = false;
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <Summary>
        /// Catches any changes in any row in a grid to select and places the grid row together onte dataset.
        /// </Summary>
        /// <param name="sender">
        /// Manages information when occures any complexity.
        /// </param>
        /// <param name="e"> 
        /// Its an eventspecific class.
        /// </param>
        /// <returns>
        /// void
        /// </returns>
        private void SelectedTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                // Runs when a row in the selected grid changes. Rows already removed (Detached)
                // and tables without a Select column are ignored.
                if (objDataSetClone != null && objDataSetToSelect != null && e.Row.RowState != DataRowState.Detached && e.Row.Table.Columns.Contains("Select"))
                {
                    // Both handlers are unhooked so that writing 'N' to the selection row below
                    // does not start SelectionTable_RowChanged, which would edit the clone again.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetToSelect.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);

                    // IDs are matched with exact case while the selection table is searched.
                    objDataSetToSelect.Tables[0].CaseSensitive = true;

                    // Unticking in the selected grid unticks the same ID in the selection grid and
                    // drops the row from the clone; setting 'Y' here changes nothing.
                    if (e.Row["Select"].ToString() == "N")
                    {
                        if (objDataSetToSelect.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length > 0)
                        {
                            objDataSetToSelect.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'")[0]["Select"] = "N";
                        }
                        // The row is removed even when no selection row carries the same ID.
                        objDataSetClone.Tables[0].Rows.Remove(e.Row);
                    }

                    objDataSetToSelect.Tables[0].CaseSensitive = false;

                    // Both handlers are hooked again in the reverse order of unhooking, which
                    // restores the two-way sync.
                    objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Local Methods On Grid View
        /// <Summary>
        /// Retrives the aliase name from the list view selected culumn where tag is not null.
        /// </Summary>
        /// <param name="e">
        /// Its the DataGridSortingEventargs event.
        /// </param>
        /// <returns>
        /// Then retrieves the alias if tag is not null or retieves the sort member path if tag is null.
        /// </returns>
        private string GetAliasName(DataGridSortingEventArgs e)
        {
            try
            {
                // Looks for a settings row for the sorted column that has a non-empty tag1 and
                // returns that tag1 as the sort name. When the settings table is missing or has no
                // such row, the column's SortMemberPath is used instead. Example: a row with
                // ColumnName "QTY" and tag1 "A.QTY" turns a sort on QTY into "A.QTY".
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(this.stringUserSettingTableName))
                {
                    // The table name comes from stringUserSettingTableName, which
                    // AddGridviewColumn sets, so this lookup finds rows only after that method has
                    // run.
                    DataRow[] drUserSettings = CommonFunctions.objDatasetUserSettings.Tables[this.stringUserSettingTableName].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "'" + " AND tag1 <> ''");

                    if (drUserSettings.Length > 0)
                    {
                        // When several rows share the ColumnName, only the first counts.
                        return drUserSettings[0]["tag1"].ToString();
                    }
                    else
                    {
                        return e.Column.SortMemberPath.ToString();
                    }
                }
                else
                {
                    return e.Column.SortMemberPath.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // Even on error the caller still gets a usable sort name.
                return e.Column.SortMemberPath.ToString();
            }
        }
        #endregion

        #region Shortcut Validation
        /// <Summary>
        /// Validates the text box and date picker.
        /// </Summary>
        /// <returns>
        /// true if the values are valid, otherwise false
        /// </returns>
        private bool ShortCutValidation()
        {
            try
            {
                // Starts as valid, so the result is true when neither control is set.
                bool bResult = true;
                clsValidationManager objValidation = new clsValidationManager();
                // The text box is checked first. The date picker is checked only when the text box
                // is absent or passes, so at most one control fails per call.
                if (objTextBox != null && !objValidation.Validator(objTextBox, true))
                {
                    bResult = false;
                }
                else if (objDatePicker != null && !objValidation.Validator(objDatePicker, false))
                {
                    bResult = false;
                }
                objValidation = null;

                return bResult;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // An exception during validation counts as invalid.
                return false;
            }
        }
        #endregion

        #region Create List View Columns

        /// <Summary>
        /// Creates templated columns for the selection and selected grids.
        /// </Summary>
        /// <param name="objDataTable">
        /// Its a dataset table.
        /// </param>
        /// <returns>
        /// void
        /// </returns>
        private void AddGridviewColumn(System.Data.DataTable objDataTable)
        {
            GsDataGridTemplateColumn gsDataGridTemplateColumn = null;
            DataRow[] drProducts = null;
            string objPageTag = "";


            // j numbers the list positions assigned in the SumOfGrpProducts branch and starts at
            // 1.
            int j = 1;

            try
            {
                // Builds the settings table name from the current page's tag. The tag is
                // upper-cased, loses either its "R1V1" marker or the application-name prefix, is
                // cut to 7 characters, and is then joined with the window title without spaces.
                if(CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    objPageTag = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();

                    if(objPageTag.EndsWith("R1V1"))
                    {
                        // Replace removes every "R1V1" in the tag, not only the trailing one.
                        objPageTag = objPageTag.Replace("R1V1", "");
                    }
                    else
                    {
                        // Otherwise the part of the application name before the first '_', with
                        // "G8CLS" taken out, is removed from the tag.
                        objPageTag = objPageTag.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");
                    }
                }

                if (objPageTag != null && objPageTag.Length > 0)
                {
                    // Tags longer than 7 characters are cut to their first 7, and shorter ones
                    // stay as they are. Example: "ABCDEFGH" becomes "ABCDEFG", and "ABC" stays
                    // "ABC".
                    objPageTag = objPageTag.Length == 7
                                  ? objPageTag
                                  : objPageTag.Length > 7
                                     ? objPageTag.Remove(7,objPageTag.Length - 7)
                                     : objPageTag;
                }

                // Example: tag "ABCDEFG" and title "Pick Items" give the table name
                // "ABCDEFGPickItems"; with no page tag the name is the title alone.
                this.stringUserSettingTableName = objPageTag + this.Title.ToString().Replace(" ", "");

                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(this.stringUserSettingTableName))
                {
                    // When no settings table exists under that name, objDataTableGridView keeps
                    // its previous value.
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[this.stringUserSettingTableName];
                }

                if (objDataTableGridView != null)
                {
				
                    // SumOfGrpProducts gets its own layout: only the selection grid is built, and
                    // its columns follow the column order of the matching LOV table.
                    if (objDataSetToSelect != null && objDataSetToSelect.Tables[0] != null && objDataSetToSelect.Tables[0].TableName == "SumOfGrpProducts")
                    {

                        // Works on a copy so the list positions rewritten below do not change the
                        // cached settings.
                        DataTable objDataTableClone = objDataTableGridView.Copy();
                        // In every layout the selection grid starts with a narrow, non-resizable
                        // column sorted on "Select", built from the search template with no
                        // settings row.
                        gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        gsDataGridTemplateColumn.Header = "";
                        gsDataGridTemplateColumn.Width = 1;
                        gsDataGridTemplateColumn.SortMemberPath = "Select";
                        gsDataGridTemplateColumn.CanUserResize = false;
                        gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelection.Columns.Add(gsDataGridTemplateColumn);

                        foreach (DataColumn objDC in CommonFunctions.objDatasetLOV.Tables[objDataSetToSelect.Tables[0].TableName].Columns)
                        {
                            string strCellName;
                            // Positions are zero-padded strings so that sorting them as text keeps
                            // their order: j = 9 gives "C009" and j = 10 gives "C010".
                            if (j >= 10)
                            {
                                strCellName = "C0" + j;
                            }
                            else
                            {
                                strCellName = "C00" + j;
                            }

                            // j advances only for LOV columns that have a settings row, so the
                            // positions stay consecutive.
                            if (objDataTableClone.Select("ColumnName ='" + objDC.ColumnName + "'").Length > 0)
                            {
                                objDataTableClone.Select("ColumnName ='" + objDC.ColumnName + "'")[0]["ListViewPosition"] = strCellName;
                                j = j + 1;
                            }
                        }

                        // Settings rows left with an empty position are dropped and get no grid
                        // column.
                        foreach (DataRow dr in objDataTableClone.Select("ListViewPosition = ''"))
                        {
                            objDataTableClone.Rows.Remove(dr);
                        }

                        // CopyToDataTable throws when no row is left, and the catch below then
                        // reports it, leaving only the leading column in the grid.
                        foreach (DataRow drUserSettings in objDataTableClone.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                            gsDataGridTemplateColumn.Header = drUserSettings["DisplayName"].ToString();
                            // ColumnWidth is parsed with the invariant culture, so "120.5" reads
                            // the same in any locale. Math.Round then rounds to even: 120.5
                            // becomes 120 and 121.5 becomes 122.
                            gsDataGridTemplateColumn.Width = Math.Round(Convert.ToDouble(drUserSettings["ColumnWidth"].ToString(), CultureInfo.InvariantCulture), 0);
                            gsDataGridTemplateColumn.SortMemberPath = drUserSettings["ColumnName"].ToString();
                            gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(drUserSettings);
                            datagridSelection.Columns.Add(gsDataGridTemplateColumn);
                        }
                    }
                    else
                    {
                        // With settings for any other table, both grids get the leading Select
                        // column followed by the settings columns in ListViewPosition order.
                        gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        gsDataGridTemplateColumn.Header = "";
                        gsDataGridTemplateColumn.Width = 1;
                        gsDataGridTemplateColumn.SortMemberPath = "Select";
                        gsDataGridTemplateColumn.CanUserResize = false;
                        gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelection.Columns.Add(gsDataGridTemplateColumn);

                        foreach (DataRow drUserSettings in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            // A settings table without a Visibility column shows every column;
                            // otherwise only rows marked 'Y' are shown.
                            if (!drUserSettings.Table.Columns.Contains("Visibility") || (drUserSettings["Visibility"].ToString() == "Y"))
                            {
                                gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                gsDataGridTemplateColumn.Header = drUserSettings["DisplayName"].ToString();
                                gsDataGridTemplateColumn.Width = Math.Round(Convert.ToDouble(drUserSettings["ColumnWidth"].ToString(), CultureInfo.InvariantCulture), 0);
                                gsDataGridTemplateColumn.SortMemberPath = drUserSettings["ColumnName"].ToString();
                                gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(drUserSettings);
                                datagridSelection.Columns.Add(gsDataGridTemplateColumn);
                            }
                        }

                        gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        gsDataGridTemplateColumn.Header = "";
                        gsDataGridTemplateColumn.Width = 1;
                        gsDataGridTemplateColumn.SortMemberPath = "Select";
                        gsDataGridTemplateColumn.CanUserResize = false;
                        gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelected.Columns.Add(gsDataGridTemplateColumn);

                        foreach (DataRow drUserSettings in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            if (!drUserSettings.Table.Columns.Contains("Visibility") || (drUserSettings["Visibility"].ToString() == "Y"))
                            {
                                gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                gsDataGridTemplateColumn.Header = drUserSettings["DisplayName"].ToString();
                                gsDataGridTemplateColumn.Width = Math.Round(Convert.ToDouble(drUserSettings["ColumnWidth"].ToString(), CultureInfo.InvariantCulture), 0);
                                gsDataGridTemplateColumn.SortMemberPath = drUserSettings["ColumnName"].ToString();
                                // Cells in the selected grid use the selection templates and get a
                                // separate editing template, while the selection grid uses only
                                // search templates.
                                gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(drUserSettings);
                                gsDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(drUserSettings);
                                datagridSelected.Columns.Add(gsDataGridTemplateColumn);
                            }
                        }
                    }
                }
                else
                {
                    // Without settings, both grids are built from the selection table's own
                    // columns when that table exists, leaving out the six created/modified audit
                    // columns.
                    gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    gsDataGridTemplateColumn.Header = "";
                    gsDataGridTemplateColumn.Width = 1;
                    gsDataGridTemplateColumn.SortMemberPath = "Select";
                    gsDataGridTemplateColumn.CanUserResize = false;
                    gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(gsDataGridTemplateColumn);
                    if (objDataSetToSelect != null)
                    {
                        foreach (DataColumn dc in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (dc.ColumnName != "MODIFIED_AT" && dc.ColumnName != "MODIFIED_BY"
                                    && dc.ColumnName != "MODIFIED_ON" && dc.ColumnName != "CREATED_AT"
                                    && dc.ColumnName != "CREATED_BY" && dc.ColumnName != "CREATED_ON")
                            {
                                gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                // An empty caption falls back to the column name as the header.
                                if (dc.Caption != "")
                                {
                                    gsDataGridTemplateColumn.Header = dc.Caption.ToString();
                                }
                                else
                                {
                                    gsDataGridTemplateColumn.Header = dc.ColumnName;
                                }
                                // A fixed width of 160 is used, since no stored width exists in
                                // this case.
                                gsDataGridTemplateColumn.Width = Convert.ToDouble(160);
                                // SortMemberPath is upper-cased, so a column named "Code" sorts as
                                // "CODE".
                                gsDataGridTemplateColumn.SortMemberPath = dc.ColumnName.ToUpper();
                                gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(dc);
                                datagridSelection.Columns.Add(gsDataGridTemplateColumn);
                            }
                        }
                    }

                    gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    gsDataGridTemplateColumn.Header = "";
                    gsDataGridTemplateColumn.Width = 1;
                    gsDataGridTemplateColumn.SortMemberPath = "Select";
                    gsDataGridTemplateColumn.CanUserResize = false;
                    gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(gsDataGridTemplateColumn);

                    if (objDataSetToSelect != null)
                    {
                        foreach (DataColumn dc in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (dc.ColumnName != "MODIFIED_AT" && dc.ColumnName != "MODIFIED_BY"
                                    && dc.ColumnName != "MODIFIED_ON" && dc.ColumnName != "CREATED_AT"
                                    && dc.ColumnName != "CREATED_BY" && dc.ColumnName != "CREATED_ON")
                            {
                                gsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                if (dc.Caption != "")
                                {
                                    gsDataGridTemplateColumn.Header = dc.Caption.ToString();
                                }
                                else
                                {
                                    gsDataGridTemplateColumn.Header = dc.ColumnName;
                                }
                                gsDataGridTemplateColumn.Width = Convert.ToDouble(160);
                                gsDataGridTemplateColumn.SortMemberPath = dc.ColumnName.ToUpper();
                                gsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(dc);
                                datagridSelected.Columns.Add(gsDataGridTemplateColumn);
                            }
                        }
                    }
                }

                // For every settings row, each GsTextBox filter in grdReplenishRequest is reset to
                // "%" and loses any ':' from its GsFieldName for good. The first box whose field
                // name occurs in the row's DisplayName takes the row's tag1 as its Tag.
                if (objDataTableGridView != null)
                foreach (DataRow drUserSettings in objDataTableGridView.Rows)
                {
                    foreach (FrameworkElement fEle in grdReplenishRequest.Children)
                    {
                        if (fEle is GsTextBox)
                        {
                            GsTextBox objFilterTextBox = fEle as GsTextBox;
                            objFilterTextBox.Text = "%";
                            if (objFilterTextBox.GsFieldName.Contains(":"))
                            {
                                objFilterTextBox.GsFieldName = objFilterTextBox.GsFieldName.Replace(":", "");
                            }
                            // This is a substring match: field name "Code" matches DisplayName
                            // "Item Code". When several rows match one box, the last row processed
                            // sets its Tag.
                            if (drUserSettings["DisplayName"].ToString().Contains(objFilterTextBox.GsFieldName))
                            {
                                objFilterTextBox.Tag = drUserSettings["tag1"].ToString();
                                break;
                            }
                        }
                    }
                }
                // Builds the footer grid gridGroupValue with one column for each selected-grid
                // column. Each footer column's width is bound to the ActualWidth of the
                // selection-grid column at the same index, so footer cells follow that grid's
                // resizing.
                int i = 0;
                foreach (DataGridColumn dgTextColumn in datagridSelected.Columns)
                {
                    i++;
                    //Set value to the GridView Columns
                    ColumnDefinition gridCol = new ColumnDefinition();
                    Binding multiBinding = new Binding("Columns[" + (i - 1).ToString() + "].ActualWidth");
                    multiBinding.ElementName = "datagridSelection";
                    gridCol.SetBinding(ColumnDefinition.WidthProperty, multiBinding);

                    gridGroupValue.ColumnDefinitions.Add(gridCol);

                    // Calculate the Sum of Values
                    drProducts = objDataTableGridView != null ? objDataTableGridView.Select("ColumnName = '" + dgTextColumn.SortMemberPath + "'") : new DataRow[0];
                    // A footer total is added only for columns whose settings row has DataType
                    // DECIMAL and tag2 'Y'.
                    if (drProducts.Length > 0 && drProducts[0]["DataType"].ToString().ToUpper() == "DECIMAL" && drProducts[0]["tag2"].ToString().ToUpper() == "Y")
                    {
                        TextBlock objTextBlock = new TextBlock();
                        // Binds to the TOTAL_ column created further down. Because the DataContext
                        // is a collection view, the path reads from its current row, and because
                        // the Sum expression gives the same value in every row, that value is the
                        // column total.
                        multiBinding = new Binding("TOTAL_" + dgTextColumn.SortMemberPath.ToUpper());
                        // tag4 picks the display converter; any other value leaves the raw sum
                        // unconverted.
                        if (drProducts[0]["tag4"].ToString().ToUpper() == "EXRATE")
                        {
                            multiBinding.Converter = new ListViewExrateValueConverter();
                        }
                        else if (drProducts[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                        {
                            multiBinding.Converter = new ListViewWeightValueConverter();
                        }
                        else if (drProducts[0]["tag4"].ToString().ToUpper() == "VOLUME")
                        {
                            multiBinding.Converter = new ListViewVolumeValueConverter();
                        }
                        else if (drProducts[0]["tag4"].ToString().ToUpper() == "QTY")
                        {
                            multiBinding.Converter = new ListViewQtyValueConverter();
                        }
                        else if (drProducts[0]["tag4"].ToString().ToUpper() == "MONEY")
                        {

                            multiBinding.Converter = new ListViewMoneyValueConverter();
                        }
                        objTextBlock.SetBinding(TextBlock.TextProperty, multiBinding);
                        objTextBlock.TextAlignment = TextAlignment.Right;
                        objTextBlock.FontSize = 12;
                        objTextBlock.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                        // The negative right margin lets the right-aligned total reach 18 pixels
                        // past its column's right edge.
                        objTextBlock.Margin = new Thickness(0, 2, -18, 0);

                        this.gridGroupValue.Children.Add(objTextBlock);
                        // The total is placed in the footer column with the same index as its grid
                        // column.
                        Grid.SetColumn(objTextBlock, i - 1);
                    }
                }

                // For every tag2 'Y' settings row whose column exists in the clone, a decimal
                // expression column TOTAL_<name> = Sum(<name>) is added. If no clone exists at
                // this point, no total columns are created and the footer gets no DataContext.
                if (objDataTableGridView != null && objDataTableGridView.Select("tag2 ='Y'").Length > 0)
                {
                    foreach (DataRow objRow in objDataTableGridView.Select("tag2 ='Y'"))
                    {
                        string strColumnName = objRow["ColumnName"].ToString();

                        if (objDataSetClone != null && objDataSetClone.Tables[0].Columns.Contains(strColumnName))
                        {
                            // Example: tag2 'Y' on "QTY" over rows holding 2, 3 and 5 makes
                            // TOTAL_QTY 10 in every row, and the value updates as rows are
                            // imported or removed.
                            System.Data.DataColumn dc = new System.Data.DataColumn("TOTAL_" + strColumnName, System.Type.GetType("System.Decimal"), "Sum(" + strColumnName + ")");
                            dc.DefaultValue = 0;
                            objDataSetClone.Tables[0].Columns.Add(dc);
                        }
                    }
                }

                if (objDataSetClone != null)
                {
                    // The footer reads from the clone, so its totals cover only the selected rows.
                    gridGroupValue.DataContext = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                }
            }
            catch (Exception ex)
            {
                // An exception stops the build at that point, and any columns already added stay
                // in place.
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region User Setting

        /// <Summary>
        /// Stores the column order and widths of the selection grid into the user settings when they have been changed.
        /// </Summary>
        /// <returns>
        /// void
        /// </returns>
        private void UserSettings()
        {
            clsServerSettings objServerSettingsService = null;
            DataTable objDatatable;
            DataRow[] drSelected = null;
            int i = 1;
            bool blnChange1 = false;
            bool blnChange2 = false;
            bool blnChange3 = false;
            try
            {
                // Compares the selection grid's current column order and widths with the stored
                // settings, writes any changes into the settings rows and saves them to the
                // server.
                Mouse.OverrideCursor = Cursors.Wait;
                if (objDataTableGridView != null)
                {
                    objServerSettingsService = new clsServerSettings(CommonFunctions.ServiceSettings());

                    // The grid is compared against the visible settings rows sorted by position,
                    // which line up with grid columns from index 1 onward.
                    objDatatable = objDataTableGridView.Select(objDataTableGridView.Columns.Contains("Visibility") ? "Visibility = 'Y'" : "", "ListViewPosition ASC").CopyToDataTable();

                    // Index 0 is the leading Select column, so grid column j is compared with
                    // settings row j - 1.
                    for (int j = 1; j < datagridSelection.Columns.Count; j++)
                    {
                        // Order is checked by display position (ColumnFromDisplayIndex) with
                        // spaces ignored, so a dragged column sets blnChange1.
                        if (datagridSelection.Columns[j].SortMemberPath != null
                            && datagridSelection.ColumnFromDisplayIndex(j).SortMemberPath.ToString().Replace(" ", "")
                            != objDatatable.Rows[j - 1]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            blnChange1 = true;
                        }
                        // Width is checked by collection position and compared as text, e.g. grid
                        // width "120" against stored "120".
                        if (datagridSelection.Columns[j].Width.ToString() != objDatatable.Rows[j - 1]["ColumnWidth"].ToString())
                        {
                            blnChange2 = true;
                        }
                    }

                    if (blnChange1)
                    {
                        // Positions are renumbered in the current display order, and i advances
                        // only when a settings row matches. Example: dragging the third data
                        // column to the front gives it "C001".
                        for (int j = 1; j < datagridSelection.Columns.Count; j++)
                        {
                            drSelected = objDataTableGridView.Select("ColumnName ='" + datagridSelection.ColumnFromDisplayIndex(j).SortMemberPath.ToString() + "'");
                            if (drSelected.Length > 0)
                            {
                                // i below 10 gives three digits such as "C009", and from 10 on the
                                // result is "C010" and so on.
                                drSelected[0]["ListViewPosition"] = i < 10 ? "C00" + (i++) : "C0" + (i++);
                            }
                        }
                        i = 1;
                    }

                    // Widths are stored for every grid column that has a settings row, not only
                    // for the column that changed.
                    if (blnChange2)
                    {
                        foreach (DataGridColumn dgSelectionsColMod in datagridSelection.Columns)
                        {
                            drSelected = objDataTableGridView.Select("ColumnName ='" + dgSelectionsColMod.SortMemberPath + "'");
                            if (drSelected.Length > 0)
                            {
                                // Widths below 5 are stored as 5, and all others are rounded, e.g.
                                // 120.6 becomes 121.
                                if (dgSelectionsColMod.Width.Value < 5)
                                {
                                    drSelected[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    drSelected[0]["ColumnWidth"] = Math.Round(dgSelectionsColMod.Width.Value, 0);
                                }
                            }
                        }
                    }

                    // The server is called only when a change was detected.
                    if ((blnChange1 || blnChange3 || blnChange2))
                    {
                        // The status and message come back through the stringStatus and
                        // stringResult fields.
                        objServerSettingsService.SetLOVUserSettingsR2V1(objDataTableGridView, this.stringUserSettingTableName, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                        {
                            // The server's message is shown, and the cached settings are left as
                            // they were.
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else
                        {
                            if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                                // On success the saved rows are merged into the cached settings
                                // table with the same name, so later lookups in this session see
                                // them.
                                CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);
                            }
                        }
                    }
                }
                Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                Mouse.OverrideCursor = null;
            }
            finally
            {
                objServerSettingsService = null;
                objDatatable = null;
                drSelected = null;
                // The finally block clears the cursor again, so it is reset on every path,
                // including the early exit when no settings exist.
                Mouse.OverrideCursor = null;
            }
        }

        #endregion
    }
}
