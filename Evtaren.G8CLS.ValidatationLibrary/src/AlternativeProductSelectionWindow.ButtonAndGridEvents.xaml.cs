/*
 * Handles the buttons and data grids of a selection window whose search conditions sit as rows in
 * paired left and right panels and whose results are read one page at a time by record range.
 * Deleting a condition row unhooks that row's handlers and removes its controls, and clearing
 * resets the value inputs. The search, find and paging buttons set intRecordFrom and intRecordTo
 * before calling SearchLOV. Select all and deselect all write Y or N into a Select column of the
 * first table in objDataSetToSelect, and OK and a grid double-click share one path that gathers
 * the chosen rows, invokes delPassDataRow and closes the window. Focus, edit and sort handlers
 * start cell edits, send lookup columns to CommonFunctions, and turn header clicks into an
 * order-by text that drives a new search or a child-data fetch.
 */
namespace Evtaren.G8CLS.ValidatationLibrary
{
    #region NameSpaces Used

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Forms;
    using System.Windows.Input;
    using System.Windows.Interop;
    using Evtaren.G8CLS.ClientLibrary;
    using GSUserControl = Evtaren.UserControls;
    #endregion
    /// <summary>
    /// Interaction logic for AlternativeProductSelectionWindow.xaml
    /// </summary>
    public partial class AlternativeProductSelectionWindow : Window
    {
        /// <summary>
        /// Removes the most recently added condition row. Rows alternate between the left panels
        /// (stackpanelColumnName, stackpanelCondition, stackpanelValue) for an even intTemp and the
        /// right panels whose names end in 1 for an odd intTemp, each at index intTemp / 2. The
        /// And/Or panels hold the connectors between rows. For example, intTemp 4 removes left
        /// index 2, and intTemp 3 removes right index 1.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Deleting happens only when ShortCutValidation returns true and intTemp is above
                // zero, so the first row, row 0, is never removed here.
                if (ShortCutValidation() && intTemp > 0)
                {
                    if (intGblCount >= 0)
                    {
                        // An even intTemp points at a left-side row. Its combo box handlers are
                        // detached before the controls leave the panels, so the removed controls
                        // no longer call back into this window.
                        if (intTemp % 2 == 0)
                        {
                            ((System.Windows.Controls.ComboBox)stackpanelColumnName.Children[intTemp / 2]).DropDownClosed -= new System.EventHandler(this.Combobox_DropDownClosed);
                            ((System.Windows.Controls.ComboBox)stackpanelColumnName.Children[intTemp / 2]).SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.CmbbxColumnName_SelectionChanged);

                            ((System.Windows.Controls.ComboBox)stackpanelCondition.Children[intTemp / 2]).DropDownClosed -= new System.EventHandler(this.Combobox_DropDownClosed);
                            ((System.Windows.Controls.ComboBox)stackpanelCondition.Children[intTemp / 2]).SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.CmbbxCondition_SelectionChanged);
                            // A TextBox value carries three handlers, while a GsDateTimePicker
                            // carries only GotFocus, so each type is unhooked its own way.
                            if (stackpanelValue.Children[intTemp / 2] is System.Windows.Controls.TextBox)
                            {
                                ((System.Windows.Controls.TextBox)stackpanelValue.Children[intTemp / 2]).GotFocus -= new System.Windows.RoutedEventHandler(this.TxtValue_GotFocus);
                                ((System.Windows.Controls.TextBox)stackpanelValue.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new System.Windows.Input.KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                                ((System.Windows.Controls.TextBox)stackpanelValue.Children[intTemp / 2]).KeyDown -= new System.Windows.Input.KeyEventHandler(this.Common_KeyDown);
                            }
                            else if (stackpanelValue.Children[intTemp / 2] is GSUserControl.GsDateTimePicker)
                                ((GSUserControl.GsDateTimePicker)stackpanelValue.Children[intTemp / 2]).GotFocus -= new System.Windows.RoutedEventHandler(this.TxtValue_GotFocus);
                            // The column, condition and value controls are removed at the same
                            // index, which keeps the three left panels aligned row for row.
                            stackpanelColumnName.Children.RemoveAt(intTemp / 2);
                            stackpanelCondition.Children.RemoveAt(intTemp / 2);

                            stackpanelValue.Children.RemoveAt(intTemp / 2);
                            // The connector is removed only when intTemp differs from the column
                            // count of the first table of objDataSetToSelect.
                            if (intTemp != objDataSetToSelect.Tables[0].Columns.Count)
                            {
                                // A left-side row's connector is in stackpanelAndOr1 at (intTemp -
                                // 1) / 2, so intTemp 4 removes connector index 1.
                                stackpanelAndOr1.Children.RemoveAt((intTemp - 1) / 2);
                            }
                        }
                        else if (intTemp == 1)
                        {
                            // intTemp 1 is the first right-side row. Its controls are not removed:
                            // the right grid is hidden and its first value is cleared, so
                            // stackpanelColumnName1 and stackpanelCondition1 keep their first
                            // entries.
                            grdNewStyleRight.Visibility = Visibility.Hidden;
                            // (1 - 1) / 2 is 0, so the first connector in stackpanelAndOr is
                            // removed.
                            stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                            if (stackpanelValue1.Children.Count > 0)
                            {
                                // A GsTextBox is emptied. A GsDateTimePicker is set to the current
                                // date and then to null, so the null assignment always replaces a
                                // non-null value.
                                if (stackpanelValue1.Children[0] is GSUserControl.GsTextBox)
                                {
                                    (stackpanelValue1.Children[0] as GSUserControl.GsTextBox).Text = "";
                                }
                                else if (stackpanelValue1.Children[0] is GSUserControl.GsDateTimePicker)
                                {
                                    (stackpanelValue1.Children[0] as GSUserControl.GsDateTimePicker).SelectDate = System.DateTime.Now;
                                    (stackpanelValue1.Children[0] as GSUserControl.GsDateTimePicker).SelectDate = null;
                                }
                            }
                        }

                        else
                        {
                            ((System.Windows.Controls.ComboBox)stackpanelColumnName1.Children[intTemp / 2]).DropDownClosed -= new System.EventHandler(this.Combobox_DropDownClosed);
                            ((System.Windows.Controls.ComboBox)stackpanelColumnName1.Children[intTemp / 2]).SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.CmbbxColumnName_SelectionChanged);

                            ((System.Windows.Controls.ComboBox)stackpanelCondition1.Children[intTemp / 2]).DropDownClosed -= new System.EventHandler(this.Combobox_DropDownClosed);
                            ((System.Windows.Controls.ComboBox)stackpanelCondition1.Children[intTemp / 2]).SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.CmbbxCondition_SelectionChanged);
                            // The right-side column and condition combo boxes come from the panels
                            // ending in 1. The value lookup indexes stackpanelValue1 at
                            // intTemp / 2.
                            if (stackpanelValue1.Children[intTemp / 2] is System.Windows.Controls.TextBox)
                            {
                                ((System.Windows.Controls.TextBox)stackpanelValue1.Children[intTemp / 2]).GotFocus -= new System.Windows.RoutedEventHandler(this.TxtValue_GotFocus);
                                ((System.Windows.Controls.TextBox)stackpanelValue1.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new System.Windows.Input.KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                                ((System.Windows.Controls.TextBox)stackpanelValue1.Children[intTemp / 2]).KeyDown -= new System.Windows.Input.KeyEventHandler(this.Common_KeyDown);
                            }
                            else if (stackpanelValue1.Children[intTemp / 2] is GSUserControl.GsDateTimePicker)
                                ((GSUserControl.GsDateTimePicker)stackpanelValue1.Children[intTemp / 2]).GotFocus -= new System.Windows.RoutedEventHandler(this.TxtValue_GotFocus);
                            // The right-side panels are trimmed at intTemp / 2 in the same column,
                            // condition and value order as on the left.
                            stackpanelColumnName1.Children.RemoveAt(intTemp / 2);
                            stackpanelCondition1.Children.RemoveAt(intTemp / 2);

                            stackpanelValue1.Children.RemoveAt(intTemp / 2);
                            if (intTemp != objDataSetToSelect.Tables[0].Columns.Count)
                            {
                                // A right-side row's connector is in stackpanelAndOr, so intTemp 3
                                // removes connector index 1.
                                stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                            }

                        }
                    }
                    else if (intGblCount > 10)
                    {
                        ((System.Windows.Controls.ComboBox)stackpanelColumnName.Children[10]).DropDownClosed -= new System.EventHandler(this.Combobox_DropDownClosed);
                        ((System.Windows.Controls.ComboBox)stackpanelColumnName.Children[10]).SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.CmbbxColumnName_SelectionChanged);

                        ((System.Windows.Controls.ComboBox)stackpanelCondition.Children[10]).DropDownClosed -= new System.EventHandler(this.Combobox_DropDownClosed);
                        ((System.Windows.Controls.ComboBox)stackpanelCondition.Children[10]).SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.CmbbxCondition_SelectionChanged);
                        if (stackpanelValue.Children[intTemp / 2] is System.Windows.Controls.TextBox)
                        {
                            ((System.Windows.Controls.TextBox)stackpanelValue.Children[intTemp / 2]).GotFocus -= new System.Windows.RoutedEventHandler(this.TxtValue_GotFocus);
                            ((System.Windows.Controls.TextBox)stackpanelValue.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new System.Windows.Input.KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                            ((System.Windows.Controls.TextBox)stackpanelValue.Children[intTemp / 2]).KeyDown -= new System.Windows.Input.KeyEventHandler(this.Common_KeyDown);
                        }
                        else if (stackpanelValue.Children[intTemp / 2] is GSUserControl.GsDateTimePicker)
                            ((GSUserControl.GsDateTimePicker)stackpanelValue.Children[intTemp / 2]).GotFocus -= new System.Windows.RoutedEventHandler(this.TxtValue_GotFocus);
                        stackpanelAndOr.Children.RemoveAt(10);
                        stackpanelColumnName.Children.RemoveAt(10);
                        stackpanelCondition.Children.RemoveAt(10);

                        stackpanelValue.Children.RemoveAt(10);
                    }

                    // After any removal the row counters step back together. intIndex falls by 4
                    // for each deleted row.
                    intGblCount--;
                    intIndex = intIndex - 4;
                    intTemp--;
                    // When intTemp reaches 0 only the first row is left, and the Delete button is
                    // disabled so the guard above is not hit again.
                    if (intTemp == 0)
                        btnDelete.IsEnabled = false;

                    // The data grid moves up only when the remaining intTemp is odd, meaning the
                    // last row now sits on the right side.
                    if (intTemp > 0 && intTemp % 2 != 0)
                    {
                        if (intTemp == 1)
                        {
                            // For intTemp 1 the top margin is 23 * 2 / 2 + 60 - 5 = 78.
                            gridDatas.Margin = new Thickness(0, (23 * (intTemp + 1) / 2 + 60 - 5), 0, 0);
                        }
                        else
                        {
                            // For intTemp 3 the top margin is 23 * 4 / 2 + 52 - 5 = 93. intTemp +
                            // 1 is even here, so the division by 2 is exact.
                            gridDatas.Margin = new Thickness(0, (23 * (intTemp + 1) / 2 + 52 - 5), 0, 0);
                        }
                    }

                    // After the decrement, intTemp is the number of the last remaining row, so an
                    // even value sends focus to the last left value control and an odd value to
                    // the last right one.
                    if (intTemp % 2 == 0)
                        stackpanelValue.Children[stackpanelValue.Children.Count - 1].Focus();
                    else
                        stackpanelValue1.Children[stackpanelValue1.Children.Count - 1].Focus();
                }
            }
            catch (Exception Ex)
            {
                // The exception is shown through CommonFunctions.ShowException and the handler
                // returns normally, so the failure stops here instead of reaching the dispatcher.
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }

        }

        /// <summary>
        /// Empties every value input on both condition sides and every TextBox directly inside
        /// grdSOProducts, then puts focus on txtProduct. Condition rows are kept; only their values
        /// reset.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.TextBox txtBxTemp = null;
            GSUserControl.GsDateTimePicker _dtPicker=null;
            try
            {
                // Left-side values: a TextBox gets empty text, and a GsDateTimePicker goes through
                // the date-then-null reset.
                foreach (System.Windows.FrameworkElement ctlAdd in stackpanelValue.Children)
                {
                    if (ctlAdd is System.Windows.Controls.TextBox)
                    {
                        txtBxTemp = ctlAdd as System.Windows.Controls.TextBox;
                        txtBxTemp.Text = "";
                    }
                    else if (ctlAdd is GSUserControl.GsDateTimePicker)
                    {
                        _dtPicker = ctlAdd as GSUserControl.GsDateTimePicker;
                        // The current date is assigned first so that the null assignment that
                        // follows is a change from a non-null value.
                        _dtPicker.SelectDate = System.DateTime.Now;
                        _dtPicker.SelectDate = null;
                    }
                }
                // The right-side panel is reset with the same rules as the left.
                foreach (System.Windows.FrameworkElement ctlAdd in stackpanelValue1.Children)
                {
                    if (ctlAdd is System.Windows.Controls.TextBox)
                    {
                        txtBxTemp = ctlAdd as System.Windows.Controls.TextBox;
                        txtBxTemp.Text = "";
                    }
                    else if (ctlAdd is GSUserControl.GsDateTimePicker)
                    {
                        _dtPicker = ctlAdd as GSUserControl.GsDateTimePicker;
                        _dtPicker.SelectDate = System.DateTime.Now;
                        _dtPicker.SelectDate = null;
                    }
                }
                // Only TextBox children of grdSOProducts are emptied. Other control types there
                // are left unchanged.
                foreach (System.Windows.FrameworkElement ctlAdd in grdSOProducts.Children)
                {
                    if (ctlAdd is System.Windows.Controls.TextBox)
                    {
                        txtBxTemp = ctlAdd as System.Windows.Controls.TextBox;
                        txtBxTemp.Text = "";

                    }
                }
                txtProduct.Focus();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                // The locals are cleared in finally, so this runs on both the normal and the
                // failing path.
                txtBxTemp = null;
                _dtPicker = null;
            }
        }

        /// <summary>
        /// Runs a search from the condition rows. It fills the column combo box if it is still
        /// empty, builds the expression with CreateAdvSearchExpression, and calls SearchLOV with a
        /// wait cursor shown meanwhile.
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            Int32 _intTotalRecord = 0;
            try
            {
                GSValidationManager.clsValidationManager objLOV = new GSValidationManager.clsValidationManager();
                // An empty or blank column name triggers FillComboBoxContent before validation
                // runs.
                if (cmbbxColumnName.Text.Trim() == "")
                {
                    FillComboBoxContent();
                }
                if (ShortCutValidation())
                {
                    this.Cursor = System.Windows.Input.Cursors.Wait;
                    if (stringDBTableName != null)
                    {
                        // The user-setting table name is the first seven characters of
                        // stringPageCurrent followed by stringDBTableName, for example "FSL0106"
                        // plus "CostTemps" gives "FSL0106CostTemps". A stringPageCurrent shorter
                        // than seven characters makes Remove throw, which lands in the catch.
                        stringUserSettingTableName = stringPageCurrent.Remove(7) + stringDBTableName;
                    }
                    CreateAdvSearchExpression();
                    if (_intTotalRecord == 0)
                    {
                        // A real click resets the range to the first page. A call with null event
                        // args keeps the current intRecordFrom and intRecordTo.
                        if (e != null)
                        {
                            intRecordFrom = 1;
                            intRecordTo = intMaxRow;
                        }
                        SearchLOV();
                    }
                    // The cursor goes back to the arrow only on the normal path; the catch does
                    // not reset it.
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Reloads the first page, records 1 to intMaxRow, with no expression rebuild or validation
        /// first.
        /// </summary>
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Marks every loaded row as chosen by writing Y into its Select column and sets
        /// boolSelect, which the OK path reads to decide between sending the grid selection and
        /// reloading all records.
        /// </summary>
        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolSelect = true;
                foreach (System.Data.DataRow dr in objDataSetToSelect.Tables[0].Rows)
                {
                    // The column check runs per row. A table with no Select column is left
                    // unchanged, and an empty table does nothing.
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                    {
                        dr["Select"] = "Y";
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Clears boolSelect, removes the grid's own selection, and writes N into the Select column
        /// of each loaded row when that column exists.
        /// </summary>
        private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolSelect = false;
                datagridSelection.UnselectAll();


                foreach (System.Data.DataRow dr in objDataSetToSelect.Tables[0].Rows)
                {
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                    {
                        dr["Select"] = "N";
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Shows a global wait cursor and runs the double-click path with null arguments. A null
        /// event skips the double-click test there, so OK always proceeds to collect and close.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                DataGrid_MouseDoubleClick(null, null);
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                // Mouse.OverrideCursor is cleared in finally, so the wait cursor is removed even
                // when the call fails.
                System.Windows.Input.Mouse.OverrideCursor = null;
            }

        }

        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This pages forward while intRecordTo is less than intTotalRecord.
                // For example, with intMaxRow 50 and a total of 120, pages 1-50, 51-100 and
                // 101-150 are reachable.
                if (intTotalRecord > intRecordTo)
                {
                    // Both ends move forward by intMaxRow, so with intMaxRow 50 the range 51-100
                    // becomes 101-150.
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The range moves back only when it does not start at record 1; with intMaxRow 50,
                // 51-100 becomes 1-50.
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Jumps to records 1 to intMaxRow and reloads, with no check of the current position.
        /// </summary>
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An exact multiple fills the last page: total 100 with intMaxRow 50 gives 51-100.
                // Otherwise the last page is partial: total 120 gives from 2 * 50 + 1 = 101 and to
                // 3 * 50 = 150. An intMaxRow of 0 throws DivideByZeroException, which the catch
                // shows.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = intTotalRecord / intMaxRow * intMaxRow - (intMaxRow - 1);
                    intRecordTo = intTotalRecord / intMaxRow * intMaxRow;
                }
                else
                {
                    intRecordFrom = intTotalRecord / intMaxRow * intMaxRow + 1;
                    intRecordTo = (intTotalRecord / intMaxRow + 1) * intMaxRow;
                }
                SearchLOV();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }

        }
        /// <summary>
        /// Switches to the view that lists the chosen items. Eleven elements change visibility, and
        /// BtnCloseSelectedItems_Click reverses the same eleven, so the two handlers must be
        /// changed together.
        /// </summary>
        private void BtnSelectedItems_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                txtbAlterPdct.Visibility = Visibility.Collapsed;
                datagridSelected.Visibility = Visibility.Collapsed;
                datagridShowSelected.Visibility = Visibility.Visible;
                chkbxSelect.Visibility = Visibility.Collapsed;
                btnOk.Visibility = Visibility.Collapsed;
                stkpanelNavigation.Visibility = Visibility.Collapsed;
                btnCancel.Visibility = Visibility.Collapsed;
                Colorindication.Visibility = Visibility.Collapsed;
                ColorindicationMessage.Visibility = Visibility.Collapsed;
                btnSelectedItems.Visibility = Visibility.Collapsed;
                btnCloseSelectedItems.Visibility = Visibility.Visible;

            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }

        }
        /// <summary>
        /// Restores the main selection view by undoing each visibility change made in
        /// BtnSelectedItems_Click.
        /// </summary>
        private void BtnCloseSelectedItems_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                datagridSelected.Visibility = Visibility.Visible;
                chkbxSelect.Visibility = Visibility.Visible;
                btnOk.Visibility = Visibility.Visible;
                stkpanelNavigation.Visibility = Visibility.Visible;
                btnCancel.Visibility = Visibility.Visible;
                txtbAlterPdct.Visibility = Visibility.Visible;
                Colorindication.Visibility = Visibility.Visible;
                ColorindicationMessage.Visibility = Visibility.Visible;
                btnSelectedItems.Visibility = Visibility.Visible;
                btnCloseSelectedItems.Visibility = Visibility.Collapsed;
                datagridShowSelected.Visibility = Visibility.Collapsed;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }

        }

        /// <summary>
        /// Shared finish path for a grid double-click and for OK. It builds objDataTableToSend from
        /// the selected rows, or reloads all records when select-all is active, then invokes
        /// delPassDataRow when there is something to pass and closes the window.
        /// </summary>
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                // A null event comes from BtnOk_Click and passes directly. A real mouse event must
                // pass CommonFunctions.CheckDoubleClick.
                if (e == null || CommonFunctions.CheckDoubleClick(e))
                {
                    // && binds tighter than ||, so this branch runs when select-all is off, or
                    // when it is on and the count of Select = 'Y' rows differs from the grid item
                    // count while the loaded range ends at intTotalRecord.
                    if (!boolSelect || boolSelect == true && objDataSetToSelect != null &&
                        objDataSetToSelect.Tables[0].Select(@"Select = 'Y'").Length != datagridSelection.Items.Count && intRecordTo == intTotalRecord)
                    {
                        if (datagridSelection.SelectedItems.Count > 0)
                        {
                            // The outgoing table is a schema-only clone of the selected row's
                            // table. With no selected items it is not replaced here and keeps
                            // whatever value it held before.
                            objDataTableToSend = ((DataRowView)datagridSelection.SelectedItem).Row.Table.Clone();
                        }
                        // ImportRow copies each selected row into the clone, so the grid's own
                        // table is left unchanged.
                        foreach (System.Data.DataRowView dgr in datagridSelection.SelectedItems)
                        {
                            objDataTableToSend.ImportRow(dgr.Row);
                        }

                    }
                    else if (boolSelect)
                    {
                        // With select-all on, the whole result, records 1 to intTotalRecord, is
                        // loaded through SearchLOV before the window closes.
                        intRecordFrom = 1;
                        intRecordTo = intTotalRecord;
                        SearchLOV();
                        if (datagridSelection.SelectedItem != null)
                        {
                            datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                        }
                    }

                    // The delegate runs when an outgoing table exists or when objDatasetSelected
                    // has at least one row in its first table.
                    if (objDataTableToSend != null || (objDatasetSelected != null && objDatasetSelected.Tables.Count > 0 && objDatasetSelected.Tables[0].Rows.Count > 0))
                    {
                        delPassDataRow();
                    }
                    // The window closes whether or not the delegate ran.
                    this.Close();
                }
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }

        }
        /// <summary>
        /// Stops mouse-downs that start on a column header border. Marking the event handled ends
        /// its route for ordinary handlers further along.
        /// </summary>
        private void DataGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The check matches on the type text that ToString returns for the original
                // source.
                if (e.OriginalSource != null && e.OriginalSource.ToString().Contains("DataGridHeaderBorder"))
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        /// <summary>
        /// Focus inside datagridShowSelected starts an edit on the current row and selects all text
        /// in CommonFunctions.objTextBoxCurrent.
        /// </summary>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The new-item placeholder row and clicks on a GsCheckBox do not start an edit.
                if (datagridShowSelected.CurrentItem != CollectionView.NewItemPlaceholder && !(e.OriginalSource is GSUserControl.GsCheckBox))
                {
                    datagridShowSelected.BeginEdit();
                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        CommonFunctions.objTextBoxCurrent.SelectAll();
                    }

                }

            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            // The cursor is reset outside the try, so it runs on both the normal and the failing
            // path.
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
        /// <summary>
        /// Focus inside datagridSelection records the current row's ID and COLOR_ID in
        /// stringSOProduct and stringSOColorID, then starts an edit under the same placeholder and
        /// checkbox rules as the other grids.
        /// </summary>
        private void datagridSelection_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridSelection.CurrentItem != CollectionView.NewItemPlaceholder && !(e.OriginalSource is GSUserControl.GsCheckBox))
                {
                    if (datagridSelection.CurrentItem != null && datagridSelection.CurrentItem is DataRowView)
                    {
                        // The two values are read only when the current item is a DataRowView, so
                        // a null current item leaves the previous values in place.
                        stringSOProduct = ((System.Data.DataRowView)(datagridSelection.CurrentItem)).Row["ID"].ToString();
                        stringSOColorID = ((System.Data.DataRowView)(datagridSelection.CurrentItem)).Row["COLOR_ID"].ToString();
                    }
                    // The edit starts when boolQtyKeyin is false or boolMouseDownSelection is
                    // true; otherwise focus arrives without entering edit mode.
                    if (boolQtyKeyin == false || boolMouseDownSelection == true)
                        datagridSelection.BeginEdit();
                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        CommonFunctions.objTextBoxCurrent.SelectAll();
                    }

                }

            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
        /// <summary>
        /// Same edit rules as datagridSelection_GotFocus, applied to datagridSelected, but without
        /// recording row values or resetting the cursor.
        /// </summary>
        private void datagridSelected_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridSelected.CurrentItem != CollectionView.NewItemPlaceholder && !(e.OriginalSource is GSUserControl.GsCheckBox))
                {
                    if (boolQtyKeyin == false || boolMouseDownSelection == true)
                        datagridSelected.BeginEdit();
                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        CommonFunctions.objTextBoxCurrent.SelectAll();
                    }

                }

            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }

        }
        /// <summary>
        /// A lookup column (GsLov) never edits in place. The edit is cancelled and
        /// CommonFunctions.DataGridControlRetriveFocus receives the column's SortMemberPath.
        /// </summary>
        private void DataGrid_BeginningEdit(object sender, System.Windows.Controls.DataGridBeginningEditEventArgs e)
        {
            try
            {
                // The as-cast yields null for a column that is not a GsDataGridTemplateColumn, and
                // reading GsFieldTypes then throws into the catch.
                if ((e.Column as GSUserControl.GsDataGridTemplateColumn).GsFieldTypes == GSUserControl.GsDataGridTemplateColumn._FieldTypes.GsLov)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        /// <summary>
        /// Same lookup rule as DataGrid_BeginningEdit, but it calls DataGridControlRetriveFocus_1
        /// with datagridSelection as the target grid.
        /// </summary>
        private void DataGridSelection_BeginningEdit(object sender, System.Windows.Controls.DataGridBeginningEditEventArgs e)
        {
            try
            {
                if ((e.Column as GSUserControl.GsDataGridTemplateColumn).GsFieldTypes == GSUserControl.GsDataGridTemplateColumn._FieldTypes.GsLov)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus_1(e.Column.SortMemberPath, datagridSelection);
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }
        /// <summary>
        /// Same lookup rule for datagridSelected. After focus is handed over, the current text
        /// box's text is selected.
        /// </summary>
        private void DataGridSelected_BeginningEdit(object sender, System.Windows.Controls.DataGridBeginningEditEventArgs e)
        {
            try
            {
                if ((e.Column as GSUserControl.GsDataGridTemplateColumn).GsFieldTypes == GSUserControl.GsDataGridTemplateColumn._FieldTypes.GsLov)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus_1(e.Column.SortMemberPath, datagridSelected);

                    // objTextBoxCurrent is shared through CommonFunctions, so whatever text box it
                    // points to at this moment is the one selected.
                    if (CommonFunctions.objTextBoxCurrent != null)
                    {
                        CommonFunctions.objTextBoxCurrent.SelectAll();
                    }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// The body is empty, so ending a cell edit in this grid does nothing here.
        /// </summary>
        private void DataGrid_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
        }
        private void DataGridSelection_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
        }
        private void DataGridSelected_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the grid's built-in sorting with an order-by text in stringOrderBy. The new
        /// order is then applied by reloading through SearchLOV for datagridSelection, or by
        /// fetching child rows for datagridSelected.
        /// </summary>
        private void DataGrid_Sorting(object sender, System.Windows.Controls.DataGridSortingEventArgs e)
        {
            DataTable data = null;
            int count = 0;
            try
            {

                // Any sender other than datagridSelected, including datagridShowSelected, sets
                // datagridSelection as the current grid.
                if (sender == datagridSelected)
                    CommonFunctions.objDataGridCurrent = datagridSelected;
                else
                    CommonFunctions.objDataGridCurrent = datagridSelection;
                // Select, QTY, QTY_AVAILABLE_1 and VALID_STATUS columns are marked handled with no
                // order change, so clicking them does not sort.
                if (e.Column.SortMemberPath.ToString() == "Select" || e.Column.SortMemberPath.ToString() == "QTY" || e.Column.SortMemberPath.ToString() == "QTY_AVAILABLE_1" || e.Column.SortMemberPath.ToString() == "VALID_STATUS")
                {
                    e.Handled = true;
                }
                else if (sender != datagridShowSelected)
                {
                    // Handled stops the grid's own in-memory sort. datagridShowSelected skips this
                    // branch and keeps the grid's default sorting.
                    e.Handled = true;
                    // A new column starts ascending. A repeat click toggles: no order or one
                    // ending in desc becomes ascending, otherwise " desc" is appended. For
                    // example, three clicks on one column give alias, then alias desc, then alias.
                    if (stringOrderByColumn != e.Column.SortMemberPath.ToString())
                    {
                        stringOrderByColumn = e.Column.SortMemberPath.ToString();
                        stringOrderBy = GetAliasName(e);
                    }
                    else if (stringOrderBy == null || stringOrderBy.EndsWith("desc"))
                    {
                        stringOrderBy = GetAliasName(e);
                    }
                    else
                    {
                        stringOrderBy = GetAliasName(e) + " desc";
                    }
                    // For datagridSelected the child rows of the selected parent row are fetched
                    // again with the new order. The table-name checks are separate ifs, and at
                    // most one of them can match.
                    if (sender == datagridSelected)
                    {
                        // CostTemps and LspQuotations change stringColumnTOSearch only on pages
                        // whose name starts with FSL0106 through FSL0109.
                        if (stringDBTableName.Trim() == "CostTemps")
                        {
                            if (stringPageCurrent.ToString().StartsWith("FSL0106") || stringPageCurrent.ToString().StartsWith("FSL0107") || stringPageCurrent.ToString().StartsWith("FSL0108") || stringPageCurrent.ToString().StartsWith("FSL0109"))
                            {
                                stringColumnTOSearch = "MUL_SELECT";
                            }
                        }
                        if (stringDBTableName.Trim() == "LspQuotations")
                        {
                            if (stringPageCurrent.ToString().StartsWith("FSL0106") || stringPageCurrent.ToString().StartsWith("FSL0107") || stringPageCurrent.ToString().StartsWith("FSL0108") || stringPageCurrent.ToString().StartsWith("FSL0109"))
                            {
                                stringColumnTOSearch = "BESER_ID";
                            }
                        }
                        // The parent row is the grid's selected item. Each filter value is placed
                        // inside quotes in the query text.
                        if (datagridSelected.Items.Count > 0)
                        {
                            System.Data.DataRow objDataRow = (datagridSelected.SelectedItem as DataRowView).Row;
                            if (objDataSetToSelect != null)
                            {
                                objDataRow = (datagridSelected.SelectedItem as DataRowView).Row;
                                if (stringDBTableName == "CostTemps")
                                {
                                    // Single quotes are doubled before they are placed in the
                                    // quoted literal, so A'B becomes A''B. The range 1 to
                                    // Int32.MaxValue asks for every row, and count receives the
                                    // total by ref.
                                    data = GSValidatation.RetrieveData("AND (QTNCTI.MUL_SELECT ='" + objDataRow["MUL_SELECT"].ToString().Replace("'", "''") + "')", stringOrderBy, true, "CostTempItems", 1, Int32.MaxValue, ref count);
                                    AddFlagColumn(data);

                                } if (stringDBTableName == "LspQuotations")
                                {
                                    // LspQuotations, QtnPackages and StrQtnOthers set
                                    // stringSelectWindowAdditionalFilters before retrieving;
                                    // CostTemps and ServicePackages do not.
                                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { objDataRow["REFERENCE_6"].ToString() };
                                    data = GSValidatation.RetrieveData("AND (lsqtni.lspqtn_id ='" + objDataRow["REFERENCE_6"].ToString().Replace("'", "''") + "')", stringOrderBy, true, "LspQuotationsItem", 1, Int32.MaxValue, ref count);
                                    AddFlagColumn(data);

                                }
                                if (stringDBTableName == "QtnPackages")
                                {
                                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { objDataRow["REFERENCE_6"].ToString() };
                                    data = GSValidatation.RetrieveData("AND (lsqtni.lspqtn_id ='" + objDataRow["REFERENCE_6"].ToString().Replace("'", "''") + "')", stringOrderBy, true, "QtnPackageService", 1, Int32.MaxValue, ref count);
                                    AddFlagColumn(data);

                                }
                                if (stringDBTableName == "ServicePackages")
                                {
                                    // ServicePackages filters on the parent's SERP_ID rather than
                                    // REFERENCE_6 or ID.
                                    data = GSValidatation.RetrieveData("AND (sepser.serp_id ='" + objDataRow["SERP_ID"].ToString().Replace("'", "''") + "')", stringOrderBy, true, "ServicePackageServices", 1, Int32.MaxValue, ref count);
                                    AddFlagColumn(data);

                                }
                                if (stringDBTableName == "StrQtnOthers")
                                {
                                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { objDataRow["ID"].ToString() };

                                    data = GSValidatation.RetrieveData("AND (strqtn.id ='" + objDataRow["ID"].ToString().Replace("'", "''") + "')", stringOrderBy, true, "StorageQtnOther", 1, Int32.MaxValue, ref count);
                                    AddFlagColumn(data);
                                }
                            }

                        }
                    }

                    // Only datagridSelection reloads through SearchLOV, so the new order is
                    // applied to the main result page.
                    if ((object)CommonFunctions.objDataGridCurrent == (object)datagridSelection)
                    {
                        SearchLOV();
                    }

                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
                // The sort text is cleared after a sort event that failed.
                stringOrderBy = null;
            }
        }
        /// <summary>
        /// The body is empty, so selection changes are not acted on here.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// The body is empty, so releasing the left button on a grid does nothing here.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }


    }
}
