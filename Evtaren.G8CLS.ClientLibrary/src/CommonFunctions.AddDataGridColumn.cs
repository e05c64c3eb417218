/*
 * Builds the columns of WPF data grids from per-screen user-settings tables, read from the shared
 * dataset objDatasetUserSettings or passed in directly. Each method sorts a settings table's rows
 * by ListViewPosition. For every row whose Visibility is "Y" it creates a
 * GsDataGridTemplateColumn, sets its header, width, sort path, display and editing templates and
 * field type, then appends it to the target grid, so on-screen column order follows
 * ListViewPosition. AddDataGridColumnR1V1 derives its table, grid and tab names itself from the
 * window's Tag and level numbers, while the R1V23 and R2V23 methods take their table and grid from
 * the caller. Any exception goes to ShowException and ends the rest of that call, and columns
 * already added stay in place.
 */
using System;
using System.IO.Compression;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Windows.Documents;
using System.Windows.Resources;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using Server = Evtaren.G8Proxy.Server;
using FileTransfer = Evtaren.G8Proxy.FileTransfer;
using FileUpload = Evtaren.G8Proxy.Server;
using List= Evtaren.G8CLS.Proxy.ListOfValues;
using System.Windows.Markup.Primitives;
using Evtaren.UserControls;
using System.Net.NetworkInformation;


namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// This class holds common functions.
    /// </summary>
    public partial class CommonFunctions
    {
        #region AddDataGridColumnR1V1 function

        /// <summary>
        /// Function to add a column to the data grid
        /// </summary>       
        public static void AddDataGridColumnR1V1(System.Windows.Window objPageInstance)
        {
            GsDataGridTemplateColumn objDataGridTextColumn = null;
            DataRow[] objDataRows = null;
            System.Data.DataTable objDataTableUserSettings = null;
            System.Windows.Controls.DataGrid objDataGrid = null;
            string stringTableName, strGetLevel;
            object objLevel, objTabItem;
            try
            {
                // Walks levels 1 to 15, and for each level tries four names: the level number
                // alone (slot 0) and the level number followed by slot digit 1, 2 or 3. For level
                // 2 this gives the tables Tag+"Level2", "Level21", "Level22" and "Level23" and the
                // grids "datagridLevel2", "datagridLevel21" and so on. A name with no table in
                // objDatasetUserSettings is skipped.
                for (int intLoopCounter = 1; intLoopCounter <= 15; intLoopCounter++)
                {
                    for (int intLoopCounter1 = 0; intLoopCounter1 < 4; intLoopCounter1++)
                    {
                        if (intLoopCounter1 == 0)
                        {
                            strGetLevel = intLoopCounter.ToString();
                            stringTableName = objPageInstance.Tag.ToString() + "Level" + strGetLevel;
                            // "11" to "13" are the names of level 1's sub-levels, whose columns
                            // level 1, slots 1 to 3 already added; adding them again doubles them.
                            if (intLoopCounter > 10 && intLoopCounter < 14)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // The digits are joined as strings, not added: level 1 slot 2 gives
                            // "12" and level 11 slot 1 gives "111".
                            strGetLevel = intLoopCounter.ToString() + intLoopCounter1.ToString();
                         
                            stringTableName = objPageInstance.Tag.ToString() + "Level" + strGetLevel;
                        }
                        // The grid lookup below may return null. Every later use of objDataGrid is
                        // guarded, so a settings table with no matching grid is still read but
                        // adds nothing.
                        if (objDatasetUserSettings.Tables.Contains(stringTableName))
                        {
                            objDataGrid = (System.Windows.Controls.DataGrid)objPageInstance.FindName("datagridLevel" + strGetLevel);
                            // A table that has a Visibility column but no row marked 'Y' hides its
                            // tab instead of building columns. This branch also takes an empty
                            // table of that kind, which would otherwise reach CopyToDataTable with
                            // no rows and throw. A table without a Visibility column goes to the
                            // else branch, where reading the Visibility field (or copying zero
                            // rows) throws, and the catch then ends the whole walk.
                            if ((objDatasetUserSettings.Tables[stringTableName].Columns.Contains("Visibility")) && objDatasetUserSettings.Tables[stringTableName].Select("Visibility = 'Y'").Length == 0)
                            {
                                // The tab suffix uses slot+1, so it runs one ahead of the grid
                                // suffix. Level 2 slot 0 looks for "tabitemLevel21", and level 2
                                // slot 1 looks for "tabitemLevel22".
                                objTabItem = objPageInstance.FindName("tabitemLevel" + intLoopCounter.ToString() + (intLoopCounter1+1).ToString());
                                // The type test is against TabItem but the cast is to GsTabItem,
                                // so the found element must be a GsTabItem for the collapse to go
                                // through. A name that finds nothing gives null and is passed
                                // over.
                                if (objTabItem is System.Windows.Controls.TabItem)
                                {
                                    ((Evtaren.UserControls.GsTabItem)objTabItem).Visibility = System.Windows.Visibility.Collapsed;
                                }
                            }
                            else
                            {
                                // Row resizing is turned off on every found grid that gets
                                // columns, before any column is added.
                                if (objDataGrid != null)
                                {
                                    objDataGrid.CanUserResizeRows = false;
                                }
                                // Only the top-level grid gets FirstLevelSettings, and only for
                                // windows whose Tag starts with none of the seven listed prefixes.
                                // It receives the "tabLevel1" element, which is null if FindName
                                // finds nothing.
                                if (objDataGrid != null && objDataGrid.Name == "datagridLevel1")
                                {
                                    objLevel = objPageInstance.FindName("tabLevel1");
                                    if (!objPageInstance.Tag.ToString().StartsWith("FSL0306") && !objPageInstance.Tag.ToString().StartsWith("FOP0129") && !objPageInstance.Tag.ToString().StartsWith("FOP0232")
                                        && !objPageInstance.Tag.ToString().StartsWith("FOP0130") && !objPageInstance.Tag.ToString().StartsWith("FOP0131") && !objPageInstance.Tag.ToString().StartsWith("FOP0233") && !objPageInstance.Tag.ToString().StartsWith("FOP0132"))
                                    {
                                        FirstLevelSettings(objPageInstance, stringTableName, objLevel);
                                    }
                                }
                                objDataRows = null;
                                objDataTableUserSettings = objDatasetUserSettings.Tables[stringTableName];
                                // An empty filter selects every row, here ordered by
                                // ListViewPosition, and columns are appended in that order.
                                // CopyToDataTable throws on an empty array, but an empty table
                                // that has a Visibility column never gets this far.
                                objDataRows = objDataTableUserSettings.Select("", "ListViewPosition ASC");
                                foreach (DataRow objData in objDataRows.CopyToDataTable().Rows)
                                {
                                    // Rows not marked exactly "Y" add no column.
                                    if (objData["Visibility"].ToString() == "Y")
                                    {
                                        objDataGridTextColumn = new GsDataGridTemplateColumn();
                                      

                                        objDataGridTextColumn.Header = objData["DisplayName"].ToString();

                                        // A ColumnWidth of "1" is a marker rather than a width.
                                        // With tag3 empty, the Select, TERM_FLAG, REFERENCE_2 and
                                        // REFERENCE_4 columns get a fixed width of 20 and cannot
                                        // be resized; the double converts implicitly to a pixel
                                        // DataGridLength.
                                        if (objData["ColumnWidth"].ToString() == "1" && objData["tag3"].ToString().Length == 0
                                            && (objData["ColumnName"].ToString() == "Select" || objData["ColumnName"].ToString() == "TERM_FLAG" || objData["ColumnName"].ToString() == "REFERENCE_2" || objData["ColumnName"].ToString() == "REFERENCE_4"))
                                        {
                                            objDataGridTextColumn.Width = 20;
                                            objDataGridTextColumn.CanUserResize = false;
                                        }
                                        else if (objData["ColumnWidth"].ToString() == "1")
                                        {
                                            // Any other "1" row takes its width from tag3 when
                                            // tag3 has text, so "90" gives 90. Otherwise it gets
                                            // 125 for windows whose Tag starts with "FCL0705" and
                                            // 75 for all others. In all three cases the minimum
                                            // width is 15.
                                            if (objData["tag3"].ToString().Length > 0)
                                            {
                                                objDataGridTextColumn.Width = new System.Windows.Controls.DataGridLength(Convert.ToDouble(objData["tag3"].ToString()));
                                            }
                                            else if (objPageInstance.Tag.ToString().StartsWith("FCL0705"))
                                            {

                                                objDataGridTextColumn.Width = new System.Windows.Controls.DataGridLength(Convert.ToDouble(125));
                                            }
                                            else
                                            {
                                                objDataGridTextColumn.Width = new System.Windows.Controls.DataGridLength(Convert.ToDouble(75));
                                            }
                                            objDataGridTextColumn.MinWidth = (Double)15;

                                        }
                                        else
                                        {
                                            objDataGridTextColumn.Width = new System.Windows.Controls.DataGridLength(Convert.ToDouble(objData["ColumnWidth"].ToString()));
                                        }
                                        // Sorting follows the settings row's ColumnName as the
                                        // property path on the bound items.
                                        objDataGridTextColumn.SortMemberPath = objData["ColumnName"].ToString();
                                        // These two columns stay fixed in width even when their
                                        // width came from ColumnWidth or tag3.
                                        if (objData["ColumnName"].ToString() == "DOCUMENT_ATTACHED" || objData["ColumnName"].ToString() == "Select")
                                        {
                                            objDataGridTextColumn.CanUserResize = false;
                                        }
                                        objDataGridTextColumn.CellTemplate = CreateCellTemplate(objData, objPageInstance);

                                        // A column name of one character after trimming, or
                                        // DOCUMENT_ATTACHED, gets no editing template. A WPF
                                        // template column then shows its display template in edit
                                        // mode as well.
                                        if (objData["ColumnName"].ToString().Trim().Length > 1 && objData["ColumnName"].ToString() != "DOCUMENT_ATTACHED")
                                        {
                                            objDataGridTextColumn.CellEditingTemplate = CreateCellEditingTemplate(objData, objPageInstance);
                                        }

                                        // FieldType is compared case-insensitively, and
                                        // "DESCRIPTION" maps to ReadOnly. Any other value leaves
                                        // GsFieldTypes at the column's initial value.
                                        if (objData["FieldType"].ToString().ToUpper() == "READONLY" || objData["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        {
                                            objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.ReadOnly;
                                        }
                                        else if (objData["FieldType"].ToString().ToUpper() == "MANDATORY")
                                        {
                                            objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Mandatory;
                                        }
                                        else if (objData["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        {
                                            objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Optional;
                                        }

                                        // When no grid was found, the column is built and then
                                        // dropped.
                                        if (objDataGrid != null)
                                        {
                                            objDataGrid.Columns.Add(objDataGridTextColumn);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // One catch covers both loops, so the first exception ends every remaining level
                // and slot. Grids and tabs already handled keep their changes.
                ShowException(ex);
            }
            finally
            {
                // Clearing these locals affects only this method; the added columns stay
                // referenced by their grids.
                objDataGridTextColumn = null;
                objDataRows = null;
                objDataTableUserSettings = null;
                objDataGrid = null;
                stringTableName = null;
                strGetLevel = null;
                objLevel = null;
                objTabItem = null;
            }
        }
        #endregion

        #region AddDataGridColumnR1V23 and AddDataGridColumnR2V23 functions
        /// <summary>
        /// Builds columns for one caller-chosen settings table into objDataGrid, with no level
        /// walk, no tab hiding and no "1" width marker. If the name is not a table in
        /// objDatasetUserSettings, nothing happens.
        /// </summary>
        public static void AddDataGridColumnR1V23(System.Windows.Window objPageInstance, string stringTableName, System.Windows.Controls.DataGrid objDataGrid)
        {
            GsDataGridTemplateColumn objDataGridTextColumn = null;
            System.Data.DataRow[] objDataRows = null;

            try
            {

                if (objDatasetUserSettings.Tables.Contains(stringTableName))
                {
                    if (objDataGrid != null)
                    {
                        objDataGrid.CanUserResizeRows = false;
                    }
                    // Rows come back in ListViewPosition order. An empty table makes
                    // CopyToDataTable throw, which goes to the catch with no column added.
                    objDataRows = objDatasetUserSettings.Tables[stringTableName].Select("", "ListViewPosition ASC");
                    foreach (System.Data.DataRow objData in objDataRows.CopyToDataTable().Rows)
                    {
                        if (objData["Visibility"].ToString() == "Y")
                        {
                            objDataGridTextColumn = new GsDataGridTemplateColumn();

                            // IMAGE columns get no header text.
                            if (objData["ColumnName"].ToString() != "IMAGE")
                            {
                                objDataGridTextColumn.Header = objData["DisplayName"].ToString();
                            }
                            // YM_ID is fixed at 100 and IMAGE at 50, and neither can be resized;
                            // YM_ID still keeps its header.
                            if (objData["ColumnName"].ToString() == "IMAGE" || objData["ColumnName"].ToString() == "YM_ID")
                            {
                                if (objData["ColumnName"].ToString() == "YM_ID")
                                {
                                    objDataGridTextColumn.Width = 100;
                                }
                                else
                                {
                                    objDataGridTextColumn.Width = 50;
                                }
                                objDataGridTextColumn.CanUserResize = false;
                            }
                            else
                            {
                                // Every other column parses ColumnWidth as a number, so a blank or
                                // non-numeric value throws and ends the call.
                                objDataGridTextColumn.Width = new System.Windows.Controls.DataGridLength(Convert.ToDouble(objData["ColumnWidth"].ToString()));

                            }
                            objDataGridTextColumn.SortMemberPath = objData["ColumnName"].ToString();

                            // The R1V23 template builders also receive the table name, which the
                            // R1V1 builders do not.
                            objDataGridTextColumn.CellTemplate = CreateCellTemplateR1V23(objData, objPageInstance, stringTableName);

                            // One-character names and DOCUMENT_ATTACHED get no editing template
                            // and keep the display template in edit mode.
                            if (objData["ColumnName"].ToString().Trim().Length > 1 && objData["ColumnName"].ToString() != "DOCUMENT_ATTACHED")
                            {
                                objDataGridTextColumn.CellEditingTemplate = CreateCellEditingTemplateR1V23(objData, objPageInstance, stringTableName);
                            }
                            if (objData["ColumnName"].ToString() != "IMAGE" || objData["ColumnName"].ToString() != "YM_ID")
                            {
                                // FieldType maps the same way as in AddDataGridColumnR1V1:
                                // case-insensitive, with DESCRIPTION treated as ReadOnly.
                                if (objData["FieldType"].ToString().ToUpper() == "READONLY" || objData["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                {
                                    objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.ReadOnly;
                                }
                                else if (objData["FieldType"].ToString().ToUpper() == "MANDATORY")
                                {
                                    objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Mandatory;
                                }
                                else if (objData["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                {
                                    objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Optional;
                                }
                            }
                            if (objDataGrid != null)
                            {
                                objDataGrid.Columns.Add(objDataGridTextColumn);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objDataGridTextColumn = null;
                // Assigning null to the parameter clears only this method's copy; the caller's
                // string is unchanged.
                stringTableName = null;
            }
        }

        /// <summary>
        /// Builds columns the same way as R1V23, but from a DataTable passed in directly, so the
        /// table need not be in objDatasetUserSettings. Its TableName is what the template builders
        /// receive. A null table does nothing.
        /// </summary>
        public static void AddDataGridColumnR2V23(System.Windows.Window objPageInstance, System.Data.DataTable objDataTableUserSettings, System.Windows.Controls.DataGrid objDataGrid)
        {
            GsDataGridTemplateColumn objDataGridTextColumn = null;
            System.Data.DataRow[] objDataRows = null;

            try
            {
                if (objDataTableUserSettings != null)
                {
                    if (objDataGrid != null)
                    {
                        objDataGrid.CanUserResizeRows = false;
                    }
                    // An empty table makes CopyToDataTable throw, and the catch shows the error
                    // with nothing added.
                    objDataRows = objDataTableUserSettings.Select("", "ListViewPosition ASC");
                    foreach (System.Data.DataRow objData in objDataRows.CopyToDataTable().Rows)
                    {
                        if (objData["Visibility"].ToString() == "Y")
                        {
                            objDataGridTextColumn = new GsDataGridTemplateColumn();

                            // Rows whose DataType is "BUTTON" are treated like IMAGE for header,
                            // resizing, editing template and field type, but they keep their
                            // parsed ColumnWidth.
                            if (objData["ColumnName"].ToString() != "IMAGE" && objData["DataType"].ToString() != "BUTTON")
                            {
                                objDataGridTextColumn.Header = objData["DisplayName"].ToString();
                            }
                            // Only IMAGE gets the fixed width of 50; YM_ID has no special case in
                            // this method.
                            if (objData["ColumnName"].ToString() == "IMAGE")
                            {
                                objDataGridTextColumn.Width = 50;
                            }
                            else
                            {
                                objDataGridTextColumn.Width = new System.Windows.Controls.DataGridLength(Convert.ToDouble(objData["ColumnWidth"].ToString()));
                            }
                            // Neither IMAGE nor BUTTON columns can be resized.
                            if (objData["ColumnName"].ToString() == "IMAGE" || objData["DataType"].ToString() == "BUTTON")
                            {
                                objDataGridTextColumn.CanUserResize = false;
                            }
                            objDataGridTextColumn.SortMemberPath = objData["ColumnName"].ToString();

                            objDataGridTextColumn.CellTemplate = CreateCellTemplateR1V23(objData, objPageInstance, objDataTableUserSettings.TableName.ToString());

                            // BUTTON columns also get no editing template, on top of the
                            // one-character and DOCUMENT_ATTACHED rules.
                            if (objData["ColumnName"].ToString().Trim().Length > 1 && objData["ColumnName"].ToString() != "DOCUMENT_ATTACHED" && objData["DataType"].ToString() != "BUTTON")
                            {
                                objDataGridTextColumn.CellEditingTemplate = CreateCellEditingTemplateR1V23(objData, objPageInstance, objDataTableUserSettings.TableName.ToString());
                            }
                            // IMAGE and BUTTON columns keep their initial field type.
                            if (objData["ColumnName"].ToString() != "IMAGE" && objData["DataType"].ToString() != "BUTTON")
                            {
                                if (objData["FieldType"].ToString().ToUpper() == "READONLY" || objData["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                {
                                    objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.ReadOnly;
                                }
                                else if (objData["FieldType"].ToString().ToUpper() == "MANDATORY")
                                {
                                    objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Mandatory;
                                }
                                else if (objData["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                {
                                    objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Optional;
                                }
                            }
                            if (objDataGrid != null)
                            {
                                objDataGrid.Columns.Add(objDataGridTextColumn);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objDataGridTextColumn = null;
            }
        }

        /// <summary>
        /// Processes parallel arrays: the table named at index i is read from
        /// objDatasetUserSettings, and its columns go to the grid at index i. When the grid array
        /// is not null, it needs an entry for every index used and a non-null grid wherever the
        /// table exists, because the add below checks only the array. A null grid array lets the
        /// loop run but drops every column.
        /// </summary>
        public static void AddDataGridColumnR2V23(System.Windows.Window objPageInstance, System.String[] stringDataTableUserSettings, System.Windows.Controls.DataGrid[] objDataGrid)
        {
            GsDataGridTemplateColumn objDataGridTextColumn = null;
            System.Data.DataRow[] objDataRows = null;
            try
            {

                // A null or empty name array does nothing.
                if (stringDataTableUserSettings != null && stringDataTableUserSettings.Length > 0)
                {
                    for (int intCount = 0; intCount < stringDataTableUserSettings.Length; intCount++)
                    {
                        // An empty grid array skips the resize step, but the add below still
                        // indexes it whenever a table exists.
                        if (objDataGrid != null && objDataGrid.Length > 0)
                        {
                            if (objDataGrid[intCount] != null)
                            {
                                objDataGrid[intCount].CanUserResizeRows = false;
                            }
                        }
                        // A name missing from the dataset is skipped, although its grid already
                        // had row resizing turned off above.
                        if (objDatasetUserSettings.Tables.Contains(stringDataTableUserSettings[intCount]))
                        {
                            // An empty table makes CopyToDataTable throw, which ends processing of
                            // this and all later names.
                            objDataRows = objDatasetUserSettings.Tables[stringDataTableUserSettings[intCount]].Select("", "ListViewPosition ASC");
                            foreach (System.Data.DataRow objData in objDataRows.CopyToDataTable().Rows)
                            {
                                if (objData["Visibility"].ToString() == "Y")
                                {
                                    objDataGridTextColumn = new GsDataGridTemplateColumn();

                                    // Header, width, resizing, editing-template and field-type
                                    // rules match the DataTable overload, including the BUTTON
                                    // cases.
                                    if (objData["ColumnName"].ToString() != "IMAGE" && objData["DataType"].ToString() != "BUTTON")
                                    {
                                        objDataGridTextColumn.Header = objData["DisplayName"].ToString();
                                    }
                                    if (objData["ColumnName"].ToString() == "IMAGE")
                                    {
                                        objDataGridTextColumn.Width = 50;
                                    }
                                    else
                                    {
                                        objDataGridTextColumn.Width = new System.Windows.Controls.DataGridLength(Convert.ToDouble(objData["ColumnWidth"].ToString()));
                                    }
                                    if (objData["ColumnName"].ToString() == "IMAGE" || objData["DataType"].ToString() == "BUTTON")
                                    {
                                        objDataGridTextColumn.CanUserResize = false;
                                    }
                                    objDataGridTextColumn.SortMemberPath = objData["ColumnName"].ToString();

                                    // The template builders receive the array entry itself as the
                                    // table name.
                                    objDataGridTextColumn.CellTemplate = CreateCellTemplateR1V23(objData, objPageInstance, stringDataTableUserSettings[intCount].ToString());

                                    if (objData["ColumnName"].ToString().Trim().Length > 1 && objData["ColumnName"].ToString() != "DOCUMENT_ATTACHED" && objData["DataType"].ToString() != "BUTTON")
                                    {
                                        objDataGridTextColumn.CellEditingTemplate = CreateCellEditingTemplateR1V23(objData, objPageInstance, stringDataTableUserSettings[intCount].ToString());
                                    }
                                    if (objData["ColumnName"].ToString() != "IMAGE" && objData["DataType"].ToString() != "BUTTON")
                                    {
                                        if (objData["FieldType"].ToString().ToUpper() == "READONLY" || objData["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        {
                                            objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.ReadOnly;
                                        }
                                        else if (objData["FieldType"].ToString().ToUpper() == "MANDATORY")
                                        {
                                            objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Mandatory;
                                        }
                                        else if (objData["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        {
                                            objDataGridTextColumn.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Optional;
                                        }
                                    }
                                    if (objDataGrid != null)
                                    {
                                        objDataGrid[intCount].Columns.Add(objDataGridTextColumn);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The single catch means the first failing name stops every name after it, and
                // grids filled before it keep their columns.
                ShowException(ex);
            }
            finally
            {
                objDataGridTextColumn = null;
            }
        }
        #endregion
    }
}
