/*
 * Runs the selection side of a product search window: it shows the page counter, keeps the
 * available and chosen product tables in step, builds grid columns from stored user settings, and
 * saves changed column layouts. The source table objDataSetToSelect holds a Select flag of 'Y' or
 * 'N' on each row, and objDataSetClone holds the chosen rows, matched by the column named in
 * stringUnicID. Two RowChanged handlers copy flag changes between the two tables, and each one
 * unhooks the other handler while it edits. AddGridviewColumn sets stringUserSettingTableName and
 * objDataTableGridView, which GetAliasName and UserSettings read later. It also leaves objTextBox
 * pointing at a text box that ShortCutValidation checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8Proxy.Server;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for POSProductSearchSelectionWindow.xaml
    /// </summary>
    public partial class POSProductSearchSelectionWindow : System.Windows.Window
    {
        /// <summary>
        /// Works out the current and total page from intRecordFrom, intTotalRecord and intMaxRow,
        /// writes them as "current/total", and sets which navigation buttons are shown and enabled.
        /// </summary>
        private void PageSettings()
        {
            int intTotalPage = 0;
            int intCurrentPage = 0;

            try
            {
                // Total pages is a ceiling division. For example, 45 records with 20 per row limit
                // gives 45/20 = 2 plus 1 for the remainder of 5, so 3 pages. Any count up to
                // intMaxRow, including 0, counts as one page.
                if (intTotalRecord <= intMaxRow)
                    intTotalPage = 1;
                else
                    intTotalPage = (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow) == 0 ? 0 : 1);

                // The current page comes from the first record's position using the same ceiling
                // rule. For example, record 41 with 20 per page gives 2 plus 1, so page 3. Record
                // 20 is still page 1.
                if (intRecordFrom <= intMaxRow)
                    intCurrentPage = 1;
                else
                    intCurrentPage = (intRecordFrom / intMaxRow) + ((intRecordFrom % intMaxRow) == 0 ? 0 : 1);

                txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPage.ToString();

                // Backward buttons start disabled and are only turned back on below when the
                // current page is past the first. With a single page they stay disabled.
                btnFirst.IsEnabled = false; btnPrevious.IsEnabled = false;

                // With one page the whole navigation panel is hidden. Hidden keeps its layout
                // space, unlike Collapsed.
                if (intTotalPage == 1)
                    stkpanelNavigation.Visibility = Visibility.Hidden;
                else
                {
                    stkpanelNavigation.Visibility = Visibility.Visible;

                    // On the last page the forward buttons are disabled. On any earlier page they
                    // are enabled.
                    if (intCurrentPage == intTotalPage)
                    {
                        btnNext.IsEnabled = false; btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true; btnLast.IsEnabled = true;
                    }

                    if (intCurrentPage == 1)
                    {
                        btnFirst.IsEnabled = false; btnFirst.IsEnabled = false;
                    }
                    else
                    {
                        btnFirst.IsEnabled = true; btnPrevious.IsEnabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared handler and are not rethrown, so the page
                // label may stay at its old value.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the table of chosen products. It brings the clone up to date with the current
        /// Select flags of the source table, then strips ROWID and accepts changes. The first call
        /// creates the clone. Later calls reuse it, so earlier picks stay unless a source row now
        /// says 'N'. Returns null if anything throws.
        /// </summary>
        public DataTable SelectedProduct()
        {
            DataRow[] arrDataRowSelect;
            DataTable objDataTable;

            try
            {
                if (objDataSetClone == null)
                {
                    // DataSet.Clone copies only the schema, so the new clone starts with empty
                    // tables and is filled with the flagged rows below.
                    objDataSetClone = objDataSetToSelect.Clone();

                    if (objDataSetClone != null)
                    {
                        // Every source row flagged 'Y' is a candidate. Rows are imported only when
                        // no clone row has the same stringUnicID value, so repeated calls do not
                        // add duplicates.
                        arrDataRowSelect = objDataSetToSelect.Tables[0].Select("Select = 'Y'");

                        foreach (DataRow objDataRowSelectProduct in arrDataRowSelect)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRowSelectProduct[stringUnicID].ToString() + "'").Length == 0)
                                objDataSetClone.Tables[0].ImportRow(objDataRowSelectProduct);
                        }

                        // Source rows flagged 'N' are taken back out of the clone by matching key.
                        // This drops products that were unticked after an earlier call.
                        arrDataRowSelect = objDataSetToSelect.Tables[0].Select("Select = 'N'");

                        foreach (DataRow objDataRowUnSelectProduct in arrDataRowSelect)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRowUnSelectProduct[stringUnicID].ToString() + "'").Length > 0)
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRowUnSelectProduct[stringUnicID].ToString() + "'")[0]);
                        }
                    }
                    // The returned table has no ROWID column. On this first pass it is removed
                    // directly. The reuse branch checks for it first, because it was already
                    // removed on the earlier call.
                    objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    // AcceptChanges marks the imported rows as Unchanged, so callers reading row
                    // states see no pending additions.
                    objDataSetClone.AcceptChanges();
                    // Unhooks SelectedTable_RowChanged from the clone before the table is handed
                    // out, so edits the caller makes to it are not copied back to the source
                    // table.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    return objDataSetClone.Tables[0];
                }
                else
                {
                    arrDataRowSelect = objDataSetToSelect.Tables[0].Select("Select = 'Y'");

                    foreach (DataRow objDataRowSelectProduct in arrDataRowSelect)
                    {
                        // Same merge as the first-call branch, run against the existing clone: add
                        // 'Y' rows whose key is missing, then remove 'N' rows whose key is
                        // present.
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + objDataRowSelectProduct[stringUnicID].ToString() + "'").Length == 0  )
                            objDataSetClone.Tables[0].ImportRow(objDataRowSelectProduct);
                    }

                    arrDataRowSelect = objDataSetToSelect.Tables[0].Select("Select = 'N'");

                    foreach (DataRow objDataRowUnSelectProduct in arrDataRowSelect)
                    {
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + objDataRowUnSelectProduct[stringUnicID].ToString() + "'").Length > 0)
                          objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " =  '" + objDataRowUnSelectProduct[stringUnicID].ToString() + "'")[0]);
                    }
                    // ROWID was removed on an earlier call, so the column is only removed when it
                    // is still there.
                    if (objDataSetClone.Tables[0].Columns.Contains("ROWID"))
                        objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    objDataSetClone.AcceptChanges();
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    return objDataSetClone.Tables[0];
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                // A failure gives null instead of a table, so callers must handle a null result.
                return null;
            }
            finally
            {
                // Runs on every exit path, including both returns inside the try block.
                arrDataRowSelect = null;
            }
        }

        /// <summary>
        /// Handles RowChanged on the source table. When a row's Select flag becomes 'Y', a copy is
        /// added to the clone if its key is not already there. When it becomes 'N', the matching
        /// clone row is removed. Flag values other than 'Y' and 'N' leave the clone untouched.
        /// </summary>
        private void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                if (objDataSetToSelect != null && objDataSetClone != null)
                {
                    // Unhooks the clone's own handler before importing or removing rows. Otherwise
                    // those edits would run SelectedTable_RowChanged, which writes back into the
                    // source table.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    // Key lookups run case-sensitively, so keys such as "ab1" and "AB1" count as
                    // different products. The table is switched back to case-insensitive
                    // afterwards.
                    objDataSetClone.Tables[0].CaseSensitive = true;

                    if (e.Row["Select"].ToString() == "Y")
                    {
                        // The key check keeps the clone to one row per stringUnicID value, even
                        // when the same source row is ticked more than once.
                        if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length == 0)
                            objDataSetClone.Tables[0].ImportRow(e.Row);
                    }
                    else if (e.Row["Select"].ToString() == "N" && objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length > 0)
                        objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'")[0]);

                    objDataSetClone.Tables[0].CaseSensitive = false;
                    // Hooks the clone handler back on so that edits made directly in the
                    // chosen-products grid are copied back again.
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Handles RowChanged on the clone table. When a chosen row's Select flag is set to 'N',
        /// the source row with the same key is also set to 'N' and the row is removed from the
        /// clone. This is how unticking in the chosen grid clears the tick in the search grid.
        /// </summary>
        private void SelectedTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                // Skips rows already detached from the clone, for example by a removal. It also
                // skips rows of a table without a Select column, because the flag cannot be read
                // there.
                if (objDataSetClone != null && objDataSetToSelect != null && e.Row.RowState != DataRowState.Detached && (e.Row.Table.Columns.Contains("Select")))
                {
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    // Both handlers are unhooked. Setting the source flag to 'N' would otherwise
                    // run SelectionTable_RowChanged, which would try to remove the same row from
                    // the clone a second time.
                    objDataSetToSelect.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);

                    // Case-sensitive matching is switched on for the key lookup in the source
                    // table and back off afterwards, the same as in the other handler.
                    objDataSetToSelect.Tables[0].CaseSensitive = true;

                    if (e.Row["Select"].ToString() == "N")
                    {
                        if (objDataSetToSelect.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'").Length > 0)
                            objDataSetToSelect.Tables[0].Select(stringUnicID + " = '" + e.Row[stringUnicID].ToString() + "'")[0]["Select"] = "N";
                        
                            // The clone row is removed whenever its flag is 'N'. This happens
                            // whether or not a source row with that key was found, because the if
                            // above only controls the assignment.
                            objDataSetClone.Tables[0].Rows.Remove(e.Row);
                    }
                    
                    objDataSetToSelect.Tables[0].CaseSensitive = false;

                    // The handlers are hooked back on in the same pairing they had before. Every
                    // unhook in this method is matched by a hook here.
                    objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Gives the name to use when sorting on a grid column. If the user settings table for this
        /// window has a row for the column's SortMemberPath with a non-empty tag1, that tag1 is
        /// returned. Otherwise, and also on any error, the SortMemberPath itself is returned.
        /// </summary>
        private string GetAliasName(DataGridSortingEventArgs e)
        {
            DataRow[] arrRow;

            try
            {
                // The settings table is found by stringUserSettingTableName, which
                // AddGridviewColumn sets. Before that runs, the lookup misses and the plain path
                // is returned.
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    arrRow = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "' AND tag1 <> ''");

                    if (arrRow.Length > 0)
                        return arrRow[0]["tag1"].ToString();
                    else
                        return e.Column.SortMemberPath.ToString();
                }
                else
                    return e.Column.SortMemberPath.ToString();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;

                return e.Column.SortMemberPath.ToString();
            }
        }

        /// <summary>
        /// Checks the current input controls with the validation manager. The text box is checked
        /// with the flag true. The date picker, with false, is only checked when there is no text
        /// box or the text box passed. Returns true when neither check fails, and false on an
        /// exception.
        /// </summary>
        private bool ShortCutValidation()
        {
            GSValidationManager.clsValidationManager objValidationManager;
            
            try
            {
                bool isValid = true;
              
                objValidationManager = new GSValidationManager.clsValidationManager();
              
                // objTextBox is the last text box inspected by the loop in AddGridviewColumn. When
                // that loop never ran, the text box check is skipped.
                if (objTextBox != null && !objValidationManager.Validator(objTextBox, true))
                    isValid = false;
                else if (objDatePicker != null && !objValidationManager.Validator(objDatePicker, false))
                    isValid = false;

                return isValid;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;

                return false;
            }
            finally
            {
                objValidationManager = null;
            }
        }

        /// <summary>
        /// Builds the columns of datagridSelection, the search grid, and datagridSelected, the
        /// chosen grid, plus the totals row above them. Columns come from the saved user settings
        /// table for this page when one exists. Otherwise they are read straight from the source
        /// table's columns. Each grid starts with a narrow, non-resizable column sorted on
        /// "Select".
        /// </summary>
        private void AddGridviewColumn(DataTable objDataTable)
        {
            string stringMenuTag = "";
            GsDataGridTemplateColumn objDataGridViewColumn;
            int position = 1;
            try
            {
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    // The settings table name starts from the current page's Tag, upper-cased. A
                    // trailing "R1V1" is stripped. Otherwise, the first '_'-separated part of the
                    // application name, with "G8CLS" removed, is cut out of the tag.
                    stringMenuTag = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();

                    if (stringMenuTag.EndsWith("R1V1"))
                        stringMenuTag = stringMenuTag.Replace("R1V1", "");
                    else
                        stringMenuTag = stringMenuTag.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");
                }
                if (stringMenuTag != null && stringMenuTag.Length > 0)
                {
                    // The tag is cut to its first 7 characters. Shorter tags are kept as they are.
                    // For example, "ABCDEFGHIJ" becomes "ABCDEFG", and with a window title of
                    // "Product Search" the table name becomes "ABCDEFGProductSearch".
                    stringMenuTag = (stringMenuTag.Length == 7) ? stringMenuTag : (stringMenuTag.Length > 7) ? stringMenuTag.Remove(7, stringMenuTag.Length - 7) : stringMenuTag;
                }

                stringUserSettingTableName = stringMenuTag + Title.ToString().Replace(" ", "");

                // When no stored settings table has that name, objDataTableGridView keeps whatever
                // value it already had. If that value is null, the columns are built from the
                // source table instead.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];

                if (objDataTableGridView != null)
                {
                    // A source table named "SumOfGrpProducts" gets a special layout built from a
                    // copy of the settings, so the stored settings are not changed. In this branch
                    // only the search grid receives columns.
                    if (objDataSetToSelect!=null && objDataSetToSelect.Tables[0] != null && objDataSetToSelect.Tables[0].TableName == "SumOfGrpProducts")
                    {
                        DataTable objDataTable1 = objDataTableGridView.Copy();
                        string stirngPosition;

                        //Display seclect column
                        objDataGridViewColumn = new GsDataGridTemplateColumn();

                        objDataGridViewColumn.Header = "";
                        objDataGridViewColumn.Width = 1;
                        objDataGridViewColumn.SortMemberPath = "Select";
                        objDataGridViewColumn.CanUserResize = false;
                        objDataGridViewColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);

                        datagridSelection.Columns.Add(objDataGridViewColumn);

                        // Settings rows are renumbered in the order their columns appear in the
                        // LOV table of the same name. Positions are zero-padded to three digits so
                        // text order matches number order: 9 gives "C009" and 12 gives "C012", and
                        // "C009" sorts before "C012".
                        foreach (DataColumn column in CommonFunctions.objDatasetLOV.Tables[objDataSetToSelect.Tables[0].TableName].Columns)
                        {
                            if (position >= 10)
                                stirngPosition = "C0" + position.ToString();
                            else
                                stirngPosition = "C00" + position.ToString();

                            // A LOV column with no settings row is skipped, and the counter only
                            // moves on for matched columns, so positions stay consecutive.
                            if (objDataTable1.Select("ColumnName ='" + column.ColumnName + "'").Length > 0)
                            {
                                objDataTable1.Select("ColumnName ='" + column.ColumnName + "'")[0]["ListViewPosition"] = stirngPosition;
                                position = position + 1;
                            }
                        }

                        // Settings rows whose ListViewPosition is empty are dropped, so they
                        // produce no grid column.
                        foreach (DataRow drRemoveRow in objDataTable1.Select("ListViewPosition = ''"))
                            objDataTable1.Rows.Remove(drRemoveRow);
                        
                        //Display Datatable columns in sort order
                        foreach (DataRow drowUserSettingSortedColumn in objDataTable1.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            objDataGridViewColumn = new GsDataGridTemplateColumn();

                            objDataGridViewColumn.Header = drowUserSettingSortedColumn["DisplayName"].ToString();
                            // The stored width is parsed with the invariant culture, so "120.6"
                            // always reads as 120.6 whatever the machine's locale, and is then
                            // rounded to 121.
                            objDataGridViewColumn.Width = Math.Round(Convert.ToDouble(drowUserSettingSortedColumn["ColumnWidth"].ToString(), CultureInfo.InvariantCulture));
                            objDataGridViewColumn.SortMemberPath = drowUserSettingSortedColumn["ColumnName"].ToString();
                            objDataGridViewColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(drowUserSettingSortedColumn);

                            datagridSelection.Columns.Add(objDataGridViewColumn);
                          
                        }
                    }
                    else
                    {

                        //Display seclect column
                        objDataGridViewColumn = new GsDataGridTemplateColumn();

                        objDataGridViewColumn.Header = "";
                        objDataGridViewColumn.Width = 1;
                        objDataGridViewColumn.SortMemberPath = "Select";
                        objDataGridViewColumn.CanUserResize = false;
                        objDataGridViewColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);

                        datagridSelection.Columns.Add(objDataGridViewColumn);

                        //Display Datatable columns in sort order
                        foreach (DataRow drowUserSettingSortedColumn in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            // When the settings table has no Visibility column, every row becomes
                            // a grid column. When it has one, only rows marked "Y" do.
                            if (!drowUserSettingSortedColumn.Table.Columns.Contains("Visibility") || drowUserSettingSortedColumn["Visibility"].ToString() == "Y")
                            {
                                objDataGridViewColumn = new GsDataGridTemplateColumn();

                                objDataGridViewColumn.Header = drowUserSettingSortedColumn["DisplayName"].ToString();
                                objDataGridViewColumn.Width = Math.Round(Convert.ToDouble(drowUserSettingSortedColumn["ColumnWidth"].ToString(), CultureInfo.InvariantCulture));
                                objDataGridViewColumn.SortMemberPath = drowUserSettingSortedColumn["ColumnName"].ToString();
                                objDataGridViewColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(drowUserSettingSortedColumn);

                                datagridSelection.Columns.Add(objDataGridViewColumn);
                            }
                        }

                        //Display selected grid
                        //Display seclect column
                        objDataGridViewColumn = new GsDataGridTemplateColumn();

                        objDataGridViewColumn.Header = "";
                        objDataGridViewColumn.Width = 1;
                        objDataGridViewColumn.SortMemberPath = "Select";
                        objDataGridViewColumn.CanUserResize = false;
                        objDataGridViewColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);

                        datagridSelected.Columns.Add(objDataGridViewColumn);

                        //Display Datatable columns in sort order
                        foreach (DataRow drowUserSettingSortedColumn in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            if (!drowUserSettingSortedColumn.Table.Columns.Contains("Visibility") || drowUserSettingSortedColumn["Visibility"].ToString() == "Y")
                            {
                                objDataGridViewColumn = new GsDataGridTemplateColumn();

                                objDataGridViewColumn.Header = drowUserSettingSortedColumn["DisplayName"].ToString();
                                objDataGridViewColumn.Width = Math.Round(Convert.ToDouble(drowUserSettingSortedColumn["ColumnWidth"].ToString(), CultureInfo.InvariantCulture));
                                objDataGridViewColumn.SortMemberPath = drowUserSettingSortedColumn["ColumnName"].ToString();
                                // Unlike the search grid, chosen-grid columns also get a cell
                                // editing template built from the same settings row.
                                objDataGridViewColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(drowUserSettingSortedColumn);
                                objDataGridViewColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(drowUserSettingSortedColumn);
                                datagridSelected.Columns.Add(objDataGridViewColumn);
                            }
                        }
                    }
                }
                else
                {
                    //Display seclect column
                    objDataGridViewColumn = new GsDataGridTemplateColumn();

                    // With no stored settings, both grids are built from the source table's own
                    // columns.
                    objDataGridViewColumn.Header = "";
                    objDataGridViewColumn.Width = 1;
                    objDataGridViewColumn.SortMemberPath = "Select";
                    objDataGridViewColumn.CanUserResize = false;
                    objDataGridViewColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);

                    datagridSelection.Columns.Add(objDataGridViewColumn);

                    //Display Datatable columns in sort order
                    if (objDataSetToSelect != null)
                    {
                        foreach (DataColumn drowUserSettingSortedColumn in objDataSetToSelect.Tables[0].Columns)
                        {
                            // The six audit columns for created and modified values are left out
                            // of the search grid.
                            if (drowUserSettingSortedColumn.ColumnName != "MODIFIED_AT" && drowUserSettingSortedColumn.ColumnName != "MODIFIED_BY" && drowUserSettingSortedColumn.ColumnName != "MODIFIED_ON" &&
                                drowUserSettingSortedColumn.ColumnName != "CREATED_AT" && drowUserSettingSortedColumn.ColumnName != "CREATED_BY" && drowUserSettingSortedColumn.ColumnName != "CREATED_ON")
                            {
                                objDataGridViewColumn = new GsDataGridTemplateColumn();

                                // DataColumn.Caption returns the column name when no caption was
                                // set, so the header falls back to the plain name in either case.
                                if (drowUserSettingSortedColumn.Caption != "")
                                    objDataGridViewColumn.Header = drowUserSettingSortedColumn.Caption.ToString();
                                else
                                    objDataGridViewColumn.Header = drowUserSettingSortedColumn.ColumnName;

                                objDataGridViewColumn.Width = Convert.ToDouble(160);
                                // Without settings, every column gets a fixed width of 160, and
                                // its sort path is the column name in upper case.
                                objDataGridViewColumn.SortMemberPath = drowUserSettingSortedColumn.ColumnName.ToUpper();
                                objDataGridViewColumn.CellTemplate = CommonFunctions.CreateCellTemplate(drowUserSettingSortedColumn);

                                datagridSelection.Columns.Add(objDataGridViewColumn);
                            }

                        }
                    }

                    //Display selected grid
                    //Display seclect column
                    objDataGridViewColumn = new GsDataGridTemplateColumn();

                    objDataGridViewColumn.Header = "";
                    objDataGridViewColumn.Width = 1;
                    objDataGridViewColumn.SortMemberPath = "Select";
                    objDataGridViewColumn.CanUserResize = false;
                    objDataGridViewColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);

                    datagridSelected.Columns.Add(objDataGridViewColumn);

                    //Display Datatable columns in sort order
                    if (objDataSetToSelect != null)
                    {
                        foreach (DataColumn drowUserSettingSortedColumn in objDataSetToSelect.Tables[0].Columns)
                        {
                            // Same column filter and header rule as the search grid, so both grids
                            // show matching columns in the same order.
                            if (drowUserSettingSortedColumn.ColumnName != "MODIFIED_AT" && drowUserSettingSortedColumn.ColumnName != "MODIFIED_BY" && drowUserSettingSortedColumn.ColumnName != "MODIFIED_ON" &&
                                drowUserSettingSortedColumn.ColumnName != "CREATED_AT" && drowUserSettingSortedColumn.ColumnName != "CREATED_BY" && drowUserSettingSortedColumn.ColumnName != "CREATED_ON")
                            {
                                objDataGridViewColumn = new GsDataGridTemplateColumn();

                                if (drowUserSettingSortedColumn.Caption != "")
                                    objDataGridViewColumn.Header = drowUserSettingSortedColumn.Caption.ToString();
                                else
                                    objDataGridViewColumn.Header = drowUserSettingSortedColumn.ColumnName;

                                objDataGridViewColumn.Width = Convert.ToDouble(160);
                                objDataGridViewColumn.SortMemberPath = drowUserSettingSortedColumn.ColumnName.ToUpper();
                                objDataGridViewColumn.CellTemplate = CommonFunctions.CreateCellTemplate(drowUserSettingSortedColumn);

                                datagridSelected.Columns.Add(objDataGridViewColumn);
                            }
                        }
                    }
                }

                // Each settings row is matched against the text boxes in grdReplenishRequest.
                // Every text box checked gets the text "%". Colons are stripped from its field
                // name. The first text box whose name appears in the row's DisplayName gets that
                // row's tag1 as its Tag.
                if (objDataTableGridView != null)
                foreach (DataRow drowUserSettingSortedColumn in objDataTableGridView.Rows)
                {
                    foreach (FrameworkElement control in grdReplenishRequest.Children)
                    {
                        if (control is GsTextBox)
                        {
                            // This is the window field that ShortCutValidation later checks. After
                            // the loop it refers to the last text box looked at.
                            objTextBox = control as GsTextBox;

                            objTextBox.Text = "%";

                            if (objTextBox.GsFieldName.Contains(":"))
                                objTextBox.GsFieldName = objTextBox.GsFieldName.Replace(":", "");

                            if (drowUserSettingSortedColumn["DisplayName"].ToString().Contains(objTextBox.GsFieldName))
                            {
                                objTextBox.Tag = drowUserSettingSortedColumn["tag1"].ToString();
                                break;
                            }
                        }
                    }
                }
                // The totals row gets one grid column per chosen-grid column. Its width is bound
                // to the ActualWidth of the search-grid column at the same index, so each total
                // sits under its column. For example, the third definition binds to
                // "Columns[2].ActualWidth" on datagridSelection.
                int count = 0;

                foreach (DataGridColumn drowUserSettingSortedColumn in datagridSelected.Columns)
                {
                    count = count + 1;

                    ColumnDefinition objColumnDefinition = new ColumnDefinition();
                    Binding bindingSize = new Binding("Columns[" + (count - 1).ToString() + "].ActualWidth");

                    bindingSize.ElementName = "datagridSelection";

                    objColumnDefinition.SetBinding(ColumnDefinition.WidthProperty, bindingSize);

                    gridGroupValue.ColumnDefinitions.Add(objColumnDefinition);


                    // Without settings there is nothing to look up, so no totals cells are added,
                    // though the width-bound column definitions still are.
                    DataRow[] objRows = (objDataTableGridView != null) ? objDataTableGridView.Select("ColumnName = '" + drowUserSettingSortedColumn.SortMemberPath + "'") : new DataRow[0];

                    // A total is shown only for columns whose settings row says DataType DECIMAL
                    // and tag2 Y. It binds to "TOTAL_" plus the upper-cased column name, a column
                    // filled in further down.
                    if (objRows.Length > 0 && objRows[0]["DataType"].ToString().ToUpper() == "DECIMAL" && objRows[0]["tag2"].ToString().ToUpper() == "Y")
                    {
                        TextBlock objTextblock = new TextBlock();
                        Binding objBinding = new Binding("TOTAL_" + drowUserSettingSortedColumn.SortMemberPath.ToUpper());

                        // tag4 chooses the display converter: EXRATE, WEIGHT, VOLUME, QTY or
                        // MONEY. Any other value shows the raw total.
                        if (objRows[0]["tag4"].ToString().ToUpper() == "EXRATE")
                            objBinding.Converter = new ListViewExrateValueConverter();

                        else if (objRows[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                            objBinding.Converter = new ListViewWeightValueConverter();

                        else if (objRows[0]["tag4"].ToString().ToUpper() == "VOLUME")
                            objBinding.Converter = new ListViewVolumeValueConverter();

                        else if (objRows[0]["tag4"].ToString().ToUpper() == "QTY")
                            objBinding.Converter = new ListViewQtyValueConverter();
                        else if (objRows[0]["tag4"].ToString().ToUpper() == "MONEY")
                            objBinding.Converter = new ListViewMoneyValueConverter();

                        objTextblock.SetBinding(TextBlock.TextProperty, objBinding);

                        objTextblock.TextAlignment = TextAlignment.Right;
                        objTextblock.FontSize = 12;
                        objTextblock.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                        // The negative right margin lets the bold right-aligned total reach 18
                        // pixels past its column's edge.
                        objTextblock.Margin = new Thickness(0, 2, -18, 0);

                        gridGroupValue.Children.Add(objTextblock);

                        // Places the total in the same column index as the grid column it belongs
                        // to.
                        Grid.SetColumn(objTextblock, count - 1);
                    }

                }

                // For each settings row with tag2 'Y', an expression column "TOTAL_<name>" holding
                // Sum(<name>) is added to the chosen-products table, if that table exists and has
                // the column. Every row of an aggregate expression column shows the same
                // table-wide sum.
                if (objDataTableGridView != null && objDataTableGridView.Select("tag2 ='Y'").Length > 0)
                {
                    foreach (DataRow drowUserSettingSortedColumn in objDataTableGridView.Select("tag2 ='Y'"))
                    {
                        string columnName = drowUserSettingSortedColumn["ColumnName"].ToString();

                        if (objDataSetClone != null && objDataSetClone.Tables[0].Columns.Contains(columnName))
                        {
                            DataColumn dcolTotalRow = new DataColumn("TOTAL_" + columnName, System.Type.GetType("System.Decimal"), "Sum(" + columnName + ")");
                            // The default of 0 applies when the table has no rows to sum.
                            dcolTotalRow.DefaultValue = 0;
                            objDataSetClone.Tables[0].Columns.Add(dcolTotalRow);
                        }
                    }
                }

                // The totals row takes the default view of the chosen-products table as its
                // DataContext. The TOTAL_ bindings read the current row of that view, and the sums
                // change as rows are added or removed.
                if (objDataSetClone != null)
                    gridGroupValue.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves changed column order and widths of the search grid to the server. It compares each
        /// displayed column with the visible settings rows in position order, updates
        /// objDataTableGridView where they differ, sends the table, and on success merges it into
        /// the cached user settings. Does nothing without a settings table.
        /// </summary>
        private void UserSettings()
        {
            clsServerSettings objServer = null;
            DataTable objDataTableUserSetting = null;
            DataRow[] objDataRowUserSetting = null;
            int intPosition = 1;

            bool isColumnSortOrderChanged = false;
            bool isColumnWidthChanged = false;
            bool isPageSizeChanged = false;

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                if (objDataTableGridView != null)
                {
                    objServer = new clsServerSettings(CommonFunctions.ServiceSettings());

                    // Only visible rows are compared, matching the columns AddGridviewColumn
                    // created. Without a Visibility column, all rows are compared.
                    objDataTableUserSetting = objDataTableGridView.Select(objDataTableGridView.Columns.Contains("Visibility") ? "Visibility = 'Y'" : "", "ListViewPosition ASC").CopyToDataTable();

                    // Index 0 is the "Select" column, which has no settings row, so grid column n
                    // is compared with settings row n - 1. For example, display index 2 is
                    // compared with settings row 1.
                    for (int columnCount = 1; columnCount < datagridSelection.Columns.Count; columnCount++)
                    {
                        // Order is checked by display index, so a column the user dragged to a new
                        // place shows up as a sort order change.
                        if (datagridSelection.Columns[columnCount].SortMemberPath != null && datagridSelection.ColumnFromDisplayIndex(columnCount).SortMemberPath.ToString().Replace(" ", "") != objDataTableUserSetting.Rows[columnCount - 1]["ColumnName"].ToString().Replace(" ", ""))
                            isColumnSortOrderChanged = true;

                        if (datagridSelection.Columns[columnCount].Width.ToString() != objDataTableUserSetting.Rows[columnCount - 1]["ColumnWidth"].ToString())
                            isColumnWidthChanged = true;
                    }

                    if (isColumnSortOrderChanged)
                    {
                        // Positions are rewritten in current display order. The post-increment in
                        // the ternary gives position 3 the value "C003" and then moves to 4, and
                        // from 10 on the padding drops to "C0".
                        for (int columnCount = 1; columnCount < datagridSelection.Columns.Count; columnCount++)
                        {
                            objDataRowUserSetting = objDataTableGridView.Select("ColumnName ='" + datagridSelection.ColumnFromDisplayIndex(columnCount).SortMemberPath.ToString() + "'");

                            if (objDataRowUserSetting.Length > 0)
                                objDataRowUserSetting[0]["ListViewPosition"] = ((intPosition < 10) ? "C00" + intPosition++ : "C0" + intPosition++);
                        }

                        // The counter is reset so it starts at "C001" again if this code runs
                        // another time.
                        intPosition = 1;
                    }

                    if (isColumnWidthChanged)
                    {
                        foreach (DataGridColumn dgcolumn in datagridSelection.Columns)
                        {
                            objDataRowUserSetting = objDataTableGridView.Select("ColumnName ='" + dgcolumn.SortMemberPath + "'");

                            if (objDataRowUserSetting.Length > 0)
                            {
                                // Stored widths are rounded and never go below 5. For example, 3.2
                                // is stored as 5 and 120.6 as 121. This also covers the narrow
                                // "Select" column if it has a settings row.
                                if (dgcolumn.Width.Value < 5)
                                    objDataRowUserSetting[0]["ColumnWidth"] = 5;
                                else
                                    objDataRowUserSetting[0]["ColumnWidth"] = Math.Round(dgcolumn.Width.Value);
                            }
                        }
                    }

                    if (isColumnSortOrderChanged || isPageSizeChanged || isColumnWidthChanged)
                    {
                        // One server call sends the whole settings table. stringStatus and
                        // stringResult come back as out values, and anything other than "SUCCESS"
                        // shows the result text as an error.
                        objServer.SetLOVUserSettingsR2V1(objDataTableGridView, stringUserSettingTableName, out stringStatus, out stringResult);

                        if (stringStatus != "SUCCESS")
                            CommonFunctions.ShowErrorMessage(stringResult);
                        else
                        {
                            if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");

                                // The cached user settings are only updated after the server
                                // confirms, so the cache does not show a layout that failed to
                                // save.
                                CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);
                            }
                        }
                    }
                }

                Mouse.OverrideCursor = null;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;

                Mouse.OverrideCursor = null;
            }
            finally
            {
                objServer = null;
                objDataTableUserSetting = null;
                objDataRowUserSetting = null;

                // The wait cursor set at the start is cleared here on every path, including when
                // an exception is shown.
                Mouse.OverrideCursor = null;
            }
        }
    }
}
