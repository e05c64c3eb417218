/*
 * Lets the user reorder the distinct groups of table "t4" in the shared dataset
 * CommonFunctions.objDatasetTosave, then writes the new order back. On load the rows are reduced
 * to distinct REFERENCE_1, REFERENCE_4 and REFERENCE_NO_3 combinations, numbered if needed, sorted
 * and bound to datagridLevel1 as a separate copy. The move buttons and drag-and-drop change
 * REFERENCE_NO_3 in that copy, re-sort it into a new table, rebind the grid and set boolChange.
 * OK, or closing with pending changes, copies each group's number to every matching line of the
 * shared table and renumbers their REFERENCE_NO_2. Dragging starts in DataGrid_MouseMove, which
 * waits in DoDragDrop while DataGrid_Drop records the target row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    public partial class TermsShorting : Window
    {
        /// <summary>
        /// The grid's working copy of the groups. It is replaced by a freshly sorted table after
        /// every reorder, so edits reach the shared dataset only through BtnOk_Click.
        /// </summary>
        DataTable objDataTable;
        /// <summary>
        /// Row under the last drop, set by DataGrid_Drop and read by Reposition once DoDragDrop
        /// returns.
        /// </summary>
        DataRowView objDataRowViewTarget;
        double doubleYposition;
        /// <summary>
        /// Text a grid text box held when it got focus, compared when focus leaves it.
        /// </summary>
        String stringCurrentValue = "";
        /// <summary>
        /// Set by any reorder or changed text; OK and closing write back only when it is true.
        /// </summary>
        bool boolChange;

        public TermsShorting()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // A failure while building the window is shown to the user instead of being thrown
                // to the caller.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {


                // Numbers assigned when no group has an order yet: three unnumbered groups get 1,
                // 2 and 3 in table order.
                int increment = 1;
                // ToTable with distinct set to true merges document lines that share all three
                // columns into one grid row, so each group appears once.
                objDataTable = CommonFunctions.objDatasetTosave.Tables["t4"].DefaultView.ToTable(true, new string[] { "REFERENCE_1", "REFERENCE_4", "REFERENCE_NO_3" });
                if (objDataTable != null && objDataTable.Rows.Count > 0)
                {
                    // Numbers are assigned only when every group is still 0; if any group already
                    // has a number, the existing values are kept as they are.
                    if (objDataTable.Select("REFERENCE_NO_3 = 0").Length == objDataTable.Rows.Count)
                    {
                        foreach (DataRow objDataRow in objDataTable.Rows)
                        {
                            objDataRow["REFERENCE_NO_3"] = increment++;
                        }
                    }
                    // CopyToDataTable throws on an empty row set, which the row count check above
                    // prevents; the result is a new table, so the name "t4" is set again.
                    objDataTable = objDataTable.Select("", "REFERENCE_NO_3 Asc").CopyToDataTable();
                    objDataTable.TableName = "t4";
                    datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Focus is moved to the OK button before boolChange is read, so a text box being
                // edited loses focus first and its change is counted. OK is passed a null sender
                // so it does not call Close while the window is already closing.
                if (btnOk.Focus() && boolChange)
                {
                    BtnOk_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
        
        }

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                // Needs a selected row that is not the last one, because the row below it is also
                // changed.
                if (datagridLevel1.SelectedIndex >= 0 && datagridLevel1.SelectedIndex < datagridLevel1.Items.Count - 1)
                {
                    if (datagridLevel1.Items[datagridLevel1.SelectedIndex] is System.Data.DataRowView)
                    {
                        int intInCrement = datagridLevel1.SelectedIndex;

                        DataRow dr = (datagridLevel1.Items[datagridLevel1.SelectedIndex] as System.Data.DataRowView).Row;
                        // The selected row's number goes up by one and the next row's goes down by
                        // one; numbers 2 and 3 become 3 and 2, so re-sorting swaps the two rows.
                        dr["REFERENCE_NO_3"] = (Convert.ToInt16(dr["REFERENCE_NO_3"]) + 1);

                        dr = (datagridLevel1.Items[datagridLevel1.SelectedIndex + 1] as System.Data.DataRowView).Row;
                        dr["REFERENCE_NO_3"] = (Convert.ToInt16(dr["REFERENCE_NO_3"]) - 1);
                        boolChange = true;

                        if (objDataTable != null && objDataTable.Rows.Count > 0)
                        {
                            // Re-sorting builds a new table and rebinds the grid, so the earlier
                            // view and its selection are discarded.
                            objDataTable = objDataTable.Select("", "REFERENCE_NO_3 Asc").CopyToDataTable();
                            objDataTable.TableName = "t4";
                            datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                        }

                        // Selects the moved row at its new position, one place lower.
                        datagridLevel1.SelectedIndex = intInCrement + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                // Index 0 is excluded because the row above it is also changed.
                if (datagridLevel1.SelectedIndex > 0)
                {
                    if (datagridLevel1.Items[datagridLevel1.SelectedIndex] is System.Data.DataRowView)
                    {
                        int intInCrement = datagridLevel1.SelectedIndex;

                        DataRow dr = (datagridLevel1.Items[datagridLevel1.SelectedIndex] as System.Data.DataRowView).Row;
                        // Mirror of the move down: numbers 3 and 2 on the selected and previous
                        // rows become 2 and 3.
                        dr["REFERENCE_NO_3"] = (Convert.ToInt16(dr["REFERENCE_NO_3"]) - 1);

                        dr = (datagridLevel1.Items[datagridLevel1.SelectedIndex - 1] as System.Data.DataRowView).Row;
                        dr["REFERENCE_NO_3"] = (Convert.ToInt16(dr["REFERENCE_NO_3"]) + 1);
                        boolChange = true;

                        if (objDataTable != null && objDataTable.Rows.Count > 0)
                        {
                            objDataTable = objDataTable.Select("", "REFERENCE_NO_3 Asc").CopyToDataTable();
                            objDataTable.TableName = "t4";
                            datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                        }
                        // Selection follows the moved row to one place higher.
                        datagridLevel1.SelectedIndex = intInCrement - 1;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DataRow[] objdatarowarray = null;

            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                // The focus call makes a pending text box edit count before boolChange is checked.
                if (btnOk.Focus() && boolChange)
                {
                    int intInCrement;
                    // Each grid row stands for a group of document lines in the shared table that
                    // share REFERENCE_1 and REFERENCE_4.
                    foreach (DataRow dr in objDataTable.Rows)
                    {
                        // Document lines are matched on REFERENCE_1 and REFERENCE_4, because their
                        // REFERENCE_NO_3 still holds the number from before the reorder.
                        objdatarowarray = CommonFunctions.objDatasetTosave.Tables["t4"].Select("", "REFERENCE_1").Where(r => Equals(r["REFERENCE_1"], dr["REFERENCE_1"]) && Equals(r["REFERENCE_4"], dr["REFERENCE_4"])).ToArray();

                        if (objdatarowarray != null && objdatarowarray.Length > 0)
                        {
                            // REFERENCE_NO_2 restarts at 1 for each group; three matching lines
                            // get 1, 2 and 3 in the REFERENCE_1 sort order of the Select call.
                            intInCrement = 1;
                            foreach (DataRow dr1 in objdatarowarray)
                            {
                                dr1["REFERENCE_NO_3"] = dr["REFERENCE_NO_3"];
                                dr1["REFERENCE_NO_2"] = intInCrement++;
                            }
                        }
                    }
                    // Sets the update flag of GsControlUpdated to true.
                    GsControlUpdated.boolUpdate = true;

                    // AcceptChanges marks the edited rows of the shared table as unchanged, so the
                    // new numbers become its current values.
                    CommonFunctions.objDatasetTosave.Tables["t4"].AcceptChanges();
                }
                // The window closes only when the button raised the click; the call from
                // Window_Closing passes null.
                if (sender != null) Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {

                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }

        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Remembers the value at focus so that leaving without an edit does not mark the
                // list as changed.
                stringCurrentValue = (sender as GsTextBox).Text;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void TextBox_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }
        private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {

                // Any difference from the remembered text counts as a change.
                if (stringCurrentValue != (sender as GsTextBox).Text)
                {
                    boolChange = true;
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
        private void DataGrid_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The placeholder row for new items is not opened for editing.
                if (datagridLevel1.SelectedItem != System.Windows.Data.CollectionView.NewItemPlaceholder)
                {
                    datagridLevel1.BeginEdit();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {

        }
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {

        }
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {

        }
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
        private void DataGrid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }
        private void DataGrid_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // A drag starts only with the left button held over the row itself, not over a
                // text box, its text view (matched by type name), a Grid or a ScrollViewer, so
                // selecting and editing text still work.
                if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed && e.OriginalSource != null && !(e.OriginalSource is System.Windows.Controls.TextBox) && !(e.OriginalSource is System.Windows.Controls.Grid) && !(e.OriginalSource is System.Windows.Controls.ScrollViewer) && e.OriginalSource.ToString() != "System.Windows.Controls.TextBoxView")
                {
                    //you have to find the datagridrow visual parent to drag the selected item
                    DataGridRow objDataGridRow = FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement);
                    // Only a row that is already selected and bound to a DataRowView can be
                    // dragged.
                    if (objDataGridRow != null && objDataGridRow.IsSelected && objDataGridRow.Item is DataRowView)
                    {
                        //this is your c# object that is bound to the DataGridRow, easier to pass around instead of DataGridRow
                        DataRowView objDataRowViewSelected = (DataRowView)objDataGridRow.Item;
                        // DoDragDrop returns only after the drop has finished; it gives Move only
                        // when DataGrid_Drop found a target row and set the effect.
                        DragDropEffects dragdropeffects = DragDrop.DoDragDrop(objDataGridRow, objDataRowViewSelected, DragDropEffects.Move);
                        if (dragdropeffects == DragDropEffects.Move)
                        {
                            if (objDataRowViewTarget != null)
                            {
                                Reposition(objDataRowViewSelected, objDataTable);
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
        /// Swaps the numbers of the dragged and target rows rather than inserting: dragging row 1
        /// onto row 4 gives them 4 and 1 while rows 2 and 3 keep their places.
        /// </summary>
        private void Reposition(DataRowView objDataRowViewSelected, DataTable objDataTableTarget)
        {
            try
            {
                object objectReference_No = objDataRowViewSelected.Row["REFERENCE_NO_3"];
                objDataRowViewSelected.Row["REFERENCE_NO_3"] = objDataRowViewTarget.Row["REFERENCE_NO_3"];
                objDataRowViewTarget.Row["REFERENCE_NO_3"] = objectReference_No;

                // The swap changed the working table in place; sorting it into a new table puts
                // both rows at their new positions.
                DataRow[] objdatarowarray =  objDataTable.Select("", "REFERENCE_NO_3");
                objDataTable = objdatarowarray.CopyToDataTable();
                objDataTable.TableName = "t4";
                datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                // Selection goes back to the first row after the rebind, before focus is restored
                // in the grid.
                datagridLevel1.SelectedIndex = 0;

                CommonFunctions.DataGridControlRetriveFocus_1("REFERENCE_NO_3", datagridLevel1);

                boolChange = true;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }
        private void DataGrid_Drop(object sender, System.Windows.DragEventArgs e)
        {
            try
            {
                // Defaults to no effect and marks the event handled, so a drop outside any row
                // makes DoDragDrop return None and nothing is reordered.
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                System.Windows.Point position = e.GetPosition(e.OriginalSource as UIElement);
                doubleYposition = position.Y;
                //Get the DataGridRow target for the drop
                DataGridRow objDataGridRow = FindVisualParent<DataGridRow>(e.OriginalSource as UIElement);
                if (objDataGridRow != null)
                {
                    //this is your c# object that is bound to the DataGridRow, easier to pass around instead of DataGridRow
                    objDataRowViewTarget = objDataGridRow.Item as DataRowView;
                    if (objDataRowViewTarget != null)
                    {
                        e.Effects = DragDropEffects.Move;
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
        /// Walks up the visual tree from the element itself and returns the first element of type
        /// T. Returns null when the start is null, no ancestor matches, or a parent is not a
        /// UIElement, because the cast ends the loop.
        /// </summary>
        private T FindVisualParent<T>(UIElement element) where T : UIElement
        {
            try
            {
                while (element != null)
                {
                    T correctlyTyped = element as T;
                    if (correctlyTyped != null)
                    {
                        return correctlyTyped;
                    }
                    element = System.Windows.Media.VisualTreeHelper.GetParent(element) as UIElement;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
        }
    }
}
