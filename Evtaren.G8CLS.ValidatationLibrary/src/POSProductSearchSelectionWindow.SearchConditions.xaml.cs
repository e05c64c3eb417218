/*
 * Maintains the advanced search condition rows of the selection window. Each row is a column-name
 * combo box, a condition combo box and a value control at the same index in parallel stack panels.
 * There is a left set and a right set whose names end in 1. FillComboBoxContent fills the two
 * built-in rows through LoadContent, then replays saved rows through BtnAdd_Click. Changing a
 * row's column (SetDataType) or its condition (LoadConditionCombboox) reads the column's type from
 * the first table of objDataSetToSelect into the shared stringDataType field. It then swaps the
 * value control between a text box, a date picker and a null/not-null list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for POSProductSearchSelectionWindow.xaml
    /// </summary>
    public partial class POSProductSearchSelectionWindow : Window
    {
        #region "Functions"

        /// <summary>
        /// Methode to Fill Combox Box Content
        /// </summary>
        private void FillComboBoxContent()
        {
            // Only the first saved row with a position is applied to the built-in left row; the
            // flag is cleared once that row is used, so every later saved row is added as a new
            // row instead.
            bool blnFocusColumnName = true;
            try
            {
                //call method to load condition and ColumnName into combo box of first row
                if (objDataSetToSelect != null)
                {
                    // The left built-in row is cmbbxCondition/cmbbxColumnName and the right one is
                    // the 1-suffixed pair; both receive identical lists.
                    LoadContent(new ComboBox[] { cmbbxCondition, cmbbxCondition1 }, new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 });
                }

                //create a row to fill second rwo
                if (objDataTableGridView != null)
                {
                    // Rows are sorted by DynamicSearchPosition so filter rows are built in position
                    // order. A table with no rows builds no filter row.
                    foreach (DataRow dr in objDataTableGridView.Select("", "DynamicSearchPosition ASC"))
                    {
                        // Rows whose DynamicSearchPosition is empty are passed over; a DBNull
                        // position also converts to an empty string and is skipped the same way.
                        if (dr["DynamicSearchPosition"].ToString() != "")
                        {
                            if (blnFocusColumnName)
                            {
                                DataColumnCollection dataColumnCollection = dr.Table.Columns;
                                cmbbxColumnName.Text = dr["DisplayName"].ToString();
                                // The condition saved in tag3 is used only when the table has such
                                // a column and its value is non-empty, so tables without tag3
                                // still load with LIKE as the default.
                                if (dataColumnCollection.Contains("tag3") && dr["tag3"].ToString() != "")
                                {
                                    cmbbxCondition.SelectedValue = dr["tag3"].ToString();
                                }
                                else
                                    cmbbxCondition.SelectedValue = "LIKE";

                                if ((cmbbxCondition.SelectedValue == null) || cmbbxCondition.SelectedValue == "")
                                    cmbbxCondition.SelectedValue = "LIKE";

                                // Setting Text matches an item by its header text; if no item
                                // matched, the selection box stays an empty string and the row's
                                // ColumnName is matched against each item's Name (the grid
                                // column's SortMemberPath) instead.
                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int intCount = 0; intCount < cmbbxColumnName.Items.Count; intCount++)
                                    {
                                        if ((cmbbxColumnName.Items[intCount] as ComboBoxItem).Name == dr["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = intCount;
                                            break;
                                        }
                                    }
                                }
                                blnFocusColumnName = false;
                            }
                            else
                            {
                                // Later rows are handed to BtnAdd_Click through these fields,
                                // which SelectColumnName reads to pick the column of the row it
                                // creates; BtnAdd_Click is called with null arguments because it
                                // does not use them.
                                stringNameToselect = dr["DisplayName"].ToString();
                                stringColNameToselect = dr["ColumnName"].ToString();
                                // The call can be refused by ShortCutValidation or by the row
                                // limit in BtnAdd_Click, in which case that saved row is not added
                                // and the loop continues with the next one.
                                BtnAdd_Click(null, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and swallowed; rows already built before it
                // stay in place and the method returns normally.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Methode to Load Condition and ColumnName into combo box
        /// </summary>
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            try
            {
                //load data into condition combo box
                foreach (ComboBox objComboBoxCdn in objCmbbxCondition)
                {
                    // Entries here are ComboBoxItem objects, while rows added by BtnAdd_Click hold
                    // plain strings, which is why condition text is read both ways elsewhere. LIKE
                    // must stay first, because SetDataType removes or reinserts index 0 depending
                    // on whether the column is text.
                    objComboBoxCdn.Items.Add(new ComboBoxItem() { Content = "LIKE" });
                    objComboBoxCdn.Items.Add(new ComboBoxItem() { Content = "=" });
                    objComboBoxCdn.Items.Add(new ComboBoxItem() { Content = "<>" });
                    objComboBoxCdn.Items.Add(new ComboBoxItem() { Content = ">" });
                    objComboBoxCdn.Items.Add(new ComboBoxItem() { Content = "<" });
                    objComboBoxCdn.Items.Add(new ComboBoxItem() { Content = ">=" });
                    objComboBoxCdn.Items.Add(new ComboBoxItem() { Content = "<=" });
                    objComboBoxCdn.Items.Add(new ComboBoxItem() { Content = "is" });
                    // Index 0 selects LIKE as the starting condition.
                    objComboBoxCdn.SelectedIndex = 0;
                }

                //load data into column name combo box
                foreach (ComboBox objCmbbxColName in objCmbbxColumnName)
                {
                    foreach (DataGridColumn dgc in datagridSelection.Columns)
                    {
                        if (dgc.SortMemberPath != null && dgc.SortMemberPath != "DOCUMENT_ATTACHED" && dgc.Header != null && dgc.SortMemberPath != "Select")
                        {
                            objComboBoxItem = new ComboBoxItem();
                            // The item's Name holds the grid column's SortMemberPath, which is
                            // also the data table column name later looked up for its type;
                            // Content holds the header text shown to the user.
                            objComboBoxItem.Name = dgc.SortMemberPath;
                            objComboBoxItem.Content = dgc.Header.ToString();
                            objCmbbxColName.Items.Add(objComboBoxItem);
                        }
                    }

                    //sort the column list in ascending order
                    objCmbbxColName.Items.SortDescriptions.Add(new SortDescription("Content", ListSortDirection.Ascending));
                    // The sort applies to the item view, so selecting index 0 picks the
                    // alphabetically first header; a grid with no eligible columns leaves the
                    // combo box with no selection.
                    if (objCmbbxColName.Items.Count > 0)
                    {
                        objCmbbxColName.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region "Create Dynamic Fields"

        /// <summary>
        /// to know which item is select in list of values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="objStackPanelColumnName"></param>
        /// <param name="objStackpanelCondition"></param>
        /// <param name="objStackpanelValue"></param>
        private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            // Runs when a row's condition changes. The sender's position in the condition panel
            // gives the row index, which addresses the same row in the column-name and value
            // panels because the three panels are filled in step.
            ComboBox objCmbBox = sender as ComboBox;
            ComboBox colId;
            GsTextBox txtRef;
            GsDateTimePicker dpRef;
            string stringColumnName = "";
            try
            {
                int intCmpIndex = objStackpanelCondition.Children.IndexOf(objCmbBox);

                // The column type is looked up from the row's selected column; if that column is
                // not in the first table, stringDataType keeps whatever type the last lookup left
                // in the shared field.
                if ((objStackPanelColumnName.Children[intCmpIndex] as ComboBox).SelectedItem != null)
                {
                    stringColumnName = ((objStackPanelColumnName.Children[intCmpIndex] as ComboBox).SelectedItem as ComboBoxItem).Name;
                    if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumnName))
                    {
                        stringDataType = objDataSetToSelect.Tables[0].Columns[stringColumnName].DataType.Name;
                    }
                }

                // SelectedItem is a ComboBoxItem or a string, so its text is compared with "is";
                // the null/not-null list is built only when the value slot is not already a
                // ComboBox, so picking "is" again does not rebuild it.
                if ((objCmbBox.SelectedItem is ComboBoxItem ? (objCmbBox.SelectedItem as ComboBoxItem).Content.ToString() : objCmbBox.SelectedItem.ToString()) == "is" && !(objStackpanelValue.Children[intCmpIndex] is ComboBox))
                {
                    // Picking is swaps the value control for a combo box offering null and not
                    // null, with null selected; its tab index follows the condition combo box so
                    // tabbing moves from condition to value.
                    colId = new ComboBox();
                    colId.Width = 133;
                    colId.Height = 21;
                    colId.Name = "objValue" + intGblCount;
                    colId.Style = (Style)this.FindResource("GSComboBoxStyle");
                    colId.TabIndex = objCmbBox.TabIndex + 1;
                    colId.BorderBrush = Brushes.Black;
                    colId.BorderThickness = new Thickness(0.75);
                    colId.Margin = new Thickness(1);
                    colId.Items.Add("null");
                    colId.Items.Add("not null");
                    colId.SelectedIndex = 0;
                    // Removing and then inserting at the same index keeps the value control
                    // aligned with its column and condition combo boxes.
                    objStackpanelValue.Children.RemoveAt(intCmpIndex);
                    objStackpanelValue.Children.Insert(intCmpIndex, colId);

                }
                else if (!(objStackpanelValue.Children[intCmpIndex] is GsTextBox) && stringDataType != "DateTime")
                {
                    // Any other condition on a non-date column needs a text box. An existing text
                    // box is kept as is, so switching between = and < keeps the typed value, while
                    // leaving is for = replaces the null/not-null list with an empty text box.
                    txtRef = new GsTextBox();
                    txtRef.Width = 133;
                    txtRef.Height = 21;
                    txtRef.Name = "objValue" + intGblCount;
                    txtRef.MaxLength = 128;
                    txtRef.Text = "";
                    txtRef.Style = (Style)this.FindResource("GSTextBoxStyle");
                    txtRef.TabIndex = objCmbBox.TabIndex + 1;
                    txtRef.BorderBrush = Brushes.Black;
                    txtRef.BorderThickness = new Thickness(0.6);
                    txtRef.Margin = new Thickness(1);
                    txtRef.GsFieldName = "Value";
                    txtRef.AllowDrop = false;
                    txtRef.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                    // The validation type follows the column type: strType for String and decType
                    // for Decimal and Double; other types, such as integers, leave GsDataType
                    // unset here.
                    if (stringDataType != null)
                    {
                        if (stringDataType == "String")
                        {
                            txtRef.GsDataType = GsTextBox.ValidationTypes.strType;
                        }
                        else if (stringDataType == "Decimal" || stringDataType == "Double")
                        {
                            txtRef.GsDataType = GsTextBox.ValidationTypes.decType;
                        }
                    }
                    txtRef.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    txtRef.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    txtRef.KeyDown += new KeyEventHandler(Common_KeyDown);
                    objStackpanelValue.Children.RemoveAt(intCmpIndex);
                    objStackpanelValue.Children.Insert(intCmpIndex, txtRef);
                }
                else if (stringDataType == "DateTime")
                {
                    // On a DateTime column, any condition change that does not build the
                    // null/not-null list lands here. The value control is replaced with a new date
                    // picker even if one is already present, so its date goes back to today.
                    dpRef = new GsDateTimePicker();
                    dpRef.Width = 133;
                    dpRef.Height = 21;
                    dpRef.Name = "objValue" + intGblCount;
                    dpRef.Style = (Style)this.FindResource("GsDateTimePickerStyle");
                    dpRef.TabIndex = objCmbBox.TabIndex + 1;
                    dpRef.BorderBrush = Brushes.Black;
                    dpRef.AllowDrop = false;
                    dpRef.BorderThickness = new Thickness(0.75);
                    dpRef.Margin = new Thickness(1);
                    System.Globalization.DateTimeFormatInfo dateTimeFormatInfo;
                    CommonFunctions.DateTimeFormatInformation(out dateTimeFormatInfo);
                    dpRef.SelectDate = Convert.ToDateTime(DateTime.Today, dateTimeFormatInfo);
                    dpRef.GsFieldName = "Value";
                    dpRef.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    dpRef.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objStackpanelValue.Children.RemoveAt(intCmpIndex);
                    objStackpanelValue.Children.Insert(intCmpIndex, dpRef);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objCmbBox = null;
                colId = null;
                txtRef = null;
                dpRef = null;
                stringColumnName = null;
            }
        }

        /// <summary>
        /// to Set DataType of the value field
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="objStkpnlColumnName"></param>
        /// <param name="objStkpnlValue"></param>
        /// <param name="objStkpnlCondition"></param>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            int intIndex;
            GsTextBox txtValue = null;
            ComboBox cmbbxCondition;
            try
            {
                // Runs when a row's column changes. The sender's index in the column-name panel is
                // the row index; -1, meaning the sender is not in this panel, does nothing.
                intIndex = objStkpnlColumnName.Children.IndexOf(sender as ComboBox);

                if (intIndex >= 0)
                {
                    foreach (DataGridColumn dgc in datagridSelection.Columns)
                    {
                        if (dgc.Header != null)
                        {
                            // The grid column is found by comparing its header with the selected
                            // item's text, ignoring case.
                            if (dgc.Header.ToString().ToUpper() == ((sender as ComboBox).SelectedItem as ComboBoxItem).Content.ToString().ToUpper())
                            {
                                if (objStkpnlValue.Children[intIndex] is GsTextBox || objStkpnlValue.Children[intIndex] is GsDateTimePicker || objStkpnlValue.Children[intIndex] is ComboBox)
                                {
                                    cmbbxCondition = objStkpnlCondition.Children[intIndex] as ComboBox;

                                    if (objStkpnlValue.Children[intIndex] is GsTextBox)
                                    {
                                        txtValue = objStkpnlValue.Children[intIndex] as GsTextBox;
                                        // Changing the column always clears a text box value, even
                                        // when the new column has the same type as the old one.
                                        txtValue.Text = "";
                                    }
                                    // The type comes from the first table's column named by the
                                    // grid column's SortMemberPath. A type not handled below, for
                                    // example Int32, leaves the condition list and value control
                                    // as they are.
                                    if (objDataSetToSelect.Tables[0].Columns.Contains(dgc.SortMemberPath))
                                    {
                                        stringDataType = objDataSetToSelect.Tables[0].Columns[dgc.SortMemberPath].DataType.Name;

                                        switch (stringDataType)
                                        {
                                            case "String":
                                                if (txtValue != null)
                                                {
                                                    txtValue.GsDataType = GsTextBox.ValidationTypes.strType;
                                                }
                                                // Text columns offer LIKE. A list of 7 means LIKE
                                                // was removed for a numeric or date column, so it is
                                                // put back at index 0 as a ComboBoxItem (7 → 8
                                                // items); the current selection is not changed.
                                                if (cmbbxCondition.Items.Count == 7)
                                                {
                                                    cmbbxCondition.Items.Insert(0, new ComboBoxItem() { Content = "LIKE" });
                                                }
                                                DynamicDatePicker(cmbbxCondition, objStkpnlValue, intIndex, "String");
                                                break;

                                            case "Decimal":
                                                if (txtValue != null)
                                                {
                                                    txtValue.GsDataType = GsTextBox.ValidationTypes.decType;
                                                }

                                                // Numeric and date columns have no LIKE. With 8
                                                // items, index 0 (LIKE) is removed and the selection
                                                // moves to index 0, which is then =; a list that
                                                // already has 7 items is left alone.
                                                if (cmbbxCondition.Items.Count == 8)
                                                {
                                                    cmbbxCondition.Items.RemoveAt(0);
                                                    cmbbxCondition.SelectedIndex = 0;
                                                }
                                                DynamicDatePicker(cmbbxCondition, objStkpnlValue, intIndex, "Decimal");
                                                break;

                                            case "Double":
                                                if (txtValue != null)
                                                {
                                                    txtValue.GsDataType = GsTextBox.ValidationTypes.decType;
                                                }
                                                if (cmbbxCondition.Items.Count == 8)
                                                {
                                                    cmbbxCondition.Items.RemoveAt(0);
                                                    cmbbxCondition.SelectedIndex = 0;
                                                }
                                                DynamicDatePicker(cmbbxCondition, objStkpnlValue, intIndex, "Double");
                                                break;

                                            // Date columns get no validation type on the text box,
                                            // since DynamicDatePicker with a null type swaps it
                                            // for a date picker.
                                            case "DateTime":
                                                if (cmbbxCondition.Items.Count == 8)
                                                {
                                                    cmbbxCondition.Items.RemoveAt(0);
                                                    cmbbxCondition.SelectedIndex = 0;
                                                }
                                                DynamicDatePicker(cmbbxCondition, objStkpnlValue, intIndex, null);
                                                break;
                                        }

                                    }
                                    // The break sits inside the value-kind check, so a header
                                    // match whose row has no recognised value control lets the
                                    // search continue to later grid columns.
                                    break;
                                }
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
            finally
            {
                txtValue = null;
                cmbbxCondition = null;
            }
        }

        /// <summary>
        /// to change type of textbox to date picker
        /// </summary>
        /// <param name="objComboBox"></param>
        /// <param name="objStkpnlValue"></param>
        /// <param name="intChildIndex"></param>
        /// <param name="stringDataType"></param>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            GsDateTimePicker dpValue;
            GsTextBox txtValue;
            try
            {
                // A null type means a date column. The value becomes a date picker unless it
                // already is one or is the null/not-null list, which is kept, so a row with the is
                // condition keeps its list when its column changes.
                if (stringDataType == null)
                {
                    if (!(objStkpnlValue.Children[intChildIndex] is GsDateTimePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {

                        //Set DataPicker into value field
                        dpValue = new GsDateTimePicker();
                        dpValue.Width = 133;
                        dpValue.Height = 21;
                        dpValue.Name = "objValue" + intGblCount;
                        dpValue.Style = (Style)this.FindResource("GsDateTimePickerStyle");
                        dpValue.TabIndex = objComboBox.TabIndex + 1;
                        dpValue.BorderBrush = Brushes.Black;
                        dpValue.BorderThickness = new Thickness(0.75);
                        dpValue.Margin = new Thickness(1);
                        dpValue.GsFieldName = "Value";
                        dpValue.AllowDrop = false;
                        System.Globalization.DateTimeFormatInfo dateTimeFormatInfo;
                        CommonFunctions.DateTimeFormatInformation(out dateTimeFormatInfo);
                        dpValue.SelectDate = Convert.ToDateTime(DateTime.Today, dateTimeFormatInfo);
                        dpValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        dpValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, dpValue);
                    }
                }
                else
                {
                    // Any non-null type gets a text box; a date picker is replaced by one, while
                    // the null/not-null list is kept.
                    if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        txtValue = new GsTextBox();
                        txtValue.Width = 133;
                        txtValue.Height = 21;
                        txtValue.Name = "objValue" + intGblCount;
                        txtValue.MaxLength = 128;
                        txtValue.Text = "";
                        txtValue.Style = (Style)this.FindResource("GSTextBoxStyle");
                        txtValue.TabIndex = objComboBox.TabIndex + 1;
                        txtValue.BorderBrush = Brushes.Black;
                        txtValue.BorderThickness = new Thickness(0.6);
                        txtValue.Margin = new Thickness(1);
                        txtValue.GsFieldName = "Value";
                        txtValue.AllowDrop = false;
                        txtValue.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                        if (stringDataType == "String")
                        {
                            txtValue.GsDataType = GsTextBox.ValidationTypes.strType;
                        }
                        else if (stringDataType == "Decimal" || stringDataType == "Double")
                        {
                            txtValue.GsDataType = GsTextBox.ValidationTypes.decType;
                        }
                        txtValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        txtValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        txtValue.KeyDown += new KeyEventHandler(Common_KeyDown);
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, txtValue);
                    }
                    else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                    {
                        // An existing text box is reused and only its field name and validation
                        // type are updated, so its text is not touched here; SetDataType clears it
                        // beforehand.
                        txtValue = objStkpnlValue.Children[intChildIndex] as GsTextBox;
                        txtValue.GsFieldName = "Value";
                        if (stringDataType == "String")
                        {
                            txtValue.GsDataType = GsTextBox.ValidationTypes.strType;
                        }
                        else if (stringDataType == "Decimal" || stringDataType == "Double")
                        {
                            txtValue.GsDataType = GsTextBox.ValidationTypes.decType;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                dpValue = null;
                txtValue = null;
            }
        }
        #endregion

        #region "Event"

        /// <summary>
        /// focus on seleceted item
        /// </summary>
        private void SetFocusOnSelectedItem()
        {
            try
            {
                // With rows in the grid, focus goes to the first cell of the first row; a row
                // whose container has not been generated is left unfocused.
                if (datagridSelection.Items != null && datagridSelection.Items.Count > 0)
                {
                    DataGridRow objDataGridRow = (DataGridRow)datagridSelection.ItemContainerGenerator.ContainerFromIndex(0);
                    if (objDataGridRow != null)
                    {
                        DataGridCellsPresenter presenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                        DataGridCell cell;
                        // When the row's cells have not been generated yet, UpdateLayout forces
                        // generation before the presenter is looked up again.
                        if (presenter == null)
                        {
                            //getting selected cell
                            datagridSelection.UpdateLayout();
                            presenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                            cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        else
                        {
                            cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(0);
                        }

                        if (cell != null)
                            //setting focus of selected cell
                            cell.Focus();
                    }
                }
                else
                {
                    // An empty grid puts focus on the left set's first value control and selects
                    // the text of txtValue.
                    stackpanelValue.Children[0].Focus();
                    txtValue.SelectAll();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion
        #region Ver
        public void changeTextBoxPropertyVer(string stringTableName)
        {
            try
            {
                // Applies only when the current page's Tag starts with FSL0248 and the table is
                // ProductProfiles; any other page or table leaves txtProductID untouched.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248"))
                {
                    if (stringTableName == "ProductProfiles")
                    {

                        // When the dataset to save has rows in its t1 table, the product ID is
                        // preset from REFERENCE_6 of the first row and GsProductedField is set.
                        if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                        {
                            txtProductID.GsProductedField = true;
                            txtProductID.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_6"].ToString();
                        }
                        else
                        {
                            // Without saved rows, the field falls back to the wildcard % and
                            // GsProductedField is cleared.
                            txtProductID.Text = "%";
                            txtProductID.GsProductedField = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        public void createExpressionVersion(string stringTableName)
        {
            try
            {
                // Uses the same page and table test as changeTextBoxPropertyVer, plus the t1 rows
                // check, so the product filter is added only when the product ID was preset from
                // saved data.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248"))
                {
                    if (stringTableName == "ProductProfiles" && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {
                        // Appends a prefix match on ITE.ID only when the text holds more than %,
                        // doubling single quotes for the SQL literal. Example: the text AB'1
                        // appends AND (ITE.ID LIKE Upper('AB''1%')), while the text % appends
                        // nothing.
                        stringExpressionFilter += txtProductID.Text.ToString().Replace("%", "").Length > 0 ? " AND (ITE.ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%')) " : "";
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion
        /// <summary>
        /// intGblCount counts visible condition rows, starting at 1 for the left built-in row.
        /// intTemp counts accepted add clicks and picks the panel set for each new row. intIndex is
        /// the next tab index for dynamic controls, starting at 8.
        /// </summary>
        int intGblCount = 1, intRecordFrom = 1, intTotalRecord, intTemp, intIndex = 8;
        DataSet objDataSetClone, objDataSetToSelect;
        DataTable objDataTableGridView;
        DataRow[] objDataRows;
        /// <summary>
        /// stringDataType is shared by SetDataType and LoadConditionCombboox and holds the type
        /// name, such as String or DateTime, of the last column looked up. stringNameToselect and
        /// stringColNameToselect carry the column for the next row that BtnAdd_Click creates.
        /// </summary>
        string stringColNameToselect, stringColumn_Name, stringDBTableName, stringDataType, stringExpressionFilter, stringNameToselect, stringUnicID, stringUserSettingTableName = "";
        GsTextBox objTextBox;
        GsDateTimePicker objDatePicker;
        ComboBoxItem objComboBoxItem;
        static string stringStatus;
        static string[] stringResult;
        /// <summary>
        /// Holds the result of the last value validation; Enter runs the search only while it is
        /// true.
        /// </summary>
        bool boolValidation = true;
        /// <summary>
        /// Read from app settings when the window is constructed; a missing SelectionWindowRowCount
        /// key gives 0, and a non-numeric value throws during construction.
        /// </summary>
        int intMaxRow = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// Moves focus to the next control when a combo box's drop-down closes, so keyboard entry
        /// carries on along the row.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try { ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)); }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Routes to SetDataType with the left or right panel set, chosen by which column-name
        /// panel holds the combo box; a combo box in neither panel does nothing. BtnAdd_Click also
        /// calls this directly with null arguments.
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
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // A null selection, such as after the selected entry is removed, is ignored. Any
                // condition combo box not in the left panel is treated as part of the right set.
                if (((ComboBox)sender).SelectedItem == null) return;
                if (((ComboBox)sender).Parent == stackpanelCondition) LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                else LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Enter runs CreateAdvSearchExpression only when the last focus-loss validation passed and
        /// ShortCutValidation also succeeds.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation && ShortCutValidation())
                {
                    CreateAdvSearchExpression();
                }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // A value of exactly *, after trimming, skips validation and lets focus leave.
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") || (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
                    // Any target other than btnClear runs the validator, and a failure marks the
                    // event handled, which keeps keyboard focus in the control. When moving to
                    // btnClear, a date picker's date is set to now and then to null, leaving it
                    // empty.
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
                // The tracked objTextBox and objDatePicker are cleared only when focus is allowed
                // to leave; a failed validation keeps them set.
                if (!e.Handled) { objTextBox = null; objDatePicker = null; }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Remembers which value control has focus in objTextBox or objDatePicker; the SelectAll
        /// call acts on the txtValue field, not on the sender.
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
        /// <summary>
        /// Adds one condition row built in code, made of an AND/OR combo box, a column combo box, a
        /// condition combo box and a text box.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is added and no counter changes when ShortCutValidation fails.
                if (!ShortCutValidation()) return;
                intTemp++;
                // Rows are capped at 10 and at the number of column entries in the left built-in
                // combo box. Example: with 4 columns, adds stop once intGblCount reaches 4; with
                // 20 columns, it is 10 after 9 accepted adds and the next add is refused. A
                // refused add undoes the intTemp increment.
                if (intGblCount >= 10 || intGblCount >= cmbbxColumnName.Items.Count)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                    intTemp--;
                    return;
                }
                btnDelete.IsEnabled = true;
                ComboBox objComboBoxLogic = new ComboBox() { Width = 48, Height = 21, Name = "objLogic" + intGblCount, Style = (Style)FindResource("GSComboBoxStyle"), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1) };
                // The first add uses tab index 4 for its logic box because the right grid is still
                // hidden; later adds draw from intIndex, which grows by one for each control
                // created.
                objComboBoxLogic.TabIndex = grdNewStyleRight.Visibility != Visibility.Visible ? 4 : intIndex++;
                objComboBoxLogic.Items.Add("AND");
                objComboBoxLogic.Items.Add("OR");
                // OR is selected as the default join.
                objComboBoxLogic.SelectedIndex = 1;
                // This increment falls between the logic box and the other controls, so the logic
                // box is named with the old count and the row's other controls with the new one.
                intGblCount++;
                ComboBox objComboBoxColumnName = new ComboBox() { Width = 128, Height = 21, Name = "objColumnName" + intGblCount, Style = (Style)FindResource("GSComboBoxStyle"), TabIndex = intIndex++, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1), MaxDropDownHeight = 105 };
                objComboBoxColumnName.DropDownClosed += Combobox_DropDownClosed;
                objComboBoxColumnName.SelectionChanged += CmbbxColumnName_SelectionChanged;
                // Column entries use the same exclusions as LoadContent but are not sorted, and
                // Content holds the header object itself.
                foreach (DataGridColumn objColumn in datagridSelection.Columns)
                    if (objColumn.Header != null && objColumn.SortMemberPath != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objColumn.SortMemberPath != "Select")
                        objComboBoxColumnName.Items.Add(new ComboBoxItem() { Name = objColumn.SortMemberPath, Content = objColumn.Header });
                ComboBox objComboBoxCondition = new ComboBox() { Width = 65, Height = 21, Name = "objCondition" + intGblCount, MaxDropDownHeight = 105, Style = (Style)FindResource("GSComboBoxStyle"), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1) };
                // Conditions are plain strings here, in the same order as LoadContent, with LIKE
                // first so the removal and reinsertion at index 0 in SetDataType still apply.
                foreach (string stringCondition in new string[] { "LIKE", "=", "<>", ">", "<", ">=", "<=", "is" }) objComboBoxCondition.Items.Add(stringCondition);
                objComboBoxCondition.SelectedIndex = 0;
                objComboBoxCondition.TabIndex = intIndex++;
                objComboBoxCondition.DropDownClosed += Combobox_DropDownClosed;
                objComboBoxCondition.SelectionChanged += CmbbxCondition_SelectionChanged;
                // The new value control always starts as a text box without a validation type; the
                // column selection made below switches it through SelectionChanged and
                // SetDataType.
                GsTextBox objTxtBox = new GsTextBox() { Width = 133, Height = 21, Name = "objValue" + intGblCount, MaxLength = 128, Text = "", Style = (Style)FindResource("GSTextBoxStyle"), TabIndex = intIndex++, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.6), GsFieldName = "Value", AllowDrop = false, Margin = new Thickness(1), VerticalContentAlignment = VerticalAlignment.Center };
                objTxtBox.GotFocus += TxtValue_GotFocus;
                objTxtBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                objTxtBox.KeyDown += Common_KeyDown;
                // The first add does not place a new row: it shows the right grid with its
                // built-in row, selects that row's column and runs its type setup directly. Later
                // adds alternate: an even intTemp puts the row in the left set and its logic box
                // in stackpanelAndOr1, and an odd one uses the right set and stackpanelAndOr.
                // Example: adds 2, 3 and 4 go left, right, left.
                if (intTemp == 1)
                {
                    stackpanelAndOr.Children.Add(objComboBoxLogic);
                    grdNewStyleRight.Visibility = Visibility.Visible;
                    SelectColumnName(cmbbxColumnName1);
                    CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                    // A date picker in the right built-in row is reset to today's date.
                    if (stackpanelValue1.Children[0] is GsDateTimePicker)
                    {
                        DateTimeFormatInfo objDtFormatInfo;
                        CommonFunctions.DateTimeFormatInformation(out objDtFormatInfo);
                        ((GsDateTimePicker)stackpanelValue1.Children[0]).SelectDate = Convert.ToDateTime(DateTime.Today, objDtFormatInfo);
                    }
                }
                else
                {
                    (intTemp % 2 == 0 ? stackpanelAndOr1 : stackpanelAndOr).Children.Add(objComboBoxLogic);
                    (intTemp % 2 == 0 ? stackpanelColumnName : stackpanelColumnName1).Children.Add(objComboBoxColumnName);
                    (intTemp % 2 == 0 ? stackpanelValue : stackpanelValue1).Children.Add(objTxtBox);
                    (intTemp % 2 == 0 ? stackpanelCondition : stackpanelCondition1).Children.Add(objComboBoxCondition);
                }
                // Picks the pending column or the first entry; once the combo box sits in a panel,
                // the resulting SelectionChanged sets up the value control for that column's type.
                SelectColumnName(objComboBoxColumnName);
                objComboBoxColumnName.Focus();
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Selects a column in a row's combo box by the header text in stringNameToselect, falling
        /// back to matching each item's Name with stringColNameToselect; with no pending name, the
        /// first item is chosen.
        /// </summary>
        private void SelectColumnName(ComboBox objComboBox)
        {
            if (stringNameToselect == null) { objComboBox.SelectedIndex = 0; return; }
            objComboBox.Text = stringNameToselect;
            // SelectionBoxItem stays an empty string when setting Text found no item with that
            // header, which triggers the match by Name.
            if (objComboBox.SelectionBoxItem != null && objComboBox.SelectionBoxItem.ToString() == "")
                for (int intI = 0; intI < objComboBox.Items.Count; intI++)
                    if (((ComboBoxItem)objComboBox.Items[intI]).Name == stringColNameToselect) { objComboBox.SelectedIndex = intI; break; }
        }
    }
}
