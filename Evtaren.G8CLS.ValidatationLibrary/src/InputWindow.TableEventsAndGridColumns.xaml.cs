/*
 * Keeps two row lists of a selection window in step: a source table whose Select column holds 'Y'
 * or 'N', and a copy, objDataSetClone, that holds the ticked rows. SelectionTable_RowChanged and
 * SelectedTable_RowChanged listen to RowChanged on each side and detach each other while they
 * edit. When a row is unticked they also mark the matching row in the t2 table of objDataSetToKeep
 * with DML_INDICATOR 'D', and SelectedProduct runs a final sync and hands the copy back.
 * AddGridviewColumn must run before GetAliasName, UserSettings and FillComboBoxContent, because it
 * sets stringUserSettingTableName and objDataTableGridView, the saved column layout the others
 * read or write back through the server settings service. ShortCutValidation runs the validation
 * manager on the window's text box or date picker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Evtaren.UserControls;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8Proxy.Server;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for InputWindow.xaml
    /// </summary>
    public partial class InputWindow : Window
    {
        /// <summary>
        /// Function to get the selected data
        /// </summary>
        /// <returns>Returns selected data</returns>
        public DataTable SelectedProduct()
        {
            DataRow[] drSelectedRows;
            try
            {
                // Both branches run the same sync; the first differs only in building
                // objDataSetClone from the source schema first. DataSet.Clone copies tables and
                // columns but no rows, so on this path the copy starts empty and every ticked row
                // is imported.
                if (objDataSetClone == null)
                {
                    objDataSetClone = objDataSetToSelect.Clone();
                    if (objDataSetClone != null)
                    {
                        // Rows flagged 'Y' are copied across unless a row with the same ROWID is
                        // already there, so rows the RowChanged handlers have already mirrored are
                        // not duplicated.
                        drSelectedRows = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        foreach (DataRow r in drSelectedRows)
                        {
                            if (objDataSetClone.Tables[0].Select("ROWID = '" + r["ROWID"].ToString() + "'").Length == 0)
                                objDataSetClone.Tables[0].ImportRow(r);
                        }
                        // Rows flagged 'N' are taken out of the copy by ROWID; only the first
                        // match is removed, which is enough while the import above keeps ROWID
                        // unique.
                        drSelectedRows = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        foreach (DataRow r in drSelectedRows)
                        {
                            if (objDataSetClone.Tables[0].Select("ROWID = '" + r["ROWID"].ToString() + "'").Length > 0)
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROWID = '" + r["ROWID"].ToString() + "'")[0]);
                        }
                    }
                    // ROWID can only be dropped after both loops, since every lookup above filters
                    // on it; the caller receives the table without that column.
                    objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    // AcceptChanges marks the imported rows as Unchanged, so the returned table
                    // reports no pending additions or deletions.
                    objDataSetClone.AcceptChanges();
                    // Detaching SelectedTable_RowChanged means later edits by the caller to the
                    // returned table no longer write back to the source selection or to
                    // objDataSetToKeep.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    return objDataSetClone.Tables[0];
                }
                else
                {
                    // The same sync against a copy that already exists, which the RowChanged
                    // handlers may have partly filled.
                    drSelectedRows = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                    foreach (DataRow r in drSelectedRows)
                    {
                        if (objDataSetClone.Tables[0].Select("ROWID = '" + r["ROWID"].ToString() + "'").Length == 0)
                            objDataSetClone.Tables[0].ImportRow(r);
                    }
                    drSelectedRows = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                    foreach (DataRow r in drSelectedRows)
                    {
                        if (objDataSetClone.Tables[0].Select("ROWID = '" + r["ROWID"].ToString() + "'").Length > 0)
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROWID = '" + r["ROWID"].ToString() + "'")[0]);
                    }
                    objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    objDataSetClone.AcceptChanges();
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    return objDataSetClone.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and reported to the caller as null, so callers
                // must handle a null table.
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
        }

        /// <summary>
        /// Function to add or remove the data in destination(Selected) when the selection changes in the source
        /// </summary>
        private void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            DataRow[] objDataRow = null;
            try
            {
                // Handles RowChanged on the source table; nothing happens until both datasets
                // exist, so ticks made before the copy is created are only picked up later by
                // SelectedProduct.
                if (objDataSetToSelect != null && objDataSetClone != null)
                {
                    // The reverse handler is detached while the copy is edited so the imports and
                    // removals here cannot feed back into the source; it is re-attached at the
                    // end. Removing before adding leaves exactly one subscription, since removing
                    // a delegate that isn't attached does nothing.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    // Case-sensitive matching makes keys that differ only in letter case count as
                    // different rows during these lookups; the table is set back to
                    // case-insensitive at the end.
                    objDataSetClone.Tables[0].CaseSensitive = true;

                    // A change to any column raises this event, so a row still flagged 'Y' comes
                    // through here again; the existence check keeps it from being imported twice.
                    // Values other than 'Y' and 'N' change nothing.
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        // ProductTypes and UOM rows are matched by ID and every other table by
                        // ROWID, so the source for those two must carry an ID column and the
                        // others a ROWID column.
                        if (stringDBTableName != null && stringDBTableName == "ProductTypes")
                        {
                            if (objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'").Length == 0)
                                objDataSetClone.Tables[0].ImportRow(e.Row);
                        }
                        else if (stringDBTableName != null && stringDBTableName == "UOM")
                        {
                            if (objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'").Length == 0)
                                objDataSetClone.Tables[0].ImportRow(e.Row);
                        }
                        else
                        {
                            if (objDataSetClone.Tables[0].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'").Length == 0)
                                objDataSetClone.Tables[0].ImportRow(e.Row);
                        }
                    }
                    else if (e.Row["Select"].ToString() == "N")
                    {
                        if (stringDBTableName != null && stringDBTableName == "ProductTypes")
                        {
                            if (objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'").Length > 0)
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'")[0]);
                        }
                        else if (stringDBTableName != null && stringDBTableName == "UOM")
                        {
                            if (objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'").Length > 0)
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'")[0]);
                        }
                        else
                        {
                            if (objDataSetClone.Tables[0].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'").Length > 0)
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'")[0]);
                        }

                        // On unticking, the row to flag in t2 is found through a column chosen by
                        // stringDBTableName, for example BECUS_ID for CUSTOMERS and BEDC_ID for
                        // Warehouses, always compared with the source row's ID. The names are
                        // compared case-sensitively, and any other table name leaves objDataRow
                        // null so nothing is flagged.
                        if (stringDBTableName == "CUSTOMERS")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BECUS_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "REVISIONS")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BEREV_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "UOM")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("TRANS_UOM_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "ProductTypes")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BEPDTT_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "Warehouses")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BEDC_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "SUPPLIERS")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BESUP_ID ='" + e.Row["ID"].ToString() + "'");
                        // Only the first matching kept row is flagged; the DML_INDICATOR column is
                        // added on demand before 'D' is written, and other kept rows keep their
                        // current value.
                        if (objDataRow != null && objDataRow.Length > 0)
                        {
                            if (!objDataSetToKeep.Tables["t2"].Columns.Contains("DML_INDICATOR"))
                                objDataSetToKeep.Tables["t2"].Columns.Add("DML_INDICATOR");
                            objDataRow[0]["DML_INDICATOR"] = "D";
                        }
                    }

                    // Restores the case rule and the reverse handler changed at the start of this
                    // method.
                    objDataSetClone.Tables[0].CaseSensitive = false;
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not passed on, so the grid edit that raised the
                // event still stands.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }




        /// <summary>
        /// Function to deselect the data in the source when it is removed from the selected data
        /// </summary>
        private void SelectedTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            DataRow[] objDataRow = null;
            try
            {
                // Handles RowChanged on objDataSetClone; rows already detached from their table
                // are skipped, and a table without a Select column is ignored.
                if (objDataSetClone != null && objDataSetToSelect != null && e.Row.RowState != DataRowState.Detached && e.Row.Table.Columns.Contains("Select"))
                {
                    // Both handlers are detached so unticking the source row below does not run
                    // SelectionTable_RowChanged and removing the row here does not re-enter this
                    // handler; for that reason the deletion flag on objDataSetToKeep is written
                    // here directly.
                    objDataSetClone.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetToSelect.Tables[0].RowChanged -= new DataRowChangeEventHandler(SelectionTable_RowChanged);

                    // Source lookups are case-sensitive for the same reason as in
                    // SelectionTable_RowChanged, and the setting is restored afterwards.
                    objDataSetToSelect.Tables[0].CaseSensitive = true;
                    // Only unticking a row in the selected grid acts; a row edited while still 'Y'
                    // stays in both tables.
                    if (e.Row["Select"].ToString() == "N")
                    {
                        // The source row is found with the same key rule, ID for ProductTypes and
                        // UOM and ROWID otherwise, and only the first match is unticked.
                        if (stringDBTableName != null && stringDBTableName == "ProductTypes")
                        {
                            if (objDataSetToSelect.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'").Length > 0)
                                objDataSetToSelect.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'")[0]["Select"] = "N";
                        }
                        else if (stringDBTableName != null && stringDBTableName == "UOM")
                        {
                            if (objDataSetToSelect.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'").Length > 0)
                                objDataSetToSelect.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'")[0]["Select"] = "N";
                        }
                        else
                        {
                            if (objDataSetToSelect.Tables[0].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'").Length > 0)
                                objDataSetToSelect.Tables[0].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'")[0]["Select"] = "N";
                        }
                        // The same table-to-column map as in SelectionTable_RowChanged picks the
                        // kept row to flag with 'D'.
                        if (stringDBTableName == "CUSTOMERS")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BECUS_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "REVISIONS")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BEREV_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "UOM")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("TRANS_UOM_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "ProductTypes")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BEPDTT_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "Warehouses")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BEDC_ID ='" + e.Row["ID"].ToString() + "'");
                        else if (stringDBTableName == "SUPPLIERS")
                            objDataRow = objDataSetToKeep.Tables["t2"].Select("BESUP_ID ='" + e.Row["ID"].ToString() + "'");
                        if (objDataRow != null && objDataRow.Length > 0)
                        {
                            if (!objDataSetToKeep.Tables["t2"].Columns.Contains("DML_INDICATOR"))
                                objDataSetToKeep.Tables["t2"].Columns.Add("DML_INDICATOR");
                            objDataRow[0]["DML_INDICATOR"] = "D";
                        }
                        // The row is removed from the copy last, after its ID and ROWID have been
                        // read for every lookup above.
                        objDataSetClone.Tables[0].Rows.Remove(e.Row);
                    }
                    objDataSetToSelect.Tables[0].CaseSensitive = false;
                    // Both handlers are re-attached, leaving one subscription on each table.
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
        /// Function to get the alias name of the column clicked for sorting
        /// </summary>
        /// <returns>The alias name from the user settings, otherwise the sort member path</returns>
        private string GetAliasName(DataGridSortingEventArgs e)
        {
            try
            {
                // The settings table is found by stringUserSettingTableName, which
                // AddGridviewColumn sets, so this falls back to the sort member path when that
                // table is absent or the settings dataset is null.
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    // A settings row gives an alias only when its ColumnName equals the clicked
                    // column's SortMemberPath and tag1 is not empty; for example SortMemberPath
                    // NAME with tag1 T.NAME yields T.NAME, while an empty tag1 yields NAME.
                    DataRow[] drUserRow = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + e.Column.SortMemberPath.ToString() + "' AND tag1 <> ''");
                    if (drUserRow.Length > 0)
                        return drUserRow[0]["tag1"].ToString();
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
                // On an error the plain sort member path is still returned, so the caller gets a
                // name in every case.
                return e.Column.SortMemberPath.ToString();
            }
        }

        /// <summary>
        /// function to call validation function
        /// </summary>
        private bool ShortCutValidation()
        {
            GSValidationManager.clsValidationManager objValidationManager = null;
            try
            {
                // The text box is checked first; the date picker is checked only when there is no
                // text box or the text box passed, so the result is true when neither control
                // exists.
                bool blnStatus = true;
                objValidationManager = new GSValidationManager.clsValidationManager();
                if (objTextBox != null && !objValidationManager.Validator(objTextBox, true))
                    blnStatus = false;
                else if (objDatePicker != null && !objValidationManager.Validator(objDatePicker, true))
                    blnStatus = false;
                return blnStatus;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                // An exception from the validator counts as a failed validation.
                return false;
            }
            finally
            {
                objValidationManager = null;
            }
        }

        /// <summary>
        /// function to add column to search and selection gridview
        /// </summary>
        private void AddGridviewColumn(DataTable objDataTable)
        {
            string stringPageName = "";
            GsDataGridTemplateColumn dataGridTextColumn;
            int columnCount = 1;
            try
            {
                // The settings name starts from the current page's Tag in upper case. A tag ending
                // in R1V1 loses every R1V1 in it; any other tag loses the application code, the
                // part of stringApplicationName before the first underscore with G8CLS removed, so
                // an application name G8CLSSAL_X turns tag SALORD01 into ORD01.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    stringPageName = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                    if (stringPageName.EndsWith("R1V1"))
                        stringPageName = stringPageName.Replace("R1V1", "");
                    else
                        stringPageName = stringPageName.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");
                }
                // The page part is cut to at most seven characters; the nested conditional keeps
                // names of seven or fewer and otherwise removes everything from index 7, so
                // SALORD01 becomes SALORD0.
                if (stringPageName != null && stringPageName.Length > 0)
                    stringPageName = stringPageName.Length == 7 ? stringPageName : stringPageName.Length > 7 ? stringPageName.Remove(7, stringPageName.Length - 7) : stringPageName;
                // The title with spaces removed is appended, so title Select Customer on that page
                // gives SALORD0SelectCustomer; with no page Tag the name is the title alone.
                stringUserSettingTableName = stringPageName + this.Title.ToString().Replace(" ", "");
                // When no settings table exists under that name objDataTableGridView keeps
                // whatever it already held, and a null value leads to the default layout in the
                // last branch.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];
                if (objDataTableGridView != null)
                {
                    // Three layouts are possible: a saved layout for the SumOfGrpProducts table,
                    // which fills only the search grid; a saved layout for any other table, which
                    // fills both grids; and a default built from the source columns when there are
                    // no settings.
                    if (objDataSetToSelect != null && objDataSetToSelect.Tables[0] != null && objDataSetToSelect.Tables[0].TableName == "SumOfGrpProducts")
                    {
                        string stringColumnPosition;
                        // A copy is edited so the cached user settings keep their stored positions
                        // while this layout is worked out.
                        DataTable objDataTableClone = objDataTableGridView.Copy();
                        //To add the checkbox column to the search grid
                        dataGridTextColumn = new GsDataGridTemplateColumn();
                        // Column zero of each grid is the tick-box column bound through
                        // SortMemberPath Select; UserSettings skips index 0 for this reason, so it
                        // must stay first.
                        dataGridTextColumn.Header = "";
                        dataGridTextColumn.Width = 1;
                        dataGridTextColumn.SortMemberPath = "Select";
                        dataGridTextColumn.CanUserResize = false;
                        dataGridTextColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelection.Columns.Add(dataGridTextColumn);

                        // Positions are renumbered in the order the LOV table lists its columns,
                        // counting only columns that have a settings row, so they stay contiguous.
                        // The number is padded after C, so 9 gives C009 and 10 gives C010, which
                        // keeps string sorting in numeric order for 1 to 99.
                        foreach (DataColumn oDataColumn in CommonFunctions.objDatasetLOV.Tables[objDataSetToSelect.Tables[0].TableName].Columns)//Loop for adding all columns to the dataGridView from the databse.
                        {
                            if (columnCount >= 10)
                                stringColumnPosition = "C0" + columnCount.ToString();
                            else
                                stringColumnPosition = "C00" + columnCount.ToString();
                            if (objDataTableClone.Select("ColumnName ='" + oDataColumn.ColumnName + "'").Length > 0)
                            {
                                objDataTableClone.Select("ColumnName ='" + oDataColumn.ColumnName + "'")[0]["ListViewPosition"] = stringColumnPosition;
                                columnCount++;
                            }
                        }
                        // Settings rows left with an empty position get no column in the grid.
                        foreach (DataRow drRow in objDataTableClone.Select("ListViewPosition = ''"))
                            objDataTableClone.Rows.Remove(drRow);
                        // Columns are added in ListViewPosition order with header, width and
                        // binding from each settings row, and ColumnWidth must parse as a number;
                        // if no rows remain, CopyToDataTable throws and the catch below reports
                        // it.
                        foreach (DataRow drRow in objDataTableClone.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            dataGridTextColumn = new GsDataGridTemplateColumn();
                            dataGridTextColumn.Header = drRow["DisplayName"].ToString();
                            dataGridTextColumn.Width = new DataGridLength(Convert.ToDouble(drRow["ColumnWidth"].ToString()));
                            dataGridTextColumn.SortMemberPath = drRow["ColumnName"].ToString();
                            dataGridTextColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(drRow);
                            datagridSelection.Columns.Add(dataGridTextColumn);
                        }
                    }
                    else
                    {
                        //To add the checkbox column to the search grid
                        dataGridTextColumn = new GsDataGridTemplateColumn();
                        dataGridTextColumn.Header = "";
                        dataGridTextColumn.Width = 1;
                        dataGridTextColumn.SortMemberPath = "Select";
                        dataGridTextColumn.CanUserResize = false;
                        dataGridTextColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelection.Columns.Add(dataGridTextColumn);

                        // For any other table the saved layout is used as stored, in
                        // ListViewPosition order, for the search grid.
                        foreach (DataRow r in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            dataGridTextColumn = new GsDataGridTemplateColumn();
                            dataGridTextColumn.Header = r["DisplayName"].ToString();
                            dataGridTextColumn.Width = new DataGridLength(Convert.ToDouble(r["ColumnWidth"].ToString()));
                            dataGridTextColumn.SortMemberPath = r["ColumnName"].ToString();
                            dataGridTextColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(r);
                            datagridSelection.Columns.Add(dataGridTextColumn);
                        }
                        //To add the checkbox column to the selected grid
                        dataGridTextColumn = new GsDataGridTemplateColumn();
                        dataGridTextColumn.Header = "";
                        dataGridTextColumn.Width = 1;
                        dataGridTextColumn.SortMemberPath = "Select";
                        dataGridTextColumn.CanUserResize = false;
                        dataGridTextColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        datagridSelected.Columns.Add(dataGridTextColumn);
                        // The selected grid gets the same columns in the same order, but with the
                        // selection cell templates plus an editing template, which the search
                        // grid's columns lack.
                        foreach (DataRow r in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            dataGridTextColumn = new GsDataGridTemplateColumn();
                            dataGridTextColumn.Header = r["DisplayName"].ToString();
                            dataGridTextColumn.Width = new DataGridLength(Convert.ToDouble(r["ColumnWidth"].ToString()));
                            dataGridTextColumn.SortMemberPath = r["ColumnName"].ToString();
                            dataGridTextColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplate(r);
                            dataGridTextColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplate(r);
                            datagridSelected.Columns.Add(dataGridTextColumn);
                        }
                    }
                }
                else
                {
                    //To add the checkbox column to the search grid
                    dataGridTextColumn = new GsDataGridTemplateColumn();
                    dataGridTextColumn.Header = "";
                    dataGridTextColumn.Width = 1;
                    dataGridTextColumn.SortMemberPath = "Select";
                    dataGridTextColumn.CanUserResize = false;
                    dataGridTextColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(dataGridTextColumn);

                    //To add all avaiable columns from the dataset to the search grid
                    if (objDataSetToSelect != null)
                    {
                        foreach (DataColumn oDataColumn in objDataSetToSelect.Tables[0].Columns)
                        {
                            // Without saved settings every source column except the six created
                            // and modified audit columns becomes a column 160 wide.
                            if (oDataColumn.ColumnName != "MODIFIED_AT" && oDataColumn.ColumnName != "MODIFIED_BY" && oDataColumn.ColumnName != "MODIFIED_ON" && oDataColumn.ColumnName != "CREATED_AT" && oDataColumn.ColumnName != "CREATED_BY" && oDataColumn.ColumnName != "CREATED_ON")
                            {
                                dataGridTextColumn = new GsDataGridTemplateColumn();
                                // DataColumn.Caption defaults to the column name, so the name is
                                // used as header only when the caption was set to an empty string.
                                if (oDataColumn.Caption != "")
                                    dataGridTextColumn.Header = oDataColumn.Caption.ToString();
                                else
                                    dataGridTextColumn.Header = oDataColumn.ColumnName;
                                dataGridTextColumn.Width = new DataGridLength(Convert.ToDouble(160));
                                dataGridTextColumn.SortMemberPath = oDataColumn.ColumnName.ToUpper();
                                dataGridTextColumn.CellTemplate = CommonFunctions.CreateCellTemplate(oDataColumn);
                                datagridSelection.Columns.Add(dataGridTextColumn);
                            }
                        }
                    }
                    //To add the checkbox column to the selected grid
                    dataGridTextColumn = new GsDataGridTemplateColumn();
                    dataGridTextColumn.Header = "";
                    dataGridTextColumn.Width = 1;
                    dataGridTextColumn.SortMemberPath = "Select";
                    dataGridTextColumn.CanUserResize = false;
                    dataGridTextColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(dataGridTextColumn);

                    //To add all avaiable columns from the dataset to the selected grid
                    if (objDataSetToSelect != null)
                    {
                        // The selected grid gets the same default columns and templates as the
                        // search grid.
                        foreach (DataColumn oDataColumn in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (oDataColumn.ColumnName != "MODIFIED_AT" && oDataColumn.ColumnName != "MODIFIED_BY" && oDataColumn.ColumnName != "MODIFIED_ON" && oDataColumn.ColumnName != "CREATED_AT" && oDataColumn.ColumnName != "CREATED_BY" && oDataColumn.ColumnName != "CREATED_ON")
                            {
                                dataGridTextColumn = new GsDataGridTemplateColumn();
                                if (oDataColumn.Caption != "")
                                    dataGridTextColumn.Header = oDataColumn.Caption.ToString();
                                else
                                    dataGridTextColumn.Header = oDataColumn.ColumnName;
                                dataGridTextColumn.Width = new DataGridLength(Convert.ToDouble(160));
                                dataGridTextColumn.SortMemberPath = oDataColumn.ColumnName.ToUpper();
                                dataGridTextColumn.CellTemplate = CommonFunctions.CreateCellTemplate(oDataColumn);
                                datagridSelected.Columns.Add(dataGridTextColumn);
                            }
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
        /// Function to save the user setting changes made by the user
        /// </summary>
        private void UserSettings()
        {
            G8Proxy.Server.clsServerSettings objclsServerSettings = null;
            DataTable objDataTable = null;
            System.Data.DataRow[] drRows = null;
            int columnCount = 1;
            bool columnPositionChanged = false;
            bool columnWidthChanged = false;
            bool changed = false;
            try
            {
                // Only a window that loaded a saved layout can save one; the default layout built
                // by AddGridviewColumn is not written back.
                if (objDataTableGridView != null)
                {
                    objclsServerSettings = new G8Proxy.Server.clsServerSettings(CommonFunctions.ServiceSettings());
                    // Stored rows are sorted by position so row i - 1 lines up with grid column i,
                    // index 0 being the tick-box column; the settings table needs at least as many
                    // rows as there are data columns, otherwise the lookup throws into the catch.
                    objDataTable = objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable();
                    for (int i = 1; i < datagridSelection.Columns.Count; i++)
                    {
                        // A change of order is detected by comparing the column shown at each
                        // display index with the stored name at that position, ignoring spaces;
                        // widths are compared as text with the stored value.
                        if (datagridSelection.Columns[i].SortMemberPath != null && datagridSelection.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != objDataTable.Rows[i - 1]["ColumnName"].ToString().Replace(" ", ""))
                            columnPositionChanged = true;
                        if (datagridSelection.Columns[i].Width.ToString() != objDataTable.Rows[i - 1]["ColumnWidth"].ToString())
                            columnWidthChanged = true;
                    }
                    if (columnPositionChanged)
                    {
                        for (int i = 1; i < datagridSelection.Columns.Count; i++)
                        {
                            // When the order changed, every column is renumbered from its display
                            // index, starting at C001; the counter is tested before the
                            // post-increment bumps it, so the tenth column gets C010.
                            drRows = objDataTableGridView.Select("ColumnName ='" + datagridSelection.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (drRows.Length > 0)
                                drRows[0]["ListViewPosition"] = columnCount >= 10 ? "C0" + columnCount++ : "C00" + columnCount++;
                        }
                        columnCount = 1;
                    }
                    if (columnWidthChanged)
                    {
                        foreach (DataGridColumn oDataGridTextColumn in datagridSelection.Columns)
                        {
                            drRows = objDataTableGridView.Select("ColumnName ='" + oDataGridTextColumn.SortMemberPath + "'");
                            if (drRows.Length > 0)
                            {
                                // Widths are stored as whole numbers with a floor of 5, so 3.2
                                // stores 5 and 120.6 stores 121; Math.Round rounds halves to even,
                                // so 120.5 stores 120. The tick-box column is saved too if the
                                // settings have a Select row.
                                if (oDataGridTextColumn.Width.Value < 5)
                                    drRows[0]["ColumnWidth"] = 5;
                                else
                                    drRows[0]["ColumnWidth"] = Math.Round(oDataGridTextColumn.Width.Value, 0);
                            }
                        }
                    }

                    // The server is called only when something differed; stringStatus and
                    // stringResult are fields filled by the out parameters.
                    if (columnPositionChanged == true || changed == true || columnWidthChanged == true)
                    {
                        // The whole settings table is sent under the window's settings name, and
                        // any status other than SUCCESS shows stringResult as an error.
                        objclsServerSettings.SetLOVUserSettingsR2V1(objDataTableGridView, stringUserSettingTableName, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                            // On success the saved rows are merged into the cached settings table
                            // of the same name, which must exist there, so later windows read the
                            // new layout.
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objclsServerSettings = null;
                objDataTable = null;
                drRows = null;
            }
        }
        /// <summary>
        /// function to fill combobox data
        /// </summary>
        private void FillComboBoxContent()
        {
            bool isFirst = true;
            try
            {
                // The two condition and two column-name combo boxes are handed to LoadContent only
                // when there is source data.
                if (objDataSetToSelect != null)
                {
                    LoadContent(new ComboBox[] { cmbbxCondition, cmbbxCondition1 },new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 });
                }
                if (objDataTableGridView != null)
                {
                    // Settings rows are walked in DynamicSearchPosition order and those with an
                    // empty position are skipped, so only fields given a dynamic search position
                    // are used.
                    foreach (DataRow dataRow in objDataTableGridView.Select("", "DynamicSearchPosition ASC"))
                    {
                        if (dataRow["DynamicSearchPosition"].ToString() != "")
                        {
                            // The first such field fills the primary column and condition combo
                            // boxes.
                            if (isFirst)
                            {
                                cmbbxColumnName.Text = dataRow["DisplayName"].ToString();

								// The condition comes from tag3 when that column exists and is not
								// empty, otherwise LIKE; the check that follows sets LIKE again
								// when the assignment left no value selected.
								if (dataRow.Table.Columns.Contains("tag3") && dataRow["tag3"].ToString() != "")
									cmbbxCondition.SelectedValue = dataRow["tag3"].ToString();
								else
									cmbbxCondition.SelectedValue = "LIKE";
                                if (cmbbxCondition.SelectedValue == null || cmbbxCondition.SelectedValue == "")
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }

                                // If setting the text left nothing shown, the column combo box is
                                // searched for an item whose Name equals the field's ColumnName;
                                // an item that is not a ComboBoxItem makes the cast give null and
                                // the lookup throw into the catch.
                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < cmbbxColumnName.Items.Count; i++)
                                    {
                                        if ((cmbbxColumnName.Items[i] as ComboBoxItem).Name == dataRow["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                                isFirst = false;
                            }
                            else
                            {
                                // Each further field is placed in stringNameToselect and
                                // stringColNameToselect, and BtnAdd_Click runs with null sender
                                // and arguments, so that handler must work from these fields
                                // alone.
                                stringNameToselect = dataRow["DisplayName"].ToString();
                                stringColNameToselect = dataRow["ColumnName"].ToString();
                                BtnAdd_Click(null, null);
                            }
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
    }
}
