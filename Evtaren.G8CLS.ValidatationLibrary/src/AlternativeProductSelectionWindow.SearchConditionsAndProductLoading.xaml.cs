/*
 * Builds the value editors for the window's dynamic search rows and loads alternative products
 * into the selection grid. Each search row is spread over three parallel StackPanels (column name,
 * condition, value) whose children share one index. Changing a row's column or condition swaps the
 * value control at that index for a text box, a date picker or a null/not-null combo box, chosen
 * from the column's DataTable type. AddFlagColumn and LoadAlternativeProducts copy a source table
 * into a fresh objDataSetClone, add flag columns, re-mark rows the user has already picked or
 * removed, and bind the copy to datagridSelected. The shared field stringDataType is written both
 * when a condition changes and when a column changes, so the editor built depends on the column
 * processed last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Data;
using System.Windows.Input;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.ValidatationLibrary;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for AlternativeProductSelectionWindow.xaml
    /// </summary>
    public partial class AlternativeProductSelectionWindow : System.Windows.Window
    {
        #region GsDynamicRow


        /// <summary>
        /// Replaces the value control of the row whose condition combo (sender) changed. The row
        /// index is taken from the condition panel and reused in the column-name and value panels,
        /// so all three panels must hold their children in the same order and count. Errors, such
        /// as an index past the end of a panel, are shown to the user and not rethrown.
        /// </summary>
        private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            ComboBox objOperators = sender as ComboBox;
            ComboBox objOperatorValue;
            GsTextBox objValue;
            string stringColumnName = "";
            GsDateTimePicker objValueDatePicker;
            try
            {
                int intChildIndexGbl = objStackpanelCondition.Children.IndexOf(objOperators);
                if ((objStackPanelColumnName.Children[intChildIndexGbl] as ComboBox).SelectedItem != null)
                {
                    // The column is identified by the selected ComboBoxItem's Name, while
                    // SetDataType matches on its Content. If the table has no such column,
                    // stringDataType keeps whatever value an earlier call left in it.
                    stringColumnName = ((objStackPanelColumnName.Children[intChildIndexGbl] as ComboBox).SelectedItem as ComboBoxItem).Name;
                    if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumnName))
                    {
                        stringDataType = objDataSetToSelect.Tables[0].Columns[stringColumnName].DataType.Name;
                    }
                }

                // The operator text is read from a ComboBoxItem's Content, or from the item itself
                // when it was added as a plain string such as the inserted "LIKE". The "is"
                // operator gets a null/not-null chooser unless the slot already holds a combo box.
                if ((objOperators.SelectedItem is ComboBoxItem ? (objOperators.SelectedItem as ComboBoxItem).Content.ToString() : objOperators.SelectedItem.ToString()) == "is" && ((objStackpanelValue.Children[intChildIndexGbl] is ComboBox) == false))
                {
                    objOperatorValue = new ComboBox();
                    objOperatorValue.Width = 133;
                    objOperatorValue.Height = 21;
                    objOperatorValue.Name = "objValue" + intGblCount;
                    objOperatorValue.Style = (Style)FindResource("GSComboBoxStyle");
                    // Tab order runs from the condition combo straight to its value editor.
                    objOperatorValue.TabIndex = ((objOperators.TabIndex) + 1);

                    objOperatorValue.BorderBrush = Brushes.Black;
                    objOperatorValue.BorderThickness = new Thickness(0.75);
                    objOperatorValue.Margin = new Thickness(1);

                    objOperatorValue.Items.Add("null");
                    objOperatorValue.Items.Add("not null");
                    // "null" is preselected, so an "is" condition has a usable value as soon as it
                    // appears.
                    objOperatorValue.SelectedIndex = 0;

                    // Removing and inserting at the same index keeps the row aligned with its
                    // column-name and condition controls.
                    objStackpanelValue.Children.RemoveAt(intChildIndexGbl);
                    objStackpanelValue.Children.Insert(intChildIndexGbl, objOperatorValue);
                }


                else if (!(objStackpanelValue.Children[intChildIndexGbl] is GsTextBox) && stringDataType != "DateTime")
                {
                    objValue = new GsTextBox();
                    objValue.Width = 133;
                    objValue.Height = 21;
                    objValue.Name = "objValue" + intGblCount;
                    objValue.MaxLength = 128;
                    objValue.Text = "";
                    objValue.Style = (Style)FindResource("GSTextBoxStyle");
                    objValue.TabIndex = ((objOperators.TabIndex) + 1);
                    objValue.BorderBrush = Brushes.Black;
                    objValue.BorderThickness = new Thickness(0.6);
                    objValue.Margin = new Thickness(1);
                    objValue.GsFieldName = "Value";
                    objValue.AllowDrop = false;
                    objValue.VerticalContentAlignment = VerticalAlignment.Center;

                    // Only String, Decimal and Double set a validation type. Other types, and a
                    // null stringDataType, leave the text box with its default GsDataType.
                    if (stringDataType != null)
                    {
                        if (stringDataType == "String")
                        {
                            objValue.GsDataType = GsTextBox.ValidationTypes.Validate_String;
                        }

                        else if ((stringDataType == "Decimal") || (stringDataType == "Double"))
                        {
                            objValue.GsDataType = GsTextBox.ValidationTypes.Validate_Number;
                        }
                    }


                    // GotFocus records the active editor, PreviewLostKeyboardFocus validates it,
                    // and KeyDown starts a search on Return. Only text boxes get the Return
                    // handler; the date picker below does not.
                    objValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objStackpanelValue.Children.RemoveAt(intChildIndexGbl);
                    objValue.KeyDown += Common_KeyDown;
                    objStackpanelValue.Children.Insert(intChildIndexGbl, objValue);
                }
                else if (stringDataType == "DateTime")
                {
                    objValueDatePicker = new GsDateTimePicker();
                    objValueDatePicker.Width = 133;
                    objValueDatePicker.Height = 21;
                    objValueDatePicker.Name = "objValue" + intGblCount;
                    objValueDatePicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                    objValueDatePicker.TabIndex = ((objOperators.TabIndex) + 1);
                    objValueDatePicker.BorderBrush = Brushes.Black;
                    objValueDatePicker.AllowDrop = false;
                    objValueDatePicker.BorderThickness = new Thickness(0.75);
                    objValueDatePicker.Margin = new Thickness(1);
                    System.Globalization.DateTimeFormatInfo ObjDateTimeCulture;
                    CommonFunctions.DateTimeFormatInformation(out ObjDateTimeCulture);
                    // The DateTime is passed through unchanged, so the picker starts at today's
                    // date.
                    objValueDatePicker.SelectDate = Convert.ToDateTime(DateTime.Today, ObjDateTimeCulture);
                    objValueDatePicker.GsFieldName = "Value";
                    objValueDatePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objValueDatePicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objStackpanelValue.Children.RemoveAt(intChildIndexGbl);
                    objStackpanelValue.Children.Insert(intChildIndexGbl, objValueDatePicker);
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                // Clearing these locals does not remove the inserted controls, which stay
                // referenced by the value panel.
                Ex = null;
            }
            finally
            {
                objOperators = null;
                objOperatorValue = null;
                objValue = null;
                objValueDatePicker = null;
                stringColumnName = null;
            }
        }
        /// <summary>
        /// Runs when a row's column-name combo changes. It finds the grid column whose header
        /// matches the chosen item's Content, ignoring case. From that column's DataTable type it
        /// adjusts the row's operator list and value editor. The loop stops at the first header
        /// match.
        /// </summary>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            int intIndex;
            GsTextBox objGsTxtBox = null;
            ComboBox objComBox;
            try
            {
                intIndex = objStkpnlColumnName.Children.IndexOf(sender as ComboBox);
                // A sender that is not in this column panel gives -1, and nothing is changed.
                if (intIndex >= 0)
                {
                    foreach (DataGridColumn objCol in this.datagridSelection.Columns)
                    {
                        if ((objCol.Header != null) && ((sender as ComboBox).SelectedItem != null) && (objCol.Header.ToString().ToUpper() == ((sender as ComboBox).SelectedItem as ComboBoxItem).Content.ToString().ToUpper()))
                        {
                            // Only a value slot that already holds one of the three editor kinds
                            // is reworked; any other control stays in place.
                            if ((objStkpnlValue.Children[intIndex] is GsTextBox) || (objStkpnlValue.Children[intIndex] is GsDateTimePicker) || (objStkpnlValue.Children[intIndex] is ComboBox))
                            {
                                objComBox = (objStkpnlCondition.Children[intIndex]) as ComboBox;

                                if (objStkpnlValue.Children[intIndex] is GsTextBox)
                                {
                                    objGsTxtBox = (objStkpnlValue.Children[intIndex]) as GsTextBox;
                                    // Any typed value is cleared because it may not fit the newly
                                    // chosen column.
                                    objGsTxtBox.Text = "";

                                }

                                // SortMemberPath is used as the DataTable column name, so the grid
                                // column's sort path must match the data column.
                                if (objDataSetToSelect.Tables[0].Columns.Contains(objCol.SortMemberPath))
                                {
                                    stringDataType = objDataSetToSelect.Tables[0].Columns[objCol.SortMemberPath].DataType.Name;

                                    // The operator list has 8 items when "LIKE" sits at index 0,
                                    // and 7 without it. Example: moving from a String column (8
                                    // items) to a Decimal column removes item 0 and selects the
                                    // new first item, leaving 7. Any other count leaves the list
                                    // untouched.
                                    switch (stringDataType)
                                    {
                                        case "String":
                                            {
                                                if (objGsTxtBox != null)
                                                {
                                                    objGsTxtBox.GsDataType = GsTextBox.ValidationTypes.Validate_String;
                                                }
                                                // "LIKE" is added only for text columns, and only
                                                // when it is missing (7 items).
                                                if (objComBox.Items.Count == 7)
                                                {
                                                    objComBox.Items.Insert(0, new ComboBoxItem() { Content = "LIKE" });
                                                }

                                                DynamicDatePicker(objComBox, objStkpnlValue, intIndex, "String");
                                                break;
                                            }
                                        case "Decimal":
                                            {
                                                if (objGsTxtBox != null)
                                                {
                                                    objGsTxtBox.GsDataType = GsTextBox.ValidationTypes.Validate_Number;
                                                }
                                                if (objComBox.Items.Count == 8)
                                                {
                                                    objComBox.Items.RemoveAt(0);
                                                    objComBox.SelectedIndex = 0;
                                                }

                                                DynamicDatePicker(objComBox, objStkpnlValue, intIndex, "Decimal");
                                                break;
                                            }
                                        case "Double":
                                            {
                                                if (objGsTxtBox != null)
                                                {
                                                    objGsTxtBox.GsDataType = GsTextBox.ValidationTypes.Validate_Number;
                                                }
                                                if (objComBox.Items.Count == 8)
                                                {
                                                    objComBox.Items.RemoveAt(0);
                                                    objComBox.SelectedIndex = 0;
                                                }

                                                DynamicDatePicker(objComBox, objStkpnlValue, intIndex, "Double");
                                                break;
                                            }
                                        case "DateTime":
                                            {
                                                if (objComBox.Items.Count == 8)
                                                {
                                                    objComBox.Items.RemoveAt(0);
                                                    objComBox.SelectedIndex = 0;
                                                }

                                                // A null type tells DynamicDatePicker to install a
                                                // date picker. No text-box validation type is set
                                                // for date columns.
                                                DynamicDatePicker(objComBox, objStkpnlValue, intIndex, null);
                                                break;
                                            }
                                    }
                                }
                            }
                            // Ends the search over grid columns after the first header match,
                            // whether or not the value slot was reworked.
                            break;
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
                objGsTxtBox = null;
                objComBox = null;
            }
        }
        /// <summary>
        /// Installs the value editor that fits the column type. A null stringDataType means a date
        /// column, and any other value means a text column. This parameter hides the class field of
        /// the same name inside this method. A slot holding the "is" combo box is left alone in
        /// both cases.
        /// </summary>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            GsDateTimePicker objdatepicker;
            GsTextBox objText;
            try
            {
                if (stringDataType == null)
                {
                    // A date picker is created only when the slot holds neither a picker nor the
                    // null/not-null combo, so an existing picker keeps its date.
                    if (((objStkpnlValue.Children[intChildIndex] is GsDateTimePicker) == false) && ((objStkpnlValue.Children[intChildIndex] is ComboBox) == false))
                    {
                        objdatepicker = new GsDateTimePicker();
                        objdatepicker.Width = 133;
                        objdatepicker.Height = 21;
                        objdatepicker.Name = "objValue" + intGblCount;
                        objdatepicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                        objdatepicker.TabIndex = ((objComboBox.TabIndex) + 1);
                        objdatepicker.BorderBrush = Brushes.Black;
                        objdatepicker.BorderThickness = new Thickness(0.75);
                        objdatepicker.Margin = new Thickness(1);
                        objdatepicker.GsFieldName = "Value";
                        objdatepicker.AllowDrop = false;
                        System.Globalization.DateTimeFormatInfo ObjDateTimeCulture;
                        CommonFunctions.DateTimeFormatInformation(out ObjDateTimeCulture);
                        objdatepicker.SelectDate = Convert.ToDateTime(DateTime.Today, ObjDateTimeCulture);
                        objdatepicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objdatepicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objdatepicker);
                    }
                }

                else
                {
                    // Reached when the slot holds a date picker or another non-text control, for
                    // example after switching from a date column to a String column. It is
                    // replaced with a validated text box.
                    if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && (objStkpnlValue.Children[intChildIndex] is ComboBox) == false)
                    {

                        objText = new GsTextBox();
                        objText.Width = 133;
                        objText.Height = 21;
                        objText.Name = "objValue" + intGblCount;
                        objText.MaxLength = 128;
                        objText.Text = "";
                        objText.Style = (Style)FindResource("GSTextBoxStyle");
                        objText.TabIndex = ((objComboBox.TabIndex) + 1);
                        objText.BorderBrush = Brushes.Black;
                        objText.BorderThickness = new Thickness(0.6);
                        objText.Margin = new Thickness(1);
                        objText.GsFieldName = "Value";
                        objText.AllowDrop = false;
                        objText.VerticalContentAlignment = VerticalAlignment.Center;
                        if (stringDataType == "String")
                        {
                            objText.GsDataType = GsTextBox.ValidationTypes.Validate_String;
                        }
                        else if ((stringDataType == "Decimal") || (stringDataType == "Double"))
                        {
                            objText.GsDataType = GsTextBox.ValidationTypes.Validate_Number;
                        }
                        objText.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objText.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objText.KeyDown += Common_KeyDown;
                        objStkpnlValue.Children.Insert(intChildIndex, objText);
                    }
                    else if ((objStkpnlValue.Children[intChildIndex] as GsTextBox) != null)
                    {

                        objText = (objStkpnlValue.Children[intChildIndex]) as GsTextBox;
                        objText.GsFieldName = "Value";
                        if (stringDataType == "String")
                        {
                            objText.GsDataType = GsTextBox.ValidationTypes.Validate_String;
                        }
                        else if ((stringDataType == "Decimal") || (stringDataType == "Double"))
                        {
                            objText.GsDataType = GsTextBox.ValidationTypes.Validate_Number;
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
                objdatepicker = null;
                objText = null;

            }

        }
        #endregion GsDynamicRow

        #region GsDynamicAddFlagColumnFunction

        /// <summary>
        /// Prepares a grid copy of objDataTable with selection flags and totals, and binds it to
        /// gridGroupValue and datagridSelected. The caller's table gains a "Select" column. Unlike
        /// most methods here, exceptions are rethrown to the caller.
        /// </summary>
        public void AddFlagColumn(DataTable objDataTable)
        {
            try
            {
                if (objDataTable != null)
                {
                    if (!objDataTable.Columns.Contains("Select"))
                    {
                        objDataTable.Columns.Add("Select", Type.GetType("System.String"));
                    }
                    ///Make clone table for flag columns
                    objDataSetClone = new DataSet();
                    // The grid binds to a copy in a brand-new DataSet, so the row and column
                    // handlers attached below land on a new table on each call.
                    objDataSetClone.Tables.Add(objDataTable.Copy());

                    // Every grid-layout row flagged tag2 = 'Y' whose column exists in the copy
                    // gets a TOTAL_ column.
                    if (this.objDataTableGridView.Select("tag2 ='Y'").Length > 0 && objDataSetClone != null)
                    {
                        foreach (DataRow dr in this.objDataTableGridView.Select("tag2 ='Y'"))
                        {
                            string StringColumnName = dr["ColumnName"].ToString();
                            if (objDataSetClone.Tables[0].Columns.Contains(StringColumnName))
                            {
                                // Sum() aggregates over the whole table, so every row shows the
                                // same total. Example: QTY values 2 and 3 give TOTAL_QTY = 5 on
                                // both rows.
                                DataColumn ObjColumn = new DataColumn("TOTAL_" + StringColumnName, Type.GetType("System.Decimal"), "Sum(" + StringColumnName + ")");
                                ObjColumn.DefaultValue = 0;
                                objDataSetClone.Tables[0].Columns.Add(ObjColumn);
                            }
                        }
                    }
                    ///Add SELECTED_UIFLAG and Merge
                    if (!objDataSetClone.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                    {
                        // Merging a table that holds only SELECTED_UIFLAG adds that column to the
                        // copy through schema merge. The TableName is set to match the target
                        // table.
                        DataTable objdatatable = new DataTable();
                        objdatatable.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                        objdatatable.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                        objdatatable.TableName = objDataSetClone.Tables[0].TableName;
                        objDataSetClone.Tables[0].Merge(objdatatable);

                        //Expression condition filter
                        objDataSetClone.Tables[0].Columns["SELECTED_UIFLAG"].Expression = string.IsNullOrEmpty(stringAlreadySelected1) ? stringAlreadySelected1 : string.Join(" OR ", stringAlreadySelected1.Split(',').Where(s => s != "").Select(s => "(" + s + ")"));
                    }

                    //Bind the table to DataGrid
                    if (objDataSetClone != null)
                    {
                        this.gridGroupValue.DataContext = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    }

                    // These handlers are attached before the "Select" marks set below, so those
                    // marks raise them.
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(this.SelectedTable_RowChanged);
                    objDataSetClone.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.SelectedTable_ColumnChanged);

                    // A null objDataTableItems means nothing has been picked yet, so empty schema
                    // copies are made to hold picked and removed rows later.
                    if (objDataTableItems == null)///Clone the table only have Columns.(Initially)
                    {
                        objDataTableItems = objDataTable.Clone();
                        objDataTableItemsRemoved = objDataTable.Clone();
                    }

                    else
                    {
                        // String comparisons in the Select filters below are exact while this is
                        // true; it is set back to false afterward.
                        objDataSetClone.Tables[0].CaseSensitive = true;
                        foreach (DataRow dr in objDataSetClone.Tables[0].Rows)
                        {
                            // A row is marked "Y" when a picked item has the same stringUnicID and
                            // stringColumnTOSearch values.
                            if (objDataTableItems.Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + dr[(stringColumnTOSearch)].ToString() + "'").Length > 0)
                            {
                                dr["Select"] = "Y";
                            }

                        }
                        // The removed list runs second, so a row that is both picked and removed
                        // ends up "N".
                        foreach (DataRow dr in objDataTableItemsRemoved.Rows)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + dr[(stringColumnTOSearch)].ToString() + "'").Length > 0)
                            {
                                objDataSetClone.Tables[0].Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + dr[(stringColumnTOSearch)].ToString() + "'")[0]["Select"] = "N";
                            }

                        }
                        objDataSetClone.Tables[0].CaseSensitive = false;
                    }

                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                }

                else
                {
                    // With no table, the selected grid is bound to an empty view.
                    this.datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion GsDynamicAddFlagColumnFunction

        #region SetFocusOnSelectedItem
        /// <summary>
        /// Puts keyboard focus on the first cell of the first row in datagridSelection. When the
        /// grid is empty, focus goes to the first value editor instead. If the row container has
        /// not been generated, nothing is focused.
        /// </summary>
        private void SetFocusOnSelectedItem()
        {
            try
            {
                // Check if the gridline datagrid is empty
                if (this.datagridSelection.Items != null && this.datagridSelection.Items.Count > 0)
                {
                    // Get the first row and focus its cell
                    DataGridRow row = (DataGridRow)datagridSelection.ItemContainerGenerator.ContainerFromIndex(0);
                    if (row != null)
                    {
                        DataGridCellsPresenter cellPresenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(row);
                        // The row's cells may not be built yet, so the layout is forced and the
                        // cell presenter is looked up again.
                        if (cellPresenter == null)
                        {
                            datagridSelection.UpdateLayout();
                            cellPresenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(row);
                            DataGridCell cell = (DataGridCell)cellPresenter.ItemContainerGenerator.ContainerFromIndex(0);
                            if (cell != null)
                            {
                                cell.Focus();
                            }
                        }
                        else
                        {
                            DataGridCell cell = (DataGridCell)cellPresenter.ItemContainerGenerator.ContainerFromIndex(0);
                            if (cell != null)
                            {
                                cell.Focus();
                            }
                        }
                    }
                }

                else
                {
                    // Child 0 of stackpanelValue is the first search row's value editor. The text
                    // of txtValue is selected so typing replaces it.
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
        #endregion SetFocusOnSelectedItem


        #region To Alter Available Qty base on Current Qty
        /// <summary>
        /// To Alter Available Qty base on Current Qty
        /// </summary>
        private void AlterAvailableQty(string stringProduct, string stringCustomer, string stringstockCode, string stringColorID)
        {
            try
            {
                // Element 1 of the returned array is read as the available quantity. An array with
                // fewer than two elements throws, and the error is shown.
                string[] objReturn = CommonFunctions.SalesUnitPriceR1V21(stringProduct, stringCustomer, stringstockCode, stringColorID);
                if (objReturn != null)
                {
                    if (objReturn[1] != null && objReturn[1].Length > 0)
                    {
                        // A value that fails to parse, such as "abc", sets the shared
                        // GSValidatation.DoubleAlterAvailableQty to 0. A null array or an empty
                        // element leaves it unchanged.
                        Double.TryParse(objReturn[1].ToString(), out GSValidatation.DoubleAlterAvailableQty);
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #endregion

        #region Load the DataGrid

        /// <summary>
        /// Retrieves the alternatives for a product and colour and binds them to datagridSelected
        /// with flag columns. Earlier picks, quantities and prices are restored from
        /// objDatasetSelected, and items in objDataTableItemsRemoved are marked unpicked. Only the
        /// "SOProducts" and "POSItems" table names retrieve data; any other name shows an empty
        /// grid.
        /// </summary>
        private void LoadAlternativeProducts(string stringProduct, string stringColorID, string stringPricebookId)
        {
            DataTable objdt;
            try
            {
                int TotalRecords = 0;
                if (stringDBTableName == "SOProducts")///This For Sales Only
                {

                    // A null argument keeps the product or colour from the previous call, so a
                    // reload can pass nulls and reuse the last search.
                    if (stringProduct != null)
                    {
                        stringSOProduct = stringProduct;
                    }
                    if (stringColorID != null)
                    {
                        stringSOColorID = stringColorID;
                    }
                    // The additional filters must be set on GSValidatation before RetrieveData,
                    // which runs the named query. The range 1 to int.MaxValue fetches every row in
                    // one page.
                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { stringSOProduct, stringSOColorID };
                    objdt = GSValidatation.RetrieveData(null, null, true, "AlternateItems_1", 1, int.MaxValue, ref TotalRecords);
                    boolQtyUpdated = false;
                }
                else if (stringDBTableName == "POSItems")///This For POS Sales Only
                {
                    if (stringProduct != null)
                    {
                        stringSOProduct = stringProduct;
                    }
                    if (stringColorID != null)
                    {
                        stringSOColorID = stringColorID;
                    }
                    GSValidatation.stringSelectWindowAdditionalFilters = new string[] { stringSOProduct, stringSOColorID };
                    objdt = GSValidatation.RetrieveData(null, null, true, "AlternateItemsPOS", 1, int.MaxValue, ref TotalRecords);
                    boolQtyUpdated = false;
                }

                else
                {
                    objdt = null;
                }


                ///Add Colum "Transaction_Status_Flags" for not allowing deduct Qty less than 0

                if (objdt != null && objdt.Rows.Count > 0)
                {
                    chkbxSelectedItems.IsChecked = false;
                    if (!objdt.Columns.Contains("TRANS_STATUS_FLAGS"))
                    {

                        objdt.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"));
                        objdt.Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                    }

                    ///Colum "Pricing Flag" for not allowing Price Changes

                    if (!objdt.Columns.Contains("UNIT_PRICE_UIFLAGS"))
                    {
                        objdt.Columns.Add("UNIT_PRICE_UIFLAGS", Type.GetType("System.Boolean"));
                        objdt.Columns["UNIT_PRICE_UIFLAGS"].Expression = "IIF(SHARED_PRICING_FLAG = 'Y', true, false)";
                    }
                }
                // An empty result still builds and binds the copy, so the grid shows its columns
                // with no rows.
                if (objdt != null)
                {
                    ///Flag For Even Search Item will Retained
                    if (!objdt.Columns.Contains("Select"))
                    {
                        objdt.Columns.Add("Select", Type.GetType("System.String"));
                    }
                    ///Make clone table for flag columns
                    objDataSetClone = new DataSet();
                    // Binding uses a copy in a fresh DataSet, leaving objdt unchanged by the flag
                    // columns and edits below.
                    objDataSetClone.Tables.Add(objdt.Copy());

                    //Another Table with "SELECTION_UIFLAG" and "SELECTED_UIFLAG"
                    if (!objDataSetClone.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                    {
                        // Merging adds the two flag columns, both defaulting to false, to the
                        // copy.
                        DataTable objdatatable = new DataTable();
                        objdatatable.Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                        objdatatable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        objdatatable.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                        objdatatable.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                        objdatatable.TableName = objDataSetClone.Tables[0].TableName;
                        objDataSetClone.Tables[0].Merge(objdatatable);
                        // For each non-empty condition in stringAlreadySelected1, the matching
                        // rows are found and turned into ID (and COLOR_ID, when present) equality
                        // terms joined by OR.
                        if ((!string.IsNullOrEmpty(stringAlreadySelected1)))
                        {
                            string[] stringAl = new string[1];
                            stringAl = stringAlreadySelected1.ToString().Split(',');
                            for (int intLoop = 0; intLoop < stringAl.Length; intLoop++)
                            {
                                if ((stringAl[intLoop].ToString() != ""))
                                {
                                    DataRow[] objDr = objDataSetClone.Tables[0].Select(stringAl[intLoop].ToString());
                                    foreach (DataRow dr in objDr)
                                    {
                                        if (dr.Table.Columns.Contains("COLOR_ID"))//added check for  COlOR_ID column is available or not for selecting already selected rows
                                        {
                                            // AND binds tighter than OR, so "ID ='P1'AND COLOR_ID
                                            // ='R' OR ID ='P2'AND COLOR_ID ='B'" pairs each ID
                                            // with its own colour.
                                            GSValidatation.stringAlreadySelectedItems2 += "ID ='" + dr["ID"].ToString() + "'AND COLOR_ID ='" + dr["COLOR_ID"].ToString() + "' OR ";
                                        }
                                        else
                                        {
                                            GSValidatation.stringAlreadySelectedItems2 += "ID ='" + dr["ID"].ToString() + "' OR ";
                                        }
                                    }
                                }
                            }

                            if (GSValidatation.stringAlreadySelectedItems2 != "")
                            {
                                // Cutting the last three characters drops the trailing "OR ".
                                // Example: "ID ='P1' OR ID ='P2' OR " becomes "ID ='P1' OR ID
                                // ='P2' ", giving the expression "ISNULL(ID ='P1' OR ID ='P2' ,
                                // true)".
                                GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2.Remove(GSValidatation.stringAlreadySelectedItems2.Length - 3);
                                objDataSetClone.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" + GSValidatation.stringAlreadySelectedItems2 + ", true)";
                                // The accumulator lives on GSValidatation and is emptied after use
                                // so the next load starts from "". When no row matched, it stays
                                // empty and no expression is set.
                                GSValidatation.stringAlreadySelectedItems2 = "";
                            }
                        }
                        else
                        {
                            // With no per-row conditions, stringAlreadySelected is used directly
                            // as the flag expression.
                            objDataSetClone.Tables[0].Columns["SELECTED_UIFLAG"].Expression = stringAlreadySelected;
                        }
                    }

                    if (objDataTableItems == null)///Clone the table only have Columns.(Initially)
                    {
                        objDataTableItems = objdt.Clone();//there is more than one record with same ID so get selected rows from objDatasetSelected instead of objDataTableItems
                        objDataTableItemsRemoved = objdt.Clone();
                    }
                    else
                    {
                        foreach (DataRow dr in objDataSetClone.Tables[0].Rows)
                        {
                            // Rows are matched on ID, COLOR_ID and REF_BEPRIM_ID together, because
                            // ID alone can repeat. Both tables need all three columns.
                            if (objDatasetSelected.Tables[0].Select("ID = '" + dr["ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + dr["REF_BEPRIM_ID"].ToString() + "'").Length > 0)///there is more than one record with same ID, so the selected rows are taken from objDatasetSelected
                            {
                                DataRow[] objDr = objDatasetSelected.Tables[0].Select("ID = '" + dr["ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + dr["REF_BEPRIM_ID"].ToString() + "'");
                                foreach (DataRow Dtrow in objDr)
                                {
                                    // The first matching copy row is marked picked and takes the
                                    // stored QTY and UNIT_PRICE, so earlier edits survive a
                                    // reload. Several stored rows with the same key all write to
                                    // that same copy row, and the last one wins.
                                    objDataSetClone.Tables[0].Select("ID = '" + Dtrow["ID"].ToString() + "' AND COLOR_ID = '" + Dtrow["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + Dtrow["REF_BEPRIM_ID"].ToString() + "'")[0]["Select"] = "Y";
                                    objDataSetClone.Tables[0].Select("ID = '" + Dtrow["ID"].ToString() + "' AND COLOR_ID = '" + Dtrow["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + Dtrow["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = Dtrow["QTY"];
                                    objDataSetClone.Tables[0].Select("ID = '" + Dtrow["ID"].ToString() + "' AND COLOR_ID = '" + Dtrow["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + Dtrow["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = Dtrow["UNIT_PRICE"];

                                }
                            }
                        }
                        // Removed items run after the restore, so a row found in both ends up "N".
                        foreach (DataRow dr in objDataTableItemsRemoved.Rows)
                        {
                            if (objDataSetClone.Tables[0].Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + dr[(stringColumnTOSearch)].ToString() + "'").Length > 0)
                            {
                                objDataSetClone.Tables[0].Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "' AND " + stringColumnTOSearch + " = '" + dr[(stringColumnTOSearch)].ToString() + "'")[0]["Select"] = "N";
                            }

                        }
                    }
                    datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetClone.Tables[0]);
                    // The handlers are attached after the Select, QTY and UNIT_PRICE writes above,
                    // so those writes do not reach them.
                    objDataSetClone.Tables[0].RowChanged += new DataRowChangeEventHandler(this.SelectedTable_RowChanged);
                    objDataSetClone.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.SelectedTable_ColumnChanged);
                }
                else
                {
                    this.datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                }
                // The select-all box is shown only when the grid has rows. It is checked only when
                // every row is marked "Y"; for example, 5 of 5 rows checks it, while 4 of 5 leaves
                // it clear.
                chkbxSelect.IsChecked = false;
                ///Select Checkbox is InVisible if there is no record.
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
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        #endregion Load the DataGrid
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            // Closing a drop-down moves focus to the next control so keyboard entry continues
            // along the row.
            try { ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)); }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        private void CmbbxColumnName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Two sets of search-row panels exist. The sender's parent picks the set, and a
                // combo in neither set is ignored. SetDataType takes the value panel before the
                // condition panel.
                if (((ComboBox)sender).Parent == stackpanelColumnName) SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                else if (((ComboBox)sender).Parent == stackpanelColumnName1) SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // A null selection, as when the list is being changed, has no operator to act on.
                if (((ComboBox)sender).SelectedItem == null) return;
                // Any condition combo not in the first set is treated as belonging to the second
                // set.
                if (((ComboBox)sender).Parent == stackpanelCondition) LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                else LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            // Return starts a search from record 1 to intMaxRow, but only when boolValidation, set
            // by the most recent lost-focus validation, is true.
            try { if (e.Key == Key.Return && boolValidation) { intRecordFrom = 1; intRecordTo = intMaxRow; BtnSearch_Click(null, null); } }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // A bare "*" skips validation, and boolValidation keeps its earlier value.
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") || (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
                    // Moving to btnClear skips validation, so an invalid value does not block
                    // clearing.
                    if (!(e.NewFocus is Button) || ((Button)e.NewFocus).Name != "btnClear")
                    {
                        boolValidation = new GSValidationManager.clsValidationManager().Validator(sender, true);
                        // Handling the preview event cancels the focus change and keeps the user
                        // in the invalid editor.
                        if (!boolValidation) e.Handled = true;
                    }
                    else if (sender is GsDateTimePicker)
                    {
                        (sender as GsDateTimePicker).SelectDate = DateTime.Now;
                        (sender as GsDateTimePicker).SelectDate = null;
                    }
                }
                // The editor references recorded in TxtValue_GotFocus are released only when focus
                // actually leaves.
                if (!e.Handled) { objTextBox = null; objDatePicker = null; }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        private void TxtValue_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Records the focused editor for use elsewhere in the window. The text of txtValue
                // is then selected, whichever editor received focus.
                if (sender is GsTextBox) objTextBox = sender as GsTextBox;
                else if (sender is GsDateTimePicker) objDatePicker = sender as GsDateTimePicker;
                txtValue.SelectAll();
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
    }
}
