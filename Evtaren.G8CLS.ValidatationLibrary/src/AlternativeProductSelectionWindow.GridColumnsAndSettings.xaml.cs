/*
 * Builds the columns of three data grids from per-user layout tables, saves a user's changed
 * column order and widths back to the server, and fills the search combo boxes. AddGridviewColumn
 * must run first: it picks layout tables from the shared CommonFunctions.objDatasetUserSettings by
 * a key made from the current page tag and the window title, and stores them in fields.
 * UserSettings later compares the live grid columns against those same tables, and LoadContent
 * reads the columns it created. A grid whose layout table is missing falls back to one fixed-width
 * column per column of objDataSetToSelect's first table. A totals strip under datagridSelected
 * binds to Sum expression columns added to objDataSetClone.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class AlternativeProductSelectionWindow : Window
    {
        #region Events/Methods

        //Method to create gridview columns dynamically     
        private void AddGridviewColumn(DataTable objDataTable)
        {
            // Stays empty when there is no current page or tag, so the layout key is then built
            // from the window title alone.
            string stringTag = "";
            try
            {
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    // Upper-casing makes the R1V1 suffix test case-insensitive, but the later
                    // StartsWith checks compare against the raw tag, so they only match when the
                    // tag was already upper case.
                    stringTag = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                    if (stringTag.EndsWith("R1V1"))
                    {
                        stringTag = stringTag.Replace("R1V1", "");
                    }
                    else
                    {
                        // Removes the application name's part before the first underscore, minus
                        // "G8CLS". For example, "G8CLSABC_Main" yields "ABC", so a tag "ABCSO"
                        // becomes "SO".
                        stringTag = stringTag.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""), "");
                    }
                }

                // The key joins the cleaned tag with the title without spaces. For example, tag
                // "SO" and title "SO Products" give "SOSOProducts". The later branches test this
                // key against tag + "SOProducts" or tag + "POSItems" to choose the layout tables
                // for the other two grids.
                stringUserSettingTableName = stringTag + Title.ToString().Replace(" ", "");
                //check objPageCurrent.Tag.ToString() + Title.ToString().Replace(" ", "")" to get objDataTableGridView for SO - SOProducts
                //check objPageCurrent.Tag.ToString() + Title.ToString().Replace(" ", "")" to get objDataTableGridView for POS - POSItems
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName)) //getting grid table setting
                {
                    // If no such table exists, the field keeps whatever it already held, and the
                    // fallback branch below runs only when that is null.
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];
                }
                //populate datagridView    //Display details columns
                GsDataGridTemplateColumn objDataGridTemplateColumn;
                if (objDataTableGridView != null)
                {
                    // The unlabelled one-pixel selection column always sits at index 0.
                    // UserSettings relies on this and pairs grid column i with layout row i - 1.
                    objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    objDataGridTemplateColumn.Header = "";
                    objDataGridTemplateColumn.Width = 1;
                    objDataGridTemplateColumn.SortMemberPath = "Select";
                    objDataGridTemplateColumn.CanUserResize = false;
                    objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(objDataGridTemplateColumn);

                    // ListViewPosition is a string such as "C001". Zero padding makes string order
                    // match numeric order. CopyToDataTable throws InvalidOperationException when
                    // the table has no rows, and the catch at the end reports that. The loop walks
                    // a sorted copy, not the cached table.
                    foreach (DataRow objDataRow in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                    {
                        // Renaming the copy's table doesn't affect the cached settings table. The
                        // cell template builders receive the row and therefore see this name
                        // through objDataRow.Table.
                        objDataRow.Table.TableName = "SOProducts";
                        // A layout table without a Visibility column shows every row. Otherwise
                        // only rows marked "Y" become columns.
                        if (!objDataRow.Table.Columns.Contains("Visibility") || objDataRow["Visibility"].ToString() == "Y")
                        {
                            objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                            objDataGridTemplateColumn.Header = objDataRow["DisplayName"].ToString();
                            // The width string is parsed with the current culture here, unlike the
                            // invariant parse used for the third grid.
                            objDataGridTemplateColumn.Width = Convert.ToDouble(objDataRow["ColumnWidth"].ToString());
                            objDataGridTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();
                            objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplateR1V21(objDataRow);
                            objDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplateR1V21(objDataRow);
                            datagridSelection.Columns.Add(objDataGridTemplateColumn);
                        }
                    }
                }
                else
                {
                    // Fallback when no layout table was found: every non-audit column of the data
                    // to select gets a 160-wide column, with no editing template.
                    objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    objDataGridTemplateColumn.Header = "";
                    objDataGridTemplateColumn.Width = 1;
                    objDataGridTemplateColumn.SortMemberPath = "Select";
                    objDataGridTemplateColumn.CanUserResize = false;
                    objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(objDataGridTemplateColumn);
                    if (objDataSetToSelect != null)
                    {


                        foreach (DataColumn objDataColumn in objDataSetToSelect.Tables[0].Columns)
                        {
                            // Skips the six audit columns, so they never appear in fallback grids
                            // or in the search column lists built from them.
                            if (objDataColumn.ColumnName != "MODIFIED_AT" && objDataColumn.ColumnName != "MODIFIED_BY" && objDataColumn.ColumnName != "MODIFIED_ON" && objDataColumn.ColumnName != "CREATED_AT" && objDataColumn.ColumnName != "CREATED_BY" && objDataColumn.ColumnName != "CREATED_ON")
                            {

                                objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                // DataColumn.Caption returns ColumnName when no caption was set.
                                // The else branch is reached only when the caption was set to an
                                // empty string.
                                if (objDataColumn.Caption != "")
                                {
                                    objDataGridTemplateColumn.Header = objDataColumn.Caption.ToString();
                                }
                                else
                                {
                                    objDataGridTemplateColumn.Header = objDataColumn.ColumnName;
                                }
                                objDataGridTemplateColumn.Width = Convert.ToDouble(160);

                                // The sort path is upper-cased in fallback grids, while the header
                                // keeps the original caption or name.
                                objDataGridTemplateColumn.SortMemberPath = objDataColumn.ColumnName.ToUpper();
                                objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(objDataColumn);
                                datagridSelection.Columns.Add(objDataGridTemplateColumn);
                            }
                        }
                    }
                }

                // The third grid uses the ShowSelectionItems layout only for the sales-order key
                // and ShowPOSSelectionItems only for the POS key. With an empty stringTag,
                // StartsWith passes for any tag.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith(stringTag) && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringTag + "ShowSelectionItems") && stringUserSettingTableName == stringTag + "SOProducts")
                {
                    objDataTableGridView3 = CommonFunctions.objDatasetUserSettings.Tables[stringTag + "ShowSelectionItems"];


                }
                else if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith(stringTag) && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringTag + "ShowPOSSelectionItems") && stringUserSettingTableName == stringTag + "POSItems")
                {
                    objDataTableGridView3 = CommonFunctions.objDatasetUserSettings.Tables[stringTag + "ShowPOSSelectionItems"];
                }



                // Same choice for the second grid, between the AlternateItems_1 and
                // AlternateItemsPOS layouts. Any other key leaves objDataTableGridView2 as it was.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith(stringTag) && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringTag + "AlternateItems_1") && stringUserSettingTableName == stringTag + "SOProducts")
                {
                    objDataTableGridView2 = CommonFunctions.objDatasetUserSettings.Tables[stringTag + "AlternateItems_1"];


                }
                else if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith(stringTag) && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringTag + "AlternateItemsPOS") && stringUserSettingTableName == stringTag + "POSItems")
                {
                    objDataTableGridView2 = CommonFunctions.objDatasetUserSettings.Tables[stringTag + "AlternateItemsPOS"];
                }
                if (objDataTableGridView2 != null)
                {
                    objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    objDataGridTemplateColumn.Header = "";
                    objDataGridTemplateColumn.Width = 1;
                    objDataGridTemplateColumn.SortMemberPath = "Select";
                    objDataGridTemplateColumn.CanUserResize = false;
                    objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objDataGridTemplateColumn);

                    // Rows come from a sorted copy, as for the first grid. No Visibility filter is
                    // applied here, so every layout row becomes a column. UserSettings reads this
                    // table unfiltered for the same reason.
                    foreach (DataRow objDataRow in objDataTableGridView2.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                    {
                        // Renames only the copied table that the template builders see, not the
                        // cached layout.
                        objDataRow.Table.TableName = "AlternateItems_1";
                        objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        objDataGridTemplateColumn.Header = objDataRow["DisplayName"].ToString();
                        objDataGridTemplateColumn.Width = Convert.ToDouble(objDataRow["ColumnWidth"].ToString());
                        objDataGridTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();
                        objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplateR1V21(objDataRow);
                        objDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplateR1V21(objDataRow);
                        datagridSelected.Columns.Add(objDataGridTemplateColumn);
                    }
                }
                else
                {
                    objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    objDataGridTemplateColumn.Header = "";
                    objDataGridTemplateColumn.Width = 1;
                    objDataGridTemplateColumn.SortMemberPath = "Select";
                    objDataGridTemplateColumn.CanUserResize = false;
                    objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objDataGridTemplateColumn);

                    if (objDataSetToSelect != null)
                    {


                        foreach (DataColumn objDataColumn in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (objDataColumn.ColumnName != "MODIFIED_AT" && objDataColumn.ColumnName != "MODIFIED_BY" && objDataColumn.ColumnName != "MODIFIED_ON" && objDataColumn.ColumnName != "CREATED_AT" && objDataColumn.ColumnName != "CREATED_BY" && objDataColumn.ColumnName != "CREATED_ON")
                            {

                                objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                if (objDataColumn.Caption != "")
                                {
                                    objDataGridTemplateColumn.Header = objDataColumn.Caption.ToString();
                                }
                                else
                                {
                                    objDataGridTemplateColumn.Header = objDataColumn.ColumnName;
                                }
                                objDataGridTemplateColumn.Width = Convert.ToDouble(160);

                                objDataGridTemplateColumn.SortMemberPath = objDataColumn.ColumnName.ToUpper();
                                objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(objDataColumn);
                                datagridSelected.Columns.Add(objDataGridTemplateColumn);
                            }
                        }
                    }
                }


                // Unlike the other two layout branches, this one adds no selection column at index
                // 0 to datagridShowSelected.
                if (objDataTableGridView3 != null)
                {
                    foreach (DataRow objDataRow in objDataTableGridView3.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                    {

                        objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        objDataGridTemplateColumn.Header = objDataRow["DisplayName"].ToString();
                        // Parses the width with the invariant culture and rounds it. For example,
                        // "85.6" gives 86 whatever the user's decimal separator is.
                        objDataGridTemplateColumn.Width = Math.Round(Convert.ToDouble(objDataRow["ColumnWidth"].ToString(), System.Globalization.CultureInfo.InvariantCulture), 0);
                        objDataGridTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();
                        objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplateR1V21(objDataRow);
                        objDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplateR1V21(objDataRow);
                        datagridShowSelected.Columns.Add(objDataGridTemplateColumn);


                    }
                }
                else
                {
                    objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                    objDataGridTemplateColumn.Header = "";
                    objDataGridTemplateColumn.Width = 1;
                    objDataGridTemplateColumn.SortMemberPath = "Select";
                    objDataGridTemplateColumn.CanUserResize = false;
                    objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridShowSelected.Columns.Add(objDataGridTemplateColumn);
                    if (objDataSetToSelect != null)
                    {


                        foreach (DataColumn objDataColumn in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (objDataColumn.ColumnName != "MODIFIED_AT" && objDataColumn.ColumnName != "MODIFIED_BY" && objDataColumn.ColumnName != "MODIFIED_ON" && objDataColumn.ColumnName != "CREATED_AT" && objDataColumn.ColumnName != "CREATED_BY" && objDataColumn.ColumnName != "CREATED_ON")
                            {

                                objDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                if (objDataColumn.Caption != "")
                                {
                                    objDataGridTemplateColumn.Header = objDataColumn.Caption.ToString();
                                }
                                else
                                {
                                    objDataGridTemplateColumn.Header = objDataColumn.ColumnName;
                                }
                                objDataGridTemplateColumn.Width = Convert.ToDouble(160);

                                objDataGridTemplateColumn.SortMemberPath = objDataColumn.ColumnName.ToUpper();
                                objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(objDataColumn);
                                datagridShowSelected.Columns.Add(objDataGridTemplateColumn);
                            }
                        }
                    }
                }

                #region gridview total row column

                // Builds the totals strip under datagridSelected: one grid column per data grid
                // column, so each total sits under its own column. i is one ahead of the column
                // index.
                int i = 0;
                foreach (DataGridColumn dataGridColumn in datagridSelected.Columns)
                {
                    i = i + 1;
                    ColumnDefinition textBlock = new ColumnDefinition();
                    // Binds each strip column's width to the matching grid column's ActualWidth by
                    // element name, so resizing or loading a grid column resizes the strip column
                    // too.
                    Binding b = new Binding("Columns[" + (i - 1) + "].ActualWidth");
                    b.ElementName = "datagridSelected";
                    textBlock.SetBinding(ColumnDefinition.WidthProperty, b);
                    gridGroupValue.ColumnDefinitions.Add(textBlock);

                    //For set total value / sum amount 
                    DataRow[] dataRowGrid = objDataTableGridView != null ? objDataTableGridView.Select("ColumnName = '" + dataGridColumn.SortMemberPath + "'") : new DataRow[0];
                    // A total is shown only for a column whose settings row, looked up by sort
                    // path in the first grid's layout table, has DataType DECIMAL and tag2 "Y".
                    // Without that table no column matches and the strip stays empty.
                    if (dataRowGrid.Length > 0 && dataRowGrid[0]["DataType"].ToString().ToUpper() == "DECIMAL" && dataRowGrid[0]["tag2"].ToString().ToUpper() == "Y")
                    {
                        TextBlock textBlockTotalValue = new TextBlock();
                        // Binds to the TOTAL_ column added to objDataSetClone further down. The
                        // binding resolves once the DataContext is set at the end of this method.
                        b = new Binding("TOTAL_" + dataGridColumn.SortMemberPath.ToUpper());
                        // tag4 picks the display format of the total. Any value other than these
                        // five leaves the raw decimal unconverted.
                        if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "EXRATE")
                        {
                            b.Converter = new ListViewExrateValueConverter();
                        }
                        else if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                        {
                            b.Converter = new ListViewWeightValueConverter();
                        }
                        else if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "VOLUME")
                        {
                            b.Converter = new ListViewVolumeValueConverter();
                        }
                        else if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "QTY")
                        {
                            b.Converter = new ListViewQtyValueConverter();
                        }
                        else if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "MONEY")
                        {
                            b.Converter = new ListViewMoneyValueConverter();
                        }
                        textBlockTotalValue.SetBinding(TextBlock.TextProperty, b);
                        textBlockTotalValue.TextAlignment = TextAlignment.Right;
                        textBlockTotalValue.FontSize = 12;
                        textBlockTotalValue.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);

                        // The negative right margin lets the bold total extend past the right edge
                        // of its strip column.
                        textBlockTotalValue.Margin = new Thickness(0, 2, -18, 0);
                        gridGroupValue.Children.Add(textBlockTotalValue);
                        Grid.SetColumn(textBlockTotalValue, i - 1);
                    }
                }

                // Adds one expression column per tag2 "Y" row that exists in the clone. Sum over a
                // whole table gives every row the same value, so whichever row is current shows
                // the table-wide total.
                if (objDataTableGridView != null && objDataTableGridView.Select("tag2 ='Y'").Length > 0 && objDataSetClone != null)
                {
                    foreach (DataRow dataRow in objDataTableGridView.Select("tag2 ='Y'"))
                    {
                        string stringColname = dataRow["ColumnName"].ToString();
                        if (objDataSetClone.Tables[0].Columns.Contains(stringColname))
                        {
                            // For example, column AMOUNT gets TOTAL_AMOUNT with expression
                            // Sum(AMOUNT). Adding a column whose name already exists in the table
                            // throws, so this runs once per clone.
                            DataColumn dataColumn = new DataColumn("TOTAL_" + stringColname, System.Type.GetType("System.Decimal"), "Sum(" + stringColname + ")");
                            dataColumn.DefaultValue = 0;
                            objDataSetClone.Tables[0].Columns.Add(dataColumn);
                        }
                    }
                }
                if (objDataSetClone != null)
                {
                    // The strip binds to the default collection view of the clone, so its current
                    // item supplies the TOTAL_ values.
                    gridGroupValue.DataContext = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                }
                #endregion
            }
            catch (Exception objException)
            {
                // Any failure is shown to the user, and columns added before the failure remain in
                // the grids.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        //Method to save system settings (GridViews)
        private void UserSettings()
        {
            Evtaren.G8Proxy.Server.clsServerSettings objClsServer = null;
            DataTable objDataTable = null;
            DataRow[] objDataRow = null;
            // Sequence number for rewritten ListViewPosition values. It is reset to 1 after each
            // grid so both tables restart at "C001".
            int intIndex = 1;
            // Nothing in this method sets colRangeChanged. The change flags are also shared by
            // both grids and are not reset between them.
            bool colRangeChanged = false, colSortChanged = false, colWidthChanged = false;
            bool colSettingsChanged = false;

            try
            {
                // Only grids built from a layout table are saved. Fallback grids have no table to
                // write into.
                if (objDataTableGridView != null)
                {
                    objClsServer = new Evtaren.G8Proxy.Server.clsServerSettings(CommonFunctions.ServiceSettings());

                    // Rebuilds the visible layout rows in stored order, the same rows
                    // AddGridviewColumn turned into columns. Row i - 1 therefore pairs with grid
                    // column i, after the selection column at 0.
                    objDataTable = objDataTableGridView.Select(objDataTableGridView.Columns.Contains("Visibility") ? "Visibility = 'Y'" : "", "ListViewPosition ASC").CopyToDataTable();

                    for (int i = 1; i < datagridSelection.Columns.Count; i++)
                    {

                        // ColumnFromDisplayIndex returns the column the user now sees at position
                        // i. Any difference from the stored order marks the order as changed.
                        // Fewer layout rows than grid columns throws here, and the catch reports
                        // it.
                        if (datagridSelection.Columns[i].SortMemberPath != null && (datagridSelection.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != objDataTable.Rows[i - 1]["ColumnName"].ToString().Replace(" ", "")))
                            colSortChanged = true;
                        // Widths are compared as strings. For example, stored "120" against a
                        // DataGridLength of 120 printing as "120" counts as unchanged.
                        if (datagridSelection.Columns[i].Width.ToString() != objDataTable.Rows[i - 1]["ColumnWidth"].ToString())
                            colWidthChanged = true;
                    }

                    if (colSortChanged)
                    {
                        //To update existing datarow value in tabl
                        for (int i = 1; i < datagridSelection.Columns.Count; i++)
                        {

                            // Walks columns in display order and rewrites positions in the cached
                            // layout table itself, not in the copy. Column names that aren't found
                            // are skipped and use no number.
                            objDataRow = objDataTableGridView.Select("ColumnName ='" + datagridSelection.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (objDataRow.Length > 0)
                            {
                                // Numbers below 10 get "C00" and the rest "C0". For example, 3
                                // gives "C003" and 12 gives "C012", keeping the string sort used
                                // when columns are built.
                                objDataRow[0]["ListViewPosition"] = (intIndex < 10 ? "C00" + (intIndex++) : "C0" + (intIndex++));
                            }

                        }
                        intIndex = 1;
                    }




                    // Width changes are written for every matched column, including the selection
                    // column if its "Select" path has a layout row.
                    if (colWidthChanged)
                    {
                        // To Update width
                        foreach (DataGridColumn dataGridColumn in datagridSelection.Columns)
                        {
                            objDataRow = objDataTableGridView.Select("ColumnName ='" + dataGridColumn.SortMemberPath + "'");
                            if (objDataRow.Length > 0)
                            {
                                // Widths under 5 are stored as 5, so a nearly collapsed column can
                                // still be found and widened. Others are rounded, for example 87.4
                                // to 87.
                                if (dataGridColumn.Width.Value < 5.0)
                                {
                                    objDataRow[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    objDataRow[0]["ColumnWidth"] = Math.Round(dataGridColumn.Width.Value, 0);
                                }

                            }
                        }
                    }


                    // The whole table is sent when either flag is set, under its own TableName,
                    // which is the key it was read from.
                    if (colSortChanged || colRangeChanged || colWidthChanged) //Update user setting
                    {

                        // The status and message come back through the stringStatus and
                        // stringResult fields.
                        objClsServer.SetLOVUserSettingsR2V1(objDataTableGridView, objDataTableGridView.TableName, out stringStatus, out stringResult);

                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            colSettingsChanged = true;

                            // On success the cached settings table is merged with the edited one,
                            // so later windows built from CommonFunctions.objDatasetUserSettings
                            // get the new layout without reloading.
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);
                        }
                    }
                }

                // Same save steps for datagridSelected. Flags still true from the first grid make
                // this table count as changed as well.
                if (objDataTableGridView2 != null)
                {
                    objClsServer = new Evtaren.G8Proxy.Server.clsServerSettings(CommonFunctions.ServiceSettings());

                    // No Visibility filter here, matching how AddGridviewColumn built this grid
                    // from every row.
                    objDataTable = objDataTableGridView2.Select("", "ListViewPosition ASC").CopyToDataTable();

                    for (int i = 1; i < datagridSelected.Columns.Count; i++)
                    {

                        if (datagridSelected.Columns[i].SortMemberPath != null && (datagridSelected.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != objDataTable.Rows[i - 1]["ColumnName"].ToString().Replace(" ", "")))
                            colSortChanged = true;
                        if (datagridSelected.Columns[i].Width.ToString() != objDataTable.Rows[i - 1]["ColumnWidth"].ToString())
                            colWidthChanged = true;
                    }

                    if (colSortChanged)
                    {
                        //To update existing datarow value in tabl
                        for (int i = 1; i < datagridSelected.Columns.Count; i++)
                        {

                            objDataRow = objDataTableGridView2.Select("ColumnName ='" + datagridSelected.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (objDataRow.Length > 0)
                            {
                                objDataRow[0]["ListViewPosition"] = (intIndex < 10 ? "C00" + (intIndex++) : "C0" + (intIndex++));
                            }

                        }
                        intIndex = 1;
                    }




                    if (colWidthChanged)
                    {
                        // To Update width
                        foreach (DataGridColumn dataGridColumn in datagridSelected.Columns)
                        {
                            objDataRow = objDataTableGridView2.Select("ColumnName ='" + dataGridColumn.SortMemberPath + "'");
                            if (objDataRow.Length > 0)
                            {
                                if (dataGridColumn.Width.Value < 5.0)
                                {
                                    objDataRow[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    objDataRow[0]["ColumnWidth"] = Math.Round(dataGridColumn.Width.Value, 0);
                                }

                            }
                        }
                    }


                    if (colSortChanged || colRangeChanged || colWidthChanged) //Update user setting
                    {

                        objClsServer.SetLOVUserSettingsR2V1(objDataTableGridView2, objDataTableGridView2.TableName, out stringStatus, out stringResult);

                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            colSettingsChanged = true;

                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView2.TableName].Merge(objDataTableGridView2);
                        }
                    }
                }
                // A single confirmation is shown if either table was saved successfully. Failures
                // were already reported per table.
                if (colSettingsChanged)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objClsServer = null;
                objDataTable = null;
                objDataRow = null;
            }
        }

        //Method to fill Column combobox and Condition combobox.
        private void FillComboBoxContent()
        {
            // Marks the first row with a search position, which fills the main column combo
            // instead of adding a new search line.
            bool first = true;
            try
            {
                if (objDataSetToSelect != null)
                {
                    // The condition and column lists are filled only when there is data to select.
                    LoadContent(new ComboBox[] { cmbbxCondition, cmbbxCondition1 }, new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 });
                }

                if (objDataTableGridView != null)
                {
                    // DynamicSearchPosition values are sorted as strings, and rows with an empty
                    // position are skipped below.
                    foreach (DataRow objRow in objDataTableGridView.Select("", "DynamicSearchPosition ASC"))
                    {
                        if (objRow["DynamicSearchPosition"].ToString() != "")
                        {
                            if (first)
                            {
                                // Setting Text selects the item whose content is the display name.
                                cmbbxColumnName.Text = objRow["DisplayName"].ToString();
                                // If the text matched no item, the combo falls back to the item
                                // whose Name equals the column name. Name was set from the sort
                                // path in LoadContent.
                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < cmbbxColumnName.Items.Count; i++)
                                    {
                                        if ((cmbbxColumnName.Items[i] as ComboBoxItem).Name == objRow["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                                first = false;
                                continue;
                            }
                            else
                            {
                                // Each later search row is handed to BtnAdd_Click through these
                                // two fields. The handler is called with null sender and
                                // arguments.
                                stringNameToselect = objRow["DisplayName"].ToString();
                                stringColNameToselect = objRow["ColumnName"].ToString();

                                BtnAdd_Click(null, null);
                            }
                        }
                    }
                }

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Fills the paired condition and column combos. It must run after AddGridviewColumn,
        /// because the column list is read from datagridSelection's columns.
        /// </summary>
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            try
            {
                foreach (ComboBox cmbbxObject in objCmbbxCondition)
                {
                    // Eight fixed operators per condition combo. Index 0 makes LIKE the default.
                    cmbbxObject.Items.Add(new ComboBoxItem() { Content = "LIKE" });
                    cmbbxObject.Items.Add(new ComboBoxItem() { Content = "=" });
                    cmbbxObject.Items.Add(new ComboBoxItem() { Content = "<>" });
                    cmbbxObject.Items.Add(new ComboBoxItem() { Content = ">" });
                    cmbbxObject.Items.Add(new ComboBoxItem() { Content = "<" });
                    cmbbxObject.Items.Add(new ComboBoxItem() { Content = ">=" });
                    cmbbxObject.Items.Add(new ComboBoxItem() { Content = "<=" });
                    cmbbxObject.Items.Add(new ComboBoxItem() { Content = "is" });
                    cmbbxObject.SelectedIndex = 0;
                }
                foreach (ComboBox cmbbxObject in objCmbbxColumnName)
                {
                    foreach (DataGridColumn objDataGridColumn in datagridSelection.Columns)
                    {
                        // Leaves out the selection column, columns without a header, and three
                        // named columns, so they can't be searched.
                        if (objDataGridColumn.SortMemberPath != null && objDataGridColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objDataGridColumn.SortMemberPath != "QTY_AVAILABLE_1" && objDataGridColumn.SortMemberPath != "QTY" && objDataGridColumn.Header != null && objDataGridColumn.SortMemberPath != "Select")
                        {
                            objComboBoxItem = new ComboBoxItem();
                            // A WPF element Name must be a valid identifier, so a sort path
                            // containing characters such as spaces throws here, and the catch
                            // below reports it.
                            objComboBoxItem.Name = objDataGridColumn.SortMemberPath;
                            objComboBoxItem.Content = objDataGridColumn.Header.ToString();
                            cmbbxObject.Items.Add(objComboBoxItem);
                        }
                    }
                    // Items are shown sorted by header text, so SelectedIndex 0 below picks the
                    // first name in alphabetical order, not the first grid column.
                    cmbbxObject.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Content", System.ComponentModel.ListSortDirection.Ascending));
                    if (cmbbxObject.Items.Count > 0)
                    {
                        cmbbxObject.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion
    }
}
