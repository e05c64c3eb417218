/*
 * Builds and removes the rows of a filter editor, runs searches and pages through the results, and
 * handles row selection and view switching in the alternative-product selection window. Filter
 * rows are laid out in two columns of stack panels. The counter intTemp alternates between them:
 * odd rows go to the right-hand panels (names ending in 1) and even rows to the left. intGblCount
 * caps how many rows exist, and intIndex hands out tab positions. Add and delete must keep these
 * three counters in step, because delete finds controls purely by index arithmetic on intTemp.
 * Paging keeps a window intRecordFrom..intRecordTo of intMaxRow rows, which each navigation button
 * adjusts before calling SearchLOV, and the keypad turns button captions into synthetic
 * keystrokes.
 */
using System;
using System.Data;
using Evtaren.UserControls;
using System.Resources;
using System.Data.SqlTypes;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows;
using System.Windows.Markup;
using GSValidationManager;
using System.Collections.Generic;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.ClientLibrary;
using System.Windows.Controls.Primitives;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for AlternativeProductSelectionWindowR2V1.xaml 
    /// </summary>
    public partial class AlternativeProductSelectionWindowR2V1 : Window, IComponentConnector
    {
        #region BUTTONS METHODS

        /// <summary>
        /// Adds one filter row (AND/OR, column, condition, value) once ShortCutValidation passes.
        /// The four controls are created up front so the finally block can clear the locals on
        /// every path. The row goes left or right by the parity of intTemp. The first row (intTemp
        /// 1) instead reveals the right-hand grid, whose first row uses controls that are already
        /// there.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            ComboBox objLogic = new ComboBox();
            ComboBox objColumnName = new ComboBox();
            ComboBox objCondition = new ComboBox();
            GsTextBox txtValue = new GsTextBox();
            try
            {   
                // When ShortCutValidation fails the click changes nothing.
                if (ShortCutValidation())
                {
                    // intTemp is raised before the limit check so the parity test below already
                    // sees the new row; when the limit is hit the else branch lowers it again.
                    intTemp++;
                    //Checks selection range limit is exceeded?
                    if (intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    {
                        // Reached only while fewer than ten rows exist and fewer rows than there
                        // are entries in cmbbxColumnName. With 6 column choices, for example, the
                        // seventh add falls through to the maximum-range message. Delete is
                        // enabled because a row now exists to remove.
                        btnDelete.IsEnabled = true;
                        //Sets widthn height to the combobox control and assigns style
                        objLogic.Width = 48;
                        objLogic.Height = 21;
                        // The logic box is named with intGblCount before the increment and the
                        // other three controls after it. The first add with a count of 0 therefore
                        // yields objLogic0 beside objColumnName1, objCondition1 and objValue1.
                        objLogic.Name = "objLogic" + intGblCount;
                        // Before the right-hand grid is visible (the first add) the logic box gets
                        // the fixed tab position 4 without using intIndex; after that, each of the
                        // four controls takes the next intIndex.
                        objLogic.Style = (Style)FindResource("GSComboBoxStyle");
                        //Checks tab visibilty
                        if (grdNewStyleRight.Visibility != Visibility.Visible)
                            objLogic.TabIndex = 4;
                        else
                            objLogic.TabIndex = intIndex++;
                        //Assigns border to the combobox
                        objLogic.BorderBrush = Brushes.Black;
                        objLogic.BorderThickness = new Thickness(0.75);
                        objLogic.Margin = new Thickness(1);
                        objLogic.Items.Add("AND");
                        objLogic.Items.Add("OR");
                        // Index 1 preselects OR as the joiner of the new row.
                        objLogic.SelectedIndex = 1;
                        // Counts the row toward the limit checked above; BtnDelete lowers it
                        // again.
                        intGblCount++;
                        //Sets width height to the combobox column
                        objColumnName.Width = 128;
                        objColumnName.Height = 21;
                        objColumnName.Name = "objColumnName" + intGblCount;
                        //Assigns style
                        objColumnName.Style = (Style)FindResource("GSComboBoxStyle");
                        objColumnName.TabIndex = intIndex++;
                        objColumnName.BorderBrush = Brushes.Black;
                        objColumnName.BorderThickness = new Thickness(0.75);
                        objColumnName.Margin = new Thickness(1);
                        objColumnName.MaxDropDownHeight = 105;
                        // The column and condition boxes get handlers here that BtnDelete detaches
                        // by the same method names before dropping the row.
                        objColumnName.DropDownClosed += new EventHandler(Combobox_DropDownClosed);//Tab Key issue
                        objColumnName.SelectionChanged += new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);//Changes Column name in the datagrid
                        // A failure while listing grid columns is reported and the row is still
                        // built, possibly with fewer column choices.
                        try
                        {
                            foreach (DataGridColumn dtgridcolumnn in datagridSelection.Columns)
                            {
                                // Columns without a header or sort path are skipped, as are the
                                // four sort paths named below. Each remaining column becomes an
                                // item that keeps the sort path in Name and shows the header as
                                // content.
                                if (dtgridcolumnn.Header != null && dtgridcolumnn.SortMemberPath != null)
                                {
                                    if (dtgridcolumnn.SortMemberPath != "DOCUMENT_ATTACHED" &&
                                        dtgridcolumnn.SortMemberPath != "QTY_AVAILABLE_1" &&
                                        dtgridcolumnn.SortMemberPath != "QTY" &&
                                        dtgridcolumnn.SortMemberPath != "Select"
                                        )
                                    {
                                        // objComboBoxItem is a class field rather than a local, so
                                        // after the loop it refers to the last item added.
                                        objComboBoxItem = new ComboBoxItem();
                                        objComboBoxItem.Name = dtgridcolumnn.SortMemberPath;
                                        objComboBoxItem.Content = dtgridcolumnn.Header;
                                        objColumnName.Items.Add(objComboBoxItem);
                                    }
                                }
                            }
                        }
                        catch (Exception objException)
                        {
                            CommonFunctions.ShowException(objException);
                        }

                        //Sets width height the combobox Condition
                        objCondition.Width = 65;
                        objCondition.Height = 21;
                        objCondition.Name = "objCondition" + intGblCount;
                        //Adds items to the combobox condition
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
                        //Assigns style
                        objCondition.Style = (Style)FindResource("GSComboBoxStyle");
                        objCondition.TabIndex = intIndex++;
                        objCondition.BorderBrush = Brushes.Black;
                        objCondition.BorderThickness = new Thickness(0.75);
                        objCondition.Margin = new Thickness(1);
                        objCondition.DropDownClosed += new EventHandler(Combobox_DropDownClosed);//Tab Key issue
                        objCondition.SelectionChanged += new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);//Changes Condition Symbol				
                        //Assigns width to the value text field
                        txtValue.Width = 133;
                        txtValue.Height = 21;
                        txtValue.Name = "objValue" + intGblCount;
                        // The value box accepts at most 128 characters.
                        txtValue.MaxLength = 128;
                        txtValue.Text = "";

                        //Assigns style
                        txtValue.Style = (Style)FindResource("GSTextBoxStyle");
                        txtValue.TabIndex = intIndex++;
                        txtValue.BorderBrush = Brushes.Black;
                        txtValue.BorderThickness = new Thickness(0.6);
                        txtValue.GsFieldName = "Value";
                        txtValue.AllowDrop = false;
                        txtValue.Margin = new Thickness(1);

                        txtValue.VerticalContentAlignment = VerticalAlignment.Center;
                        // BtnDelete detaches these three handlers by the same method names when
                        // the value control is a TextBox.
                        txtValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);//Dropdown the combobox while get focus
                        txtValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        txtValue.KeyDown += new KeyEventHandler(Common_KeyDown);//Added for moving field navigation through up/down arrow keys
                        // Parity decides where the row goes. Delete later looks for an even row in
                        // the left panels at index intTemp/2 (row 2 at index 1, row 4 at index 2).
                        // An odd row above 1 is looked for in the right panels at the same index
                        // (row 3 at index 1). Row 1 only adds its joiner and shows the right-hand
                        // grid.
                        if (intTemp % 2 == 0)
                        {
                            stackpanelAndOr1.Children.Add(objLogic);
                            stackpanelColumnName.Children.Add(objColumnName);
                            stackpanelValue.Children.Add(txtValue);
                            stackpanelCondition.Children.Add(objCondition);
                        }
                        else if (intTemp == 1)
                        {
                            // For row 1 only the new joiner is placed. The column, condition and
                            // value of this row are the controls already in the right-hand grid
                            // (cmbbxColumnName1 and the first child of stackpanelValue1), so the
                            // three newly built ones stay outside the panels.
                            stackpanelAndOr.Children.Add(objLogic);
                            grdNewStyleRight.Visibility = Visibility.Visible;
                            // When a preferred column is set, its display text is tried first. If
                            // the selection box still shows empty, the item whose Name equals
                            // stringColNameToselect is selected instead; with no preference the
                            // first entry is chosen.
                            if (stringNameToselect != null)
                            {
                                cmbbxColumnName1.Text = stringNameToselect;
                                if (cmbbxColumnName1.SelectionBoxItem != null && cmbbxColumnName1.SelectionBoxItem.ToString() == "")
                                {
                                    for (int intLength = 0; intLength < cmbbxColumnName1.Items.Count; intLength++)
                                    {
                                        if (((ComboBoxItem)cmbbxColumnName1.Items[intLength]).Name == stringColNameToselect)
                                        {
                                            cmbbxColumnName1.SelectedIndex = intLength;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cmbbxColumnName1.SelectedIndex = 0;
                            }
                            // Called directly with null event args so the right-hand first row
                            // reacts to the column just chosen before its value control is
                            // inspected below.
                            CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                            // If that value control is a date picker, it starts at today's date,
                            // converted with the format info from CommonFunctions.
                            if (stackpanelValue1.Children[0] is GsDateTimePicker)
                            {
                                System.Globalization.DateTimeFormatInfo dateFormat = null;
                                CommonFunctions.DateTimeFormatInformation(out dateFormat);
                                (stackpanelValue1.Children[0] as GsDateTimePicker).SelectDate = Convert.ToDateTime(DateTime.Today, dateFormat);
                            }                            
                        }
                        else
                        {
                            stackpanelAndOr.Children.Add(objLogic);
                            stackpanelColumnName1.Children.Add(objColumnName);
                            stackpanelValue1.Children.Add(txtValue);
                            stackpanelCondition1.Children.Add(objCondition);
                        }
                        // Applies the same column preselection as for row 1, here to the new
                        // column box.
                        if (stringNameToselect != null)
                        {
                            objColumnName.Text = stringNameToselect;
                            if (objColumnName.SelectionBoxItem != null && objColumnName.SelectionBoxItem.ToString() == "")
                            {
                                for (int intLength = 0; intLength < objColumnName.Items.Count; intLength++)
                                {
                                    if (((ComboBoxItem)objColumnName.Items[intLength]).Name == stringColNameToselect)
                                    {
                                        objColumnName.SelectedIndex = intLength;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            objColumnName.SelectedIndex = 0;
                        }
                        //Sets focus 
                        objColumnName.Focus();
                        //Increase Layout while adding new Filters
                        if (intTemp > 1 && intTemp % 2 == 0)
                        {
                            // Each pair of rows adds one line of height and pushes the result grid
                            // down: row 2 gives a top margin of 23 + 72 = 95, and row 4 gives 46 +
                            // 72 = 118.
                            gridDatas.Margin = new Thickness(0, (23.0 * intTemp / 2) + 72, 0, 0);
                        }
                        objColumnName.Focus();
                    }
                    //Checks for selection Range
                    else
                    {
                        // intTemp is lowered back, so a rejected add leaves the counters as they
                        // were.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                        intTemp--;
                    }
                }
            }
            catch (System.Windows.ResourceReferenceKeyNotFoundException objException)
            {
                // FindResource raises this when a style key cannot be resolved; like the catches
                // below, it only reports the exception.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (System.ArgumentNullException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (System.InvalidOperationException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (System.InvalidCastException objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally {
                // Clearing the locals does not detach or remove controls already added to panels.
                objLogic = null;
                objColumnName = null; ;
                objCondition = null; ;
                txtValue = null;
            }
        }


        /// <summary>
        /// Removes the most recently added filter row by undoing BtnAdd in reverse. Handlers are
        /// detached by method name, and the controls are removed at the index BtnAdd's parity rule
        /// put them. Then the counters, the layout margin and the focus are rolled back.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ShortCutValidation())
                {                    
                    // Does nothing when no rows have been added.
                    if (intTemp > 0)
                    {
                        if (intGblCount >= 0)
                        {
                            // An even intTemp means the newest row sits in the left panels at
                            // index intTemp/2, for example row 2 at index 1.
                            if (intTemp % 2 == 0)
                            {
                                ((ComboBox)stackpanelColumnName.Children[intTemp / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);//Tab Key issue
                                ((ComboBox)stackpanelColumnName.Children[intTemp / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);//Changes Column name in the datagrid
                                ((ComboBox)stackpanelCondition.Children[intTemp / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);//Tab Key issue
                                ((ComboBox)stackpanelCondition.Children[intTemp / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);//Changes Condition Symbol				
                                // The value slot can hold either a text box, which carries three
                                // handlers, or a date picker, which carries only GotFocus, so the
                                // detach follows the actual type.
                                if (stackpanelValue.Children[intTemp / 2] is TextBox)
                                {
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);//Dropdown the combobox while get focus
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)stackpanelValue.Children[intTemp / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);//Added for moving field navigation through up/down arrow keys
                                }
                                else if (stackpanelValue.Children[intTemp / 2] is GsDateTimePicker)
                                {
                                    ((GsDateTimePicker)stackpanelValue.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);//Dropdown the combobox while get focus
                                }
                                stackpanelColumnName.Children.RemoveAt(intTemp / 2);
                                stackpanelCondition.Children.RemoveAt(intTemp / 2);
                                stackpanelValue.Children.RemoveAt(intTemp / 2);
                                // The joiner of row n sits at index (n-1)/2 of the left joiner
                                // panel, so row 2's joiner is at index 0. It is left in place when
                                // intTemp equals the column count of the first result table.
                                if (intTemp != objDataSetToSelect.Tables[0].Columns.Count)
                                {
                                    stackpanelAndOr1.Children.RemoveAt((intTemp - 1) / 2);
                                }
                            }
                            //When deleting the last row ->
                            else if (intTemp == 1)
                            {
                                // Removing row 1 hides the right-hand grid and removes its joiner
                                // at index 0. It keeps the existing first-row controls there and
                                // only empties their value.
                                grdNewStyleRight.Visibility = Visibility.Collapsed;
                                stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                                //Clears value and resets is condition
                                if (stackpanelValue1.Children.Count > 0)
                                {
                                    // A picker is given a date and then null, so the final
                                    // assignment is a change from a non-null value and leaves it
                                    // empty.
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
                                ((ComboBox)stackpanelColumnName1.Children[intTemp / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);//Tab Key issue
                                ((ComboBox)stackpanelColumnName1.Children[intTemp / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);//Changes Column name in the datagrid
                                ((ComboBox)stackpanelCondition1.Children[intTemp / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);//Tab Key issue
                                ((ComboBox)stackpanelCondition1.Children[intTemp / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);//Changes Condition Symbol				
                                // An odd intTemp above 1 means the row sits in the right panels at
                                // index intTemp/2, for example row 3 at index 1, with its joiner
                                // at index (intTemp-1)/2.
                                if (stackpanelValue1.Children[intTemp / 2] is TextBox)
                                {
                                    ((TextBox)stackpanelValue1.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);//Dropdown the combobox while get focus
                                    ((TextBox)stackpanelValue1.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)stackpanelValue1.Children[intTemp / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);//Added for moving field navigation through up/down arrow keys
                                }
                                else if (stackpanelValue1.Children[intTemp / 2] is GsDateTimePicker)
                                {
                                    ((GsDateTimePicker)stackpanelValue1.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);//Dropdown the combobox while get focus
                                }
                                stackpanelColumnName1.Children.RemoveAt(intTemp / 2);
                                stackpanelCondition1.Children.RemoveAt(intTemp / 2);
                                stackpanelValue1.Children.RemoveAt(intTemp / 2);
                                if (intTemp != objDataSetToSelect.Tables[0].Columns.Count)
                                {
                                    stackpanelAndOr.Children.RemoveAt((intTemp - 1) / 2);
                                }
                            }
                        }
                        else if (intGblCount > 10)
                        {
                            ((ComboBox)stackpanelColumnName.Children[10]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);//Tab Key isue
                            ((ComboBox)stackpanelColumnName.Children[10]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);//Changes Column name in the datagrid
                            ((ComboBox)stackpanelCondition.Children[10]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);//Tab Key issue
                            ((ComboBox)stackpanelCondition.Children[10]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);//Changes Condition Symbol				
                            if (stackpanelValue.Children[intTemp / 2] is TextBox)
                            {
                                ((TextBox)stackpanelValue.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);//Dropdown the combobox while get focus
                                ((TextBox)stackpanelValue.Children[intTemp / 2]).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                ((TextBox)stackpanelValue.Children[intTemp / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);//Added for moving field navigation through up/down arrow keys
                            }
                            else if (stackpanelValue.Children[intTemp / 2] is GsDateTimePicker)
                            {
                                ((GsDateTimePicker)stackpanelValue.Children[intTemp / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);//Dropdown the combobox while get focus
                            }
                            stackpanelAndOr.Children.RemoveAt(10);
                            stackpanelColumnName.Children.RemoveAt(10);
                            stackpanelCondition.Children.RemoveAt(10);
                            stackpanelValue.Children.RemoveAt(10);
                        }
                        //Decrements Count
                        intGblCount--;
                        // Steps the tab counter back by four, one per control of a row;
                        // intGblCount was lowered just above.
                        intIndex -= 4;
                        intTemp--;
                        // Delete is disabled once no added rows remain; BtnAdd enables it again.
                        if (intTemp == 0)
                        {
                            btnDelete.IsEnabled = false;
                        }
                        //Adjusts Layout while deleting the existing Filters
                        if (intTemp > 0 && intTemp % 2 != 0)
                        {
                            // After the decrement, an odd count shrinks the gap: intTemp 1 gives
                            // 23 + 55 = 78 and intTemp 3 gives 46 + 47 = 93. Even counts keep the
                            // current margin.
                            if (intTemp == 1)
                            {
                                gridDatas.Margin = new Thickness(0, (23.0 * (intTemp + 1) / 2) + 55, 0, 0);
                            }
                            else
                            {
                                gridDatas.Margin = new Thickness(0, (23.0 * (intTemp + 1) / 2) + 47, 0, 0);
                            }
                        }
                        //Sets focus
                        if (intTemp % 2 == 0)
                        {
                            // Focus goes to the last value control of the column that now holds
                            // the newest row; with intTemp 0 that is the left column.
                            stackpanelValue.Children[stackpanelValue.Children.Count - 1].Focus();
                        }
                        else
                        {
                            stackpanelValue1.Children[stackpanelValue1.Children.Count - 1].Focus();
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
        /// Empties every value control in both columns and every text box directly in
        /// grdSOProducts, keeping the filter rows themselves, then returns focus to the product
        /// box.
        /// </summary>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            TextBox objTxtBx = null;
            GsDateTimePicker objGsDateTimePicker ;
            try
            {
                //Resets all value text fields
                foreach (FrameworkElement objWPLayOut in this.stackpanelValue.Children)
                {
                    if (objWPLayOut is TextBox)
                    {
                        objTxtBx = (objWPLayOut as TextBox);
                        objTxtBx.Text = "";
                    }
                    else if (objWPLayOut is GsDateTimePicker)
                    {
                        objGsDateTimePicker = (objWPLayOut as GsDateTimePicker);
                        // Uses the same date-then-null pair as BtnDelete, which leaves the picker
                        // empty.
                        objGsDateTimePicker.SelectDate = DateTime.Now;
                        objGsDateTimePicker.SelectDate = null;
                    }
                }
                //Clears values in the value textfield
                foreach (FrameworkElement objWPLayOut in this.stackpanelValue1.Children)
                {
                    if (objWPLayOut is TextBox)
                    {
                        objTxtBx = (objWPLayOut as TextBox);
                        objTxtBx.Text = "";
                    }
                    else if (objWPLayOut is GsDateTimePicker)
                    {
                        objGsDateTimePicker = (objWPLayOut as GsDateTimePicker);
                        objGsDateTimePicker.SelectDate = DateTime.Now;
                        objGsDateTimePicker.SelectDate = null;
                    }
                }
                // Only direct children of grdSOProducts are visited, so text boxes nested in other
                // panels are not cleared.
                foreach (FrameworkElement objWPLayOut in this.grdSOProducts.Children)
                {
                    if (objWPLayOut is TextBox)
                    {
                        objTxtBx = (objWPLayOut as TextBox);
                        objTxtBx.Text = "";
                    }
                }
                txtProduct.Focus();
            }
            //Error Handling
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objTxtBx = null;
                objGsDateTimePicker = null;
            }
        }
        /// <summary>
        /// Runs a search from the current filter rows. When the first column box shows no text, its
        /// items are filled first. ShortCutValidation then gates the search, the table name is
        /// rebuilt, the expression is created, and SearchLOV runs under the wait cursor.
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            int intStatus = 0;
            try
            {
                GSValidationManager.clsValidationManager _ClsValidManager = new GSValidationManager.clsValidationManager();
                if (cmbbxColumnName.Text.Trim() == "")
                {
                    FillComboBoxContent();
                }
                if (ShortCutValidation())
                {
                    this.Cursor = Cursors.Wait;

                    //Sets the tablename based on user setting file
                    if (stringDBTableName != null)
                    {
                        // Keeps the first seven characters of stringPageCurrent and appends
                        // stringDBTableName; this happens only when a table name is set.
                        stringUserSettingTableName = stringPageCurrent.Remove(7) + stringDBTableName;
                    }

                    //Sets the condition
                    CreateAdvSearchExpression();

                    //Sets Query context for maximum rows
                    if (intStatus == 0)
                    {
                        //Resets Recordcount
                        if (e != null)
                        {
                            // A real click passes event args and restarts at the first page (rows
                            // 1 to intMaxRow); a call from code with null args keeps the current
                            // page window.
                            intRecordFrom = 1;
                            intRecordTo = intMaxRow;
                        }
                        SearchLOV();
                    }
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Restarts at the first page and searches without calling ShortCutValidation or
        /// CreateAdvSearchExpression.
        /// </summary>
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }
        /// <summary>
        /// Marks every row of the first table as selected by writing Y into its Select column, and
        /// sets boolSelect. A table without that column, or with no rows, is left unchanged.
        /// </summary>
        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolSelect = true;
                foreach (DataRow dataRow in objDataSetToSelect.Tables[0].Rows)
                {
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                    {
                        dataRow["Select"] = "Y";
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
        /// Mirrors select-all: it first clears the grid's own selection, then writes N into the
        /// Select column of every row.
        /// </summary>
        private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolSelect = false;
                this.datagridSelection.UnselectAll();
                foreach (DataRow dataRow in objDataSetToSelect.Tables[0].Rows)
                {
                    if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                    {
                        dataRow["Select"] = "N";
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
        /// Reuses the double-click handler with null arguments to confirm the choice; the finally
        /// block lifts the wait cursor even if that handler throws.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                DataGrid_MouseDoubleClick(null, null);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The page window moves forward by intMaxRow rows. The condition checks that
                // records remain past the current end.
                if (intTotalRecord > intRecordTo)
                {
                    // With intMaxRow 50 and 120 records, the window moves from 1..50 to 51..100
                    // and then to 101..150. From there 120 > 150 fails and the button does
                    // nothing.
                    intRecordFrom += intMaxRow;
                    intRecordTo += intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves back only when not already on the first page; from 51..100 with intMaxRow
                // 50 it returns to 1..50.
                if (intRecordFrom > 1)
                {
                    intRecordFrom -= intMaxRow;
                    intRecordTo -= intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The first page is rows 1 to intMaxRow whatever the total.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Computes the last page window from intTotalRecord and intMaxRow using integer division.
        /// </summary>
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With intMaxRow 50, 100 records divide evenly and give 51..100. 120 records leave
                // a remainder and give 101..150, so intRecordTo can pass the total.
                if ((intTotalRecord % intMaxRow) == 0)
                {
                    intRecordFrom = (intTotalRecord / intMaxRow) * intMaxRow - (intMaxRow - 1);
                    intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }
                else
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }
                SearchLOV();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Switches to the selected-items view. datagridShowSelected is shown, and the navigation,
        /// OK, Cancel, colour legend and this button are hidden, with the close button taking its
        /// place.
        /// </summary>
        private void BtnSelectedItems_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                txtbAlterPdct.Visibility = Visibility.Collapsed;
                datagridSelected.Visibility = Visibility.Collapsed;
                datagridShowSelected.Visibility = Visibility.Visible;
                chkbxSelect.Visibility = Visibility.Collapsed;//To Select and Deselect all the rows empty
                btnOk.Visibility = Visibility.Collapsed;
                stkpanelNavigation.Visibility = Visibility.Collapsed;
                btnCancel.Visibility = Visibility.Collapsed;
                Colorindication.Visibility = Visibility.Collapsed;
                ColorindicationMessage.Visibility = Visibility.Collapsed;
                btnSelectedItems.Visibility = Visibility.Collapsed;
                btnCloseSelectedItems.Visibility = Visibility.Visible;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Restores the search view by reversing BtnSelectedItems_Click; datagridSelected,
        /// chkbxSelect and txtbAlterPdct stay collapsed in both views.
        /// </summary>
        private void BtnCloseSelectedItems_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                datagridSelected.Visibility = Visibility.Collapsed;
                chkbxSelect.Visibility = Visibility.Collapsed;//To Select and Deselect all the rows
                btnOk.Visibility = Visibility.Visible;
                stkpanelNavigation.Visibility = Visibility.Visible;
                btnCancel.Visibility = Visibility.Visible;
                txtbAlterPdct.Visibility = Visibility.Collapsed;
                Colorindication.Visibility = Visibility.Visible;
                ColorindicationMessage.Visibility = Visibility.Visible;
                btnSelectedItems.Visibility = Visibility.Visible;
                btnCloseSelectedItems.Visibility = Visibility.Collapsed;
                datagridShowSelected.Visibility = Visibility.Collapsed;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        #endregion

        #region MAIN CALCULATOR BUTTONS METHOD
        
        /// <summary>
        /// Turns a keypad button's caption into a synthetic keystroke. Each case calls keybd_event
        /// twice with the code paired to that caption, first with flag 0 and then flag 2, which the
        /// existing comments describe as press and release. Captions outside the twelve cases send
        /// nothing.
        /// </summary>
        private void BtnMainCalculator_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                String strContent = ((sender as GsButton).Content.ToString());
                switch ((sender as Button).Content.ToString())
                {
                    // The digit captions map to consecutive codes 48 to 57 in caption order.
                    case "0":
                        keybd_event(48, 0, 0, 0);//To indicate the key is pressed down 
                        keybd_event(48, 0, 2, 0);//To indicate the key is released
                        break;
                    case "1":
                        keybd_event(49, 0, 0, 0);
                        keybd_event(49, 0, 2, 0);
                        break;
                    case "2":
                        keybd_event(50, 0, 0, 0);
                        keybd_event(50, 0, 2, 0);
                        break;
                    case "3":
                        keybd_event(51, 0, 0, 0);
                        keybd_event(51, 0, 2, 0);
                        break;
                    case "4":
                        keybd_event(52, 0, 0, 0);
                        keybd_event(52, 0, 2, 0);
                        break;
                    case "5":
                        keybd_event(53, 0, 0, 0);
                        keybd_event(53, 0, 2, 0);
                        break;
                    case "6":
                        keybd_event(54, 0, 0, 0);
                        keybd_event(54, 0, 2, 0);
                        break;
                    case "7":
                        keybd_event(55, 0, 0, 0);
                        keybd_event(55, 0, 2, 0);
                        break;
                    case "8":
                        keybd_event(56, 0, 0, 0);
                        keybd_event(56, 0, 2, 0);
                        break;
                    case "9":
                        keybd_event(57, 0, 0, 0);
                        keybd_event(57, 0, 2, 0);
                        break;
                    case ".":
                        keybd_event(110, 0, 0, 0);
                        keybd_event(110, 0, 2, 0);
                        break;
                    case "C":
                        keybd_event(8, 0, 0, 0);
                        keybd_event(8, 0, 2, 0);
                        break;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Touch input reuses the click logic, which reads only the sender, so the null event args
        /// do no harm. Marking the touch handled stops it from routing further.
        /// </summary>
        private void BtnMainCalculator_TouchDown(object sender, TouchEventArgs e)
        {
            try
            {
                BtnMainCalculator_Click(sender, null);
                e.Handled = true;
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
