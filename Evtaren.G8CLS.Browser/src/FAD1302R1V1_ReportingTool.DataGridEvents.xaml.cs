using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Input;

using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Data.Common;
using Evtaren.G8CLS;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Windows.Markup;
using Evtaren.G8CLS.Proxy.Reporting;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FAD1302R1V1_ReportingTool.xaml
    /// </summary>
    public partial class FAD1302R1V1_ReportingTool : Window
    {
        #region "Events"
        /// <summary>
        /// Keyboard Arrow and spacebar handled in beginning edit,To allow checked or not in grid row, since it is a column checkbox not column level checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                //DataGrid Click through SPACEBAR Or Arrow keys
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.COLUMN_CHECKBOX && !boolMouseDown && !CommonFunctions.boolFind)
                {
                    // A checkbox column edit that did not come from a mouse click (space or arrow
                    // keys), outside find mode, is cancelled. The common focus routine then
                    // records the row's checked state instead.
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);//To save whether current row is checked or not
                }
                //DataGrid Checkbox click will allow editing goes to else part
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
            finally
            {
                // The flag is reset after every edit attempt, so the next edit counts as
                // keyboard-driven unless another mouse down sets it first.
                boolMouseDown = false;
            }
        }
        /// <summary>
        /// To check confirm save and if visibility is column used to sort order
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                //To check whether data is there to save or not
                if (!CommonFunctions.ConfirmSaveChanges())
                {
                    // If the user does not confirm pending changes, the sort is cancelled.
                    // Otherwise the default sort runs unless the column is VISIBILITY, which is
                    // never sortable.
                    e.Handled = true;
                }

                if (e.Column.SortMemberPath.ToString() == "VISIBILITY")
                {
                    e.Handled = true;
                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// To allow select date etc...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //Drag and Drop header to enable or disable the logic
                if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }
                else
                {
                    CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }
                //DataGrid Checkbox click will allow editing goes to else part
                if (e != null && e.OriginalSource != null && e.OriginalSource is FrameworkElement && 
                    (e.OriginalSource as FrameworkElement).TemplatedParent is GsCheckBox)
                {
                    GsCheckBox ctrl = (e.OriginalSource as FrameworkElement).TemplatedParent as GsCheckBox;
                    // Clicking a checkbox whose value is already "Y" still runs the
                    // report-selection logic. CheckBox_Click is called with null event args, which
                    // it never reads.
                    if (ctrl != null && ctrl.GsInputValue == "Y")
                    {
                        //To Get Simulated checkbox behaviour when it is in child window row
                        CheckBox_Click(ctrl, null);
                    }
                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
            finally
            {
                // The flag is set in finally, so it is set even if the handler throws. The
                // BeginningEdit that follows this click then treats the edit as mouse-driven.
                boolMouseDown = true;
            }
        }
        /// <summary>
        /// To handle Up and Down arrow
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// Double click is also one special case like mouse down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //when double click occur based on border header sorting property should not happen
                if (e.OriginalSource is Border)
                {
                    // A double click on a Border, such as a header border, is swallowed so it does
                    // not trigger a sort.
                    e.Handled = true;
                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// To drag and drop header 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // A drag only starts from the row header border and only for a selected row. Drags
                // that begin in text boxes, grids or scroll viewers are ignored.
                if (e.LeftButton == MouseButtonState.Pressed && e.OriginalSource != null && !(e.OriginalSource is TextBox) &&
                    !(e.OriginalSource is Grid) && !(e.OriginalSource is ScrollViewer) && e.OriginalSource.ToString() != "System.Windows.Controls.TextBoxView" &&
                    e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    DataGridRow row = FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement);
                    if (row != null && row.IsSelected)
                    {
                        DataRowView dataObject = (DataRowView)row.Item;
                        // DoDragDrop blocks until the drop ends and returns the effect set by
                        // DataGrid_Drop. Reposition therefore runs only when the drop landed on a
                        // data row.
                        DragDropEffects de = DragDrop.DoDragDrop(row, dataObject, DragDropEffects.Move);
                        //target handled here only
                        if (de == DragDropEffects.Move && objDataRowViewTarget!=null)
                        {
                            Reposition(dataObject, objDataTable);
                        }

                    }

                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// The point of change is coming
        /// </summary>
        private void Reposition(DataRowView objDataRowViewSelected, DataTable objDataTableTarget)
        {

            try
            {
                DataTable objdata;
                string stringListViewPosition;
                DataRow[] objDataRow;
                // A drop in the lower part of the target row (Y above 9) places the dragged row
                // after the target, otherwise before it. The ".5" suffix gives a position that
                // sorts between two whole positions: target "C005" with Y 12 gives "C005.5"; with
                // Y 4 it gives 5 - 1 = 4, so "C004.5".
                if (doubleYposition > 9)
                {
                    stringListViewPosition = objDataRowViewTarget.Row["ListViewPosition"].ToString() + ".5";
                }
                else
                {
                    stringListViewPosition = objDataRowViewTarget.Row["ListViewPosition"].ToString().Replace("C", "");
                    stringListViewPosition = (Convert.ToDouble(stringListViewPosition) - 1).ToString() + ".5";
                    // The padding keeps the text form sortable against the renumbered values.
                    // "4.5" (length 3) becomes "C004.5", and "11.5" (length 4) becomes "C011.5". A
                    // target of "C001" dropped above gives "C000.5", which sorts first.
                    if (stringListViewPosition.Length > 3)
                    {
                        stringListViewPosition = "C0" + stringListViewPosition;
                    }
                    else
                    {
                        stringListViewPosition = "C00" + stringListViewPosition;
                    }
                }
                if (objDataRowViewTarget.Row.Table.TableName != objDataRowViewSelected.Row.Table.TableName)
                {
                    // The position and "I" are written before ImportRow so the copy in the target
                    // table carries them. The original is then re-marked "D", and "D100" sorts
                    // after every "C" position, so it ends up last in its own table.
                    objDataRowViewSelected.Row["ListViewPosition"] = stringListViewPosition;
                    objDataRowViewSelected.Row["DML_Indicator"] = "I";
                    objDataTableTarget.ImportRow(objDataRowViewSelected.Row);
                    objDataRowViewSelected.Row["DML_Indicator"] = "D";
                    objDataRowViewSelected.Row["ListViewPosition"] = "D100";
                    objdata = objDataRowViewSelected.Row.Table;
                    objDataRow = objdata.Select("", "ListViewPosition ASC");
                    // Renumbering removes the gap left by the moved row. Rows already marked "I"
                    // or "D" keep their indicator; every other row becomes "U" because its
                    // position may have changed.
                    for (int i = 0; i < objDataRow.Length; i++)
                    {
                        // Index 0 to 8 gives "C001" to "C009", and index 9 onwards gives "C010"
                        // and up. Text order matches numeric order only while every position has
                        // three digits.
                        if (i >= 9)
                        {
                            objDataRow[i]["ListViewPosition"] = "C0" + (i + 1);
                        }
                        else
                        {
                            objDataRow[i]["ListViewPosition"] = "C00" + (i + 1);
                        }
                        if (objDataRow[i]["DML_INDICATOR"].ToString() != "I" && objDataRow[i]["DML_INDICATOR"].ToString() != "D")
                        {
                            objDataRow[i]["DML_INDICATOR"] = "U";
                        }

                    }
                }
                else
                {
                    objDataRowViewSelected.Row["ListViewPosition"] = stringListViewPosition;


                }
                // A second pass over the dragged row's table turns the ".5" position into a whole
                // one. For example, "C004", "C004.5" and "C005" become "C004", "C005" and "C006".
                objdata = (objDataRowViewTarget.Row.Table.TableName != objDataRowViewSelected.Row.Table.TableName) ? objDataTableTarget : objDataRowViewSelected.Row.Table;
                //to enable custom sorting need to get srno ascending cuz we are dragging and dropping
                //to get correct order , since dataview sort is allowed.
                objDataRow = objdata.Select("", "ListViewPosition ASC");

                for (int i = 0; i < objDataRow.Length; i++)
                {
                    if (i >= 9)
                    {
                        objDataRow[i]["ListViewPosition"] = "C0" + (i + 1);
                    }
                    else
                    {
                        objDataRow[i]["ListViewPosition"] = "C00" + (i + 1);
                    }

                }
                // The update flag is set after positions are renumbered and before the changes are
                // accepted.
                GsControlUpdated.boolUpdate = true;
                //After setting position still we need to apply sort expression on the base table
                CommonFunctions.objDatasetTosave.Tables["t1"].DefaultView.Sort = "ListViewPosition";

                //We can accept changes which will save all changes before date time when ls_position value is Set.
                //So position will be set in dataview only after Accept Change statement,if we didnt call accept changes in database
                //ls_position will be set as DML_NA for those records.If we are not accepting changes database or if
                //due to any other exception ls_position will not be saved in database.
                //We have to save our data in sorted order otherwise data will be saved on the basis of primary key.
                CommonFunctions.objDatasetTosave.AcceptChanges();


                // Refresh makes the grid re-read the view in its new sort order. The selection
                // then moves to the first row.
                CollectionViewSource.GetDefaultView(datagridLevel2.ItemsSource).Refresh();
                datagridLevel2.SelectedIndex = 0;
                CommonFunctions.DataGridControlFocus();
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// When dragging items to obtain target item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CheckDropTarget(object sender, DragEventArgs e)
        {
            try
            {
                
                DataGridRow RowTarget = FindVisualParent<DataGridRow>    (e.OriginalSource as UIElement);
                if (RowTarget == null || !(RowTarget.Item is DataRowView))
                {
                    // Marking the event handled keeps the effect chosen here. Anything that is not
                    // a data row refuses the drop.
                    e.Effects = DragDropEffects.None;
                }
                e.Handled = true;
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }

        }
        /// <summary>
        /// After dragging items to obtain target item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_Drop(object sender, DragEventArgs e)
        {
            try
            {
                // The effect defaults to None, so a drop outside a data row is reported as no
                // move. Y is measured relative to the element under the pointer, and Reposition
                // uses it to choose before or after.
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                System.Windows.Point point = e.GetPosition(e.OriginalSource as UIElement);
                 doubleYposition = point.Y;
                DataGridRow RowTarget = FindVisualParent<DataGridRow>    (e.OriginalSource as UIElement);
                if (RowTarget != null)
                {
                    // The target is kept in a field because Reposition reads it after DoDragDrop
                    // returns in DataGrid_MouseMove.
                    objDataRowViewTarget = RowTarget.Item as DataRowView;
                    if (objDataRowViewTarget != null)
                    {
                        e.Effects = DragDropEffects.Move;
                    }
                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// To return target item
        /// </summary>
        private T FindVisualParent<T>(UIElement element) where T : UIElement
        {
            try
            {
                // The search includes the element itself. It returns null when the element is
                // null, or when the walk reaches a parent that is not a UIElement, without finding
                // T.
                UIElement parent = element;
                    while (parent != null)
                    {
                        T correctlyTyped = parent as T;
                        if (correctlyTyped != null)
                        {
                            return correctlyTyped;
                        }

                        parent = VisualTreeHelper.GetParent(parent) as UIElement;
                    }

                    return null;
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
                return null;
            }
        }
        /// <summary>
        /// Properties Window View by Pressing "-" where focused control get display object variables
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == App.objPropertyKey)
                {
                    CommonFunctions.ShowPropertyWindow(sender);
                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// Left side for finding instead of check box - retrieve selected row jst to populate column level check box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This only acts while the report list grid is current and the box is being
                // checked. Unchecking does nothing.
                if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                {
                    if (((ToggleButton)sender).IsChecked == true)
                    {
                        this.Cursor = System.Windows.Input.Cursors.Wait;
                        // This assumes a row is selected in the report list; the casts fail
                        // otherwise.
                        objDataRowSelecedRep = ((DataRowView)this.datagridLevel1.SelectedItem).Row;
                        ((DataRowView)this.datagridLevel1.SelectedItem).Row["Select"] = "Y";
                        ChangeScreen();
                        // The current grid is switched after ChangeScreen and before the detail
                        // grids are cleared.
                        CommonFunctions.objDataGridCurrent = datagridLevel2;
                        if (objDataTableSortBy != null)
                            objDataTableSortBy.Clear();
                        datagridLevel3.ReleaseStylusCapture();
                        datagridLevel2.ReleaseStylusCapture();
                        //To remove logs in datagrid level 3 i.e. Detail of dataset
                        datagridLevel3.ItemsSource = CollectionViewSource.GetDefaultView(null);

                        
                        //To create and show excel setting data table which is binded to excel setting data grid 
                        ShowExcelSettings();

                        
                        
                        // Sorting is turned off after ShowExcelSettings, so the change covers the
                        // columns as they stand after that call. This keeps user sorts from
                        // disturbing the ListViewPosition order.
                        foreach (DataGridColumn column in datagridLevel3.Columns)
                        {
                            column.CanUserSort = false;
                        }
                        foreach (DataGridColumn column in datagridLevel2.Columns)
                        {
                            column.CanUserSort = false;
                        }
                        this.Cursor = System.Windows.Input.Cursors.Arrow;

                    }
                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// To select all checkbox event values to be reflected in details window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkbxSelect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A null (indeterminate) IsChecked goes to the else branch and hides every column.
                // If table 0 has no VISIBILITY column, no row changes.
                if (chkbxSelect.IsChecked == true)
                {
                    foreach (DataRow objdatarow in CommonFunctions.objDatasetTosave.Tables[0].Rows)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains("VISIBILITY"))
                        {
                            objdatarow["VISIBILITY"] = "Y";
                        }
                    }
                }
                
                else
                {
                 foreach (DataRow objdatarow in CommonFunctions.objDatasetTosave.Tables[0].Rows)
                 {
                     if (CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains("VISIBILITY"))
                     {
                         objdatarow["VISIBILITY"] = "N";
                     }
                 }
                   
                }
                
                
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        /// <summary>
        /// For DataGrid to update Selected Item and DataContext when Enter(GotFocus) 
        /// This front part event connected by using properties, Since back part 
        /// event cannot be connected due to implementation over individual control  
        /// IMP:Add all Gotfocus,PreviewKeyDown,Previewmouse to parents other
        /// backend events not able to connect which Tag property(Enter event updated And Exit Updatesoure and movefocus           
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid_Focus(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Many Event Needs to be assigned to parent since 
        /// we cannot write in xaml.cs file for individual event and
        /// and all GS controls doesnt handle those events.need to update 
        /// GS files also for unnecessary event handling.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tabitem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }
        private void Tabitem_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
        }
        /// <summary>
        /// Particular logic needs to be Implemented in Backend like GS_G8_BROWSER_POS since default does not fit into all Situation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.GsTextBox_GotFocus(sender, e);
                if (sender != null && sender is GsTextBox)
                {
                    // The trimmed text is stored when focus arrives, so a later handler can
                    // compare against it.
                    stringtxtPreviousValue = (sender as GsTextBox).Text.Trim();
                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            int intMatchCount = 1;
            try
            {
                CommonFunctions.TextBox_KeyUp(sender, e);

                if (sender != null && sender == txtID)
                {
                    // Clearing the ID also clears the report name shown beside it.
                    if (txtID.Text.Trim().Length == 0)
                    {
                        txtReportName.Text =  "";
                    }
                }
                

                
               
                if (e.Key == Key.Tab)
                {
                    if (intMatchCount == 1)
                    {
                        if (sender is GsTextBox)
                        {
                            (sender as GsTextBox).Focus();
                        }
                        else if (sender is GsDateTimePicker)
                        {
                            (sender as GsDateTimePicker).Focus();
                        }
                    }

                }
            }
            catch (Exception objExp)
            {
                CommonFunctions.ShowException(objExp);
            }
        }
        #endregion
    }
}
