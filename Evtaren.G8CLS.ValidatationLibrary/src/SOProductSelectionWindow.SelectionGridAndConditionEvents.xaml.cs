/*
 * Drives a WPF product selection window. Rows flagged Select = 'Y' in objDataSetToSelect are
 * mirrored into objDataSetClone, and rows are matched by the key column named in stringUnicID. Two
 * RowChanged handlers keep the tables in step and detach handlers while they edit. SelectedProduct
 * reconciles both tables once more before handing back the selected table. AddGridviewColumn
 * builds both grids' columns and a totals footer from saved user settings or from the source
 * schema, and UserSettings writes changed column order and widths back to the server. The rest
 * manages the paging buttons and a condition builder whose Enter key runs the search.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Windows.Media;
using System.Text.RegularExpressions;
using System.Windows.Data;
using System.Windows.Input;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using GSValidationManager;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8Proxy.Server;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for SOProductSelectionWindow.xaml
    /// </summary>
    public partial class SOProductSelectionWindow
    {
        #region Procedure for Page Record Setting
        /// <summary>
        /// Derives the page label and the navigation button states from intTotalRecord,
        /// intRecordFrom and the page size intMaxRow. It must run after those fields are updated
        /// for a new search or a page move.
        /// </summary>
        private void PageSettings()
        {
            try
            {
                // Ceiling division: 45 records at 20 rows per page give 45/20 = 2, plus 1 for the
                // remainder of 5, so 3 pages. Zero records fall into the first branch and count as
                // one page. A page size of 0 with any records divides by zero and ends in the
                // catch below.
                int intTotalPage = (intTotalRecord <= intMaxRow) ? 1 : (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow == 0) ? 0 : 1);
                // Page holding the first record of the window, again by ceiling division.
                // intRecordFrom 21 with 20 rows gives 1 + 1 = 2, 40 gives exactly 2 with no
                // remainder, and 41 gives 3, so the label for record 21 of 45 reads "2/3".
                int intCurrentPage = (intRecordFrom <= intMaxRow) ? 1 : ((intRecordFrom) / intMaxRow) + ((intRecordFrom % intMaxRow == 0) ? 0 : 1);
                txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPage.ToString();
                // First and Previous start disabled and are re-enabled below only when the current
                // page is past the first, so a one-page result never leaves them active.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;
                // With a single page the whole navigation panel is hidden rather than just
                // disabled.
                if (intTotalPage == 1)
                {
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Visible;
                    // On the last page Next and Last are disabled; any earlier page enables both.
                    if (intCurrentPage == intTotalPage)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }
                    // On page 1, First and Previous keep the disabled state set at the start of
                    // the method.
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
            catch (Exception exception)
            {
                // Errors are reported through CommonFunctions.ShowException and swallowed, so the
                // label and buttons stay as far as they had been updated.
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        #endregion

        #region Procedure for Selected Product
        /// <summary>
        /// This procedure returns selected item. 
        /// </summary>
        /// <returns></returns>
        public DataTable SelectedProduct()
        {
            // Returns the first table of objDataSetClone after bringing it fully in line with the
            // 'Select' flags of objDataSetToSelect. Rows are matched by the value of the column
            // named in stringUnicID, and null is returned if anything throws.
            DataRow[] objDataRows;
            try
            {
                // On first use the clone is created with DataSet.Clone, which copies the schema of
                // objDataSetToSelect but none of its rows, so the loops below fill it purely from
                // the current flags.
                if (objDataSetClone == null)
                {
                    objDataSetClone = objDataSetToSelect.Clone();
                    if (objDataSetClone != null)
                    {
                        // Each flagged row is added once: ImportRow copies the row into the clone
                        // table, and the lookup by key skips rows already present, so calling this
                        // repeatedly never duplicates a product.
                        objDataRows = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        #region Add selected Item to datatable
                        foreach (System.Data.DataRow dtrRecord in objDataRows)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" 
                                + dtrRecord[stringUnicID].ToString() + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(dtrRecord);
                            }
                        }
                        #endregion
                        #region Remove Unselected Items from Datatable
                        // Rows flagged 'N' that are still in the clone are taken out, using the
                        // first clone row with the same key.
                        objDataRows = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        foreach (System.Data.DataRow dtrRecord in objDataRows)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" 
                                + dtrRecord[stringUnicID].ToString() + "'").Length > 0 )
                            {
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " = '" 
                                    + dtrRecord[stringUnicID].ToString() + "'")[0]);
                            }
                        }
                        #endregion
                    }
                    // ROWID is dropped from the table handed back to the caller.
                    objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    // AcceptChanges commits the imports and removals, so every remaining row reads
                    // as Unchanged to whoever uses the returned table.
                    objDataSetClone.AcceptChanges();
                    // Detaching SelectedTable_RowChanged means later edits to the returned table
                    // no longer push 'N' flags back into the selection table.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    return objDataSetClone.Tables[0];
                }
                else
                {
                    // Same reconciliation as above, for a clone that already exists and may
                    // already hold rows added by the RowChanged handlers.
                    objDataRows = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                    #region Add selected Item to datatable
                    foreach (System.Data.DataRow dtrRecord in objDataRows)
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + dtrRecord[stringUnicID].ToString() + "'").Length == 0)
                        {
                            objDataSetClone.Tables[0].ImportRow(dtrRecord);
                        }
                    }
                    #endregion
                    #region Remove Unselected Items from Datatable
                    objDataRows = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                    foreach (System.Data.DataRow dtrRecord in objDataRows)
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + dtrRecord[stringUnicID].ToString() + "'").Length > 0)
                        {
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + dtrRecord[stringUnicID].ToString() + "'")[0]);
                        }
                    }
                    #endregion
                    // ROWID is checked first here because an earlier call to this method has
                    // already removed it from the existing clone.
                    if (objDataSetClone.Tables[0].Columns.Contains("ROWID"))
                        objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    objDataSetClone.AcceptChanges();
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    return objDataSetClone.Tables[0];
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            return null;
        }
        #endregion

        #region Procedure of Eventhandler SelectionTable RowChanged
        /// <summary>
        /// Method for handling the row change event of Selection data table.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Data row change event argument.</param>
        private void SelectionTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // Mirrors one edit of the selection table into the clone. A row whose 'Select' value
            // is 'Y' is added once, a row whose value is 'N' is removed, and any other value
            // leaves the clone unchanged. Nothing happens until both datasets exist.
            try
            {
                if (objDataSetToSelect != null && objDataSetClone != null)
                {
                    // SelectedTable_RowChanged is detached while the clone is edited so these
                    // imports do not re-enter it; it is attached again at the end.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    // Key lookups below compare case-sensitively, so keys that differ only in
                    // letter case count as different products; the setting is switched back off
                    // afterwards.
                    objDataSetClone.Tables[0].CaseSensitive = true;
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        // When SalesUnitPriceR1V21 returns true for the row's ID, the current
                        // doubleQtyAvailable is written into QTY_AVAILABLE_1 before the row is
                        // copied, so the clone gets that value.
                        if (SalesUnitPriceR1V21(e.Row["ID"].ToString()))
                        {
                            e.Row["QTY_AVAILABLE_1"] = doubleQtyAvailable.ToString();
                        }
                        // The row is imported only when no clone row already has this key, so
                        // ticking a row again does not duplicate it.
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length == 0)
                        {
                            objDataSetClone.Tables[0].ImportRow(e.Row);
                        }
                    }
                    else if (e.Row["Select"].ToString() == "N")
                    {
                        // Unticking removes the first clone row with the same key, if there is
                        // one.
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length > 0)
                        {
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'")[0]);
                        }
                    }
                    objDataSetClone.Tables[0].CaseSensitive = false;
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception); 
                exception = null;
            }
        }
        #endregion

        #region Procedure for Eventhandler SelectedTable RowChanged
        /// <summary>
        /// Method for handling the row change event of Selected data table.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Data row change event argument.</param>
        private void SelectedTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // Handles edits made to the clone table. When a clone row's 'Select' becomes 'N', the
            // first source row with the same key is set to 'N' and the clone row is removed.
            // Detached rows, tables without a 'Select' column and missing datasets are ignored.
            try
            {
                if (objDataSetClone != null && objDataSetToSelect != null && e.Row.RowState != System.Data.DataRowState.Detached
                    && e.Row.Table.Columns.Contains("Select"))
                {
                    // Both handlers are detached first. Otherwise writing 'N' to the source row
                    // would run SelectionTable_RowChanged, which would also try to remove the row
                    // from the clone, and the removal here must not re-enter this handler.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetToSelect.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    // The key lookup on the source table compares case-sensitively only while it
                    // runs and is reset to case-insensitive afterwards.
                    objDataSetToSelect.Tables[0].CaseSensitive = true;
                    if (e.Row["Select"].ToString() == "N")
                    {
                        if (objDataSetToSelect.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length > 0)
                        {
                            // Only the first source row with the same key is updated. A key
                            // missing from the source just skips this step, and the row is still
                            // removed from the clone.
                            objDataSetToSelect.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'")[0]["Select"] = "N";
                        }
                        objDataSetClone.Tables[0].Rows.Remove(e.Row);
                    }
                    // Handlers are re-attached whatever the 'Select' value was, so a change to any
                    // other column of a clone row simply passes through.
                    objDataSetToSelect.Tables[0].CaseSensitive = false;
                    objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception); 
                exception = null;
            }
        }
        #endregion

        #region Procedure for GetAlias Name
        /// <summary>
        /// Procedure for Get the Alias name
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string GetAliasName(DataGridSortingEventArgs e)
        {
            // Maps the column being sorted to the name stored in tag1 of the matching
            // user-settings row. It falls back to the column's SortMemberPath when the settings
            // table is absent, no row has a non-empty tag1, or the lookup throws. For example,
            // path QTY with a settings row whose tag1 is 'P.QTY' yields 'P.QTY'.
            try
            {
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    // Only the first matching row is used, and tag1 <> '' excludes rows whose
                    // alias is empty.
                    DataRow[] dtr = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "' AND tag1 <> ''");
                    return ((dtr.Length > 0) ? dtr[0]["tag1"].ToString() : e.Column.SortMemberPath.ToString());

                }
                else
                {
                    return e.Column.SortMemberPath.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return e.Column.SortMemberPath.ToString();
            }
        }
        #endregion

        #region Procedure for ShortCut Validation
        /// <summary>
        /// Procedure for ShortCut Validation
        /// </summary>
        /// <returns></returns>
        private bool ShortCutValidation()
        {
            // Validates whichever value editor currently holds focus, as recorded in objTextBox
            // and objDatePicker by TxtValue_GotFocus and cleared when focus leaves. With neither
            // recorded it returns true; an exception returns false.
            clsValidationManager validate = null;
            try
            {
                bool IsValid = true;
                validate = new clsValidationManager();
                // The date picker is checked only when there is no recorded text box or the text
                // box passes, so a failing text box decides the result without the date picker
                // being validated.
                if ((objTextBox != null && (!validate.Validator(objTextBox, true))) == true)
                {
                    IsValid = false;
                }
                else if ((objDatePicker != null && (!validate.Validator(objDatePicker, false))) == true)
                {
                    IsValid = false;
                }
                return IsValid;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
                return false;
            }
            finally
            {
                validate = null;
            }
        }
        #endregion

        #region Procedure for Add GridView Column
        /// <summary>
        /// Procedure for AddGridviewColumn
        /// </summary>
        /// <param name="objDataTable"></param>
        private void AddGridviewColumn(DataTable objDataTable)
        {
            // Builds the columns of datagridSelection and datagridSelected, then a totals footer
            // in gridGroupValue. The layout comes from this window's saved user-settings table
            // when one exists, otherwise from the source table's own columns. Every grid starts
            // with a narrow, unlabelled 'Select' column.
            string stringMenu = "";
            GsDataGridTemplateColumn objDataGridTemplateColumn;
            int intRownumber = 1;
            try
            {
                #region User Defined Properties Setting
                // The settings table name starts from the current page's Tag in upper case. When
                // the tag ends with 'R1V1', every 'R1V1' is removed; otherwise the part of the
                // application name before the first underscore, minus 'G8CLS', is removed.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    stringMenu = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                    if (stringMenu.EndsWith("R1V1"))
                    {
                        stringMenu = stringMenu.Replace("R1V1", "");
                    }
                    else
                    {
                        stringMenu = stringMenu.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");
                    }
                }
                if (stringMenu != null && stringMenu.Length > 0)
                {
                    // Keeps at most seven characters: 'ABCDEFGH' becomes 'ABCDEFG', and shorter
                    // names are unchanged.
                    stringMenu = (stringMenu.Length == 7) ? stringMenu : (stringMenu.Length > 7) ? stringMenu.Remove(7, stringMenu.Length - 7) : stringMenu;
                }
                // The window title without spaces is appended, so a menu part 'ABCDEFG' and the
                // title 'Product Selection' give 'ABCDEFGProductSelection'.
                stringUserSettingTableName = stringMenu + this.Title.ToString().Replace(" ", "");
                // When no settings table of this name exists, objDataTableGridView keeps whatever
                // it already held.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];
                }
                #endregion
                if (objDataTableGridView != null)
                {
                    // A source table named SumOfGrpProducts takes its column order from the column
                    // order of the LOV dataset table with the same name, not from the saved
                    // positions.
                    if (objDataSetToSelect != null && objDataSetToSelect.Tables[0] != null && objDataSetToSelect.Tables[0].TableName == "SumOfGrpProducts")
                    {
                        #region Sum of Group Product's
                        DataTable objDataTableGrpProduct = objDataTableGridView.Copy();
                        // A width-1, non-resizable column bound to 'Select' leads the grid, built
                        // from the shared search cell template with no settings row.
                        objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        objDataGridTemplateColumn.Header = "";
                        objDataGridTemplateColumn.Width = 1;
                        objDataGridTemplateColumn.SortMemberPath = "Select";
                        objDataGridTemplateColumn.CanUserResize = false;
                        objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelection.Columns.Add(objDataGridTemplateColumn);
                        // Each LOV column that has a settings row receives the next position code,
                        // 'C001' to 'C009' and then 'C010' onward. The zero padding keeps text
                        // sorting in numeric order up to 99.
                        foreach (DataColumn dcm in CommonFunctions.objDatasetLOV.Tables[objDataSetToSelect.Tables[0].TableName].Columns)
                        {
                            string stringListViewPosition;
                            if (intRownumber >= 10)
                            {
                                stringListViewPosition = "C0" + intRownumber.ToString();
                            }
                            else
                            {
                                stringListViewPosition = "C00" + intRownumber.ToString();
                            }
                            if (objDataTableGrpProduct.Select("ColumnName ='" + dcm.ColumnName + "'").Length > 0)
                            {
                                objDataTableGrpProduct.Select("ColumnName ='" + dcm.ColumnName + "'")[0]["ListViewPosition"] = stringListViewPosition;
                                intRownumber++;
                            }
                        }
                        // Settings rows whose position is still empty are dropped, so they get no
                        // grid column.
                        foreach (System.Data.DataRow objDataRowGrpProduct in objDataTableGrpProduct.Select("ListViewPosition = ''"))
                        {
                            objDataTableGrpProduct.Rows.Remove(objDataRowGrpProduct);
                        }
                        // Sorting by the position text gives the display order. If no rows remain,
                        // CopyToDataTable throws and the catch reports it.
                        DataRow[] dataRowGrpProduct = objDataTableGrpProduct.Select("", "ListViewPosition ASC");
                        DataTable objDataTableAfterSorting = System.Data.DataTableExtensions.CopyToDataTable(dataRowGrpProduct);
                        foreach (System.Data.DataRow objDataRowGrpProduct in objDataTableAfterSorting.Rows)
                        {
                            objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                           
                            objDataGridTemplateColumn.Header = objDataRowGrpProduct["DisplayName"].ToString();

                            // Widths are parsed with the invariant culture and rounded to whole
                            // units, so a stored '120.6' becomes 121.
                            objDataGridTemplateColumn.Width = new DataGridLength(Math.Round(Convert.ToDouble(objDataRowGrpProduct["ColumnWidth"].ToString(), CultureInfo.InvariantCulture), 0));

                            objDataGridTemplateColumn.SortMemberPath = objDataRowGrpProduct["ColumnName"].ToString();
                            objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(objDataRowGrpProduct);
                            datagridSelection.Columns.Add(objDataGridTemplateColumn);
                        }
                        #endregion
                    }
                    else
                    {
                        #region Normal Product's
                        // For a normal source, the selection grid follows the saved positions in
                        // ascending order.
                        objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        objDataGridTemplateColumn.Header = "";
                        objDataGridTemplateColumn.Width = 1;
                        objDataGridTemplateColumn.SortMemberPath = "Select";
                        objDataGridTemplateColumn.CanUserResize = false;
                        objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelection.Columns.Add(objDataGridTemplateColumn);
                        foreach (System.Data.DataRow objDataRow in System.Data.DataTableExtensions.CopyToDataTable(objDataTableGridView.Select("", "ListViewPosition ASC")).Rows)
                        {
                            // A settings table without a Visibility column shows every row;
                            // otherwise only rows marked 'Y' become columns.
                            if (objDataRow.Table.Columns.Contains("Visibility") == false || objDataRow["Visibility"].ToString() == "Y")
                            {
                                objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                objDataGridTemplateColumn.Header = objDataRow["DisplayName"].ToString();
  
                                objDataGridTemplateColumn.Width = Convert.ToDouble(objDataRow["ColumnWidth"].ToString());
                                objDataGridTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();
                                objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(objDataRow);
                                objDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(objDataRow);
                                datagridSelection.Columns.Add(objDataGridTemplateColumn);
                            }
                        }
                        // datagridSelected gets the same leading Select column and the same
                        // visible columns in the same order. Column i of one grid therefore
                        // matches column i of the other, which the footer bindings below depend
                        // on.
                        objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        objDataGridTemplateColumn.Header = "";
                        objDataGridTemplateColumn.Width = 1;
                        objDataGridTemplateColumn.SortMemberPath = "Select";
                        objDataGridTemplateColumn.CanUserResize = false;
                        objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelected.Columns.Add(objDataGridTemplateColumn);
                        foreach (System.Data.DataRow objDataRow in System.Data.DataTableExtensions.CopyToDataTable(objDataTableGridView.Select("", "ListViewPosition ASC")).Rows)
                        {
                            if (objDataRow.Table.Columns.Contains("Visibility") == false || objDataRow["Visibility"].ToString() == "Y")
                            {
                                objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                objDataGridTemplateColumn.Header = objDataRow["DisplayName"].ToString();
                           
                                objDataGridTemplateColumn.Width = new DataGridLength(Math.Round(Convert.ToDouble(objDataRow["ColumnWidth"].ToString(), CultureInfo.InvariantCulture), 0));
                                objDataGridTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();
                                objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(objDataRow);
                                objDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(objDataRow);
                                datagridSelected.Columns.Add(objDataGridTemplateColumn);
                            }
                        }
                        #endregion
                    }
                }
                else
                {
                    #region Creating GridView DataGridTemplate Columns dynamically
                    // Without saved settings, both grids take the source table's columns in schema
                    // order, leaving out the six audit columns named below.
                    objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    objDataGridTemplateColumn.Header = "";
                    objDataGridTemplateColumn.Width = 1;
                    objDataGridTemplateColumn.SortMemberPath = "Select";
                    objDataGridTemplateColumn.CanUserResize = false;
                    objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(objDataGridTemplateColumn);
                    if (objDataSetToSelect != null)
                    {
                        foreach (System.Data.DataColumn dcm in objDataSetToSelect.Tables[0].Columns)
                        {
                            #region Prevent for adding these Columns to GridView :Condition
                            if (dcm.ColumnName != "MODIFIED_AT" && dcm.ColumnName != "MODIFIED_BY" && dcm.ColumnName != "MODIFIED_ON"
                                 && dcm.ColumnName != "CREATED_AT" && dcm.ColumnName != "CREATED_BY" && dcm.ColumnName != "CREATED_ON")
                            {
                                objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                // The caption is used as the header unless it is empty;
                                // DataColumn.Caption returns the column name when no caption was
                                // ever set.
                                if (dcm.Caption != "")
                                {
                                    objDataGridTemplateColumn.Header = dcm.Caption.ToString();
                                }
                                else
                                {
                                    objDataGridTemplateColumn.Header = dcm.ColumnName;
                                }
                                // Every generated column gets a fixed width of 160.
                                objDataGridTemplateColumn.Width = 160;


                                objDataGridTemplateColumn.SortMemberPath = dcm.ColumnName.ToUpper();
                                objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(dcm);
                                datagridSelection.Columns.Add(objDataGridTemplateColumn);
                            }
                            #endregion
                        }
                    }
                    objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    objDataGridTemplateColumn.Header = "";
                    objDataGridTemplateColumn.Width = 1;
                    objDataGridTemplateColumn.SortMemberPath = "Select";
                    objDataGridTemplateColumn.CanUserResize = false;
                    objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objDataGridTemplateColumn);
                    if (objDataSetToSelect != null)
                    {
                        foreach (System.Data.DataColumn dcm in objDataSetToSelect.Tables[0].Columns)
                        {
                            #region Prevent for adding these Columns to GridView :Condition
                            if (dcm.ColumnName != "MODIFIED_AT" && dcm.ColumnName != "MODIFIED_BY" && dcm.ColumnName != "MODIFIED_ON"
                                 && dcm.ColumnName != "CREATED_AT" && dcm.ColumnName != "CREATED_BY" && dcm.ColumnName != "CREATED_ON")
                            {
                                objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                if (dcm.Caption != "")
                                {
                                    objDataGridTemplateColumn.Header = dcm.Caption.ToString();
                                }
                                else
                                {
                                    objDataGridTemplateColumn.Header = dcm.ColumnName;
                                }
                                objDataGridTemplateColumn.Width = 160;

                                objDataGridTemplateColumn.SortMemberPath = dcm.ColumnName.ToUpper();
                                objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(dcm);
                                datagridSelected.Columns.Add(objDataGridTemplateColumn);
                            }
                            #endregion
                        }
                    }
                    #endregion
                }
                // For each settings row, every GsTextBox in grdReplenishRequest visited is reset
                // to '%' and has any ':' stripped from its GsFieldName. The first one whose field
                // name occurs in the row's DisplayName gets the row's tag1 as its Tag and ends the
                // inner loop.
                if (objDataTableGridView != null)
                foreach (System.Data.DataRow objDataRow in objDataTableGridView.Rows)
                {
                    foreach(FrameworkElement objFrameworkElement in grdReplenishRequest.Children)
                    {
                        if (objFrameworkElement is GsTextBox)
                        {
                            GsTextBox txt = objFrameworkElement as GsTextBox;
                            txt.Text = "%";
                            if (txt.GsFieldName.Contains(":"))
                            {
                                txt.GsFieldName = txt.GsFieldName.Replace(":", "");
                            }
                            if (objDataRow["DisplayName"].ToString().Contains(txt.GsFieldName))
                            {
                                txt.Tag = objDataRow["tag1"].ToString();
                                break;
                            }                        
                        }
                    }
                }
                int intRow = 0;
                // Adds one footer column per datagridSelected column. Its width is bound by
                // element name to the ActualWidth of the datagridSelection column with the same
                // index, so the totals stay aligned when columns are resized.
                foreach (System.Windows.Controls.DataGridColumn column in datagridSelected.Columns)
                {
                    intRow = intRow + 1;
                    ColumnDefinition columnDef = new ColumnDefinition();
                    Binding width = new Binding("Columns[" + (intRow - 1).ToString() + "].ActualWidth");
                    width.ElementName = "datagridSelection";
                    columnDef.SetBinding(ColumnDefinition.WidthProperty, width);
                    gridGroupValue.ColumnDefinitions.Add(columnDef);
                    // Without settings there is no lookup, and no total is added for the column.
                    DataRow[] dataRow = (objDataTableGridView != null) ? objDataTableGridView.Select("ColumnName = '" + column.SortMemberPath + "'") : new DataRow[0];
                    // Only DECIMAL columns whose settings row has tag2 = 'Y' get a total, shown as
                    // a bold, right-aligned TextBlock in that footer column.
                    if (dataRow.Length > 0 && dataRow[0]["DataType"].ToString().ToUpper() == "DECIMAL" && dataRow[0]["tag2"].ToString().ToUpper() == "Y")
                    {
                        TextBlock objTextBlock = new TextBlock();
                        // Binds to the computed TOTAL_ column added to the clone table below. tag4
                        // picks the converter, and an unrecognised tag4 leaves the value
                        // unconverted.
                        Binding objBinding = new Binding("TOTAL_" + column.SortMemberPath.ToUpper());
                        if (dataRow[0]["tag4"].ToString().ToUpper() == "EXRATE")
                        {
                            objBinding.Converter = new ListViewExrateValueConverter();
                        }
                        else if (dataRow[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                        {
                            objBinding.Converter = new ListViewWeightValueConverter();
                        }
                        else if (dataRow[0]["tag4"].ToString().ToUpper() == "VOLUME")
                        {
                            objBinding.Converter = new ListViewVolumeValueConverter();
                        }
                        else if (dataRow[0]["tag4"].ToString().ToUpper() == "QTY")
                        {
                            objBinding.Converter = new ListViewQtyValueConverter();
                        }
                        else if (dataRow[0]["tag4"].ToString().ToUpper() == "MONEY")
                        {
                            objBinding.Converter = new ListViewMoneyValueConverter();
                        }
                        objTextBlock.SetBinding(TextBlock.TextProperty, objBinding);
                        objTextBlock.TextAlignment = TextAlignment.Right;
                        objTextBlock.FontSize = 12;
                        objTextBlock.SetValue(TextBlock.FontWeightProperty, System.Windows.FontWeights.Bold);
                        objTextBlock.Margin = new Thickness(0, 2, -18, 0);
                        gridGroupValue.Children.Add(objTextBlock);
                        Grid.SetColumn(objTextBlock, intRow - 1);
                    }
                }
                // Each tag2 = 'Y' column present in the clone table gets a computed decimal column
                // TOTAL_<name> with the expression Sum(<name>). That column holds the same
                // table-wide sum on every row.
                if (objDataTableGridView != null && objDataTableGridView.Select("tag2 ='Y'").Length > 0)
                {
                    foreach (DataRow objDataRow in objDataTableGridView.Select("tag2 ='Y'"))
                    {
                        string stringColumnName = objDataRow["ColumnName"].ToString();
                        if (objDataSetClone != null && objDataSetClone.Tables[0].Columns.Contains(stringColumnName))
                        {
                            DataColumn objDataColumn = new DataColumn("TOTAL_" + stringColumnName, Type.GetType("System.Decimal"), "Sum(" + stringColumnName + ")");
                            objDataColumn.DefaultValue = 0;
                            objDataSetClone.Tables[0].Columns.Add(objDataColumn);
                        }
                    }
                }
                if (objDataSetClone != null)
                {
                    // The footer's DataContext is the default collection view of the clone table,
                    // so each TOTAL_ binding reads the sum from the view's current row.
                    gridGroupValue.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        #endregion 

        #region Procedure for User Settings
        /// <summary>
        /// This Procedure is Used to seve user settings
        /// </summary>
        void UserSettings()
        {
            // Saves the selection grid's column order and widths to the server when either differs
            // from objDataTableGridView, then merges the table into
            // CommonFunctions.objDatasetUserSettings. It does nothing without a settings table,
            // and the wait cursor is cleared on every exit path.
            clsServerSettings objclsServerSettings = null;
            DataTable objDatatableSettings = null;
            DataRow[] dataRow = null;
            int intServerOrder = 1;
            bool IsSetingChanged = false;
            bool IsWidthChanged = false;
            bool IsAmountWidthChanged = false;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (objDataTableGridView != null)
                {
                    objclsServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                    // The comparison copy holds the visible settings rows in saved order, the same
                    // rows and order AddGridviewColumn used. Row intColumn - 1 therefore
                    // corresponds to grid column intColumn once the leading Select column at index
                    // 0 is skipped. More grid columns than rows make the indexer throw, which ends
                    // in the catch.
                    objDatatableSettings = System.Data.DataTableExtensions.CopyToDataTable(objDataTableGridView.Select(objDataTableGridView.Columns.Contains("Visibility") ? "Visibility = 'Y'" : "", "ListViewPosition ASC"));
                    for (int intColumn = 1; intColumn < datagridSelection.Columns.Count; intColumn++)
                    {
                        // Order is compared by display index, so dragging a column to a new place
                        // marks the settings as changed. Spaces are ignored in the comparison.
                        if (datagridSelection.Columns[intColumn].SortMemberPath != null && 
                            datagridSelection.ColumnFromDisplayIndex(intColumn).SortMemberPath.ToString().Replace(" ","") !=
                            objDatatableSettings.Rows[intColumn - 1]["ColumnName"].ToString().Replace(" ",""))
                        {
                            IsSetingChanged = true; // Validation for Adding column
                        }
                        // Widths are compared as text against the stored value, so any textual
                        // difference counts as a change.
                        if (datagridSelection.Columns[intColumn].Width.ToString() != objDatatableSettings.Rows[intColumn - 1]["ColumnWidth"].ToString())
                        {
                            IsWidthChanged = true; // Validation for Setting withdth
                        }
                    }
                    if (IsSetingChanged == true)
                    {
                        // Renumbers ListViewPosition in display order: the first column after
                        // Select gets 'C001' and the tenth gets 'C010'. Columns with no settings
                        // row are skipped without using up a number.
                        for (int intColumn = 1; intColumn < datagridSelection.Columns.Count; intColumn++)
                        {
                            dataRow = objDataTableGridView.Select("ColumnName ='" + datagridSelection.ColumnFromDisplayIndex(intColumn).SortMemberPath.ToString() + "'");
                            if (dataRow.Length > 0)
                            {
                                dataRow[0]["ListViewPosition"] = (intServerOrder < 10) ? "C00" + intServerOrder++ : "C0" + intServerOrder++;
                            }
                        }
                        intServerOrder = 1;
                    }
                    if (IsWidthChanged == true)
                    {
                        foreach (System.Windows.Controls.DataGridColumn column in datagridSelection.Columns)
                        {
                            dataRow = objDataTableGridView.Select("ColumnName ='" + column.SortMemberPath + "'");
                            if (dataRow.Length > 0)
                            {
                                // Stored widths have a floor of 5 and are otherwise rounded, so
                                // 3.2 is saved as 5 and 120.6 as 121.
                                if (column.Width.Value < 5)
                                {
                                    dataRow[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    dataRow[0]["ColumnWidth"] = Math.Round(column.Width.Value, 0);
                                }
                            }
                        }
                    }
                    // Nothing is sent to the server when neither the order nor the widths changed.
                    if (IsSetingChanged || IsAmountWidthChanged || IsWidthChanged)
                    {
                        // Status and result come back through the static fields stringStatus and
                        // stringResult, shared by every instance of this window. A status other
                        // than 'SUCCESS' shows the returned result as an error.
                        objclsServerSettings.SetLOVUserSettingsR2V1(objDataTableGridView, stringUserSettingTableName, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                            // Merges by table name into the global user-settings dataset.
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);                            
                        }
                    }
                }
                Mouse.OverrideCursor = null;
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
                Mouse.OverrideCursor = null;
            }
            finally
            {
                objclsServerSettings = null;
                objDatatableSettings = null;
                dataRow = null;
                Mouse.OverrideCursor = null;
            }
        }

        #endregion
        bool boolSelect, boolSelectionLocked;
        /// <summary>
        /// intGblCount numbers the condition rows and starts at 1 for the fixed first row, and
        /// intTemp counts successful Add clicks. intIndex is the next tab index for added controls,
        /// starting at 8, and intRecordFrom is the first record of the current page.
        /// </summary>
        int intGblCount = 1, intRecordFrom = 1, intTotalRecord, intTemp, intIndex = 8;
        /// <summary>
        /// objDataSetToSelect holds the searched rows with their 'Select' flag, and objDataSetClone
        /// holds the rows ticked so far. The handlers and SelectedProduct use table 0 of each.
        /// </summary>
        DataSet objDataSetClone, objDataSetRemove, objDataSetToSelect;
        DataTable objDataTableGridView, objDataTableToSend;
        DataRow[] objDataRows, objDataRowRemoveCollection;
        /// <summary>
        /// stringUnicID names the key column used in every row lookup between the two tables.
        /// stringUserSettingTableName is set by AddGridviewColumn and read by GetAliasName and
        /// UserSettings.
        /// </summary>
        string stringAlreadySelected, stringAlreadySelected1, stringColNameToselect, stringColumn_Name, stringDBTableName, stringDataType, stringExpressionFilter, stringNameToselect, stringOrderBy, stringUnicID, stringUserSettingTableName = "";
        /// <summary>
        /// The value editor that last received focus, cleared when it loses focus unless a failed
        /// validation held the focus; ShortCutValidation checks these.
        /// </summary>
        GsTextBox objTextBox;
        GsDateTimePicker objDatePicker;
        ComboBoxItem objComboBoxItem;
        /// <summary>
        /// Static, so these are shared across all instances of the window.
        /// </summary>
        static string stringStatus, stringExpression;
        static string[] stringResult;
        double doubleQtyAvailable;
        object objDataGridcontrol;
        DataGrid objDataGrid;
        Evtaren.G8CLS.Proxy.Sales.clsOrders objOrders;
        string[] stringDatas;
        /// <summary>
        /// Result of the last lost-focus validation; Enter starts a search only while it is true.
        /// </summary>
        bool boolValidation = true;
        /// <summary>
        /// Page size and the initial end of the record window, both read from the
        /// SelectionWindowRowCount app setting when the window is constructed. A missing setting
        /// converts to 0.
        /// </summary>
        int intMaxRow = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]), intRecordTo = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// Moves keyboard focus to the next control once a drop-down closes, so picking a value
        /// advances through the condition row.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try { ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)); }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Column combos in the left stack panels update the left value and condition panels
        /// through SetDataType, and those in the right panels update the right ones. A combo in
        /// neither panel is ignored.
        /// </summary>
        private void CmbbxColumnName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Parent == stackpanelColumnName) SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                else if (((ComboBox)sender).Parent == stackpanelColumnName1) SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// A cleared selection is ignored. Any combo that is not in the left condition panel is
        /// treated as part of the right set.
        /// </summary>
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).SelectedItem == null) return;
                if (((ComboBox)sender).Parent == stackpanelCondition) LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                else LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Enter runs a search only when the last focus-loss validation passed and the focused
        /// editor still validates. The expression is then rebuilt and the record window is reset to
        /// the first page before SearchLOV runs.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation && ShortCutValidation())
                {
                    CreateAdvSearchExpression();
                    intRecordFrom = 1; intRecordTo = intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// A value of '*' skips validation. Otherwise the value is validated unless focus is moving
        /// to the button named btnClear; a failure marks the event handled, which in WPF keeps
        /// keyboard focus in the editor.
        /// </summary>
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") || (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
                    // Moving to btnClear from a date picker skips validation; instead SelectDate
                    // is set to now and then to null.
                    if (!(e.NewFocus is Button) || ((Button)e.NewFocus).Name != "btnClear")
                    {
                        boolValidation = new GSValidationManager.clsValidationManager().Validator(sender, true);
                        if (!boolValidation) e.Handled = true;
                    }
                    else if (sender is GsDateTimePicker)
                    {
                        (sender as GsDateTimePicker).SelectDate = DateTime.Now;
                        (sender as GsDateTimePicker).SelectDate = null;
                    }
                }
                // The tracked editors are cleared only when focus actually leaves, so an editor
                // held by a failed validation stays the one ShortCutValidation checks.
                if (!e.Handled) { objTextBox = null; objDatePicker = null; }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Records the focused editor for ShortCutValidation. The text selected is always
        /// txtValue's, whichever editor raised the event.
        /// </summary>
        private void TxtValue_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsTextBox) objTextBox = sender as GsTextBox;
                else if (sender is GsDateTimePicker) objDatePicker = sender as GsDateTimePicker;
                txtValue.SelectAll();
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Adds one condition row made of an AND/OR combo, a column combo, an operator combo and a
        /// value text box. Adding stops at ten rows or when the rows reach the number of choices in
        /// cmbbxColumnName.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!ShortCutValidation()) return;
                intTemp++;
                // With 4 column choices, the third successful add brings intGblCount to 4, so the
                // fourth click is refused and its intTemp increment is undone.
                if (intGblCount >= 10 || intGblCount >= cmbbxColumnName.Items.Count)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                    intTemp--;
                    return;
                }
                btnDelete.IsEnabled = true;
                ComboBox objComboBoxLogic = new ComboBox() { Width = 48, Height = 21, Name = "objLogic" + intGblCount, Style = (Style)FindResource("GSComboBoxStyle"), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1) };
                // The AND/OR combo takes tab index 4 until the right-hand panel is visible, and
                // the next running index after that.
                objComboBoxLogic.TabIndex = grdNewStyleRight.Visibility != Visibility.Visible ? 4 : intIndex++;
                objComboBoxLogic.Items.Add("AND");
                objComboBoxLogic.Items.Add("OR");
                // Index 1 preselects OR.
                objComboBoxLogic.SelectedIndex = 1;
                intGblCount++;
                // intGblCount has just been incremented, so the column, condition and value
                // controls carry the new row's number while the AND/OR combo carries the previous
                // one.
                ComboBox objComboBoxColumnName = new ComboBox() { Width = 128, Height = 21, Name = "objColumnName" + intGblCount, Style = (Style)FindResource("GSComboBoxStyle"), TabIndex = intIndex++, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1), MaxDropDownHeight = 105 };
                objComboBoxColumnName.DropDownClosed += Combobox_DropDownClosed;
                objComboBoxColumnName.SelectionChanged += CmbbxColumnName_SelectionChanged;
                // Choices are the selection grid's columns that have a header and a sort path,
                // leaving out the Select and DOCUMENT_ATTACHED columns. Each item's Name is the
                // column's sort path.
                foreach (DataGridColumn objColumn in datagridSelection.Columns)
                    if (objColumn.Header != null && objColumn.SortMemberPath != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objColumn.SortMemberPath != "Select")
                        objComboBoxColumnName.Items.Add(new ComboBoxItem() { Name = objColumn.SortMemberPath, Content = objColumn.Header });
                ComboBox objComboBoxCondition = new ComboBox() { Width = 65, Height = 21, Name = "objCondition" + intGblCount, MaxDropDownHeight = 105, Style = (Style)FindResource("GSComboBoxStyle"), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1) };
                // LIKE is preselected as the default operator.
                foreach (string stringCondition in new string[] { "LIKE", "=", "<>", ">", "<", ">=", "<=", "is" }) objComboBoxCondition.Items.Add(stringCondition);
                objComboBoxCondition.SelectedIndex = 0;
                objComboBoxCondition.TabIndex = intIndex++;
                objComboBoxCondition.DropDownClosed += Combobox_DropDownClosed;
                objComboBoxCondition.SelectionChanged += CmbbxCondition_SelectionChanged;
                GsTextBox objTxtBox = new GsTextBox() { Width = 133, Height = 21, Name = "objValue" + intGblCount, MaxLength = 128, Text = "", Style = (Style)FindResource("GSTextBoxStyle"), TabIndex = intIndex++, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.6), GsFieldName = "Value", AllowDrop = false, Margin = new Thickness(1), VerticalContentAlignment = VerticalAlignment.Center };
                objTxtBox.GotFocus += TxtValue_GotFocus;
                objTxtBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                objTxtBox.KeyDown += Common_KeyDown;
                // The first add reveals the fixed right-hand row and fills its column, plus
                // today's date when its value editor is a date picker. Only the AND/OR combo is
                // placed in a panel on that click. Later adds alternate sides by intTemp parity: 2
                // goes to the left panels, 3 to the right, 4 to the left again.
                if (intTemp == 1)
                {
                    stackpanelAndOr.Children.Add(objComboBoxLogic);
                    grdNewStyleRight.Visibility = Visibility.Visible;
                    SelectColumnName(cmbbxColumnName1);
                    CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                    // The date is converted with the application's date format information before
                    // being assigned.
                    if (stackpanelValue1.Children[0] is GsDateTimePicker)
                    {
                        DateTimeFormatInfo objDtFormatInfo;
                        CommonFunctions.DateTimeFormatInformation(out objDtFormatInfo);
                        ((GsDateTimePicker)stackpanelValue1.Children[0]).SelectDate = Convert.ToDateTime(DateTime.Today, objDtFormatInfo);
                    }
                }
                else
                {
                    (intTemp % 2 == 0 ? stackpanelAndOr1 : stackpanelAndOr).Children.Add(objComboBoxLogic);
                    (intTemp % 2 == 0 ? stackpanelColumnName : stackpanelColumnName1).Children.Add(objComboBoxColumnName);
                    (intTemp % 2 == 0 ? stackpanelValue : stackpanelValue1).Children.Add(objTxtBox);
                    (intTemp % 2 == 0 ? stackpanelCondition : stackpanelCondition1).Children.Add(objComboBoxCondition);
                }
                // The new column combo is given its default column and asked for focus.
                SelectColumnName(objComboBoxColumnName);
                objComboBoxColumnName.Focus();
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Selects stringNameToselect by text when it is set, or the first item otherwise. If the
        /// text matched nothing, it falls back to the item whose Name equals stringColNameToselect.
        /// </summary>
        private void SelectColumnName(ComboBox objComboBox)
        {
            if (stringNameToselect == null) { objComboBox.SelectedIndex = 0; return; }
            objComboBox.Text = stringNameToselect;
            // An empty selection box means the text assignment selected no item.
            if (objComboBox.SelectionBoxItem != null && objComboBox.SelectionBoxItem.ToString() == "")
                for (int intI = 0; intI < objComboBox.Items.Count; intI++)
                    if (((ComboBoxItem)objComboBox.Items[intI]).Name == stringColNameToselect) { objComboBox.SelectedIndex = intI; break; }
        }
    }
}
