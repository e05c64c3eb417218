using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8Proxy.Server;
using System.ComponentModel;
using System.Windows.Media.Effects;
using Evtaren.G8CLS.Proxy.Validation;
using System.Globalization;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Media.Animation;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for AlternativeProductSelectionWindowR2V1.xaml
    /// </summary>
    public partial class AlternativeProductSelectionWindowR2V1 : Window
    {
        /// <summary>
        /// Creating the GridView Column Based on the DataTable
        /// </summary>
        void AddGridviewColumn(DataTable objDataTable)
        {
            // The module prefix stays empty when there is no current page or Tag, so the settings
            // table name is then just the window Title without spaces.
            string stringModule = "";
            try
            {
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    // The module prefix comes from the current page Tag in upper case. A tag
                    // ending in R1V1 has R1V1 removed, so "SALESR1V1" becomes "SALES". Otherwise
                    // the part of the application name before its first underscore, with "G8CLS"
                    // taken out, is cut from the tag.
                    stringModule = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                    if (stringModule.EndsWith("R1V1"))
                    {
                        stringModule = stringModule.Replace("R1V1", "");
                    }
                    else
                    {
                        stringModule = stringModule.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8CLS", ""),"");
                    }
                }
                // The settings table name joins the prefix with the Title minus spaces: prefix
                // "SALES" and Title "SO Products" give "SALESSOProducts". Later blocks compare
                // this name with prefix + "SOProducts" or prefix + "POSItems" to choose the second
                // and third layout tables.
                stringUserSettingTableName = stringModule + Title.ToString().Replace(" ", "");
                // When no table of that name is cached, objDataTableGridView keeps whatever value
                // it already held, and a null there sends the first grid down the fallback build
                // below.
                if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                {
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName];
                }

                if (objDataTableGridView != null)
                {

                    // The leading column is a fixed one-pixel, non-resizable blank with
                    // SortMemberPath "Select". UserSettings skips it by starting at index 1, and
                    // LoadContent skips it by name.
                    GsDataGridTemplateColumn objGsDataGridTemplateColumnBlnk = new GsDataGridTemplateColumn();
                    objGsDataGridTemplateColumnBlnk.Header = "";
                    objGsDataGridTemplateColumnBlnk.Width = 1;
                    objGsDataGridTemplateColumnBlnk.SortMemberPath = "Select";
                    objGsDataGridTemplateColumnBlnk.CanUserResize = false;
                    objGsDataGridTemplateColumnBlnk.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(objGsDataGridTemplateColumnBlnk);

                    // Rows are taken in ListViewPosition order, a string column that UserSettings
                    // writes as zero-padded codes such as "C001" and "C012", so the string sort
                    // follows the numeric order. CopyToDataTable builds a separate table, so
                    // renaming it "SOProducts" on the next line leaves the cached table's name as
                    // it was. CopyToDataTable also throws when the layout table has no rows, which
                    // sends this method to the catch block with the remaining grids unbuilt.
                    foreach (DataRow dr1 in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                    {
                        dr1.Table.TableName = "SOProducts";
                        // A row becomes a column when the layout has no Visibility column or its
                        // value is "Y". UserSettings applies the same filter, so its row indexes
                        // line up with these grid columns.
                        if (!dr1.Table.Columns.Contains("Visibility") || dr1["Visibility"].ToString() == "Y")
                        {
                            GsDataGridTemplateColumn objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                            objGsDataGridTemplateColumn.Header = dr1["DisplayName"].ToString();
                            // ColumnWidth is parsed here with the current culture, unlike the
                            // invariant-culture parse used for the third grid.
                            objGsDataGridTemplateColumn.Width = Convert.ToDouble(dr1["ColumnWidth"].ToString());
                            objGsDataGridTemplateColumn.SortMemberPath = dr1["ColumnName"].ToString();
                            objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplateR1V21(dr1);
                            objGsDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplateR1V21(dr1);
                            datagridSelection.Columns.Add(objGsDataGridTemplateColumn);
                        }
                    }

                }
                else
                {
                    GsDataGridTemplateColumn objGsDataGridTemplateColumnBlnk = new GsDataGridTemplateColumn();
                    objGsDataGridTemplateColumnBlnk.Header = "";
                    objGsDataGridTemplateColumnBlnk.Width = 1;
                    objGsDataGridTemplateColumnBlnk.SortMemberPath = "Select";
                    objGsDataGridTemplateColumnBlnk.CanUserResize = false;
                    objGsDataGridTemplateColumnBlnk.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelection.Columns.Add(objGsDataGridTemplateColumnBlnk);


                    // Without a layout table, the columns mirror the first table of
                    // objDataSetToSelect. The six CREATED_/MODIFIED_ audit columns are skipped,
                    // and each column is 160 wide with an upper-cased SortMemberPath. Only the
                    // blank column is added when objDataSetToSelect is null.
                    if (objDataSetToSelect != null)
                    {
                        foreach (System.Data.DataColumn dc in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (dc.ColumnName != "MODIFIED_AT" && dc.ColumnName != "MODIFIED_BY" && dc.ColumnName != "MODIFIED_ON" && dc.ColumnName != "CREATED_AT" && dc.ColumnName != "CREATED_BY" && dc.ColumnName != "CREATED_ON")
                            {
                                GsDataGridTemplateColumn objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                if (dc.Caption != "")
                                {
                                    objGsDataGridTemplateColumn.Header = dc.Caption.ToString();
                                }
                                else
                                {
                                    objGsDataGridTemplateColumn.Header = dc.ColumnName;
                                }
                                objGsDataGridTemplateColumn.Width = Convert.ToDouble(160);
                                objGsDataGridTemplateColumn.SortMemberPath = dc.ColumnName.ToUpper();
                                objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(dc);
                                datagridSelection.Columns.Add(objGsDataGridTemplateColumn);
                            }
                        }
                    }
                }
                // The third layout table depends on which main table was loaded. It is prefix +
                // "ShowSelectionItems" for prefix + "SOProducts" and prefix +
                // "ShowPOSSelectionItems" for prefix + "POSItems", and in both cases the page Tag
                // must start with the prefix. If neither case holds, objDataTableGridView3 is not
                // assigned here and keeps its earlier value.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith(stringModule) && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringModule + "ShowSelectionItems") && stringUserSettingTableName == stringModule + "SOProducts")
                {
                    objDataTableGridView3 = CommonFunctions.objDatasetUserSettings.Tables[stringModule + "ShowSelectionItems"];
                }
                else if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith(stringModule) && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringModule + "ShowPOSSelectionItems") && stringUserSettingTableName == stringModule + "POSItems")
                {
                    objDataTableGridView3 = CommonFunctions.objDatasetUserSettings.Tables[stringModule + "ShowPOSSelectionItems"];
                }
                // The second layout table follows the same pairing: "AlternateItems_1" goes with
                // "SOProducts" and "AlternateItemsPOS" goes with "POSItems".
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith(stringModule) && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringModule + "AlternateItems_1") && stringUserSettingTableName == stringModule + "SOProducts")
                {
                    objDataTableGridView2 = CommonFunctions.objDatasetUserSettings.Tables[stringModule + "AlternateItems_1"];
                }
                else if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith(stringModule) && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringModule + "AlternateItemsPOS") && stringUserSettingTableName == stringModule + "POSItems")
                {
                    objDataTableGridView2 = CommonFunctions.objDatasetUserSettings.Tables[stringModule + "AlternateItemsPOS"];
                }
                if (objDataTableGridView2 != null)
                {
                    GsDataGridTemplateColumn objGsDataGridTemplateColumnBlnk = new GsDataGridTemplateColumn();
                    objGsDataGridTemplateColumnBlnk.Header = "";
                    objGsDataGridTemplateColumnBlnk.Width = 1;
                    objGsDataGridTemplateColumnBlnk.SortMemberPath = "Select";
                    objGsDataGridTemplateColumnBlnk.CanUserResize = false;
                    objGsDataGridTemplateColumnBlnk.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objGsDataGridTemplateColumnBlnk);

                    // Unlike the first grid, every row of this layout becomes a column with no
                    // Visibility check. The copied table is named "AlternateItems_1" even when its
                    // source is the POS layout.
                    foreach (System.Data.DataRow dr1 in objDataTableGridView2.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                    {
                        dr1.Table.TableName = "AlternateItems_1";

                        GsDataGridTemplateColumn objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        objGsDataGridTemplateColumn.Header = dr1["DisplayName"].ToString();
                        objGsDataGridTemplateColumn.Width = Convert.ToDouble(dr1["ColumnWidth"].ToString());
                        objGsDataGridTemplateColumn.SortMemberPath = dr1["ColumnName"].ToString();
                        objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplateR1V21(dr1);
                        objGsDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplateR1V21(dr1);
                        datagridSelected.Columns.Add(objGsDataGridTemplateColumn);
                    }
                }
                else
                {
                    GsDataGridTemplateColumn objGsDataGridTemplateColumnBlnk = new GsDataGridTemplateColumn();
                    objGsDataGridTemplateColumnBlnk.Header = "";
                    objGsDataGridTemplateColumnBlnk.Width = 1;
                    objGsDataGridTemplateColumnBlnk.SortMemberPath = "Select";
                    objGsDataGridTemplateColumnBlnk.CanUserResize = false;
                    objGsDataGridTemplateColumnBlnk.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridSelected.Columns.Add(objGsDataGridTemplateColumnBlnk);


                    // Same fallback as for datagridSelection, built from the first table of
                    // objDataSetToSelect behind a blank leading column.
                    if (objDataSetToSelect != null)
                    {
                        foreach (System.Data.DataColumn dc in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (dc.ColumnName != "MODIFIED_AT" && dc.ColumnName != "MODIFIED_BY" && dc.ColumnName != "MODIFIED_ON" && dc.ColumnName != "CREATED_AT" && dc.ColumnName != "CREATED_BY" && dc.ColumnName != "CREATED_ON")
                            {
                                GsDataGridTemplateColumn objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                if (dc.Caption != "")
                                {
                                    objGsDataGridTemplateColumn.Header = dc.Caption.ToString();
                                }
                                else
                                {
                                    objGsDataGridTemplateColumn.Header = dc.ColumnName;
                                }
                                objGsDataGridTemplateColumn.Width = Convert.ToDouble(160);
                                objGsDataGridTemplateColumn.SortMemberPath = dc.ColumnName.ToUpper();
                                objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(dc);
                                datagridSelected.Columns.Add(objGsDataGridTemplateColumn);
                            }
                        }
                    }
                }
                // With a layout table, the third grid gets no blank leading column. Its widths are
                // parsed with the invariant culture and rounded to whole units, so "85.6" becomes
                // 86.
                if (objDataTableGridView3 != null)
                {

                    foreach (System.Data.DataRow dr1 in objDataTableGridView3.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                    {
                        GsDataGridTemplateColumn objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                        objGsDataGridTemplateColumn.Header = dr1["DisplayName"].ToString();
                        objGsDataGridTemplateColumn.Width = Math.Round(Convert.ToDouble(dr1["ColumnWidth"].ToString(), CultureInfo.InvariantCulture), 0);
                        objGsDataGridTemplateColumn.SortMemberPath = dr1["ColumnName"].ToString();
                        objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSelecttionCellTemplateR1V21(dr1);
                        objGsDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSelecttionCellEditingTemplateR1V21(dr1);
                        datagridShowSelected.Columns.Add(objGsDataGridTemplateColumn);
                    }
                }
                else
                {
                    GsDataGridTemplateColumn objGsDataGridTemplateColumnBlnk = new GsDataGridTemplateColumn();
                    objGsDataGridTemplateColumnBlnk.Header = "";
                    objGsDataGridTemplateColumnBlnk.Width = 1;
                    objGsDataGridTemplateColumnBlnk.SortMemberPath = "Select";
                    objGsDataGridTemplateColumnBlnk.CanUserResize = false;
                    objGsDataGridTemplateColumnBlnk.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    datagridShowSelected.Columns.Add(objGsDataGridTemplateColumnBlnk);


                    if (objDataSetToSelect != null)
                    {
                        foreach (System.Data.DataColumn dc in objDataSetToSelect.Tables[0].Columns)
                        {
                            if (dc.ColumnName != "MODIFIED_AT" && dc.ColumnName != "MODIFIED_BY" && dc.ColumnName != "MODIFIED_ON" && dc.ColumnName != "CREATED_AT" && dc.ColumnName != "CREATED_BY" && dc.ColumnName != "CREATED_ON")
                            {
                                GsDataGridTemplateColumn objGsDataGridTemplateColumn = new GsDataGridTemplateColumn();
                                if (dc.Caption != "")
                                {
                                    objGsDataGridTemplateColumn.Header = dc.Caption.ToString();
                                }
                                else
                                {
                                    objGsDataGridTemplateColumn.Header = dc.ColumnName;
                                }
                                objGsDataGridTemplateColumn.Width = Convert.ToDouble(160);
                                objGsDataGridTemplateColumn.SortMemberPath = dc.ColumnName.ToUpper();
                                objGsDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(dc);
                                datagridShowSelected.Columns.Add(objGsDataGridTemplateColumn);
                            }
                        }
                    }
                }
                // Builds the totals strip in gridGroupValue with one ColumnDefinition per
                // datagridSelected column. Each Width is bound to that column's ActualWidth, so
                // the strip stays aligned as the user resizes columns. The counter i runs one
                // ahead of the column index, hence the i - 1 in the binding path and in
                // Grid.SetColumn.
                int i = 0;
                foreach (DataGridColumn col in datagridSelected.Columns)
                {
                    i++;
                    System.Windows.Controls.ColumnDefinition gridCol = new System.Windows.Controls.ColumnDefinition();
                    Binding binding = new Binding("Columns[" + (i - 1).ToString() + "].ActualWidth");

                    binding.ElementName = "datagridSelected";

                    gridCol.SetBinding(System.Windows.Controls.ColumnDefinition.WidthProperty, binding);
                    gridGroupValue.ColumnDefinitions.Add(gridCol);
                    // Total formatting is looked up by the column's SortMemberPath in
                    // objDataTableGridView, the first grid's layout, not the alternate-items
                    // layout. A column with no matching row, or any column when that table is
                    // null, gets an empty cell in the strip.
                    DataRow[] dataRowGrid = objDataTableGridView != null ? objDataTableGridView.Select("ColumnName = '" + col.SortMemberPath + "'") : new DataRow[0];
                    if (dataRowGrid.Length > 0)
                    {
                        // A total is shown only for DECIMAL columns flagged "Y" in tag2. tag4
                        // picks the converter (EXRATE, WEIGHT, VOLUME, QTY or MONEY), and any
                        // other tag4 value leaves the bound total unconverted.
                        if (dataRowGrid[0]["DataType"].ToString().ToUpper() == "DECIMAL" && dataRowGrid[0]["tag2"].ToString().ToUpper() == "Y")
                        {
                            TextBlock ptbl1 = new TextBlock();
                            // The TextBlock binds to "TOTAL_" plus the upper-cased column name,
                            // which is the computed column added to objDataSetClone further down.
                            Binding binding1 = new Binding("TOTAL_" + col.SortMemberPath.ToUpper());
                            if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "EXRATE")
                            {

                                binding1.Converter = new ListViewExrateValueConverter();
                            }
                            else if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                binding1.Converter = new ListViewWeightValueConverter();
                            }
                            else if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                binding1.Converter = new ListViewVolumeValueConverter();
                            }
                            else if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "QTY")
                            {
                                binding1.Converter = new ListViewQtyValueConverter();
                            }
                            else if (dataRowGrid[0]["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                binding1.Converter = new ListViewMoneyValueConverter();
                            }
                            ptbl1.SetBinding(TextBlock.TextProperty, binding1);
                            ptbl1.TextAlignment = TextAlignment.Right;
                            ptbl1.FontSize = 12;
                            ptbl1.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                            // The negative right margin lets the right-aligned total reach 18
                            // units past the right edge of its strip cell.
                            ptbl1.Margin = new Thickness(0, 2, -18, 0);
                            gridGroupValue.Children.Add(ptbl1);
                            Grid.SetColumn(ptbl1, i - 1);
                        }
                    }
                }
                // For each row with tag2 = 'Y' whose column exists in objDataSetClone's first
                // table, this adds a decimal expression column "TOTAL_<name>" computing Sum over
                // all rows, so every row carries the same total. Adding a name that is already in
                // the table throws, so running this twice on the same table ends in the catch
                // block.
                if (objDataTableGridView != null && objDataTableGridView.Select("tag2 ='Y'").Length > 0 && objDataSetClone != null)
                {
                    foreach (DataRow item in objDataTableGridView.Select("tag2 ='Y'"))
                    {
                        String col = item["ColumnName"].ToString();
                        if (objDataSetClone.Tables[0].Columns.Contains(col))
                        {
                            DataColumn dgr = new DataColumn("TOTAL_" + col, System.Type.GetType("System.Decimal"), "Sum(" + col + ")");
                            dgr.DefaultValue = 0;
                            objDataSetClone.Tables[0].Columns.Add(dgr);

                        }
                    }
                }
                if (objDataSetClone != null)
                {
                    // The strip's DataContext is the default view of that table, so the TOTAL_
                    // bindings read the shared sum from the view's current row. With a null
                    // objDataSetClone, no DataContext is set here.
                    gridGroupValue.DataContext = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }
        /// <summary>
        /// Saving the UserSettings
        /// </summary>
        void UserSettings()
        {
            clsServerSettings objclsServerSettings = null;
            DataTable objDataTableTempold = null;
            DataRow[] dr = null;
            // intIndex counts display positions from 1 when ListViewPosition codes are rewritten.
            int intIndex = 1;
            bool blnOrderChanged = false;
            bool blnHeaderChanged = false;
            bool blnEnableFilterText = false;
            bool blnSaved = false;
            try
            {
                #region SOProducts
                // This section runs only when AddGridviewColumn found a layout table for the first
                // grid. A grid built from the fallback dataset has nothing to save.
                if (objDataTableGridView != null)
                {
                    objclsServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());

                    // The reference copy uses the same visibility filter and order as
                    // AddGridviewColumn, so row j - 1 describes the column created at grid index
                    // j. This relies on the grid still having exactly one column per visible row
                    // plus the blank one. Otherwise the row index goes out of range and the catch
                    // block reports it.
                    objDataTableTempold = objDataTableGridView.Select(objDataTableGridView.Columns.Contains("Visibility") ? "Visibility = 'Y'" : "", "ListViewPosition ASC").CopyToDataTable();
                    for (int j = 1; j < datagridSelection.Columns.Count; j++)
                    {
                        // Order is checked by display position, through ColumnFromDisplayIndex(j),
                        // against the stored sequence with spaces ignored. Widths are checked by
                        // creation index, Columns[j], and compared as text with the stored
                        // ColumnWidth, so any difference in that text counts as a change.
                        if (datagridSelection.Columns[j].SortMemberPath != null && datagridSelection.ColumnFromDisplayIndex(j).SortMemberPath.ToString().Replace(" ", "") != objDataTableTempold.Rows[j - 1]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            blnOrderChanged = true;
                        }
                        if (datagridSelection.Columns[j].Width.ToString() != objDataTableTempold.Rows[j - 1]["ColumnWidth"].ToString())
                        {
                            blnHeaderChanged = true;
                        }
                    }
                    if (blnOrderChanged)
                    {

                        // Renumbers ListViewPosition from the current display order: display
                        // position 1 becomes "C001", position 9 becomes "C009" and position 10
                        // becomes "C010". Rows hidden by Visibility keep their old codes because
                        // only visible columns are walked.
                        for (int j = 1; j < datagridSelection.Columns.Count; j++)
                        {
                            dr = objDataTableGridView.Select("ColumnName ='" + datagridSelection.ColumnFromDisplayIndex(j).SortMemberPath.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                dr[0]["ListViewPosition"] = intIndex < 10 ? "C00" + intIndex++ : "C0" + intIndex++;
                            }
                        }
                        // The counter goes back to 1 so the alternate-items section numbers its
                        // own positions from "C001".
                        intIndex = 1;
                    }

                    if (blnHeaderChanged)
                    {
                        // Writes every column's width back, clamped to at least 5 and rounded to
                        // whole units, so 3.2 becomes 5 and 120.6 becomes 121. Columns whose
                        // SortMemberPath matches no row are skipped.
                        foreach (DataGridColumn d1 in datagridSelection.Columns)
                        {
                            dr = objDataTableGridView.Select("ColumnName ='" + d1.SortMemberPath + "'");
                            if (dr.Length > 0)
                            {
                                if (d1.Width.Value < 5)
                                {
                                    dr[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    dr[0]["ColumnWidth"] = Math.Round(d1.Width.Value, 0);
                                }
                            }
                        }
                    }
                    // The whole layout table is sent under its TableName only when order or width
                    // changed. On success it is merged into the cached table of the same name in
                    // objDatasetUserSettings, and blnSaved records that a save happened.
                    if (blnOrderChanged || blnEnableFilterText || blnHeaderChanged)
                    {
                        objclsServerSettings.SetLOVUserSettingsR2V1(objDataTableGridView, objDataTableGridView.TableName, out stringStatus, out stringResult);
                        // Any status other than "SUCCESS" shows stringResult as an error and
                        // leaves blnSaved as it was.
                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            blnSaved = true;
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableGridView);
                        }
                    }
                }
                #endregion

                #region AlternateItems
                // Same comparison and save for datagridSelected against objDataTableGridView2, but
                // without a Visibility filter, matching how those columns were built.
                if (objDataTableGridView2 != null)
                {
                    objclsServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());

                    objDataTableTempold = objDataTableGridView2.Select("", "ListViewPosition ASC").CopyToDataTable();
                    for (int j = 1; j < datagridSelected.Columns.Count; j++)
                    {

                        if (datagridSelected.Columns[j].SortMemberPath != null && datagridSelected.ColumnFromDisplayIndex(j).SortMemberPath.ToString().Replace(" ", "") != objDataTableTempold.Rows[j - 1]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            blnOrderChanged = true;
                        }
                        if (datagridSelected.Columns[j].Width.ToString() != objDataTableTempold.Rows[j - 1]["ColumnWidth"].ToString())
                        {
                            blnHeaderChanged = true;
                        }
                    }
                    if (blnOrderChanged)
                    {
                        for (int j = 1; j < datagridSelected.Columns.Count; j++)
                        {
                            dr = objDataTableGridView2.Select("ColumnName ='" + datagridSelected.ColumnFromDisplayIndex(j).SortMemberPath.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                dr[0]["ListViewPosition"] = intIndex < 10 ? "C00" + intIndex++ : "C0" + intIndex++;
                            }
                        }
                        intIndex = 1;
                    }

                    if (blnHeaderChanged)
                    {
                        foreach (DataGridColumn d1 in datagridSelected.Columns)
                        {
                            dr = objDataTableGridView2.Select("ColumnName ='" + d1.SortMemberPath + "'");
                            if (dr.Length > 0)
                            {
                                if (d1.Width.Value < 5)
                                {
                                    dr[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    dr[0]["ColumnWidth"] = Math.Round(d1.Width.Value, 0);
                                }
                            }
                        }
                    }
                    if (blnOrderChanged || blnEnableFilterText || blnHeaderChanged)
                    {
                        objclsServerSettings.SetLOVUserSettingsR2V1(objDataTableGridView2, objDataTableGridView2.TableName, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {
                            blnSaved = true;
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView2.TableName].Merge(objDataTableGridView2);
                        }
                    }

                }
                // One confirmation message covers both sections and appears if either save
                // succeeded.
                if (blnSaved)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                }
                #endregion
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objclsServerSettings = null;
                objDataTableTempold = null;
                dr = null;
            }

        }
        /// <summary>
        /// For Filling the content of the ComboBox for the Dynamic Search
        /// </summary>
        void FillComboBoxContent()
        {
            // first marks that the next positioned row is the one that seeds cmbbxColumnName,
            // rather than going through BtnAdd_Click.
            bool first = true;
            try
            {
                if (objDataSetToSelect != null)
                {
                    // The two condition boxes and two column boxes are filled only when
                    // objDataSetToSelect exists. LoadContent reads datagridSelection's columns, so
                    // that grid must already be built.
                    System.Windows.Controls.ComboBox[] cmbBox = { cmbbxCondition, cmbbxCondition1};
                    System.Windows.Controls.ComboBox[] cmbBox1 = { cmbbxColumnName, cmbbxColumnName1};
                    LoadContent(cmbBox, cmbBox1);
                }
                if (objDataTableGridView != null)
                {
                    // Walks the layout rows in DynamicSearchPosition order, which is a string
                    // sort, and skips rows with an empty position.
                    foreach (System.Data.DataRow dr in objDataTableGridView.Select("", "DynamicSearchPosition ASC"))
                    {
                        if (dr["DynamicSearchPosition"].ToString() != "")
                        {
                            // The first positioned row preselects cmbbxColumnName by setting its
                            // Text to the DisplayName. If that leaves an empty selection box, the
                            // item whose Name equals the row's ColumnName is selected instead.
                            // This match works because LoadContent names each item after its
                            // column's SortMemberPath.
                            if (first)
                            {
                                cmbbxColumnName.Text = dr["DisplayName"].ToString();
                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < cmbbxColumnName.Items.Count; i++)
                                    {
                                        if ((cmbbxColumnName.Items[i] as ComboBoxItem).Name == dr["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                                first = false;
                            }
                            else
                            {
                                // Each later positioned row is handed over through the
                                // stringNameToselect and stringColNameToselect fields, which are
                                // set just before BtnAdd_Click is invoked with a null sender and
                                // null arguments.
                                stringNameToselect = dr["DisplayName"].ToString();
                                stringColNameToselect = dr["ColumnName"].ToString();
                                BtnAdd_Click(null, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// For Loading Content
        /// </summary>
        void LoadContent(System.Windows.Controls.ComboBox[] objCmbbxCondition, System.Windows.Controls.ComboBox[] objCmbbxColumnName)
        {
            try
            {
                // Each condition box gets the same eight operators, with LIKE at index 0
                // preselected.
                foreach (System.Windows.Controls.ComboBox objcmbbx in objCmbbxCondition)
                {

                    objcmbbx.Items.Add("LIKE");
                    objcmbbx.Items.Add("=");
                    objcmbbx.Items.Add("<>");
                    objcmbbx.Items.Add(">");
                    objcmbbx.Items.Add("<");
                    objcmbbx.Items.Add(">=");
                    objcmbbx.Items.Add("<=");
                    objcmbbx.Items.Add("is");
                    objcmbbx.SelectedIndex = 0;

                }
                foreach (System.Windows.Controls.ComboBox objcmbbx in objCmbbxColumnName)
                {
                    foreach (DataGridColumn col in datagridSelection.Columns)
                    {
                        // Lists every datagridSelection column that has a header, except the blank
                        // "Select" column and DOCUMENT_ATTACHED, QTY_AVAILABLE_1 and QTY. Each
                        // item's Name holds the SortMemberPath and its Content holds the header
                        // text, with the objComboBoxItem field reused for every new item.
                        if (col.SortMemberPath != null && col.SortMemberPath != "DOCUMENT_ATTACHED" && col.SortMemberPath != "QTY_AVAILABLE_1" && col.SortMemberPath != "QTY" && col.Header != null && col.SortMemberPath != "Select")
                        {
                            objComboBoxItem = new ComboBoxItem();
                            objComboBoxItem.Name = col.SortMemberPath;
                            objComboBoxItem.Content = col.Header.ToString();

                            objcmbbx.Items.Add(objComboBoxItem);
                        }
                    }
                    // The sort applies to the items view by header text, so index 0 selected below
                    // is the alphabetically first column whenever the box has any items.
                    objcmbbx.Items.SortDescriptions.Add(new SortDescription("Content", ListSortDirection.Ascending));
                    if (objcmbbx.Items.Count > 0)
                    {
                        objcmbbx.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }


        }
    }
}
