/*
 * Event handlers for a WPF search window where the user builds a list of filter rows, each with an
 * AND/OR box, a column box, an operator box and a value control, and then searches or marks rows
 * for selection. Rows are added and removed last-in-first-out. They alternate between a left set
 * of stack panels and a right grid, whose first row is defined ahead of time and is shown or
 * hidden rather than created. The shared counters intTemp (rows added), intGblCount (limit
 * counter) and intIndex (next tab index) must stay in step between BtnAdd_Click and
 * BtnDelete_Click, because delete finds its controls by the same parity and index arithmetic.
 * Focus handlers validate a value when it loses focus and store the result in boolValidation,
 * which decides whether Enter may start a search. Select All and Deselect All set a "Select"
 * column to "Y" or "N"; for ProductTypes they first fetch the whole filtered list again through
 * LOVSearch and keep objDataSetClone in line with it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for InputWindow.xaml
    /// </summary>
    public partial class InputWindow : Window
    {
        /// <summary>
        /// Adds one condition row. It builds four controls, fills the column box from the grid's
        /// columns, and places the row in the left or right set according to whether intTemp is
        /// even or odd. It then preselects a column and moves the grid below down when a new left
        /// row appears.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            ComboBox objLogic = null;
            ComboBox objColumnName = null;
            ComboBox objCondition = null;
            GsTextBox objValue = null;

            try
            {
                // The controls are created before validation and the limit check, so when the row
                // is refused they are simply dropped and never reach a panel.
                objLogic = new ComboBox();
                objColumnName = new ComboBox();
                objCondition = new ComboBox();
                objValue = new GsTextBox();

                if (ShortCutValidation())
                {

                    // intTemp is raised before the limit check. The refusal branch lowers it
                    // again, so a refused click leaves it unchanged.
                    intTemp++;

                    // At most ten added rows, and never more than the number of entries in
                    // cmbbxColumnName. With six column entries, intGblCount values 0 to 5 pass, so
                    // six rows can be added.
                    if (intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    {
                        btnDelete.IsEnabled = true;
                        objLogic.Width = 48.00;
                        objLogic.Height = 21;
                        objLogic.Name = "objLogic" + intGblCount;
                        objLogic.Style = (Style)FindResource("GSComboBoxStyle");
                        // Once the right grid is visible, the logic box joins the running tab
                        // order. Before that it gets the fixed TabIndex 4 and intIndex is not
                        // advanced, so that add advances intIndex three times instead of four.
                        if (grdNewStyleRight.Visibility == Visibility.Visible)
                        {
                            objLogic.TabIndex = intIndex++;
                        }
                        else
                        {
                            objLogic.TabIndex = 4;
                        }

                        objLogic.BorderBrush = Brushes.Black;
                        objLogic.BorderThickness = new Thickness(0.75);
                        objLogic.Margin = new Thickness(1.0);
                        // The items are "AND" at index 0 and "OR" at index 1, so new rows default
                        // to OR.
                        objLogic.Items.Add("AND");
                        objLogic.Items.Add("OR");
                        objLogic.SelectedIndex = 1;

                        // The count is raised between naming the logic box and naming the other
                        // three, so their suffixes differ. Starting from 0, this gives objLogic0
                        // but objColumnName1, objCondition1 and objValue1.
                        intGblCount++;

                        objColumnName.Width = 128.0;
                        objColumnName.Height = 21;
                        objColumnName.Name = "objColumnName" + intGblCount;
                        objColumnName.Style = (Style)FindResource("GSComboBoxStyle");
                        objColumnName.TabIndex = intIndex++;


                        objColumnName.BorderBrush = Brushes.Black;
                        objColumnName.BorderThickness = new Thickness(0.75);
                        objColumnName.Margin = new Thickness(1.0);
                        objColumnName.MaxDropDownHeight = 105;
                        // BtnDelete_Click detaches these same two handlers, and the ones on the
                        // condition and value controls, before it removes a row.
                        objColumnName.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objColumnName.SelectionChanged += new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                        
                        try
                        {
                            foreach (DataGridColumn objColumn in datagridSelection.Columns)
                            {
                                // Only grid columns with a header and a sort path are offered,
                                // excluding DOCUMENT_ATTACHED and Select. Each item's Name holds
                                // the sort path and its Content holds the header, and the
                                // preselection code below matches Name against
                                // stringColNameToselect.
                                if (objColumn.Header != null && objColumn.SortMemberPath != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objColumn.SortMemberPath != "Select")
                                {
                                    objComboBoxItem = new ComboBoxItem();
                                    objComboBoxItem.Name = objColumn.SortMemberPath.ToString();
                                    objComboBoxItem.Content = objColumn.Header;
                                    objColumnName.Items.Add(objComboBoxItem);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while filling the column list is reported here, and the
                            // rest of the row is still built, possibly with a partial list.
                            CommonFunctions.ShowException(ex);
                        }

                        objCondition.Width = 65.0;
                        objCondition.Height = 21;
                        objCondition.Name = "objCondition" + intGblCount;
                        // The operator list is fixed in this order, and index 0, LIKE, is the
                        // default.
                        objCondition.Items.Add("LIKE");
                        objCondition.Items.Add("=");
                        objCondition.Items.Add("<>");
                        objCondition.Items.Add(">");
                        objCondition.Items.Add("<");
                        objCondition.Items.Add(">=");
                        objCondition.Items.Add("<=");
                        objCondition.Items.Add("is");
                        objCondition.MaxDropDownHeight = 105;
                        objCondition.SelectedIndex = 0;
                        objCondition.Style = (Style)FindResource("GSComboBoxStyle");
                        objCondition.TabIndex = intIndex++;
                        objCondition.BorderBrush = Brushes.Black;
                        objCondition.BorderThickness = new Thickness(0.75);
                        objCondition.Margin = new Thickness(1.0);
                        objCondition.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objCondition.SelectionChanged += new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);

                        objValue.Width = 133.00;
                        objValue.Height = 21;
                        objValue.Name = "objValue" + intGblCount;

                        objValue.MaxLength = 128;
                        objValue.Text = "";
                        objValue.Style = (Style)FindResource("GSTextBoxStyle");
                        objValue.TabIndex = intIndex++;
                        objValue.BorderBrush = Brushes.Black;
                        objValue.BorderThickness = new Thickness(0.6);
                        objValue.GsFieldName = "Value";
                        objValue.AllowDrop = false;
                        objValue.Margin = new Thickness(1.0);
                        objValue.VerticalContentAlignment = VerticalAlignment.Center;
                        // GotFocus records the focused value control, PreviewLostKeyboardFocus
                        // validates the value on leaving, and KeyDown lets Enter start a search.
                        objValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objValue.KeyDown += new KeyEventHandler(Common_KeyDown);

                        // Placement by intTemp: even rows go to the left panels; intTemp 1 reveals
                        // the right grid and uses its predefined row; later odd rows go to the
                        // right panels. For example, intTemp 2 goes to left index 1, 3 to right
                        // index 1, and 4 to left index 2, because index 0 on each side is the
                        // fixed row.
                        if (intTemp % 2 == 0)
                        {
                            stackpanelAndOr1.Children.Add(objLogic);
                            stackpanelColumnName.Children.Add(objColumnName);
                            stackpanelValue.Children.Add(objValue);
                            stackpanelCondition.Children.Add(objCondition);
                        }
                        else if (intTemp == 1)
                        {
                            // In this branch only objLogic is placed on screen. The right grid's
                            // own cmbbxColumnName1 row acts as the condition row, so the newly
                            // built column, condition and value controls are not added to any
                            // panel.
                            stackpanelAndOr.Children.Add(objLogic);
                            grdNewStyleRight.Visibility = Visibility.Visible;
                            if (stringNameToselect != null)
                            {
                                // Preselection first assigns the display text. If the box still
                                // shows an empty selection, it falls back to the first item whose
                                // Name equals stringColNameToselect. With no name to select, the
                                // first column is chosen.
                                cmbbxColumnName1.Text = stringNameToselect;
                                if (cmbbxColumnName1.SelectionBoxItem != null && cmbbxColumnName1.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < cmbbxColumnName1.Items.Count; i++)
                                    {
                                        if (((ComboBoxItem)cmbbxColumnName1.Items[i]).Name == stringColNameToselect)
                                        {
                                            cmbbxColumnName1.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cmbbxColumnName1.SelectedIndex = 0;
                            }
                            // This is called directly with null event args, so the right grid's
                            // value control is adjusted for the chosen column as a user pick
                            // would. If its first value child is a GsDateTimePicker, it is then
                            // preset to today using the local date format.
                            CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                            if (stackpanelValue1.Children[0] is GsDateTimePicker)
                            {
                                System.Globalization.DateTimeFormatInfo objLocalFormat;
                                // CommonFunctions.DateTimeFormatInformation supplies the format
                                // that Convert.ToDateTime uses for today's date.
                                CommonFunctions.DateTimeFormatInformation(out objLocalFormat);
                                (stackpanelValue1.Children[0] as GsDateTimePicker).SelectDate = Convert.ToDateTime(DateTime.Today, objLocalFormat);
                            }
                        }
                        else
                        {
                            stackpanelAndOr.Children.Add(objLogic);
                            stackpanelColumnName1.Children.Add(objColumnName);
                            stackpanelValue1.Children.Add(objValue);
                            stackpanelCondition1.Children.Add(objCondition);
                        }

                        // The same text-then-Name preselection is applied to the new column box,
                        // including in the intTemp 1 case where that box is not on screen.
                        if (stringNameToselect != null)
                        {
                            objColumnName.Text = stringNameToselect;

                            if (objColumnName.SelectionBoxItem != null && objColumnName.SelectionBoxItem.ToString() == "")
                            {
                                for (int i = 0; i < objColumnName.Items.Count; i++)
                                {
                                    if (((ComboBoxItem)objColumnName.Items[i]).Name == stringColNameToselect)
                                    {
                                        objColumnName.SelectedIndex = i;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            objColumnName.SelectedIndex = 0;
                        }
                        objColumnName.Focus();
                        // The grid below only moves when a new left row appears, since odd rows
                        // sit beside an existing left row. With intTemp 4 the top margin becomes
                        // 23 * 4 / 2 + 72 = 118.
                        if (intTemp > 1 && intTemp % 2 == 0)
                        {
                            gridDatas.Margin = new Thickness(0, (23 * intTemp / 2) + 72, 0, 0);
                        }
                        objColumnName.Focus();

                    }
                    else
                    {
                        // The row is refused with a system message, and intTemp is restored to its
                        // value before the click.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                        intTemp--;
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException objKeyError)
            {
                CommonFunctions.ShowException(objKeyError);
                objKeyError = null;
            }
            catch (ArgumentNullException objNullRef)
            {
                CommonFunctions.ShowException(objNullRef);
                objNullRef = null;
            }
            catch (InvalidOperationException objInvalidOp)
            {
                CommonFunctions.ShowException(objInvalidOp);
                objInvalidOp = null;
            }
            catch (InvalidCastException objInvalidCast)
            {
                CommonFunctions.ShowException(objInvalidCast);
                objInvalidCast = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objLogic = null;
                objColumnName = null;
                objCondition = null;
                objValue = null;
            }
        }

        /// <summary>
        /// Removes the most recently added row by reversing BtnAdd_Click. The same intTemp parity
        /// picks the left or right set, and intTemp / 2 gives the index within it.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ShortCutValidation())
                {
                    if (intTemp > 0)
                    {
                        if (intGblCount >= 0)
                        {
                            // An even intTemp means the last row is in the left panels at index
                            // intTemp / 2; for example, 4 gives index 2. Handlers are detached
                            // first, so the removed controls no longer call into this window.
                            if (intTemp % 2 == 0)
                            {
                                ((ComboBox)(stackpanelColumnName.Children[intTemp / 2])).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)(stackpanelColumnName.Children[intTemp / 2])).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                                ((ComboBox)(stackpanelCondition.Children[intTemp / 2])).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)(stackpanelCondition.Children[intTemp / 2])).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                                // The value slot may hold a TextBox or a GsDateTimePicker. A
                                // TextBox loses the three handlers attached in BtnAdd_Click, and a
                                // date picker only loses GotFocus.
                                if (stackpanelValue.Children[intTemp / 2] is TextBox)
                                {
                                    ((TextBox)(stackpanelValue.Children[intTemp / 2])).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                    ((TextBox)(stackpanelValue.Children[intTemp / 2])).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)(stackpanelValue.Children[intTemp / 2])).KeyDown -= new KeyEventHandler(Common_KeyDown);
                                }
                                else if (stackpanelValue.Children[intTemp / 2] is GsDateTimePicker)
                                {
                                    ((GsDateTimePicker)(stackpanelValue.Children[intTemp / 2])).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                }
                                // All three panels remove the same index, so the column, condition
                                // and value lists stay aligned row by row.
                                stackpanelColumnName.Children.RemoveAt(intTemp / 2);
                                stackpanelCondition.Children.RemoveAt(intTemp / 2);
                                stackpanelValue.Children.RemoveAt(intTemp / 2);
                                //Chk to avoid last index error & And Or combobox if 1st val.
                                if (intTemp != objDataSetToSelect.Tables[0].Columns.Count)
                                {
                                    // Logic boxes for even rows sit in stackpanelAndOr1 at
                                    // (intTemp - 1) / 2; intTemp 2 gives 0 and 4 gives 1. The
                                    // removal is skipped when intTemp equals the column count of
                                    // the selection table.
                                    stackpanelAndOr1.Children.RemoveAt((intTemp - 1) / 2);
                                }
                            }
                            else if (intTemp == 1)
                            {
                                // The first right row is predefined, so it is hidden and its value
                                // is emptied rather than removed. Only its logic box at index 0 is
                                // taken out.
                                grdNewStyleRight.Visibility = Visibility.Hidden;
                                stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                                // A text value is set to "". A date picker is assigned
                                // DateTime.Now and then null, leaving it empty; BtnClear_Click
                                // uses the same two-step reset.
                                if (stackpanelValue1.Children.Count > 0)
                                {
                                    if (stackpanelValue1.Children[0] is GsTextBox)
                                    {
                                        (stackpanelValue1.Children[0] as GsTextBox).Text = "";
                                    }
                                    else if (stackpanelValue1.Children[0] is GsDateTimePicker)
                                    {
                                        (stackpanelValue1.Children[0] as GsDateTimePicker).SelectDate = DateTime.Now;
                                        (stackpanelValue1.Children[0] as GsDateTimePicker).SelectDate = null;
                                    }
                                }
                            }
                            else
                            {
                                ((ComboBox)(stackpanelColumnName1.Children[intTemp / 2])).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)(stackpanelColumnName1.Children[intTemp / 2])).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                                ((ComboBox)(stackpanelCondition1.Children[intTemp / 2])).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)(stackpanelCondition1.Children[intTemp / 2])).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                                // Odd rows above 1 live in the right panels at intTemp / 2; for
                                // example, 3 gives index 1.
                                if (stackpanelValue1.Children[intTemp / 2] is TextBox)
                                {
                                    ((TextBox)(stackpanelValue1.Children[intTemp / 2])).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                    ((TextBox)(stackpanelValue1.Children[intTemp / 2])).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)(stackpanelValue1.Children[intTemp / 2])).KeyDown -= new KeyEventHandler(Common_KeyDown);
                                }
                                else if (stackpanelValue1.Children[intTemp / 2] is GsDateTimePicker)
                                {
                                    ((GsDateTimePicker)(stackpanelValue1.Children[intTemp / 2])).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                }
                                stackpanelColumnName1.Children.RemoveAt(intTemp / 2);
                                stackpanelCondition1.Children.RemoveAt(intTemp / 2);
                                stackpanelValue1.Children.RemoveAt(intTemp / 2);
                                //Chk to avoid last index error & And Or combobox if 1st val.
                                if (intTemp != objDataSetToSelect.Tables[0].Columns.Count)
                                {
                                    // Logic boxes for odd rows sit in stackpanelAndOr at (intTemp
                                    // - 1) / 2; intTemp 3 gives 1.
                                    stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                                }
                            }
                        }
                        else if (intGblCount > 10)
                        {
                            ((ComboBox)(stackpanelColumnName.Children[10])).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            ((ComboBox)(stackpanelColumnName.Children[10])).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                            ((ComboBox)(stackpanelCondition.Children[10])).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            ((ComboBox)(stackpanelCondition.Children[10])).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);
                            if (stackpanelValue.Children[intTemp / 2] is TextBox)
                            {
                                ((TextBox)(stackpanelValue.Children[intTemp / 2])).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                ((TextBox)(stackpanelValue.Children[intTemp / 2])).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                ((TextBox)(stackpanelValue.Children[intTemp / 2])).KeyDown -= new KeyEventHandler(Common_KeyDown);
                            }
                            else if (stackpanelValue.Children[intTemp / 2] is GsDateTimePicker)
                            {
                                ((GsDateTimePicker)(stackpanelValue.Children[intTemp / 2])).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                            }
                            stackpanelAndOr.Children.RemoveAt(10);
                            stackpanelColumnName.Children.RemoveAt(10);
                            stackpanelCondition.Children.RemoveAt(10);
                            stackpanelValue.Children.RemoveAt(10);
                        }

                        // The counters are lowered together. intIndex drops by four, which is the
                        // number of tab indexes an add takes while the right grid is visible.
                        intGblCount--;
                        intIndex = intIndex - 4;
                        intTemp--;

                        // With no added rows left, delete is disabled until BtnAdd_Click enables
                        // it again.
                        if (intTemp == 0)
                        {
                            btnDelete.IsEnabled = false;
                        }
                        // The grid below only moves up when the count becomes odd, meaning a left
                        // row was removed. Going to 1 gives 23 * 2 / 2 + 55 = 78, and going to 3
                        // gives 23 * 4 / 2 + 47 = 93.
                        if (intTemp > 0 && intTemp % 2 != 0)
                        {
                            if (intTemp == 1)
                            {
                                gridDatas.Margin = new Thickness(0, (23 * (intTemp + 1) / 2) + 55, 0, 0);
                            }
                            else
                            {
                                gridDatas.Margin = new Thickness(0, (23 * (intTemp + 1) / 2) + 47, 0, 0);
                            }
                        }

                        // Focus moves to the last value control on the side that now holds the
                        // newest row. When intTemp is 0 this is the left panel's fixed first row.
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

            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Empties every value control in both column sets without removing any rows. Text boxes
        /// get "", and date pickers are set to now and then to null. The loops cast each child to
        /// FrameworkElement, so any other child type would throw and be reported by the catch.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            TextBox txtBox = null;
            GsDateTimePicker dtePicker;
            try
            {
                foreach (FrameworkElement obj in stackpanelValue.Children)
                {
                    if (obj is TextBox)
                    {
                        txtBox = obj as TextBox;
                        txtBox.Text = "";
                    }
                    else if (obj is GsDateTimePicker)
                    {
                        dtePicker = obj as GsDateTimePicker;
                        dtePicker.SelectDate = DateTime.Now;
                        dtePicker.SelectDate = null;
                    }
                }

                foreach (FrameworkElement obj in stackpanelValue1.Children)
                {
                    if (obj is TextBox)
                    {
                        txtBox = obj as TextBox;
                        txtBox.Text = "";
                    }
                    else if (obj is GsDateTimePicker)
                    {
                        dtePicker = obj as GsDateTimePicker;
                        dtePicker.SelectDate = DateTime.Now;
                        dtePicker.SelectDate = null;
                    }
                }
                txtValue.Focus();
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                txtBox = null;
                dtePicker = null;
            }
        }

        /// <summary>
        /// Runs a validated search. If the main column box has no text, FillComboBoxContent runs
        /// first. After validation, the search expression is rebuilt and SearchLOV runs, and then
        /// focus returns to the first value control. Common_KeyDown also calls this with null
        /// arguments, which it does not use.
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            int intLocalValExists = 0;
            GSValidationManager.clsValidationManager objLocalValMgr;
            try
            {
                objLocalValMgr = new GSValidationManager.clsValidationManager();
                if (cmbbxColumnName.Text.Trim() == "")
                {
                    FillComboBoxContent();
                }
                if (ShortCutValidation())
                {
                    Cursor = System.Windows.Input.Cursors.Wait;

                    CreateAdvSearchExpression();

                    // intLocalValExists is set to 0 above and not changed, so SearchLOV runs
                    // whenever ShortCutValidation passes.
                    if (intLocalValExists == 0)
                    {
                        SearchLOV();
                        stackpanelValue.Children[0].Focus();
                        txtValue.SelectAll();
                    }
                    Cursor = System.Windows.Input.Cursors.Arrow;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Resets the paging window to the first page, records 1 to intMaxRow, and calls SearchLOV.
        /// Unlike BtnSearch_Click, it neither validates nor calls CreateAdvSearchExpression.
        /// </summary>
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolSelect = true;
                // Marks every row of the current table as selected. The column check is made per
                // row, so a table without a Select column, or an empty table, is left unchanged.
                foreach (DataRow obj in objDataSetToSelect.Tables[0].Rows)
                {
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                    {
                        obj["Select"] = "Y";
                    }
                }
                string stringFieldName = "";

                // For ProductTypes only, the selection set is rebuilt from the service with the
                // current filter rather than only from the rows on screen.
                if (stringDBTableName != null && stringDBTableName == "ProductTypes")
                {
                    CreateAdvSearchExpression();

                    if (stringExpressionFilter != null && stringExpressionFilter != "")
                    {
                        // A non-empty filter is wrapped as an extra clause; for example, "X = 1"
                        // becomes "AND (X = 1)". An empty or null filter is passed unchanged.
                        stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                    }

                    Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues objListOfValues = new Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(CommonFunctions.objPageCurrent.Tag.ToString()));
                    stringFieldName = "ID, DESCRIPTION,ROWID";
                    // Requesting rows 1 to Int32.MaxValue fetches the whole filtered product_types
                    // list in one call. That list replaces objDataSetToSelect and updates
                    // intTotalRecord, stringStatus and stringResult.
                    objDataSetToSelect = objListOfValues.LOVSearch(stringFieldName, "product_types", stringExpressionFilter, 1, Int32.MaxValue, out intTotalRecord, out stringStatus, out stringResult);


                    // The ROWID, Select and clone steps run only when a clone dataset already
                    // exists.
                    if (objDataSetClone != null)
                    {
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("ROWID"))
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("ROWID", System.Type.GetType("System.String"));
                            // If the result has no ROWID column, rows are numbered from
                            // intRecordFrom across the current page window, stopping after
                            // intTotalRecord. With a window of 1 to 50 and 30 records, rows 0 to
                            // 29 get 1 to 30 and the rest are skipped.
                            for (int i = 0; i <= intRecordTo - intRecordFrom; i++)
                            {
                                if (intTotalRecord >= intRecordFrom + i)
                                {
                                    objDataSetToSelect.Tables[0].Rows[i]["ROWID"] = intRecordFrom + i;
                                }
                            }
                        }
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
                        }
                        foreach (DataRow obj in objDataSetToSelect.Tables[0].Rows)
                        {
                            obj["Select"] = "Y";
                        }
                        foreach (DataRow obj in objDataSetToSelect.Tables[0].Rows)
                        {
                            // A row is copied into the clone only if its ID is not already there,
                            // so repeated clicks add no duplicates. Single quotes are doubled so
                            // an ID such as A'B forms the valid filter ID = 'A''B'.
                            if (objDataSetClone.Tables[0].Select("ID = '" + obj["ID"].ToString().Replace("'", "''") + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(obj);
                            }
                        }

                        // The clone gets a Select column after the import if it lacks one, and
                        // every clone row, old or new, is then marked "Y".
                        if (!objDataSetClone.Tables[0].Columns.Contains("Select"))
                        {
                            objDataSetClone.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
                        }
                        foreach (DataRow obj in objDataSetClone.Tables[0].Rows)
                        {
                            obj["Select"] = "Y";
                        }
                    }

                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolSelect = false;

                if (stringDBTableName != null && stringDBTableName == "ProductTypes")
                {
                    CreateAdvSearchExpression();

                    if (stringExpressionFilter != null && stringExpressionFilter != "")
                    {
                        stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                    }

                    string stringFieldName = "ID, DESCRIPTION,ROWID";
                    Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues objListOfValues = new Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(CommonFunctions.objPageCurrent.Tag.ToString()));
                    // This is the same full refetch as in BtnSelectAll_Click, replacing
                    // objDataSetToSelect with every matching product type.
                    objDataSetToSelect = objListOfValues.LOVSearch(stringFieldName, "product_types", stringExpressionFilter, 1, Int32.MaxValue, out intTotalRecord, out stringStatus, out stringResult);


                    if (objDataSetClone != null)
                    {
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("ROWID"))
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("ROWID", System.Type.GetType("System.String"));
                            for (int i = 0; i <= intRecordTo - intRecordFrom; i++)
                            {
                                if (intTotalRecord >= intRecordFrom + i)
                                {
                                    objDataSetToSelect.Tables[0].Rows[i]["ROWID"] = intRecordFrom + i;
                                }
                            }
                        }
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
                        }
                        foreach (DataRow obj in objDataSetToSelect.Tables[0].Rows)
                        {
                            // All fetched rows are marked "N". Paging is reset, and the grid is
                            // bound to the default view of the new table.
                            obj["Select"] = "N";
                        }
                        PageSettings();
                        datagridSelection.ItemsSource = (System.Collections.IEnumerable)System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetToSelect.Tables[0]);

                        // The handler is attached to the table just fetched, so later edits to its
                        // rows reach SelectionTable_RowChanged.
                        objDataSetToSelect.Tables[0].RowChanged +=new DataRowChangeEventHandler(SelectionTable_RowChanged);
                        if (objDataSetClone != null)
                        {
                            if (objDataSetClone.Tables[0] != null)
                            {
                                // The clone is emptied and AcceptChanges commits that state.
                                // objDataSetToKeep is emptied the same way, but only when it has
                                // rows.
                                objDataSetClone.Tables[0].Clear();
                                objDataSetClone.AcceptChanges();
                                //Clear dataset
                                if (objDataSetToKeep != null && objDataSetToKeep.Tables[0].Rows.Count > 0)
                                {
                                    objDataSetToKeep.Tables[0].Clear();
                                    objDataSetToKeep.AcceptChanges();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For other tables there is no service call. The grid's selection is cleared
                    // and each row's Select value is set to "N" where the column exists.
                    datagridSelection.UnselectAll();
                    foreach (DataRow obj in objDataSetToSelect.Tables[0].Rows)
                    {
                        if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                        {
                            obj["Select"] = "N";
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }  
        }
        /// <summary>
        /// Moves focus to the next control once a drop-down closes, so keyboard entry continues
        /// along the row; it is attached to the column and condition boxes that BtnAdd_Click
        /// builds.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try { ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)); }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// The box's parent panel decides which column, value and condition panels SetDataType
        /// works on. A box in any other parent is ignored. BtnAdd_Click also calls this directly
        /// with null event args.
        /// </summary>
        private void CmbbxColumnName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Parent == stackpanelColumnName) SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                else if (((ComboBox)sender).Parent == stackpanelColumnName1) SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// A cleared selection is ignored. Any box not in stackpanelCondition is treated as part of
        /// the right set, and LoadConditionCombboox takes its panels in column, condition, value
        /// order, unlike SetDataType.
        /// </summary>
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).SelectedItem == null) return;
                if (((ComboBox)sender).Parent == stackpanelCondition) LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                else LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Enter starts a search only when the last focus-loss validation passed; boolValidation is
        /// written in TxtValue_PreviewLostKeyboardFocus.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try { if (e.Key == Key.Return && boolValidation) BtnSearch_Click(null, null); }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // A value that is exactly "*" after trimming skips validation entirely and leaves
                // boolValidation as it was.
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") || (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
                    // Validation runs unless focus is moving to the Button named btnClear, in
                    // which case a date picker is reset instead. A failed check sets Handled,
                    // which in WPF keeps keyboard focus in the control.
                    if (!(e.NewFocus is Button) || ((Button)e.NewFocus).Name != "btnClear")
                    {
                        boolValidation = new GSValidationManager.clsValidationManager().Validator(sender, true);
                        if (!boolValidation) e.Handled = true;
                    }
                    else if (sender is GsDateTimePicker)
                    {
                        (sender as GsDateTimePicker).SelectDate = DateTime.Now;
                        (sender as GsDateTimePicker).SelectDate = null;
                    }
                }
                // The records of the focused control are cleared only when focus is actually
                // allowed to leave; while focus is held by a failed check, they remain.
                if (!e.Handled) { objTextBox = null; objDatePicker = null; }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Records which value control has focus, as a text box or a date picker, for use elsewhere
        /// in the window; TxtValue_PreviewLostKeyboardFocus clears it. It then selects the text of
        /// txtValue rather than the text of the sender.
        /// </summary>
        private void TxtValue_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsTextBox) objTextBox = sender as GsTextBox;
                else if (sender is GsDateTimePicker) objDatePicker = sender as GsDateTimePicker;
                txtValue.SelectAll();
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
    }
}
