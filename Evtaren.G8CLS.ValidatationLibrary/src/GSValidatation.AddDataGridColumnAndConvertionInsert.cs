/*
 * Builds the columns of a window's level grids from per-level user-settings tables, refreshes
 * list-of-values tables from a default dataset, inserts a new row into table T3 linked to the row
 * selected in a parent grid, enables or disables a button by status, and clears a stale DML flag
 * on table t1. The methods share static state held elsewhere in the partial class, including
 * objDatasetUserSettings, objDatasetLOV, objDatasetTosave, objDataGridCurrent, intRowID,
 * stringBeID and boolInsert. Each method catches its exceptions and reports them through
 * ShowException instead of rethrowing, so a failure stops only the rest of that method.
 */
namespace Evtaren.G8CLS.ValidatationLibrary
{
    using Evtaren.G8CLS.ClientLibrary;
    using Evtaren.UserControls;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    public partial class GSValidatation : CommonFunctions
    {
        // Methods
        public static void AddDataGridColumnR1V1(Window objPageInstance)
        {
            GsDataGridTemplateColumn column;
            // FindName reassigns this for every level whose settings table exists, so columns
            // never land in an earlier level's grid. When no grid has that name it is null, and
            // the columns are built but dropped.
            DataGrid mgridRecords = null;
            // The try wraps both loops, so one exception ends the method and every level after the
            // failing one is skipped.
            try
            {
                int num;
                string CurrentPopControlName;
                string num2;
                object obj;
                // Each level from 1 to 15 is visited with i from 0 to 3. With i 0 the level itself
                // is handled, and with i 1 to 3 its sub-levels are handled.
                for (num = 1; num <= 15; num++)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (i == 0)
                        {
                            if (num < 10)
                            {
                                num2 = num.ToString();
                            }
                            else
                            {
                                num2 = "0" + num.ToString();
                            }
                            CurrentPopControlName = (objPageInstance.Tag.ToString() + "Level") + num2;
                            num2 = num.ToString();
                            CurrentPopControlName = (objPageInstance.Tag.ToString() + "Level") + num2;
                            // "11" to "13" are the names of level 1's sub-levels, whose columns
                            // level 1, i 1 to 3 already added; adding them again doubles them.
                            if (num > 10 && num < 14)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // For sub-levels the suffix is the level number followed by the
                            // sub-index, e.g. level 3, i 2 gives "32", so the table is
                            // "<Tag>Level32" and the grid "datagridLevel32". Level 1, i 1 and
                            // level 11, i 0 both give "11", which only level 1, i 1 builds.
                            num2 = num.ToString() + i.ToString();
                            CurrentPopControlName = (objPageInstance.Tag.ToString() + "Level") + num2;
                        }
                        // Only levels that have a settings table named "<Tag>Level<suffix>" are
                        // touched. Any other combination is skipped.
                        if (objDatasetUserSettings.Tables.Contains(CurrentPopControlName))
                        {
                            mgridRecords = (DataGrid)objPageInstance.FindName("datagridLevel" + num2);
                            // If the table has a Visibility column but no row set to 'Y', the tab
                            // is hidden and no columns are built. An empty table that has the
                            // column also takes this branch.
                            if (objDatasetUserSettings.Tables[CurrentPopControlName].Columns.Contains("Visibility") && (objDatasetUserSettings.Tables[CurrentPopControlName].Select("Visibility = 'Y'").Length == 0))
                            {
                                // The tab suffix uses i + 1, not i. For example, level 2 with i 0
                                // looks up the grid "datagridLevel2" but the tab "tabitemLevel21".
                                obj = objPageInstance.FindName("tabitemLevel" + num.ToString() + (i + 1).ToString());
                                if (obj is TabItem)
                                {
                                    ((GsTabItem)obj).Visibility = Visibility.Collapsed;
                                }
                            }
                            else
                            {
                                if (mgridRecords != null)
                                {
                                    mgridRecords.CanUserResizeRows = false;
                                }
                                if ((mgridRecords != null) && (mgridRecords.Name == "datagridLevel1"))
                                {
                                    objPageInstance.FindName("tabLevel1");
                                }
                                // Sorting by ListViewPosition sets the left-to-right column order.
                                // CopyToDataTable throws InvalidOperationException when Select
                                // returns no rows, which happens for an empty table without a
                                // Visibility column. The outer catch then ends the method.
                                foreach (DataRow row in objDatasetUserSettings.Tables[CurrentPopControlName].Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                                {
                                    if (row["Visibility"].ToString() == "Y")
                                    {
                                        column = new GsDataGridTemplateColumn {
                                            Header = row["DisplayName"].ToString()
                                        };
                                        // A ColumnWidth of "1" means no explicit width was given.
                                        // These four flag-like columns become a fixed 20-pixel
                                        // column that cannot be resized.
                                        if ((row["ColumnWidth"].ToString() == "1")
                                            && ((row["ColumnName"].ToString() == "Select") || (row["ColumnName"].ToString() == "TERM_FLAG") || (row["ColumnName"].ToString() == "REFERENCE_2") || (row["ColumnName"].ToString() == "REFERENCE_4")))
                                        {
                                            column.Width = 20.0;
                                            column.CanUserResize = false;
                                        }
                                        else if (row["ColumnWidth"].ToString() == "1")
                                        {
                                            // For other columns with a ColumnWidth of "1", tag3
                                            // wins when it is filled in. Otherwise the width falls
                                            // back by window tag. For example, tag3 "" with Tag
                                            // "FCL0705A" gives 125, and any other tag gives 75.
                                            if (row["tag3"].ToString().Length > 0)
                                            {
                                                column.Width = new DataGridLength(Convert.ToDouble(row["tag3"].ToString()));
                                            }
                                            else if (objPageInstance.Tag.ToString().StartsWith("FCL0705"))
                                            {
                                                column.Width = new DataGridLength(Convert.ToDouble(125));
                                            }
                                            else
                                            {
                                                column.Width = new DataGridLength(Convert.ToDouble(75));
                                            }
                                            column.MinWidth = 15.0;
                                        }
                                        else
                                        {
                                            // Any other ColumnWidth is parsed as a pixel width. A
                                            // non-numeric value throws FormatException, which the
                                            // outer catch reports and which stops all remaining
                                            // levels.
                                            column.Width = new DataGridLength(Convert.ToDouble(row["ColumnWidth"].ToString()));
                                        }
                                        // Clicking the header sorts by the row property named
                                        // after the column.
                                        column.SortMemberPath = row["ColumnName"].ToString();
                                        if ((row["ColumnName"].ToString() == "DOCUMENT_ATTACHED") || (row["ColumnName"].ToString() == "Select"))
                                        {
                                            column.CanUserResize = false;
                                        }
                                        column.CellTemplate = CreateCellTemplate(row, objPageInstance);
                                        // Only column names longer than one trimmed character get
                                        // an editing template. DOCUMENT_ATTACHED always keeps only
                                        // its display template.
                                        if ((row["ColumnName"].ToString().Trim().Length > 1) && (row["ColumnName"].ToString() != "DOCUMENT_ATTACHED"))
                                        {
                                            column.CellEditingTemplate = CreateCellEditingTemplate(row, objPageInstance);
                                        }
                                        // ToUpper makes the FieldType match case-insensitive. Any
                                        // value other than these four leaves the column's default
                                        // field type unchanged.
                                        if ((row["FieldType"].ToString().ToUpper() == "READONLY") || (row["FieldType"].ToString().ToUpper() == "DESCRIPTION"))
                                        {
                                            column.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.ReadOnly;
                                        }
                                        else if (row["FieldType"].ToString().ToUpper() == "MANDATORY")
                                        {
                                            column.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Mandatory;
                                        }
                                        else if (row["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        {
                                            column.GsFieldTypes = GsDataGridTemplateColumn._FieldTypes.Optional;
                                        }
                                        if (mgridRecords != null)
                                        {
                                            // Columns are appended and existing ones are never
                                            // cleared, so calling the method again on the same
                                            // window adds a second set.
                                            mgridRecords.Columns.Add(column);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        public static void MergeDefaultValue(DataSet objDataSetDefault)
        {
           
            try
            {
                // A null dataset does nothing.
                if (objDataSetDefault != null)
                {
                    foreach (DataTable objLOVTable in objDataSetDefault.Tables)
                    {
                      
                        // Clearing each same-named table first makes the incoming rows replace the
                        // old ones. Without it, Merge would add them next to the existing rows, or
                        // update rows whose primary keys match.
                        if (objDatasetLOV.Tables.Contains(objLOVTable.TableName))
                        {
                            objDatasetLOV.Tables[objLOVTable.TableName].Clear();
                        }
                    }

                    // Tables in the default set that objDatasetLOV lacks are added along with
                    // their schema by Merge.
                    objDatasetLOV.Merge(objDataSetDefault);
                }
            }
            catch (InvalidOperationException exception)
            {
                ShowException(exception);
                exception = null;
            }
            catch (Exception exception2)
            {
                ShowException(exception2);
                exception2 = null;
            }
            finally
            {
                objDataSetDefault = null;
            }
        }


        public static void ConvertionInsert(DataGrid objListviewParent, string StringBEName, string StringColumnName, FrameworkElement objFrameworkElement, string stringSequence)
        {
            DataRow drNew;
            string StringParentColumnName = null;
            try
            {
         
                // Without a current grid the method does nothing: no row is created and no
                // selection event is raised.
                if (objDataGridCurrent != null)
                {
                    // Clearing the sort keeps the appended row at the end of the view, which the
                    // Count - 1 selection below relies on.
                    objDataGridCurrent.Items.SortDescriptions.Clear();
                    // The row is only created here. It is attached to T3 further down, and only
                    // when objDataRowNew is null.
                    drNew = objDatasetTosave.Tables["T3"].NewRow();
                    drNew[StringBEName] = stringBeID;
                    // In insert mode, the first row of an empty grid is marked "DEFAULT" and later
                    // rows keep the column's default value. Outside insert mode the indicator is
                    // always blank.
                    if (boolInsert)
                    {
                        if (objDataGridCurrent.Items.Count == 0)
                        {
                            drNew["DML_INDICATOR"] = "DEFAULT";
                        }
                    }
                    else
                    {
                        drNew["DML_INDICATOR"] = "";
                    }
                    // Post-increment gives the row the current counter value. For example,
                    // intRowID 5 gives ROWID 5 and leaves the counter at 6.
                    drNew["ROWID"] = intRowID++;
                    if (((objListviewParent != null) && (objListviewParent.SelectedItem != null))
                        && ((objListviewParent.SelectedItem is DataRowView)
                        && objDatasetTosave.Relations.Contains("GrandChild")))
                    {
                        // The link value comes from the first parent column of the GrandChild
                        // relation, read from the parent grid's selected row.
                        StringParentColumnName = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;

                        // An empty string cannot be stored in a DateTime column, so an empty
                        // parent date becomes DBNull.
                        if ((objDatasetTosave.Relations["GrandChild"].ParentColumns[0].DataType.ToString() == "System.DateTime") && (((DataRowView)objListviewParent.SelectedItem).Row[StringParentColumnName].ToString() == ""))
                        {
                            drNew[StringParentColumnName] = DBNull.Value;
                        }
                        else
                        {
                            drNew[StringParentColumnName] = ((DataRowView)objListviewParent.SelectedItem).Row[StringParentColumnName].ToString();
                        }
                    }
                    // The sequence is written only when the parent link was found, so without a
                    // parent selection StringColumnName stays unset.
                    if (StringParentColumnName != null)
                    {
                        drNew[StringColumnName] = stringSequence;
                    }

                    GsControlUpdated.boolUpdate = false;
                    // When objDataRowNew is already set, drNew is not added, although intRowID has
                    // still advanced.
                    if(objDataRowNew==null)
                    { 
                        objDatasetTosave.Tables["T3"].Rows.Add(drNew);

                        // Selecting the last item targets the appended row, but only when the
                        // current selection is already a data row.
                        if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            objDataGridCurrent.SelectedIndex = objDataGridCurrent.Items.Count - 1;
                            if (objDataGridCurrent.SelectedIndex >= 0)
                            {
                                objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                            }
                        }
                        // When the grid shows a new-item placeholder row, the index lands on it.
                        // For example, with 4 items the index 3 is the placeholder, so stepping
                        // back to 2 selects the real new row.
                        if (objDataGridCurrent.SelectedItem != null && (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder))
                        {
                            objDataGridCurrent.SelectedIndex = objDataGridCurrent.SelectedIndex - 1;
                            if (objDataGridCurrent.SelectedIndex >= 0)
                            {
                                objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                            }
                        }
                        // If nothing ended up selected, the first row is selected as a fallback.
                        if ((objDataGridCurrent.SelectedItem == null) && objDataGridCurrent.Items.Count > 0)
                        {
                            objDataGridCurrent.SelectedIndex = 0;
                        }
                    }
                    // The selection handler runs whether or not a row was added.
                    DataGrid_SelectionChanged();

                    if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView
                        && objListviewParent != null && objListviewParent.SelectedItem is DataRowView)
                    {
                        // Values are copied from the parent's selected row into the newly selected
                        // row for every T2 column that the child table shares and can write.
                        foreach (DataColumn objColumn in objDatasetTosave.Tables["T2"].Columns)
                        {
                            // Keys, quantity, flag, image-path and DML columns are excluded so
                            // that the child keeps its own values for them.
                            if ( objColumn.ColumnName != "QTY"  && objColumn.ColumnName != "ROWID" && !objColumn.ColumnName.EndsWith("FIND_FLAG")
                                && !objColumn.ColumnName.EndsWith("IMAGEPATH") && !objColumn.ColumnName.EndsWith("FLAGS") && !objColumn.ColumnName.EndsWith("UIFLAG")&&objColumn.ColumnName!="DML_INDICATOR"
                                    && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objColumn.ColumnName) && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[objColumn.ColumnName].ReadOnly == false)

                            {
                                // The T2 column type sets the copy mode. Decimal values are copied
                                // as they are, DBNull included. Dates are copied as text, or as
                                // DBNull when empty. Every other type is copied as its string
                                // form, so DBNull becomes an empty string.
                                if (objColumn.DataType.ToString() != "System.DateTime" && objColumn.DataType.ToString()!="System.Decimal")
                                {
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objColumn.ColumnName] = ((DataRowView)objListviewParent.SelectedItem).Row[objColumn].ToString();
                                }
                                else if (objColumn.DataType.ToString() == "System.Decimal")
                                {
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objColumn.ColumnName] = ((DataRowView)objListviewParent.SelectedItem).Row[objColumn.ColumnName];
                                }
                                else if(((DataRowView)objListviewParent.SelectedItem).Row[objColumn].ToString() != "")
                                {
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objColumn.ColumnName] = ((DataRowView)objListviewParent.SelectedItem).Row[objColumn.ColumnName].ToString();
                                }
                                else
                                {
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objColumn.ColumnName] = DBNull.Value;
                                }
                            }

                        }
                    }
                }
            }
            catch (ArgumentException exception)
            {
                // An ArgumentException arises, for example, when StringBEName, StringColumnName or
                // the relation's parent column does not exist in T3.
                ShowException(exception);
                exception = null;
            }
            catch (DuplicateNameException exception2)
            {
                ShowException(exception2);
                exception2 = null;
            }
            catch (Exception exception3)
            {
                ShowException(exception3);
                exception3 = null;
            }
            finally
            {
                drNew = null;
                StringParentColumnName = null;
            }
        }

        public static void GenLogisticsInvoiceEnable(string stringTransStatus, GsButton objGsButton)
        {
            try
            {
                // Enabled when the status is "FF" or stringBeID matches either listed value;
                // otherwise disabled. A null status just fails the comparison. A null button
                // throws, and the exception is reported.
                if (stringTransStatus == "FF" || stringBeID == "JCS" || stringBeID=="BSSG")
                {
                    objGsButton.IsEnabled = true;
                }
                else
                {
                    objGsButton.IsEnabled = false;
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        public static void AvoidConfirmSaveMsg()
        {
            try
            {
                //If we select INSERT or UPDATE log and we return to default view (select something from the popup) the application ask for save or discard
                //This cause the flag DML_INDICATOR to be INSERT or UPDATE instead of empty,since we aren't doing anything.
                //This scenario happens also with any other AssignType=Select One
                if (GSValidatation.objDatasetTosave != null && GSValidatation.objDatasetTosave.Tables["t1"].Rows.Count > 0
                    && GSValidatation.objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR"))
                {
                    // Only the first row of t1 is checked, and only "I" or "U" is blanked; other
                    // indicator values stay. If the dataset has no table named t1 the lookup
                    // yields null, and the resulting exception is reported.
                    if (GSValidatation.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "I" || GSValidatation.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "U")
                    {
                        GSValidatation.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "";
                    }
                }
                
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }
    }
}
