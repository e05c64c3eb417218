/*
 * Drives the search area of the shared browser window. It adds and removes advanced-search rows,
 * each made of an AND/OR combo, a column combo, a condition combo and a value box. It also clears
 * entered values, runs or refreshes the search, and opens a detail window or navigates from the
 * selected grid row. Rows go alternately into a left and a right set of stack panels. This
 * placement depends on the shared counters intTemp (rows added), intGblCount (limit check and
 * control naming) and intIndex (next tab index), which Add and Delete must move in step. Search
 * builds the expression with CreateAdvSearchExpression before loading the first page with
 * LoadData, and Refresh and Find reach the same search handler.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    ///     Interaction logic for CommonWindow.xaml
    /// </summary>
    public partial class CommonWindow
    {
        /// <summary>
        ///     Called when [add].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Each click builds one search row of four new controls: an AND/OR combo, a
            // column-name combo, a condition combo and a value text box. Which of them are kept
            // depends on whether they are placed into a stack panel further down; otherwise they
            // are dropped when the method ends.
            ComboBox objLogicalComboBox = new ComboBox();
            ComboBox objColNameComboBox = new ComboBox();
            ComboBox objConditionComboBox = new ComboBox();
            GsTextBox objGsTextBox = new GsTextBox();
            try
            {
                // Nothing happens unless ShortCutValidation passes. intTemp is raised before the
                // limit check and lowered again in the else branch when the limit is hit, so a
                // refused add leaves the row count unchanged.
                if (ShortCutValidation())
                {
                    intTemp++;

                    // A row is allowed only while intGblCount is below ten and below the number of
                    // entries in cmbbxColumnName, which keeps rows from outnumbering searchable
                    // columns. For example, with intGblCount at 6 and six column entries the add
                    // is refused and SYS_MSG_00045 is shown.
                    if (intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    {
                        // Once a row exists it can be removed again; BtnDelete_Click disables this
                        // button when intTemp falls back to zero.
                        btnDelete.IsEnabled = true;

                        objLogicalComboBox.Width = 48; // Width of _oLogical ComboBox
                        objLogicalComboBox.Height = 21; // Height of _oLogical ComboBox
                        // The logical combo is named with intGblCount before the increment below,
                        // while the other three controls use the raised value. For example, with
                        // intGblCount at 2 the names are objLogic2, objColumnName3, objCondition3
                        // and objValue3.
                        objLogicalComboBox.Name = "objLogic" + intGblCount;
                        objLogicalComboBox.Style =
                            (System.Windows.Style) FindResource("GSComboBoxStyle"); // Style of the _oLogical ComboBox
                        // While the right grid is still hidden, which is the case on the first
                        // add, the logical combo gets the fixed tab index 4 without advancing
                        // intIndex. Later rows take the next intIndex value.
                        if (grdNewStyleRight.Visibility != Visibility.Visible)
                        {
                            objLogicalComboBox.TabIndex = 4; // Tab order of the _oLogical ComboBox
                        }
                        else
                        {
                            objLogicalComboBox.TabIndex = intIndex++; // Tab order of the _oLogical ComboBox    
                        }

                        objLogicalComboBox.BorderBrush = Brushes.Black; // Border of the _oLogical ComboBox
                        objLogicalComboBox.BorderThickness = new Thickness(0.75); // Thickness of the _oLogical ComboBox.
                        objLogicalComboBox.Margin = new Thickness(1); // Margin of the _oLogical ComboBox.
                        objLogicalComboBox.Items.Add("AND");
                        objLogicalComboBox.Items.Add("OR");
                        // Index 1 preselects OR as the operator joining this row to the previous
                        // one.
                        objLogicalComboBox.SelectedIndex = 1;
                        intGblCount++; // Increments the _iGblCount.

                        objColNameComboBox.Width = 128; // Width of the _oColName ComboBox
                        objColNameComboBox.Height = 21; // Height of the _oColName ComboBox
                        objColNameComboBox.Name = "objColumnName" + intGblCount;
                        objColNameComboBox.Style =
                            (System.Windows.Style) FindResource("GSComboBoxStyle"); // Style of the _oColName ComboBox
                        objColNameComboBox.TabIndex = intIndex++; // Tab Order of the _oColName ComboBox
                        objColNameComboBox.BorderBrush = Brushes.Black; // Border of the _oColName ComboBox
                        objColNameComboBox.BorderThickness = new Thickness(0.75); // Thickness of the _oColName ComboBox
                        objColNameComboBox.Margin = new Thickness(1); // Margin of the _oColName ComboBox
                        objColNameComboBox.MaxDropDownHeight = 105;
                        // Both handlers attached here are detached again in BtnDelete_Click before
                        // the control is removed from its panel.
                        objColNameComboBox.DropDownClosed += Combobox_DropDownClosed;
                        objColNameComboBox.SelectionChanged += CmbbxColumnName_SelectionChanged;

                        try
                        {
                            // The column list mirrors the result grid: each column with a header
                            // and a sort path becomes an item whose Name is the sort path and
                            // whose Content is the header. The attachment and selection columns
                            // are left out. The Name is what the stringColNameToselect lookup
                            // below compares against.
                            foreach (DataGridColumn dgcol in datagridLevel1.Columns)
                            {
                                if (
                                    dgcol.Header != null &&
                                    dgcol.SortMemberPath != null &&
                                    dgcol.SortMemberPath != "DOCUMENT_ATTACHED" &&
                                    dgcol.SortMemberPath != "Select"
                                    )
                                {
                                    objComboBoxItem = new ComboBoxItem();
                                    objComboBoxItem.Name = dgcol.SortMemberPath;
                                    objComboBoxItem.Content = dgcol.Header;
                                    objColNameComboBox.Items.Add(objComboBoxItem);
                                }
                            } // End of foreach of ColSearch
                        }
                        catch (Exception exs)
                        {
                            // An exception while filling, such as a sort path that WPF refuses as
                            // an element Name, is reported here. The remaining columns are then
                            // skipped, but the row is still built.
                            CommonFunctions.ShowException(exs);
                        }


                        objConditionComboBox.Width = 65; // Width of the _oCondition
                        objConditionComboBox.Height = 21; // Height of the _oCondition
                        objConditionComboBox.Name = "objCondition" + intGblCount;
                        // The order of these operators matters: SelectedIndex 0 below makes LIKE
                        // the starting condition of every new row.
                        objConditionComboBox.Items.Add("LIKE");
                        objConditionComboBox.Items.Add("=");
                        objConditionComboBox.Items.Add("<>");
                        objConditionComboBox.Items.Add(">");
                        objConditionComboBox.Items.Add("<");
                        objConditionComboBox.Items.Add(">=");
                        objConditionComboBox.Items.Add("<=");
                        objConditionComboBox.Items.Add("is");
                        objConditionComboBox.MaxDropDownHeight = 105;
                        objConditionComboBox.SelectedIndex = 0;
                        objConditionComboBox.Style =
                            (System.Windows.Style) FindResource("GSComboBoxStyle"); // Style of the _Condition
                        objConditionComboBox.TabIndex = intIndex++; // TabOrder of the _Condition.
                        objConditionComboBox.BorderBrush = Brushes.Black; // Border of the _Condition
                        objConditionComboBox.BorderThickness = new Thickness(0.75); // Thickness of the _Condition.
                        objConditionComboBox.Margin = new Thickness(1); // Margin of the _Condition.
                        objConditionComboBox.DropDownClosed += Combobox_DropDownClosed;
                        objConditionComboBox.SelectionChanged += CmbbxCondition_SelectionChanged;

                        objGsTextBox.Width = 133; // Width of the _oTextbox
                        objGsTextBox.Height = 21; // Height of the _oTextbox
                        objGsTextBox.Name = "objValue" + intGblCount;
                        // Limits a typed search value to 128 characters.
                        objGsTextBox.MaxLength = 128;
                        objGsTextBox.Text = "";
                        objGsTextBox.Style =
                            (System.Windows.Style) FindResource("GSTextBoxStyle"); // Style of the _oTextbox
                        objGsTextBox.TabIndex = intIndex++; // TabOrder of the _oTextbox.
                        objGsTextBox.BorderBrush = Brushes.Black; // Border of the _oTextbox
                        objGsTextBox.BorderThickness = new Thickness(0.6); // Thickness of the _oTextbox.
                        objGsTextBox.GsFieldName = "Value";
                        objGsTextBox.AllowDrop = false;
                        objGsTextBox.Margin = new Thickness(1); // Margin of the _oTextbox.
                        objGsTextBox.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;

                        // These are the same focus and key handlers that BtnDelete_Click detaches
                        // when the value slot still holds a TextBox.
                        objGsTextBox.GotFocus += TxtValue_GotFocus;
                        objGsTextBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;

                        objGsTextBox.KeyDown += Common_KeyDown;

                        // Placement alternates with the parity of intTemp. Even counts go to the
                        // left panels. A count of 1 uses the right row already present,
                        // cmbbxColumnName1 with stackpanelValue1. Other odd counts go to the right
                        // panels. For example, adds 1, 2, 3 and 4 land right, left, right, left.
                        if (intTemp % 2 == 0)
                        {
                            stackpanelAndOr1.Children.Add(objLogicalComboBox);
                            stackpanelColumnName.Children.Add(objColNameComboBox);
                            stackpanelValue.Children.Add(objGsTextBox);
                            stackpanelCondition.Children.Add(objConditionComboBox);
                        }
                        else if (intTemp == 1)
                        {
                            // For the first row only the AND/OR combo is placed. The column,
                            // condition and value controls built above are not added; instead the
                            // right grid is shown with its existing cmbbxColumnName1 row.
                            stackpanelAndOr.Children.Add(objLogicalComboBox);
                            grdNewStyleRight.Visibility = System.Windows.Visibility.Visible;
                            // Preselection first tries stringNameToselect as the displayed text.
                            // If that leaves an empty selection box, it looks for the item whose
                            // Name equals stringColNameToselect. Without a name to select, the
                            // first column is taken.
                            if (stringNameToselect != null)
                            {
                                cmbbxColumnName1.Text = stringNameToselect;
                                if (
                                    cmbbxColumnName1.SelectionBoxItem != null &&
                                    cmbbxColumnName1.SelectionBoxItem.ToString() == ""
                                    )
                                {
                                    for (int i = 0; i < cmbbxColumnName1.Items.Count; i++)
                                    {
                                        if (((ComboBoxItem) (cmbbxColumnName1.Items[i])).Name ==
                                            stringColNameToselect)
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
                            // The column handler is called directly, with null event data, before
                            // the first child of stackpanelValue1 is checked for a date picker
                            // below.
                            CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                            // A date column starts at today's date, converted with the format
                            // information returned by CommonFunctions.DateTimeFormatInformation.
                            if (stackpanelValue1.Children[0] is GsDateTimePicker)
                            {
                                DateTimeFormatInfo dateFormat;
                                CommonFunctions.DateTimeFormatInformation(out dateFormat);
                                ((GsDateTimePicker) stackpanelValue1.Children[0]).SelectDate =
                                    Convert.ToDateTime(DateTime.Today, dateFormat);
                            }
                        }
                        else
                        {
                            stackpanelAndOr.Children.Add(objLogicalComboBox);
                            stackpanelColumnName1.Children.Add(objColNameComboBox);
                            stackpanelValue1.Children.Add(objGsTextBox);
                            stackpanelCondition1.Children.Add(objConditionComboBox);
                        }

                        // The same preselection is applied to the new column combo. Because
                        // SelectionChanged is already attached, setting the selection here runs
                        // CmbbxColumnName_SelectionChanged for this row.
                        if (stringNameToselect != null)
                        {
                            objColNameComboBox.Text = stringNameToselect;
                            if (
                                objColNameComboBox.SelectionBoxItem != null &&
                                objColNameComboBox.SelectionBoxItem.ToString() == ""
                                )
                            {
                                for (int i = 0; i < objColNameComboBox.Items.Count; i++)
                                {
                                    if (((ComboBoxItem) (objColNameComboBox.Items[i])).Name ==
                                        stringColNameToselect)
                                    {
                                        objColNameComboBox.SelectedIndex = i;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            objColNameComboBox.SelectedIndex = 0;
                        }

                        objColNameComboBox.Focus();
                        // Every second row, meaning even intTemp above 1, moves tabLevel1 down by
                        // 23 per pair of rows using integer division. For example, intTemp 4 gives
                        // a top margin of 46 and intTemp 6 gives 69.
                        if (intTemp > 1 && intTemp % 2 == 0)
                        {
                            tabLevel1.Margin = new Thickness(0, (23*intTemp)/2, 0, 0);
                        }

                        objColNameComboBox.Focus(); // Sets focus to the _oColName ComboBox.
                    } // End of If(intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    else
                    {
                        // Shown when either limit is reached; no controls are placed.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00045",
                            "Selection range reached the maximum level.");
                        // Undoes the increment made at the start, so intTemp still counts only
                        // placed rows.
                        intTemp--;
                    }
                } // End of ShortCutValidation
            } // End of Try
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            } // End of Catch
            finally
            {
                //Clears and Sets null to the classes used  
                objLogicalComboBox = null;
                objColNameComboBox = null;
                objConditionComboBox = null;
                objGsTextBox = null;
            } // End of finally
        } // End of _oBtnAddClick Event  

        /// <summary>
        ///     Called when [delete].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnDelete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Delete works only when at least one added row exists. intTemp identifies the
                // last added row, and its parity tells which panel set holds it.
                if (ShortCutValidation() && intTemp > 0)
                {
                    if (intGblCount >= 0)
                    {
                        // An even count means the last row sits in the left panels at index
                        // intTemp/2; for example, intTemp 4 removes child 2 of
                        // stackpanelColumnName, stackpanelCondition and stackpanelValue. Handlers
                        // are detached before removal so the removed controls no longer call this
                        // window's methods.
                        if (intTemp % 2 == 0)
                        {
                            ((ComboBox) (stackpanelColumnName.Children[intTemp/2])).DropDownClosed -=
                                Combobox_DropDownClosed;
                            ((ComboBox) (stackpanelColumnName.Children[intTemp/2])).SelectionChanged -=
                                CmbbxColumnName_SelectionChanged;
                            ((ComboBox) (stackpanelCondition.Children[intTemp/2])).DropDownClosed -=
                                Combobox_DropDownClosed;
                            ((ComboBox) (stackpanelCondition.Children[intTemp/2])).SelectionChanged -=
                                CmbbxCondition_SelectionChanged;
                            // The value slot may hold a TextBox or a GsDateTimePicker, since the
                            // column handler can swap it. Handlers are removed by actual type, and
                            // for a date picker only GotFocus is detached.
                            if (stackpanelValue.Children[intTemp/2] is TextBox)
                            {
                                ((TextBox) (stackpanelValue.Children[intTemp/2])).GotFocus -= TxtValue_GotFocus;
                                ((TextBox) (stackpanelValue.Children[intTemp/2])).PreviewLostKeyboardFocus -=
                                    TxtValue_PreviewLostKeyboardFocus;
                                ((TextBox) (stackpanelValue.Children[intTemp/2])).KeyDown -= Common_KeyDown;
                            }
                            else if (stackpanelValue.Children[intTemp/2] is GsDateTimePicker)
                            {
                                ((GsDateTimePicker) (stackpanelValue.Children[intTemp/2])).GotFocus -=
                                    TxtValue_GotFocus;
                            }
                            stackpanelColumnName.Children.RemoveAt(intTemp/2);
                            stackpanelCondition.Children.RemoveAt(intTemp/2);
                            stackpanelValue.Children.RemoveAt(intTemp/2);
                            // The left AND/OR combo at (intTemp-1)/2 is removed only when intTemp
                            // differs from the column count of the first table in
                            // CommonFunctions.objDatasetTosave. For example, intTemp 4 removes
                            // child 1 of stackpanelAndOr1.
                            if (intTemp != CommonFunctions.objDatasetTosave.Tables[0].Columns.Count)
                            {
                                stackpanelAndOr1.Children.RemoveAt((intTemp - 1)/2);
                            }
                        }
                        else if (intTemp == 1)
                        {
                            // Deleting the first row hides the right grid and removes its AND/OR
                            // combo at index 0, but keeps the existing right-row controls. Only
                            // their value is reset: a text box is emptied, and a date picker is
                            // set to now and then to null.
                            grdNewStyleRight.Visibility = System.Windows.Visibility.Hidden;
                            stackpanelAndOr.Children.RemoveAt((intTemp - 1)/2);
                            if (stackpanelValue1.Children.Count > 0)
                            {
                                if (stackpanelValue1.Children[0] is GsTextBox)
                                {
                                    ((stackpanelValue1.Children[0]) as GsTextBox).Text = "";
                                }
                                else if (stackpanelValue1.Children[0] is GsDateTimePicker)
                                {
                                    ((stackpanelValue1.Children[0]) as GsDateTimePicker).SelectDate = DateTime.Now;
                                    ((stackpanelValue1.Children[0]) as GsDateTimePicker).SelectDate = null;
                                }
                            }
                        }
                        else
                        {
                            ((ComboBox) (stackpanelColumnName1.Children[intTemp/2])).DropDownClosed -=
                                Combobox_DropDownClosed;
                            ((ComboBox) (stackpanelColumnName1.Children[intTemp/2])).SelectionChanged -=
                                CmbbxColumnName_SelectionChanged;
                            ((ComboBox) (stackpanelCondition1.Children[intTemp/2])).DropDownClosed -=
                                Combobox_DropDownClosed;
                            ((ComboBox) (stackpanelCondition1.Children[intTemp/2])).SelectionChanged -=
                                CmbbxCondition_SelectionChanged;
                            // Other odd counts remove from the right panels at index intTemp/2.
                            // For example, intTemp 3 removes child 1 of stackpanelColumnName1,
                            // stackpanelCondition1 and stackpanelValue1, with handlers detached by
                            // type as on the left side.
                            if (stackpanelValue1.Children[intTemp/2] is TextBox)
                            {
                                ((TextBox) (stackpanelValue1.Children[intTemp/2])).GotFocus -= TxtValue_GotFocus;
                                ((TextBox) (stackpanelValue1.Children[intTemp/2])).PreviewLostKeyboardFocus -=
                                    TxtValue_PreviewLostKeyboardFocus;
                                ((TextBox) (stackpanelValue1.Children[intTemp/2])).KeyDown -= Common_KeyDown;
                            }
                            else if (stackpanelValue1.Children[intTemp/2] is GsDateTimePicker)
                            {
                                ((GsDateTimePicker) (stackpanelValue1.Children[intTemp/2])).GotFocus -=
                                    TxtValue_GotFocus;
                            }
                            stackpanelColumnName1.Children.RemoveAt(intTemp/2);
                            stackpanelCondition1.Children.RemoveAt(intTemp/2);
                            stackpanelValue1.Children.RemoveAt(intTemp/2);
                            // The same column-count rule decides whether the right AND/OR combo at
                            // (intTemp-1)/2 is removed; for example, intTemp 3 removes child 1 of
                            // stackpanelAndOr.
                            if (intTemp != CommonFunctions.objDatasetTosave.Tables[0].Columns.Count)
                            {
                                stackpanelAndOr.Children.RemoveAt((intTemp - 1)/2);
                            }
                        }
                    }
                    else if (intGblCount > 10)
                    {
                        ((ComboBox) (stackpanelColumnName.Children[10])).DropDownClosed -= Combobox_DropDownClosed;
                        ((ComboBox) (stackpanelColumnName.Children[10])).SelectionChanged -=
                            CmbbxColumnName_SelectionChanged;
                        ((ComboBox) (stackpanelCondition.Children[10])).DropDownClosed -= Combobox_DropDownClosed;
                        ((ComboBox) (stackpanelCondition.Children[10])).SelectionChanged -=
                            CmbbxCondition_SelectionChanged;
                        if (stackpanelValue.Children[intTemp/2] is TextBox)
                        {
                            ((TextBox) (stackpanelValue.Children[intTemp/2])).GotFocus -= TxtValue_GotFocus;
                            ((TextBox) (stackpanelValue.Children[intTemp/2])).PreviewLostKeyboardFocus -=
                                TxtValue_PreviewLostKeyboardFocus;
                            ((TextBox) (stackpanelValue.Children[intTemp/2])).KeyDown -= Common_KeyDown;
                        }
                        else if (stackpanelValue.Children[intTemp/2] is GsDateTimePicker)
                        {
                            ((GsDateTimePicker) (stackpanelValue.Children[intTemp/2])).GotFocus -= TxtValue_GotFocus;
                        }
                        stackpanelAndOr.Children.RemoveAt(10);
                        stackpanelColumnName.Children.RemoveAt(10);
                        stackpanelCondition.Children.RemoveAt(10);
                        stackpanelValue.Children.RemoveAt(10);
                    }
                    // All three counters are rolled back together: intGblCount and intTemp by one,
                    // and intIndex by four. Four is the number of intIndex increments an add makes
                    // once the right grid is visible.
                    intGblCount--;
                    intIndex = intIndex - 4;
                    intTemp--; // Decrements the ItemsCount

                    if (intTemp == 0)
                    {
                        // With no added rows left there is nothing to delete, so the button is
                        // disabled until the next add.
                        btnDelete.IsEnabled = false;
                    }

                    // After the decrement, an odd count recomputes the tabLevel1 top margin. A
                    // count of 1 resets it to zero; other odd counts use 20 per pair of rows, so
                    // intTemp 3 gives 30 and intTemp 5 gives 50.
                    if (intTemp > 0 && intTemp%2 != 0)
                    {
                        if (intTemp == 1)
                        {
                            tabLevel1.Margin = new Thickness(0, (0), 0, 0);
                        }
                        else
                        {
                            tabLevel1.Margin = new Thickness(0, (20*intTemp)/2, 0, 0);
                        }
                    }

                    // Focus moves to the last value control on the side now holding the last row:
                    // the left panel for even counts and the right panel for odd counts.
                    if (intTemp%2 == 0)
                    {
                        stackpanelValue.Children[stackpanelValue.Children.Count - 1].Focus();
                    }
                    else
                    {
                        stackpanelValue1.Children[stackpanelValue1.Children.Count - 1].Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            } // End of Catch
        } // End of _oBtnDeleteClick Event

        /// <summary>
        ///     Called when [clear].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnClear_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Clears entered values without removing any rows. Text boxes in both value panels
            // become empty, date pickers are cleared, and text boxes in grdFiilters get "%" rather
            // than an empty string.
            TextBox txtBox = null;
            GsDateTimePicker dtPicker;
            try
            {
                foreach (FrameworkElement objTxt in stackpanelValue.Children)
                {
                    if (objTxt is TextBox)
                    {
                        txtBox = objTxt as TextBox;
                        txtBox.Text = "";
                    }
                    else if (objTxt is GsDateTimePicker)
                    {
                        dtPicker = objTxt as GsDateTimePicker;
                        // The picker is given the current date before null, the same two-step
                        // reset used in BtnDelete_Click for the first right row.
                        dtPicker.SelectDate = DateTime.Now;
                        dtPicker.SelectDate = null;
                    }
                }
                foreach (FrameworkElement objTxt in stackpanelValue1.Children)
                {
                    if (objTxt is TextBox)
                    {
                        txtBox = objTxt as TextBox;
                        txtBox.Text = "";
                    }
                    else if (objTxt is GsDateTimePicker)
                    {
                        dtPicker = objTxt as GsDateTimePicker;
                        dtPicker.SelectDate = DateTime.Now;
                        dtPicker.SelectDate = null;
                    }
                }
                // Filter boxes in grdFiilters are reset to "%", unlike the advanced-search value
                // boxes, which are emptied.
                foreach (FrameworkElement objTxt in grdFiilters.Children)
                {
                    if (objTxt is TextBox)
                    {
                        txtBox = objTxt as TextBox;
                        txtBox.Text = "%";
                    }
                    else if (objTxt is GsDateTimePicker)
                    {
                        dtPicker = objTxt as GsDateTimePicker;
                        dtPicker.SelectDate = DateTime.Now;
                        dtPicker.SelectDate = null;
                    }
                }

                // After clearing, the caret returns to the main value box.
                txtValue.Focus();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                txtBox = null;
                dtPicker = null;
            }
        }

        /// <summary>
        ///     Called when [data grid].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnDataGrid_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // stringResult holds a fresh seven-slot array while the handler runs and is set back
            // to null in finally.
            stringResult = new string[7];
            InputWindow inWindow;
            try
            {
                // The sender must be a Button that accepts focus, and pending edits must pass
                // ConfirmSaveChanges. Focus() is evaluated first, so the button takes focus even
                // when the confirmation is then declined.
                if (sender != null && ((System.Windows.Controls.Button) sender).Focus() //Checks focus
                    && CommonFunctions.ConfirmSaveChanges()) // Checks for UnSaved Changes
                {
                    Cursor = System.Windows.Input.Cursors.Wait;
                    // Screens whose Tag starts with FCL0501 open the warehouse InputWindow for the
                    // selected row instead of navigating to another screen.
                    if (Tag.ToString().StartsWith("FCL0501") && datagridLevel1.SelectedItem is DataRowView)
                    {
                        if (!CommonFunctions.ShowSingleWindow("wndInputWindow")) // Checks whether any other window is alerady opened.
                        {
                            // The window opens only if the selected row has a non-blank ID and
                            // CommonFunctions.objDataGridCurrent has a selected row whose
                            // DML_INDICATOR is not "I". objDataGridCurrent is read here before it
                            // is set to datagridLevel1 at the end of the handler, so it still
                            // refers to the grid made current earlier.
                            if ((datagridLevel1.SelectedItem as DataRowView).Row["ID"].ToString().Trim().Length > 0 &&
                                CommonFunctions.objDataGridCurrent.SelectedItem != null &&
                                ((DataRowView) CommonFunctions.objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"].ToString() != "I")
                            {
                                // The trimmed row ID is passed as the third argument, with
                                // "Warehouses" as the first and an empty string as the second.
                                inWindow = new InputWindow("Warehouses", "", (datagridLevel1.SelectedItem as DataRowView).Row["ID"].ToString().Trim());
                                CommonFunctions.ShowWindow(inWindow);
                            }
                        }
                    }
                    else if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView)
                    {
                        DataRow dRow = (datagridLevel1.SelectedItem as DataRowView).Row;
                        // Other screens navigate by Tag prefix from the selected row. The first
                        // prefix group needs a non-empty WO_ID, the transport group a non-empty
                        // TRANS_ORD_ID, and FOP0118 both JOB_TYPE and WO_ID. A missing column or
                        // an empty value means no navigation.
                        if (Tag.ToString().StartsWith("FOP0111") // Inbound ASN Inquiry
                            || Tag.ToString().StartsWith("FOP0125") // Lateral ASN Inquriy 
                            || Tag.ToString().StartsWith("FOP0120") // InBound Manual Job Order
                            || Tag.ToString().StartsWith("FOP0221") // OutBound ADN Inquiry
                            || Tag.ToString().StartsWith("FOP0121")) // OutBound Manual Job Order
                        {
                            // Contains is checked first because the DataRow string indexer throws
                            // for a column the table does not have.
                            if (dRow.Table.Columns.Contains("WO_ID") && dRow["WO_ID"].ToString() != null &&
                                dRow["WO_ID"].ToString() != "" && dRow["WO_ID"].ToString().Length > 0)
                            {
                                // Both stringID and stringTransID_1 receive the WO_ID, and
                                // boolTracking is set, before ComponentNavigation picks the
                                // target: FOP0111 and FOP0120 go to btnASN, FOP0125 to
                                // btnAgentToAgentDetails, and FOP0221 and FOP0121 to btnADN.
                                CommonFunctions.stringID = CommonFunctions.stringTransID_1 = dRow["WO_ID"].ToString();
                                CommonFunctions.boolTracking = true;
                                if (Tag.ToString().StartsWith("FOP0111") || Tag.ToString().StartsWith("FOP0120"))
                                {
                                    ComponentNavigation("btnASN");
                                }
                                else if (Tag.ToString().StartsWith("FOP0125"))
                                {
                                    ComponentNavigation("btnAgentToAgentDetails");
                                }
                                else if (Tag.ToString().StartsWith("FOP0221") || Tag.ToString().StartsWith("FOP0121"))
                                {
                                    ComponentNavigation("btnADN");
                                }
                            }
                        }
                        else if (Tag.ToString().StartsWith("FOP0115") // Inbound Trans Ord Inq 
                            || Tag.ToString().StartsWith("FOP0127") // Transport Local Inquiry 
                            || Tag.ToString().StartsWith("FOP0223") // OutBound Trans Ord Inq 
                            || Tag.ToString().StartsWith("FOP0122") // Inbound Trans Ord OnDemand
                            || Tag.ToString().StartsWith("FOP0123")) // Outbound Trans Ord OnDemand
                        {
                            if (dRow.Table.Columns.Contains("TRANS_ORD_ID") && dRow["TRANS_ORD_ID"].ToString() != null &&
                                dRow["TRANS_ORD_ID"].ToString() != "" && dRow["TRANS_ORD_ID"].ToString().Length > 0)
                            {
                                // Transport-order screens set only stringID; stringTransID_1 keeps
                                // whatever value it had before.
                                CommonFunctions.stringID = dRow["TRANS_ORD_ID"].ToString();
                                CommonFunctions.boolTracking = true;
                                // FOP0115 and FOP0122 go to btnImportDeliver, FOP0127 to
                                // btnTransportLocalDetails, and FOP0223 and FOP0123 to
                                // btnExportDeliver.
                                if (Tag.ToString().StartsWith("FOP0115") || Tag.ToString().StartsWith("FOP0122"))
                                {
                                    ComponentNavigation("btnImportDeliver");
                                }
                                else if (Tag.ToString().StartsWith("FOP0127"))
                                {
                                    ComponentNavigation("btnTransportLocalDetails");
                                }
                                else if (Tag.ToString().StartsWith("FOP0223") || Tag.ToString().StartsWith("FOP0123"))
                                {
                                    ComponentNavigation("btnExportDeliver");
                                }
                            }
                        }
                        else if (Tag.ToString().StartsWith("FOP0118")) // Job Order Inquiry
                        {
                            if (dRow.Table.Columns.Contains("JOB_TYPE") && dRow["JOB_TYPE"].ToString() != null &&
                                dRow["JOB_TYPE"].ToString() != "" && dRow["JOB_TYPE"].ToString().Length > 0)
                            {
                                if (dRow.Table.Columns.Contains("WO_ID") && dRow["WO_ID"].ToString() != null &&
                                dRow["WO_ID"].ToString() != "" && dRow["WO_ID"].ToString().Length > 0)
                                {
                                    CommonFunctions.stringTransID_1 = CommonFunctions.stringID = dRow["WO_ID"].ToString();
                                    CommonFunctions.boolTracking = true;
                                    // JOB_TYPE picks the target: OUT_JOB goes to btnADN, IN_JOB to
                                    // btnASN and IN_OUT_JOB to btnInOutJobOrders. Any other value
                                    // leaves the IDs and boolTracking set but navigates nowhere.
                                    if (dRow["JOB_TYPE"].ToString() == "OUT_JOB")
                                    {
                                        ComponentNavigation("btnADN");
                                    }
                                    else if (dRow["JOB_TYPE"].ToString() == "IN_JOB")
                                    {
                                        ComponentNavigation("btnASN");
                                    }
                                    else if (dRow["JOB_TYPE"].ToString() == "IN_OUT_JOB")
                                    {
                                        ComponentNavigation("btnInOutJobOrders");
                                    }
                                }
                            }
                        }
                    }

                    // When no exception occurs, this runs whether or not anything was opened. It
                    // restores the cursor, clears GsControlUpdated.boolUpdate and makes
                    // datagridLevel1 the current grid in CommonFunctions.
                    Cursor = System.Windows.Input.Cursors.Arrow;
                    GsControlUpdated.boolUpdate = false;
                    CommonFunctions.objDataGridCurrent = datagridLevel1;
                } //End of if condition for verifying existing changes & components focus
            } // End of Try
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            } // End of Catch
            finally
            {
                inWindow = null;
                stringResult = null;
            }
        } // End of BtnDataGridClick Event

        /// <summary>
        ///     Called when [search].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnSearch_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // intFlag is not changed anywhere in this handler, so the load below runs whenever
            // validation passes.
            int intFlag = 0;
            try
            {
                if (CommonFunctions.ConfirmSaveChanges()) // Check for UnSaved Changes
                {
                    boolFirstEntry = false;
                    boolSelectAll = false;
                    GSValidationManager.clsValidationManager valManagerForWhereClause =
                        new GSValidationManager.clsValidationManager();

                    // An empty column selection is first filled through FillComboBoxContent,
                    // before the search expression is built from the rows.
                    if (cmbbxColumnName.Text.Trim() == "")
                    {
                        FillComboBoxContent();
                    }

                    if (ShortCutValidation()) // Check for Short Cut key enabling or disabling
                    {
                        System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                        // The expression must be built before LoadData, which loads the page for
                        // the current search.
                        CreateAdvSearchExpression(); // Create Advance Search Expression

                        if (intFlag == 0)
                        {
                            // A new search always restarts at record 1 and loads up to intMaxRow
                            // records; for example, it loads rows 1 to 50 when intMaxRow is 50.
                            intRecordFrom = 1;
                            intRecordTo = intMaxRow;
                            LoadData(intRecordFrom, intRecordTo);
                            // Focus returns to the first value control, and the text of the main
                            // value box is selected so a new value can be typed over it.
                            stackpanelValue.Children[0].Focus();
                            txtValue.SelectAll();
                        } // End of If(intFlag == 0)
                        System.Windows.Input.Mouse.OverrideCursor = null;
                    } // End of If(ShortCutValidation())
                } // End of If(CommonFunctions.ConfirmSaveChanges())
            } // End of Try
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            } // End of Catch
            finally
            {
                // Resetting the override cursor here restores the normal pointer even when
                // validation fails or an exception is thrown.
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        } // End of _oBtnSearchClick Event

        /// <summary>
        ///     Called when [refresh].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnRefresh_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                boolFirstEntry = false;
                // Refresh acts only when CommonFunctions.objDatasetTosave exists and
                // EmptyVerification passes; otherwise only the cursor is reset.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.EmptyVerification())
                {
                    // With pending updates, and unless boolSelectOptionOnlyAllowed is set, the
                    // user is asked with SYS_MSG_CLS_00261. Yes saves through SaveData, and No
                    // neither saves nor reloads. In every other case the search is run again.
                    if (CommonFunctions.CheckForUpdates() && CommonFunctions.boolSelectOptionOnlyAllowed == false)
                    {
                        MessageBoxResult messageBoxResult;
                        messageBoxResult = MessageBox.Show(CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00261"),
                            "Confirmation",
                            MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (messageBoxResult == MessageBoxResult.Yes)
                        {
                            SaveData();
                        }
                    }
                    else
                    {
                        // Null sender and event data are acceptable because BtnSearch_Click uses
                        // neither; its own finally also clears the override cursor.
                        BtnSearch_Click(null, null);
                    }
                }
                System.Windows.Input.Mouse.OverrideCursor = null;
            } // End of Try
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            } // End of Catch
        } // End of BtnRefresh_Click Event

        /// <summary>
        ///     Called when [find].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnFind_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Find behaves the same as Search; BtnSearch_Click already catches and reports its
                // own exceptions.
                BtnSearch_Click(sender, e);
            } // End of Try
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            } // End of Catch
        } // End of BtnFind_Click Event

        /// <summary>
        ///     Called when [component].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void BtnComponent_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            clsNavigation navigate;
            try
            {
                // The sender must be a Button that accepts focus, and its Name is what selects the
                // target form in clsNavigation.
                if (sender != null && ((System.Windows.Controls.Button) sender).Focus())
                {
                    navigate = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges()) // Check for UnSaved Changes
                    {
                        // The sender is also read as a GsButton. When GsCommonWnd is set,
                        // FormNavigations1 receives GsCommonWndID as well; otherwise
                        // FormNavigations receives just the name and this window. A Button that is
                        // not a GsButton makes the as-cast null, and the resulting exception is
                        // reported by the catch.
                        if ((sender as GsButton).GsCommonWnd)
                        {
                            navigate.FormNavigations1(((System.Windows.Controls.Button) sender).Name.ToString(),
                                (sender as GsButton).GsCommonWndID, this);
                        }
                        else
                        {
                            navigate.FormNavigations(((System.Windows.Controls.Button) sender).Name.ToString(), this);
                        }
                    }
                }
            } // End of Try
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            } // End of Catch
            finally
            {
                navigate = null;
            }
        }
    }
}
