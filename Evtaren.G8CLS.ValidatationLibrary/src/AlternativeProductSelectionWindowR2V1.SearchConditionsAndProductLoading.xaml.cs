/*
 * Drives the search-condition rows and the selected-products grid of the alternative product
 * selection window. Each condition row is spread over three StackPanels that share one child
 * index: a column-name ComboBox, a condition ComboBox and a value editor. The condition handlers
 * look up that index and swap the value editor for a null/not-null ComboBox, a GsTextBox or a
 * GsDateTimePicker, according to the chosen condition and the column's data type, which they keep
 * in the shared field stringDataType. The load methods copy a fetched DataTable into a new
 * objDataSetClone, add flag and helper columns, mark rows "Y" or "N" in its Select column from
 * objDataTableItems, objDataTableItemsRemoved and objDatasetSelected, and bind the copy's default
 * view to datagridSelected. Most methods show errors through CommonFunctions.ShowException, while
 * AddFlagColumn passes them on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Evtaren.G8CLS.ClientLibrary;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
using Evtaren.G8CLS;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Globalization;
using Microsoft.Win32;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for AlternativeProductSelectionWindowR2V1.xaml
    /// </summary>
    public partial class AlternativeProductSelectionWindowR2V1 : Window
    {
        #region Methods
        #region Dynamic Data Grid Methods
        /// <summary>
        /// Runs when a condition ComboBox changes. The sender's index in the condition panel picks
        /// the column-name ComboBox and the value control of the same row, so the three panels must
        /// stay aligned child for child.
        /// </summary>
        private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            ComboBox objComboBox = null;
            ComboBox objComboBoxValue = null;
            GsTextBox objGsTextBox = null;
            GsDateTimePicker objGsDateTimePicker = null;
            DateTimeFormatInfo objDateTimeFormat;
            string stringColumnName = "";
            try
            {
                objComboBox = sender as ComboBox;
                // IndexOf returns -1 when the sender is not in the condition panel, and the
                // Children[-1] access then throws into the catch below.
                int val = objStackpanelCondition.Children.IndexOf(objComboBox);
                if ((objStackPanelColumnName.Children[val] as ComboBox).SelectedItem != null)
                {
                    // The column key here is the ComboBoxItem's Name, not its Content; SetDataType
                    // instead matches Content against the grid headers.
                    stringColumnName = ((objStackPanelColumnName.Children[val] as ComboBox).SelectedItem as ComboBoxItem).Name;
                    // A name that is not a column of the first table leaves stringDataType as the
                    // previous call set it. The same happens when no column is selected.
                    if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumnName))
                    {
                        stringDataType = objDataSetToSelect.Tables[0].Columns[stringColumnName].DataType.Name;
                    }
                }
                // An "is" condition needs no typed value, so the editor becomes a two-item
                // ComboBox. The type check skips the rebuild when the slot already holds a
                // ComboBox.
                if (objComboBox.SelectedItem.ToString() == "is" && !(objStackpanelValue.Children[val] is ComboBox))
                {
                    objComboBoxValue = new ComboBox();
                    objComboBoxValue.Width = 133;
                    objComboBoxValue.Height = 21;
                    objComboBoxValue.Name = "objValue" + intGblCount;
                    objComboBoxValue.Style = (Style)FindResource("GSComboBoxStyle");
                    // One past the condition box's TabIndex, so Tab moves from the condition to
                    // its value.
                    objComboBoxValue.TabIndex = objComboBox.TabIndex + 1;
                    objComboBoxValue.BorderBrush = Brushes.Black;
                    objComboBoxValue.BorderThickness = new Thickness(0.75);
                    objComboBoxValue.Margin = new Thickness(1);
                    objComboBoxValue.Items.Add("null");
                    objComboBoxValue.Items.Add("not null");
                    // Index 0 preselects "null", so a new "is" condition reads as "is null" until
                    // the user changes it.
                    objComboBoxValue.SelectedIndex = 0;
                    // Removing and then inserting at the same index keeps the value editor aligned
                    // with its column-name and condition boxes.
                    objStackpanelValue.Children.RemoveAt(val);
                    objStackpanelValue.Children.Insert(val, objComboBoxValue);
                }
                else if (!(objStackpanelValue.Children[val] is GsTextBox) && stringDataType != "DateTime")
                {
                    // Leaving an "is" condition on a non-date column ends up here: the
                    // null/not-null ComboBox is not a GsTextBox, so a fresh text box replaces it.
                    objGsTextBox = new GsTextBox();
                    objGsTextBox.Width = 133;
                    objGsTextBox.Height = 21;
                    objGsTextBox.Name = "objValue" + intGblCount;
                    objGsTextBox.MaxLength = 128;
                    objGsTextBox.Text = "";
                    objGsTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                    objGsTextBox.TabIndex = objComboBox.TabIndex + 1;
                    objGsTextBox.BorderBrush = Brushes.Black;
                    objGsTextBox.BorderThickness = new Thickness(0.6);
                    objGsTextBox.Margin = new Thickness(1);
                    objGsTextBox.GsFieldName = "Value";
                    objGsTextBox.AllowDrop = false;
                    objGsTextBox.VerticalContentAlignment = VerticalAlignment.Center;
                    // Only String, Decimal and Double set a validation type. Any other type name,
                    // such as Int32, keeps the GsTextBox default.
                    if (stringDataType != null)
                    {
                        switch (stringDataType)
                        {
                            case "String": objGsTextBox.GsDataType = GsTextBox.ValidationTypes.GSAlphaNumWithSpace;
                                break;
                            case "Decimal":
                                objGsTextBox.GsDataType = GsTextBox.ValidationTypes.GSNumbersOnly;
                                break;
                            case "Double":
                                objGsTextBox.GsDataType = GsTextBox.ValidationTypes.GSNumbersOnly;
                                break;
                            default:
                                break;

                        }
                    }
                    // The control is created in code, so its focus and key handlers must be wired
                    // here.
                    objGsTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objGsTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    // Only the text box gets Common_KeyDown; the date-picker branch below wires
                    // the focus handlers only.
                    objGsTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);
                    objStackpanelValue.Children.RemoveAt(val);
                    objStackpanelValue.Children.Insert(val, objGsTextBox);
                }
                else if (stringDataType == "DateTime")
                {
                    // Date columns get a new picker every time this branch is reached, even if the
                    // slot already holds one, so a picked date is reset to today.
                    objGsDateTimePicker = new GsDateTimePicker();
                    objGsDateTimePicker.Width = 133;
                    objGsDateTimePicker.Height = 21;
                    objGsDateTimePicker.Name = "objValue" + intGblCount;
                    objGsDateTimePicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                    objGsDateTimePicker.TabIndex = objComboBox.TabIndex + 1;
                    objGsDateTimePicker.BorderBrush = Brushes.Black;
                    objGsDateTimePicker.AllowDrop = false;
                    objGsDateTimePicker.BorderThickness = new Thickness(0.75);
                    objGsDateTimePicker.Margin = new Thickness(1);
                    // Convert.ToDateTime gets a boxed DateTime here and returns it unchanged, so
                    // the picker starts at today's date at midnight whatever the format info
                    // holds.
                    CommonFunctions.DateTimeFormatInformation(out objDateTimeFormat);
                    objGsDateTimePicker.SelectDate = Convert.ToDateTime(DateTime.Today, objDateTimeFormat);
                    objGsDateTimePicker.GsFieldName = "Value";
                    objGsDateTimePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objGsDateTimePicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objStackpanelValue.Children.RemoveAt(val);
                    objStackpanelValue.Children.Insert(val, objGsDateTimePicker);

                }
            }
            catch (Exception objException)
            {
                // Errors are shown to the user and not rethrown, so the condition selection itself
                // still stands.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objComboBox = null;
                objComboBoxValue = null;
                objGsTextBox = null;
                objGsDateTimePicker = null;
                stringColumnName = null;
            }
        }
        /// <summary>
        /// Sets the Data Type
        /// </summary>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            // Runs when a column-name ComboBox changes. It finds the grid column whose header
            // matches the chosen item's Content and reads that column's data type. It then adjusts
            // the condition list for that type and lets DynamicDatePicker fit the value editor.
            int intChildIndex;
            GsTextBox objGsTextBoxValue = null;
            ComboBox objCBCondition = null;
            try
            {
                // The direct cast throws for a sender that is not a ComboBox, and the catch shows
                // the error.
                intChildIndex = objStkpnlColumnName.Children.IndexOf((ComboBox)sender);
                // A sender outside the column-name panel gives -1, and the method does nothing.
                if (intChildIndex >= 0)
                {
                    foreach (DataGridColumn objDataGridColumn in datagridSelection.Columns)
                    {
                        // Header and Content are compared in upper case, so a header "Qty" matches
                        // an item "QTY".
                        if (objDataGridColumn.Header != null
                         && ((ComboBox)sender).SelectedItem != null
                         && (objDataGridColumn.Header.ToString().ToUpper() == ((ComboBoxItem)((ComboBox)sender).SelectedItem).Content.ToString().ToUpper()))
                        {
                            // Only slots that already hold one of the three editor types are
                            // adjusted; any other child is left untouched.
                            if ((objStkpnlValue.Children[intChildIndex] is GsTextBox || objStkpnlValue.Children[intChildIndex] is GsDateTimePicker || objStkpnlValue.Children[intChildIndex] is ComboBox))
                            {
                                objCBCondition = objStkpnlCondition.Children[intChildIndex] as ComboBox;
                                if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                                {
                                    objGsTextBoxValue = objStkpnlValue.Children[intChildIndex] as GsTextBox;
                                    // Changing the column clears a value typed for the previous
                                    // column.
                                    objGsTextBoxValue.Text = "";
                                }
                                // The data type is looked up by the column's SortMemberPath, not
                                // by its header text.
                                if (objDataSetToSelect.Tables[0].Columns.Contains(objDataGridColumn.SortMemberPath))
                                {
                                    stringDataType = objDataSetToSelect.Tables[0].Columns[objDataGridColumn.SortMemberPath].DataType.Name;
                                    switch (stringDataType)
                                    {
                                        case "String":
                                            if (objGsTextBoxValue != null)
                                            {
                                                objGsTextBoxValue.GsDataType = GsTextBox.ValidationTypes.GSAlphaNumWithSpace;
                                            }
                                            // The item count tells whether LIKE is present. Seven
                                            // items means it is missing, so a string column
                                            // inserts it at the top and the list grows to eight.
                                            if (objCBCondition.Items.Count == 7)
                                            {
                                                objCBCondition.Items.Insert(0, new ComboBoxItem() { Content = "LIKE" });
                                            }
                                            DynamicDatePicker(objCBCondition, objStkpnlValue, intChildIndex, "String");
                                            break;

                                        case "Decimal":
                                            if (objGsTextBoxValue != null)
                                            {
                                                objGsTextBoxValue.GsDataType = GsTextBox.ValidationTypes.GSNumbersOnly;
                                            }
                                            // For a non-string column, an eight-item list still
                                            // carries LIKE at index 0. It is removed and the
                                            // selection reset to the first remaining item, so LIKE
                                            // cannot stay selected. Example: switching from a
                                            // String column (8 items) to a Decimal column leaves 7
                                            // items.
                                            if (objCBCondition.Items.Count == 8)
                                            {
                                                objCBCondition.Items.RemoveAt(0);
                                                objCBCondition.SelectedIndex = 0;
                                            }
                                            DynamicDatePicker(objCBCondition, objStkpnlValue, intChildIndex, "Decimal");
                                            break;

                                        case "Double":
                                            if (objGsTextBoxValue != null)
                                            {
                                                objGsTextBoxValue.GsDataType = GsTextBox.ValidationTypes.GSNumbersOnly;
                                            }
                                            if (objCBCondition.Items.Count == 8)
                                            {
                                                objCBCondition.Items.RemoveAt(0);
                                                objCBCondition.SelectedIndex = 0;
                                            }
                                            DynamicDatePicker(objCBCondition, objStkpnlValue, intChildIndex, "Double");
                                            break;
                                        case "DateTime":
                                            if (objCBCondition.Items.Count == 8)
                                            {
                                                objCBCondition.Items.RemoveAt(0);
                                                objCBCondition.SelectedIndex = 0;
                                            }
                                            // Passing null as the type tells DynamicDatePicker to
                                            // use a date picker.
                                            DynamicDatePicker(objCBCondition, objStkpnlValue, intChildIndex, null);
                                            break;
                                        // Other types, such as Int32, leave the condition list and
                                        // the editor as they were, apart from the text already
                                        // cleared.
                                        default: break;
                                    }
                                }
                            }
                            // The break sits outside the type check, so the first header match
                            // ends the loop even when the value slot held another kind of control.
                            break;
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objGsTextBoxValue = null;
                objCBCondition = null;
            }
        }
        /// <summary>
        /// Fits the value editor at intChildIndex to a column type. A null type means a date
        /// column; any other string is a type name such as "String", "Decimal" or "Double". A
        /// ComboBox in the slot, the editor of an "is" condition, is kept in every branch.
        /// </summary>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            GsDateTimePicker objGsDateTimePicker;
            GsTextBox objGsTextBox;
            try
            {
                if (stringDataType == null)
                {
                    // A date column replaces a text box with a picker, but keeps an existing
                    // picker together with its chosen date.
                    if (!(objStkpnlValue.Children[intChildIndex] is GsDateTimePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        objGsDateTimePicker = new GsDateTimePicker();
                        objGsDateTimePicker.Width = 133;
                        objGsDateTimePicker.Height = 21;
                        // The name is built from intGblCount, which this method reads but does not
                        // change.
                        objGsDateTimePicker.Name = "objValue" + intGblCount;
                        objGsDateTimePicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                        objGsDateTimePicker.TabIndex = objComboBox.TabIndex + 1;
                        objGsDateTimePicker.BorderBrush = Brushes.Black;
                        objGsDateTimePicker.BorderThickness = new Thickness(0.75);
                        objGsDateTimePicker.Margin = new Thickness(1);
                        objGsDateTimePicker.GsFieldName = "Value";
                        objGsDateTimePicker.AllowDrop = false;
                        DateTimeFormatInfo objDateTimeFormat;
                        CommonFunctions.DateTimeFormatInformation(out objDateTimeFormat);
                        objGsDateTimePicker.SelectDate = Convert.ToDateTime(DateTime.Today, objDateTimeFormat);
                        objGsDateTimePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objGsDateTimePicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objGsDateTimePicker);
                    }
                }
                else if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                {
                    // A non-date column whose slot holds a date picker or another non-text control
                    // gets a new text box. Type names other than String, Decimal or Double get no
                    // validation type.
                    objGsTextBox = new GsTextBox();
                    objGsTextBox.Width = 133;
                    objGsTextBox.Height = 21;
                    objGsTextBox.Name = "objValue" + intGblCount;
                    objGsTextBox.MaxLength = 128;
                    objGsTextBox.Text = "";
                    objGsTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                    objGsTextBox.TabIndex = objComboBox.TabIndex + 1;
                    objGsTextBox.BorderBrush = Brushes.Black;
                    objGsTextBox.BorderThickness = new Thickness(0.6);
                    objGsTextBox.Margin = new Thickness(1);
                    objGsTextBox.GsFieldName = "Value";
                    objGsTextBox.AllowDrop = false;
                    objGsTextBox.VerticalContentAlignment = VerticalAlignment.Center;
                    if (stringDataType == "String")
                    {
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.GSAlphaNumWithSpace;
                    }
                    else if (stringDataType == "Decimal" || stringDataType == "Double")
                    {
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.GSNumbersOnly;
                    }
                    objGsTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objGsTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objGsTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);
                    objStkpnlValue.Children.RemoveAt(intChildIndex);
                    objStkpnlValue.Children.Insert(intChildIndex, objGsTextBox);
                }
                else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                {
                    // An existing text box is kept with its text; only its field name and
                    // validation type are refreshed for the new column type.
                    objGsTextBox = objStkpnlValue.Children[intChildIndex] as GsTextBox;
                    objGsTextBox.GsFieldName = "Value";
                    if (stringDataType == "String")
                    {
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.GSAlphaNumWithSpace;
                    }
                    else if (stringDataType == "Decimal" || stringDataType == "Double")
                    {
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.GSNumbersOnly;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objGsDateTimePicker = null;
                objGsTextBox = null;
            }
        }
        #endregion

        #region Datagrid Selected Table Methods
        /// <summary>
        /// Bindung DataGridView
        /// </summary>
        /// <param name="objDataTable"></param>
        public void AddFlagColumn(DataTable objDataTable)
        {
            // Prepares a table for datagridSelected. The string Select column is added to the
            // caller's table itself; all later work happens on a copy held in objDataSetClone.
            try
            {
                if (objDataTable != null)
                {
                    if (!objDataTable.Columns.Contains("Select"))
                    {
                        objDataTable.Columns.Add("Select", Type.GetType("System.String"));
                    }
                    objDataSetClone = new DataSet();
                    // Copy takes both the structure and the rows, so the flags and marks written
                    // below change only the copy.
                    objDataSetClone.Tables.Add(objDataTable.Copy());

                    //To Add the Total Qty if the grid has grouping
                    if (objDataTableGridView.Select("tag2 ='Y'").Length > 0 && objDataSetClone != null)
                    {
                        // Each row of objDataTableGridView flagged tag2 = 'Y' names a column to
                        // total. The new TOTAL_ column uses the aggregate expression Sum(column),
                        // so every row shows the same sum over the whole table. Example: QTY
                        // values 2 and 3 give TOTAL_QTY = 5 on both rows.
                        foreach (DataRow objDataRow in objDataTableGridView.Select("tag2 ='Y'"))
                        {
                            string stringColumnName = objDataRow["ColumnName"].ToString();
                            // Named columns missing from the copy are skipped, so no expression
                            // refers to a column that does not exist.
                            if (objDataSetClone.Tables[0].Columns.Contains(stringColumnName))
                            {
                                DataColumn objDataColumn = new DataColumn("TOTAL_" + stringColumnName, Type.GetType("System.Decimal"), "Sum(" + stringColumnName + ")");
                                objDataColumn.DefaultValue = 0;
                                objDataSetClone.Tables[0].Columns.Add(objDataColumn);
                            }

                        }
                    }

                    if (!objDataSetClone.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                    {
                        DataTable objDataTableToMerge = new DataTable();
                        objDataTableToMerge.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                        objDataTableToMerge.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                        objDataTableToMerge.TableName = objDataSetClone.Tables[0].TableName;
                        // Merging an empty table with the same table name adds the boolean
                        // SELECTED_UIFLAG column, default false, without adding any rows.
                        objDataSetClone.Tables[0].Merge(objDataTableToMerge);
                        // stringAlreadySelected1 holds comma-separated filter conditions, and each
                        // one becomes a bracketed OR term of the column expression. Example:
                        // "ID='1',ID='2'" becomes "(ID='1') OR (ID='2')", so SELECTED_UIFLAG is
                        // true on rows that match either. With no entries, the raw string is
                        // assigned instead.
                        string[] arrAlreadySelected = (stringAlreadySelected1 ?? "").Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        objDataSetClone.Tables[0].Columns["SELECTED_UIFLAG"].Expression = arrAlreadySelected.Length > 0 ? "(" + string.Join(") OR (", arrAlreadySelected) + ")" : stringAlreadySelected1;
                    }
                    if (objDataSetClone != null)
                    {
                        // GetDefaultView returns one shared view per source, so gridGroupValue and
                        // datagridSelected below work on the same view of the copy.
                        gridGroupValue.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    }
                    // The handlers are attached before the marking loops below, so writes to
                    // Select there raise RowChanged and ColumnChanged.
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetClone.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(SelectedTable_ColumnChanged);
                    // First load: objDataTableItems and objDataTableItemsRemoved receive only the
                    // empty structure of the source table, and no rows are marked.
                    if (objDataTableItems == null)
                    {
                        //To Copy the Structure
                        objDataTableItems = objDataTable.Clone();
                        objDataTableItemsRemoved = objDataTable.Clone();
                    }
                    else
                    {
                        // Matching on stringUnicID and stringColumnTOSearch is case-sensitive only
                        // during the two loops; the setting is reset after them.
                        objDataSetClone.Tables[0].CaseSensitive = true;
                        foreach (DataRow objDataRow in objDataSetClone.Tables[0].Rows)
                        {
                            // Rows already held in objDataTableItems are marked "Y". The loop over
                            // removed items runs second, so a row found in both lists ends up "N".
                            if (objDataTableItems.Select(stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + objDataRow[stringColumnTOSearch].ToString() + "'").Length > 0)
                            {
                                objDataRow["Select"] = "Y";
                            }
                        }
                        foreach (DataRow objDataRow in objDataTableItemsRemoved.Rows)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + objDataRow[stringColumnTOSearch].ToString() + "'").Length > 0)
                            {
                                // Only the first row matching the removed item's key is set to
                                // "N".
                                objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + objDataRow[stringColumnTOSearch].ToString() + "'")[0]["Select"] = "N";
                            }
                        }
                        objDataSetClone.Tables[0].CaseSensitive = false;
                    }
                    datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                }
                else
                {
                    // A null table leaves datagridSelected without an item source, and
                    // objDataSetClone keeps its previous value.
                    datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                }
            }
            catch (Exception)
            {
                // Unlike the other methods here, failures are passed on to the caller.
                throw;
            }
        }
        #endregion


        /// <summary>
        /// To Set Focus ON Selected Item
        /// </summary>
        private void SetFocusOnSelectedItem()
        {
            // Moves keyboard focus to the first cell of the first row of datagridSelection when it
            // has items. Otherwise it moves focus to the first value editor and selects the text
            // of txtValue.
            try
            {
                if (datagridSelection.Items != null && datagridSelection.Items.Count != 0)
                {
                    // ContainerFromIndex returns null for a row that has not been generated yet,
                    // and then no focus moves.
                    DataGridRow dataGridRow = (DataGridRow)datagridSelection.ItemContainerGenerator.ContainerFromIndex(0);
                    if (dataGridRow != null)
                    {
                        DataGridCellsPresenter dataGridCellsPresenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(dataGridRow);
                        DataGridCell dataGridcell;
                        if (dataGridCellsPresenter == null)
                        {
                            // A missing cells presenter means the row template has not been
                            // applied yet. UpdateLayout forces a layout pass so the second lookup
                            // can find it.
                            datagridSelection.UpdateLayout();
                            dataGridCellsPresenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(dataGridRow);
                            dataGridcell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        else
                        {
                            dataGridcell = (DataGridCell)dataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        if (dataGridcell != null)
                        {
                            dataGridcell.Focus();
                        }
                    }
                }
                else
                {
                    // After the editor swaps above, Children[0] may be a text box, a date picker
                    // or a ComboBox. SelectAll still acts on the txtValue field.
                    stackpanelValue.Children[0].Focus();
                    txtValue.SelectAll();
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Reads the available quantity from the sales unit price lookup
        /// </summary>
        private void AlterAvailableQty(string stringProduct, string stringCustomer, string stringstockCode, string stringColorID)
        {
            // Calls CommonFunctions.SalesUnitPriceR1V21 for the product, customer, stock code and
            // color. Element 1 of the returned array is taken as the available quantity and stored
            // in the shared GSValidatation.DoubleAlterAvailableQty.
            try
            {
                string[] arrPriceList = CommonFunctions.SalesUnitPriceR1V21(stringProduct, stringCustomer, stringstockCode, stringColorID);
                if (arrPriceList != null && arrPriceList[1] != null && arrPriceList[1].Length > 0)
                {
                    // double.TryParse writes 0 to the field when the text is not a number; for
                    // example, "abc" gives 0. A null or empty element leaves the earlier value,
                    // and an array shorter than two elements throws into the catch.
                    double.TryParse(arrPriceList[1].ToString(), out GSValidatation.DoubleAlterAvailableQty);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        /// <summary>
        /// To Get the Alternate Products
        /// </summary>
        private void LoadAlternativeProducts(string stringProduct, string stringColorID,string stringPricebookId)
        {
            // Fetches the alternatives for a product and color and binds them to datagridSelected,
            // restoring earlier selection marks, quantities and prices. Only the table names
            // SOProducts and POSItems fetch data; any other name binds an empty grid.
            DataTable objDataTable;
            int intCount = 0;
            try
            {
                if (stringDBTableName == "SOProducts")
                {
                    // A null argument keeps the product or color from the previous call, so a
                    // reload can pass null to repeat the last lookup.
                    stringSOProduct = stringProduct != null ? stringProduct : stringSOProduct;
                    stringSOColorID = stringColorID != null ? stringColorID : stringSOColorID;
                    // The product and color pair is stored on GSValidatation just before
                    // RetrieveData is called with the query name AlternateItems_1.
                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { stringSOProduct, stringSOColorID };
                    objDataTable = GSValidatation.RetrieveData(null, null, true, "AlternateItems_1", 1, int.MaxValue, ref intCount);
                    boolQtyUpdated = false;
                }
                else if (stringDBTableName == "POSItems")
                {
                    stringSOProduct = stringProduct != null ? stringProduct : stringSOProduct;
                    stringSOColorID = stringColorID != null ? stringColorID : stringSOColorID;
                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { stringSOProduct, stringSOColorID };
                    // This branch differs from the SOProducts one only in the query name
                    // AlternateItemsPOS.
                    objDataTable = GSValidatation.RetrieveData(null, null, true, "AlternateItemsPOS", 1, Int32.MaxValue, ref intCount);
                    boolQtyUpdated = false;
                }
                else
                {
                    objDataTable = null;
                }
                // The two helper flag columns are added only when rows came back; an empty result
                // keeps its original columns.
                if (objDataTable != null && objDataTable.Rows.Count > 0)
                {
                    chkbxSelectedItems.IsChecked = false;
                    if (!objDataTable.Columns.Contains("TRANS_STATUS_FLAGS"))
                    {
                        objDataTable.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"));
                        objDataTable.Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                    }
                    if (!objDataTable.Columns.Contains("UNIT_PRICE_UIFLAGS"))
                    {
                        objDataTable.Columns.Add("UNIT_PRICE_UIFLAGS", Type.GetType("System.Boolean"));
                        // UNIT_PRICE_UIFLAGS is computed per row: true where SHARED_PRICING_FLAG
                        // is 'Y', false for any other value.
                        objDataTable.Columns["UNIT_PRICE_UIFLAGS"].Expression = "IIF(SHARED_PRICING_FLAG = 'Y', true, false)";
                    }

                }

                if (objDataTable != null)
                {
                    if (!objDataTable.Columns.Contains("Select"))
                    {
                        objDataTable.Columns.Add("Select", Type.GetType("System.String"));
                    }
                    // Every call replaces objDataSetClone with a new copy, so grid edits change
                    // the copy and not the fetched table.
                    objDataSetClone = new DataSet();
                    objDataSetClone.Tables.Add(objDataTable.Copy());

                    if (!objDataSetClone.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                    {
                        DataTable dataTable = new DataTable();
                        dataTable.Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                        dataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;

                        dataTable.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                        dataTable.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                        dataTable.TableName = objDataSetClone.Tables[0].TableName;
                        // Merging the empty two-column table adds SELECTION_UIFLAG and
                        // SELECTED_UIFLAG, both false by default, without adding rows.
                        objDataSetClone.Tables[0].Merge(dataTable);
                        if (stringAlreadySelected1 != "" && stringAlreadySelected1 != null)
                        {                          
                            //Adding proper expression which could check multiple conditions
                            String[] items = new String[1];
                            // This split keeps empty entries, which the check below skips; each
                            // remaining entry is run as a filter against the copy.
                            items = stringAlreadySelected1.ToString().Split(new[] { ",", }, StringSplitOptions.None);
                            for (int i = 0; i < items.Length; i++)
                            {
                                if (items[i].ToString() != "")
                                {
                                    // Each matching row adds an ID term to
                                    // GSValidatation.stringAlreadySelectedItems2, with COLOR_ID
                                    // when that column exists, ending in " OR ".
                                    DataRow[] dtRow = objDataSetClone.Tables[0].Select(items[i].ToString());
                                    foreach (DataRow dtRowItem in dtRow)
                                    {
                                        //To COLOR_ID will not be there for serial item, that's the reason for this overloading  
                                        if (dtRowItem.Table.Columns.Contains("COLOR_ID"))
                                        {
                                            GSValidatation.stringAlreadySelectedItems2 += "ID ='" + dtRowItem["ID"].ToString() + "'AND COLOR_ID ='" + dtRowItem["COLOR_ID"].ToString() + "' OR ";
                                        }
                                        else
                                        {
                                            GSValidatation.stringAlreadySelectedItems2 += "ID ='" + dtRowItem["ID"].ToString() + "' OR ";
                                        }
                                    }
                                }
                            }
                            if (GSValidatation.stringAlreadySelectedItems2 != "")
                            {
                                // Remove trims the last three characters, the trailing "OR ", and
                                // leaves a space. Example: rows with ID 10 and 11 and no COLOR_ID
                                // build "ID ='10' OR ID ='11' OR ", trimmed to "ID ='10' OR ID
                                // ='11' ". The expression then becomes ISNULL(ID ='10' OR ID ='11'
                                // , true).
                                GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2.Remove(GSValidatation.stringAlreadySelectedItems2.Length - 3);
                                objDataSetClone.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" +  GSValidatation.stringAlreadySelectedItems2 + ", true)";
                                // The shared builder string is emptied, so the next call starts
                                // from nothing.
                                GSValidatation.stringAlreadySelectedItems2 = "";                              
                            }

                        }
                        else
                        {
                            // When stringAlreadySelected1 is empty or null, the expression comes
                            // from the separate field stringAlreadySelected.
                            objDataSetClone.Tables[0].Columns["SELECTED_UIFLAG"].Expression =  stringAlreadySelected;
                        }

                    }

                    // On the first load only the empty structures are kept, and nothing is marked.
                    if (objDataTableItems == null)
                    {
                        //To Copy the Structure
                        objDataTableItems = objDataTable.Clone();
                        objDataTableItemsRemoved = objDataTable.Clone();
                    }
                    else
                    {
                        // Later loads restore earlier choices from objDatasetSelected, matched on
                        // ID, COLOR_ID and REF_BEPRIM_ID, so all three columns must exist in both
                        // tables.
                        foreach (DataRow objDataRow in objDataSetClone.Tables[0].Rows)
                        {
                            if (objDatasetSelected.Tables[0].Select("ID = '" + objDataRow["ID"].ToString() + "' AND COLOR_ID = '" + objDataRow["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + objDataRow["REF_BEPRIM_ID"].ToString() + "'").Length > 0)
                            {
                                DataRow[] drRetained = objDatasetSelected.Tables[0].Select("ID = '" + objDataRow["ID"].ToString() + "' AND COLOR_ID = '" + objDataRow["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + objDataRow["REF_BEPRIM_ID"].ToString() + "'");

                                for (int i = 0; i < drRetained.Length; i++)
                                {
                                    DataRow objDataRowRetained = drRetained[i];
                                    // Each retained row sets Select to "Y" and copies its QTY and
                                    // UNIT_PRICE onto the first matching row of the copy, so
                                    // edited quantities and prices survive a reload.
                                    objDataSetClone.Tables[0].Select("ID = '" + objDataRowRetained["ID"].ToString() + "' AND COLOR_ID = '" + objDataRowRetained["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + objDataRowRetained["REF_BEPRIM_ID"].ToString() + "'")[0]["Select"] = "Y";
                                    // To Update the quantity
                                    objDataSetClone.Tables[0].Select("ID = '" + objDataRowRetained["ID"].ToString() + "' AND COLOR_ID = '" + objDataRowRetained["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + objDataRowRetained["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = objDataRowRetained["QTY"];
                                    objDataSetClone.Tables[0].Select("ID = '" + objDataRowRetained["ID"].ToString() + "' AND COLOR_ID = '" + objDataRowRetained["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + objDataRowRetained["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = objDataRowRetained["UNIT_PRICE"];
                                }
                            }
                        }
                        // Removed items are applied last and turn Select to "N", overriding a "Y"
                        // set above. They match on stringUnicID and stringColumnTOSearch instead
                        // of the three-column key.
                        foreach (DataRow objDataRow in objDataTableItemsRemoved.Rows)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + objDataRow[stringColumnTOSearch].ToString() + "'").Length > 0)
                            {
                                objDataSetClone.Tables[0].Select(stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + objDataRow[stringColumnTOSearch].ToString() + "'")[0]["Select"] = "N";
                            }
                        }
                    }
                    datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    // The handlers are attached after the marking loops, so those writes do not
                    // reach SelectedTable_RowChanged or SelectedTable_ColumnChanged.
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectedTable_RowChanged);
                    objDataSetClone.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(SelectedTable_ColumnChanged);
                }
                else
                {
                    datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                }
                // The select-all box is reset, shown only when the grid has rows, and checked when
                // every row is marked "Y". Example: three rows all "Y" check it; two "Y" out of
                // three leave it clear.
                chkbxSelect.IsChecked = false;
                // With a null table the grid has no items, so the objDataSetClone left from an
                // earlier call is not read here.
                if (datagridSelected.Items.Count > 0)
                {
                    chkbxSelect.Visibility = Visibility.Visible;
                    if (objDataSetClone.Tables[0].Select("Select = 'Y'").Length == datagridSelected.Items.Count)
                    {
                        chkbxSelect.IsChecked = true;
                    }
                }
                else
                {
                    chkbxSelect.Visibility = Visibility.Collapsed;
                }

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
