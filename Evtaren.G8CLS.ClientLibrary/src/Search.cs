/*
 * Event handlers for a search window that builds advanced criteria rows, pages through results,
 * sorts them on the server and hands a picked row back to the calling screen. Criteria rows
 * alternate between a left set of stack panels (column, condition, value) and a right set with the
 * same names ending in "1", joined by And/Or combos; intTemp counts the rows added beyond the
 * first. Result pages are inclusive 1-based record windows, intRecordFrom to intRecordTo, each
 * intMaxRow long, loaded through LoadDataSet; sorting rewrites stringOrderBy and reloads the same
 * window. A double-click on a result row either stores the row in static CommonFunctions fields
 * and closes, or opens another module through ComponentNavigation. The focus handlers track which
 * value control has focus in objTextBox and objDatePicker, and the double-click handler only picks
 * a row in its general branch when both are null.
 */
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.UserControls;
using GSValidationManager;
using Evtaren.G8CLS.Proxy.Collaboration;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>  
    /// Wimdow to Search data from Database Table;  
    /// </summary>       
    public partial class Search : Window
    {
        /// <summary>
        /// Removes the most recently added criteria row. Even intTemp values live in the left
        /// panels at index intTemp/2 and odd values in the right panels at the same index, so
        /// intTemp 4 removes left index 2 and intTemp 3 removes right index 1. Nothing happens when
        /// intTemp is 0 or ShortCutValidation returns false.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)//To Delete control from advanced  search window
        {
            try
            {
                if (ShortCutValidation() && intTemp > 0)
                {
                    if (intGblCount >= 0)
                    {
                        // An even intTemp means the last row is in the left column.
                        if (intTemp % 2 == 0)
                        {
                            (stackpanelColumnName.Children[intTemp / 2] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            (stackpanelColumnName.Children[intTemp / 2] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                            (stackpanelCondition.Children[intTemp / 2] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            (stackpanelCondition.Children[intTemp / 2] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                            // Handlers are detached with the same methods they were attached with
                            // before the controls leave the panel. A value cell is either a
                            // TextBox with three handlers or a GsDateTimePicker with only
                            // GotFocus.
                            if (stackpanelValue.Children[intTemp / 2] is TextBox)
                            {
                                (stackpanelValue.Children[intTemp / 2] as TextBox).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                (stackpanelValue.Children[intTemp / 2] as TextBox).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                (stackpanelValue.Children[intTemp / 2] as TextBox).KeyDown -= new KeyEventHandler(Common_KeyDown);
                            }
                            else if (stackpanelValue.Children[intTemp / 2] is GsDateTimePicker)
                            {
                                (stackpanelValue.Children[intTemp / 2] as GsDateTimePicker).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                            }
                            // The three panels are trimmed at the same index so that column,
                            // condition and value stay aligned row for row.
                            stackpanelColumnName.Children.RemoveAt(intTemp / 2);
                            stackpanelCondition.Children.RemoveAt(intTemp / 2);
                            stackpanelValue.Children.RemoveAt(intTemp / 2);
                            // For a left row, the joining And/Or combo sits in stackpanelAndOr1 at
                            // (intTemp-1)/2, for example index 1 when intTemp is 4. It stays in
                            // place when intTemp equals the column count of objDataTable.
                            if (intTemp != objDataTable.Columns.Count)
                                stackpanelAndOr1.Children.RemoveAt((intTemp - 1) / 2);
                        }
                        else
                        {
                            // intTemp 1 is the first right-hand row. Its controls are not removed:
                            // the right grid is hidden, its And/Or combo at index 0 is removed,
                            // and the first right value is emptied, so the index-0 controls of the
                            // right panels remain.
                            if (intTemp == 1)
                            {
                                grdNewStyleRight.Visibility = Visibility.Hidden;
                                stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                                if (stackpanelValue1.Children.Count > 0)
                                {
                                    // A text value is set to the empty string. A date value is set
                                    // to the current date and then to null, so it ends with no
                                    // date.
                                    if (stackpanelValue1.Children[0] is GsTextBox)
                                        (stackpanelValue1.Children[0] as GsTextBox).Text = "";
                                    else if (stackpanelValue1.Children[0] is GsDateTimePicker)
                                    {
                                        (stackpanelValue1.Children[0] as GsDateTimePicker).SelectDate = DateTime.Now;
                                        (stackpanelValue1.Children[0] as GsDateTimePicker).SelectDate = null;
                                    }
                                }
                            }
                            else
                            {
                                (stackpanelColumnName1.Children[intTemp / 2] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                (stackpanelColumnName1.Children[intTemp / 2] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                                (stackpanelCondition1.Children[intTemp / 2] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                (stackpanelCondition1.Children[intTemp / 2] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);

                                // This is the same detaching as for left rows, applied to the
                                // right panels.
                                if (stackpanelValue1.Children[intTemp / 2] is TextBox)
                                {
                                    (stackpanelValue1.Children[intTemp / 2] as TextBox).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                    (stackpanelValue1.Children[intTemp / 2] as TextBox).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    (stackpanelValue1.Children[intTemp / 2] as TextBox).KeyDown -= new KeyEventHandler(Common_KeyDown);
                                }
                                else if (stackpanelValue1.Children[intTemp / 2] is GsDateTimePicker)
                                {
                                    (stackpanelValue1.Children[intTemp / 2] as GsDateTimePicker).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                }

                                stackpanelColumnName1.Children.RemoveAt(intTemp / 2);
                                stackpanelCondition1.Children.RemoveAt(intTemp / 2);
                                stackpanelValue1.Children.RemoveAt(intTemp / 2);
                                // For a right row, the joining combo sits in stackpanelAndOr at
                                // (intTemp-1)/2, for example index 1 when intTemp is 3. It is kept
                                // when intTemp equals the table's column count.
                                if (intTemp != objDataTable.Columns.Count)
                                    stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                            }
                        }
                    }
                    else if (intGblCount > 10)
                    {
                        (stackpanelColumnName.Children[10] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                        (stackpanelColumnName.Children[10] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                        (stackpanelCondition.Children[10] as ComboBox).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                        (stackpanelCondition.Children[10] as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                        if (stackpanelValue.Children[intTemp / 2] is TextBox)
                        {
                            (stackpanelValue.Children[intTemp / 2] as TextBox).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                            (stackpanelValue.Children[intTemp / 2] as TextBox).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                            (stackpanelValue.Children[intTemp / 2] as TextBox).KeyDown -= new KeyEventHandler(Common_KeyDown);
                        }
                        else if (stackpanelValue.Children[intTemp / 2] is GsDateTimePicker)
                        {
                            (stackpanelValue.Children[intTemp / 2] as GsDateTimePicker).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                        }
                        stackpanelAndOr.Children.RemoveAt(10);
                        stackpanelColumnName.Children.RemoveAt(10);
                        stackpanelCondition.Children.RemoveAt(10);
                        stackpanelValue.Children.RemoveAt(10);
                    }
                    // After a removal, the global row count drops by one, the window shrinks by 21
                    // units, intIndex drops by 4, and intTemp steps back so that it again names
                    // the last remaining row.
                    intGblCount--;
                    Height -= 21;
                    intIndex = intIndex - 4;
                    intTemp--;
                    // Once only the base row is left, Delete is disabled, so intTemp cannot go
                    // below 0 through this button.
                    if (intTemp == 0)
                        btnDelete.IsEnabled = false;
                    // The list's top margin is recomputed only when the new last row is on the
                    // right. The margin grows by 23 per pair of rows: intTemp 1 gives 23 + 129 =
                    // 152, intTemp 3 gives 46 + 121 = 167, and intTemp 5 gives 69 + 121 = 190.
                    if (intTemp > 0 && intTemp % 2 != 0)
                    {
                        if (intTemp == 1)
                            listviewSearch.Margin = new Thickness(24, (23 * (intTemp + 1) / 2) + 129, 24, 35);
                        else
                            listviewSearch.Margin = new Thickness(24, (23 * (intTemp + 1) / 2) + 121, 24, 35);
                    }
                    // Focus moves to the last value control of whichever column now holds the last
                    // row: left for an even intTemp, right for an odd one.
                    if (intTemp % 2 == 0)
                    {
                        stackpanelValue.Children[stackpanelValue.Children.Count - 1].Focus();
                    }
                    else
                    {
                        stackpanelValue1.Children[stackpanelValue1.Children.Count - 1].Focus();
                    }
                }
            }
            catch (Exception vException)
            {
                // As in every handler here, the exception is shown and not rethrown, so any steps
                // already done before the failure stay applied.
                CommonFunctions.ShowException(vException);
            }
        }




        /// <summary>
        /// Empties every value control in both criteria columns, leaving column and condition
        /// choices untouched, then returns focus to txtValue. Text boxes get an empty string, and
        /// date pickers are set to now and then to null.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e) // To clear the textBox in Advanced  Search
        {

            TextBox txtBoxValue = null; GsDateTimePicker dttimepick;
            try
            {

                // This loop covers the left column; the next loop repeats it for the right column.
                // Children of any other type are skipped.
                foreach (FrameworkElement child in stackpanelValue.Children)
                {
                    if (child is TextBox)
                    {
                        txtBoxValue = child as TextBox;
                        txtBoxValue.Text = "";
                    }
                    else if (child is GsDateTimePicker)
                    {
                        dttimepick = child as GsDateTimePicker;
                        dttimepick.SelectDate = DateTime.Now;
                        dttimepick.SelectDate = null;
                    }
                }
                foreach (FrameworkElement child in stackpanelValue1.Children)
                {
                    if (child is TextBox)
                    {
                        txtBoxValue = child as TextBox;
                        txtBoxValue.Text = "";
                    }
                    else if (child is GsDateTimePicker)
                    {
                        dttimepick = child as GsDateTimePicker;
                        dttimepick.SelectDate = DateTime.Now;
                        dttimepick.SelectDate = null;
                    }
                }
                txtValue.Focus();
                // Only screens whose component name starts with this prefix carry the two "All"
                // radio buttons that are reset here.
                if (stringComponentName.StartsWith("FCL0704")) // Reset SL/LT
                {
                    rbtnLTAll.IsChecked = true;
                    rbtnLSAll.IsChecked = true;
                }
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
            finally
            {
                txtBoxValue = null;
                dttimepick = null;
            }
        }

        /// <summary>
        /// Runs the advanced search: it validates, builds the search expression, reloads the first
        /// result window from the server and rebinds the grid. It is also called from
        /// Common_KeyDown when Enter is pressed, with btnSearch as sender and null event arguments,
        /// which this method does not read.
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e) //To  Create Query for  Advanced Search
        {
            Int32 intValidator = 0;
            try
            {
                // Registers this grid as the current one in CommonFunctions before loading, so
                // shared grid helpers such as DataGrid_SelectionChanged act on it.
                CommonFunctions.objDataGridCurrent = listviewSearch;
                clsValidationManager objValidationManager = new clsValidationManager();
                // When the first column combo has no text, Page_MouseEnter is called with null
                // arguments before validation.
                if (cmbbxColumnName.Text.Trim() == "")
                {
                    Page_MouseEnter(null, null);
                }
                // If ShortCutValidation fails, nothing is loaded and the cursor is never changed.
                if (ShortCutValidation())
                {
                    this.Cursor = System.Windows.Input.Cursors.Wait;
                    // CreateAdvSearchExpression must run before LoadDataSet so that the load uses
                    // the current criteria rows.
                    CreateAdvSearchExpression();
                    if (intValidator == 0)
                    {
                        // The stored page number is reset for a fresh search;
                        // ListviewSearch_MouseDoubleClick sets it again from txtPageNo when a row
                        // is picked.
                        CommonFunctions.intSrchPageNo = 0;
                        // Unlike the paging handlers, this calls LoadDataSet with no record range.
                        LoadDataSet();
                        if (objDataTable != null)
                        {
                            // Sort descriptions are cleared so that the new view is not reordered
                            // on the client; the order comes from the loaded table.
                            listviewSearch.Items.SortDescriptions.Clear();
                            listviewSearch.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                            listviewSearch.SelectedIndex = 0; if (listviewSearch.SelectedItem != null) { listviewSearch.ScrollIntoView(listviewSearch.SelectedItem); }
                        }
                        // This runs whether or not a table was loaded. SelectedItem is null on an
                        // empty grid, which skips the scroll.
                        listviewSearch.SelectedIndex = 0; if (listviewSearch.SelectedItem != null) { listviewSearch.ScrollIntoView(listviewSearch.SelectedItem); }
                        stackpanelValue.Children[0].Focus();
                        txtValue.SelectAll();
                    }
                    // The arrow cursor is restored only on this normal path.
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                }
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Opens another module named after the clicked button. It finds a public instance method
        /// NavigateToModule declared on the runtime type of objNavigationService and invokes it
        /// with the button's Name and this window.
        /// </summary>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            Type objType = null;
            MethodInfo objMethodInfo;
            try
            {
                // boolServiceClick is set before the call, so it is already true while
                // NavigateToModule runs.
                boolServiceClick = true;
                objType = objNavigationService.GetType();
                // DeclaredOnly means a NavigateToModule that is only inherited is not found. In
                // that case objMethodInfo is null, nothing is invoked, and boolNavigation is still
                // set.
                objMethodInfo = objType.GetMethod("NavigateToModule", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                if (objMethodInfo != null)
                    objMethodInfo.Invoke(objNavigationService, new Object[] { (sender as Button).Name.ToString(), this });
                CommonFunctions.boolNavigation = true;
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
            finally
            {
                // objNavigationService is cleared after every click, whether or not the call
                // succeeded, so it must be assigned again before this handler next runs.
                objNavigationService = null;
                objType = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// Advances one window when records exist beyond intRecordTo. For example, with intMaxRow
        /// 50, window 1 to 50 and 120 records, it moves to 51 to 100.
        /// </summary>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    LoadDataSet(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Steps back one window unless the first window is already shown. From 51 to 100 with
        /// intMaxRow 50, it moves to 1 to 50.
        /// </summary>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    LoadDataSet(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Always reloads records 1 to intMaxRow, even when there are fewer records.
        /// </summary>
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                LoadDataSet(intRecordFrom, intRecordTo);
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Computes the last window from intTotalRecord and intMaxRow using integer division. An
        /// intMaxRow of 0 makes the division throw, and the exception is shown.
        /// </summary>
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When the total is an exact multiple, the last window ends on the total: 100
                // records with intMaxRow 50 give 51 to 100. A total of 0 also takes this branch
                // and gives from 1 - intMaxRow to 0.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) - (intMaxRow - 1);
                    intRecordTo = ((intTotalRecord / intMaxRow) * intMaxRow);
                }
                else
                {
                    // Otherwise the window starts just past the last full page and ends on the
                    // next multiple: 120 records with intMaxRow 50 give 101 to 150.
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }
                LoadDataSet(intRecordFrom, intRecordTo);
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Validates a value control as focus leaves it. A value of "*" skips validation. A failed
        /// validation sets e.Handled, which in WPF keeps keyboard focus on the control, and clears
        /// boolValidation so that Enter no longer starts a search.
        /// </summary>
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            GSValidationManager.clsValidationManager objValidationManager = null;
            Button btnClear = null;
            try
            {
                if ((sender is GsTextBox && (sender as GsTextBox).Text.Trim() != "*")
                    || (sender is GsDateTimePicker && (sender as GsDateTimePicker).Text.Trim() != "*"))
                {
                    objValidationManager = new GSValidationManager.clsValidationManager();
                    // When focus is moving to the button named btnClear, validation is skipped so
                    // that the user can clear an invalid value; a date picker is emptied instead.
                    if (e != null && e.NewFocus is Button)
                        btnClear = e.NewFocus as Button;
                    if (btnClear == null || btnClear.Name != "btnClear")
                    {
                        if (!objValidationManager.Validator(sender, false))
                        {
                            boolValidation = false;
                            e.Handled = true;
                        }
                    }
                    else if (sender is GsDateTimePicker)
                    {
                        (sender as GsDateTimePicker).SelectDate = DateTime.Now;
                        (sender as GsDateTimePicker).SelectDate = null;
                    }
                }
                // Only when focus actually leaves are objTextBox and objDatePicker cleared. While
                // a value control keeps focus, one of them stays set and the general double-click
                // pick is ignored.
                if (!e.Handled)
                {
                    objTextBox = null;
                    objDatePicker = null;
                }
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
            finally
            {
                objValidationManager = null;
                btnClear = null;
            }
        }

        /// <summary>
        /// Records the focused value control in objTextBox or objDatePicker;
        /// TxtValue_PreviewLostKeyboardFocus clears both again.
        /// </summary>
        private void TxtValue_GotFocus(object sender, RoutedEventArgs e) //To Store the last entry of  txtbox in variable objTextbox Table 
        {

            try
            {
                if (sender is GsTextBox)
                    objTextBox = sender as GsTextBox;
                else if (sender is GsDateTimePicker)
                    objDatePicker = sender as GsDateTimePicker;
                // This selects the text of txtValue, whichever control raised the event.
                txtValue.SelectAll();



            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }

        }

        /// <summary>
        /// On Enter, jumps to the typed window number. Text that is not an integer, or a number
        /// outside the allowed range, shows a message and loads nothing.
        /// </summary>
        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e) //To  get the window no  entered by  user
        {
            try
            {
                if (e.Key == System.Windows.Input.Key.Return)
                {
                    int intwindowNo;
                    if (int.TryParse(txtPageNo.Text.Trim(), out intwindowNo))
                    {
                        // The upper bound is intTotalRecord / intMaxRow + 1. For example, 120
                        // records with intMaxRow 50 allow windows 1 to 3.
                        if (intwindowNo >= 1 && intwindowNo <= (intTotalRecord / intMaxRow) + 1)
                        {
                            // Window n covers (n-1) * intMaxRow + 1 to n * intMaxRow; window 3
                            // with intMaxRow 50 gives 101 to 150.
                            intRecordFrom = ((intwindowNo - 1) * intMaxRow) + 1;
                            intRecordTo = intRecordFrom + (intMaxRow - 1);
                            LoadDataSet(intRecordFrom, intRecordTo);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Integer format");
                    }
                }
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// After a combo's drop-down closes, focus moves to the next control in tab order, so
        /// keyboard entry continues along the criteria row.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                (sender as ComboBox).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Sends a column choice to SetDataType together with the panels of the column it belongs
        /// to, in the order column, value, condition. A combo whose parent is neither column panel
        /// is ignored.
        /// </summary>
        private void CmbbxColumnName_SelectionChanged(object sender, SelectionChangedEventArgs e) // To add the conditions for the ColumnName
        {
            try
            {
                if ((sender as ComboBox).Parent == stackpanelColumnName)
                    SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                else if ((sender as ComboBox).Parent == stackpanelColumnName1)
                    SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Sends a condition choice to LoadConditionCombboox in the order column, condition, value.
        /// Any combo not in the left condition panel is treated as a right-hand one.
        /// boolcmmbxCondiChange is set even when the selection became null.
        /// </summary>
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)//To set  the  value of cmbbxCondition to static variable
        {
            try
            {
                if ((sender as ComboBox).SelectedItem != null)
                {
                    if ((sender as ComboBox).Parent == stackpanelCondition)
                        LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                    else
                        LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
                }
                boolcmmbxCondiChange = true;
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// A change of an And/Or combo only raises the same change flag that condition changes set.
        /// </summary>
        private void CmbbxLogic_SelectionChanged(object sender, SelectionChangedEventArgs e) // To  set the variable cmmbxchange
        {
            try
            {
                boolcmmbxCondiChange = true;
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Picks a result row in one of three branches, chosen by stringComponentName prefix and
        /// focus state. Job orders navigate straight away. Most screens store the row in
        /// CommonFunctions and close. A fixed set of tracking screens maps the row to a transaction
        /// type and navigates to the matching module.
        /// </summary>
        private void ListviewSearch_MouseDoubleClick(object sender, MouseButtonEventArgs e) // To  get the data by double-clicking the ListView items.
        {
            try
            {
                System.Data.DataRow objDataRow = null;
                string strTransType = null;
                // For component names starting with FOP0137, the ID column value goes into both
                // stringTransID_1 and stringID. Both this window and the current page are closed
                // before navigating.
                if (listviewSearch.SelectedItem is DataRowView && stringComponentName.StartsWith("FOP0137")) // Job Order
                {
                    CommonFunctions.stringTransID_1 = CommonFunctions.stringID = (listviewSearch.SelectedItem as DataRowView).Row[stringIDColumn].ToString();
                    Close();
                    CommonFunctions.objPageCurrent.Close();
                    ComponentNavigation("btnYardMagnt");
                }
                else if (objTextBox == null && objDatePicker == null && listviewSearch.SelectedItem != null &&
                    !stringComponentName.StartsWith("FWM0202") && !stringComponentName.StartsWith("FWM0208") && !stringComponentName.StartsWith("FWM0204") && !stringComponentName.StartsWith("FWM0209") &&
                    !stringComponentName.StartsWith("FWM0210") && !stringComponentName.StartsWith("FWM0211") && !stringComponentName.StartsWith("FWM0212") &&
                    !stringComponentName.StartsWith("FWM0213") && !stringComponentName.StartsWith("FWM0214") && !stringComponentName.StartsWith("FWM0215") && !stringComponentName.StartsWith("FWM0218") &&
                    !stringComponentName.StartsWith("FWM0219") && !stringComponentName.StartsWith("FAD0801") && !stringComponentName.StartsWith("FCL1202") && !stringComponentName.StartsWith("FCL1201") && !stringComponentName.StartsWith("FWM0217") &&
                    !stringComponentName.StartsWith("FCL1201") && !stringComponentName.StartsWith("FWM0217") && !stringComponentName.StartsWith("FWM080") &&
                    !stringComponentName.StartsWith("FWM0245") && !stringComponentName.StartsWith("FWM0263") && !stringComponentName.StartsWith("FOP0110") &&
                    !stringComponentName.StartsWith("FWM0256") && !stringComponentName.StartsWith("FWM0257") && !stringComponentName.StartsWith("FWM0258"))
                {
                    // This branch needs no value control holding focus, a selected item, and a
                    // component outside the excluded prefixes. Within it, only double-clicks whose
                    // original source is a cell's TextBoxView, or that CheckDoubleClick accepts,
                    // pick the row.
                    if (e.OriginalSource.GetType().FullName == "System.Windows.Controls.TextBoxView" || CommonFunctions.CheckDoubleClick(e))
                    {
                        // When stringExtraCondition is set, stringID and objDataRowSearch keep
                        // their earlier values, and the stringSrchItemID assignment below copies
                        // that earlier stringID.
                        if (stringExtraCondition == null)
                        {
                            CommonFunctions.stringID = (listviewSearch.SelectedItem as DataRowView).Row[stringIDColumn].ToString();
                            // FCL4021 screens also return a second key from stringIDColumn1, which
                            // is cleared in the finally block below after every double-click.
                            if (stringComponentName.StartsWith("FCL4021"))
                                CommonFunctions.stringID1 = (listviewSearch.SelectedItem as DataRowView).Row[stringIDColumn1].ToString();
                            else if (stringComponentName.StartsWith("FOP0225") || stringComponentName.StartsWith("FOP0240") || stringComponentName.StartsWith("FOP0103R1V19") || stringComponentName.StartsWith("FOP0228"))
                            {
                                // For these screens the carton ID is copied only when the row has
                                // a BL_NO column; otherwise stringCartonID keeps its earlier
                                // value.
                                if ((listviewSearch.SelectedItem as DataRowView).Row.Table.Columns.Contains("BL_NO"))
                                    CommonFunctions.stringCartonID = (listviewSearch.SelectedItem as DataRowView).Row["BL_NO"].ToString();
                            }
                            CommonFunctions.objDataRowSearch = (listviewSearch.SelectedItem as DataRowView).Row;
                        }
                        // The pick is also stored as ID, row, grid index and page, so that the
                        // caller can find the same item again.
                        CommonFunctions.stringSrchItemID = CommonFunctions.stringID;
                        CommonFunctions.objDataRowSrchItem = (listviewSearch.SelectedItem as DataRowView).Row;
                        CommonFunctions.intSrchItemIdex = listviewSearch.SelectedIndex;
                        // txtPageNo is read as the part before '/', so "3/10" stores 3. Text that
                        // is not a number throws, the exception is shown, and the window stays
                        // open.
                        CommonFunctions.intSrchPageNo = Convert.ToInt16(txtPageNo.Text.Split('/')[0]);
                        Close();
                    }
                }
                else if (listviewSearch.SelectedItem is DataRowView && (stringComponentName.StartsWith("FWM0208") || stringComponentName.StartsWith("FWM0219") ||
                    stringComponentName.StartsWith("FWM0245") || stringComponentName.StartsWith("FWM0263") ||
                    stringComponentName.StartsWith("FWM0256") || stringComponentName.StartsWith("FWM0257") || stringComponentName.StartsWith("FWM0258") || stringComponentName.StartsWith("FWM0212")))
                {
                    // Every prefix tested here is also in the exclusion list above, so for these
                    // screens this branch runs whenever a DataRowView is selected, regardless of
                    // focus.
                    objDataRow = (listviewSearch.SelectedItem as DataRowView).Row;
                    // FWM0208 takes its transaction type from the row's BETRNT_BETRN_ID column,
                    // which can select any of the switch cases. The other screens use a fixed
                    // type.
                    if (stringComponentName.StartsWith("FWM0208"))
                    { CommonFunctions.stringID = objDataRow["TRANS_ID_1"].ToString(); strTransType = objDataRow["BETRNT_BETRN_ID"].ToString(); }
                    else if (stringComponentName.StartsWith("FWM0219"))
                    { CommonFunctions.stringID = objDataRow["ORD_ID"].ToString(); strTransType = "ORDER"; }
                    else if (stringComponentName.StartsWith("FWM0245")) // Loading
                    { CommonFunctions.stringTransID_1 = objDataRow["LOAD_ID"].ToString(); strTransType = "LOADING"; }
                    else if (stringComponentName.StartsWith("FWM0263")) // Transport Allocation Tracking
                    { CommonFunctions.stringTransID_1 = objDataRow["TRO_ID"].ToString(); strTransType = "TRANSPORT"; }
                    else if (stringComponentName.StartsWith("FWM0256")) // Customer Return 
                    { CommonFunctions.stringTransID_1 = CommonFunctions.stringID = objDataRow["CUSRET_ID"].ToString(); strTransType = "CUSRET"; }
                    else if (stringComponentName.StartsWith("FWM0212")) // Supplier Return 
                    { CommonFunctions.stringTransID_1 = CommonFunctions.stringID = objDataRow["VENRET_ID"].ToString(); strTransType = "VENRET"; }
                    else if (stringComponentName.StartsWith("FWM0257")) // Customer Exchange
                    { CommonFunctions.stringTransID_1 = CommonFunctions.stringID = objDataRow["CUSEXT_ID"].ToString(); strTransType = "CUSEXT_ID"; }
                    else if (stringComponentName.StartsWith("FWM0258")) // Supplier Exchange
                    { CommonFunctions.stringTransID_1 = CommonFunctions.stringID = objDataRow["VENEXT_ID"].ToString(); strTransType = "VENEXT_ID"; }

                    // boolTracking is set before navigation, even when the type matches no case.
                    CommonFunctions.boolTracking = true;
                    // A type with no matching case leaves this window as it is and navigates
                    // nowhere.
                    switch (strTransType)
                    {
                        case "INJOBORDER":
                            ComponentNavigation("btnComponentASN");
                            break;
                        case "OUTJOBORDER":
                            ComponentNavigation("btnComponentADN");
                            break;
                        case "GRN":
                            ComponentNavigation("btnComponentGRNSummary");
                            break;
                        case "CONVERSION":
                            ComponentNavigation("btnComponentStockConversion");
                            break;
                        case "TRANSFER":
                            ComponentNavigation("btnComponentLocationTransfer");
                            break;
                        case "PICKING":
                            ComponentNavigation("btnComponentPicking");
                            break;
                        case "ADJUSTMENT":
                            ComponentNavigation("btnComponentStockAdjustments");
                            break;
                        case "PUTAWAY":
                            ComponentNavigation("btnComponentPutaway");
                            break;
                        case "ALLOCATION":
                            ComponentNavigation("btnComponentAllocation");
                            break;
                        case "ARINVOICE":
                            ComponentNavigation("btnComponentARInvoiceApproval");
                            break;
                        case "ARCREDITNOTE":
                            ComponentNavigation("btnComponentARCreditNoteApproval");
                            break;
                        case "APINVOICE":
                            ComponentNavigation("btnComponentAPInvoice");
                            break;
                        case "APCREDITNOTE":
                            ComponentNavigation("btnComponentAPCreditNote");
                            break;
                        case "ORDER":
                            ComponentNavigation("btnSalesOrders");
                            break;
                        case "LOADING":
                            ComponentNavigation("btnLoading");
                            break;
                        case "CUSRET":
                            ComponentNavigation("btnCustomerReturns");
                            break;
                        case "VENRET":
                            ComponentNavigation("btnSupplierReturns");
                            break;
                        case "CUSEXT_ID":
                            ComponentNavigation("btnCustomerExchange");
                            break;
                        case "VENEXT_ID":
                            ComponentNavigation("btnSupplierExchange");
                            break;
                        case "TRANSPORT":
                            ComponentNavigation("btnTransportAllocationDetails");
                            break;
                    }
                }
            }
            catch (InvalidOperationException vInvalidOperationException)
            {
                // Both catch blocks handle the exception the same way.
                CommonFunctions.ShowException(vInvalidOperationException);
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
            finally
            {
                // This runs after every double-click, so stringIDColumn1 has to be set again
                // before the next FCL4021 pick.
                stringIDColumn1 = null;
            }
        }

        /// <summary>
        /// Shows the absolute record number of the selection across all windows: SelectedIndex plus
        /// intRecordFrom, over the total. Index 4 in window 51 to 100 of 120 records shows
        /// "55/120". The label stays empty when there are no rows or no total.
        /// </summary>
        private void ListviewSearch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                lblRecords.Content = "";
                if (listviewSearch.Items.Count > 0)
                {
                    CommonFunctions.DataGrid_SelectionChanged();
                    if (intTotalRecord > 0)
                        lblRecords.Content = (listviewSearch.SelectedIndex + intRecordFrom).ToString() + "/" + intTotalRecord;
                }
                else
                    lblRecords.Content = "";
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// The sender is cast to a DataGrid and handed to objInventoryFeatures.SortByHeader. Any
        /// other sender type throws, and the exception is shown.
        /// </summary>
        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {

            try
            {
                objInventoryFeatures.SortByHeader((System.Windows.Controls.DataGrid)sender, sender, e);
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        private void ListviewSearch_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the grid's own in-memory sort with a server-side order. Setting e.Handled stops
        /// the built-in sort, stringOrderBy is rebuilt from GetAliasName, and the current window is
        /// reloaded.
        /// </summary>
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                e.Handled = true;
                // Clicking a new column sorts ascending. Clicking the same column again adds "
                // desc", and a third click returns to ascending. For example, the alias on the
                // first click, the alias plus " desc" on the second, and the alias again on the
                // third. An empty alias stays empty rather than becoming " desc".
                if (stringOrderByColumn != e.Column.SortMemberPath.ToString())
                {
                    stringOrderByColumn = e.Column.SortMemberPath.ToString();
                    stringOrderBy = GetAliasName(e);
                }
                else if (stringOrderBy == null || stringOrderBy.EndsWith("desc"))
                    stringOrderBy = GetAliasName(e);
                else
                {
                    stringOrderBy = GetAliasName(e);
                    stringOrderBy = (stringOrderBy.Length > 0) ? stringOrderBy + " desc" : "";
                }
                // The PERFORMED_YN column still updates the stored order but does not trigger a
                // reload.
                if (e.Column.SortMemberPath.ToString() != "PERFORMED_YN")
                    LoadDataSet(intRecordFrom, intRecordTo);
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// A double-click whose original source is a Border is marked handled here in the preview
        /// phase.
        /// </summary>
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.OriginalSource is Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }

        /// <summary>
        /// Enter in a value text box runs the search, but only while boolValidation is true. A
        /// failed validation in TxtValue_PreviewLostKeyboardFocus turns it off.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation)
                {
                    BtnSearch_Click(btnSearch, null);
                }
            }
            catch (Exception vException)
            {
                CommonFunctions.ShowException(vException);
            }
        }
    }
}
