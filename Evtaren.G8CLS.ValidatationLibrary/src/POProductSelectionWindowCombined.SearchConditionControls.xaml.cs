/*
 * Builds and maintains the dynamic search-condition rows of the product selection window. The rows
 * live in two side-by-side sets of parallel stack panels (AND/OR, column name, condition, value),
 * and the children at the same index in those panels form one condition row. LoadContent fills the
 * fixed combo boxes, FillComboBoxContent preselects columns from the grid-view settings table and
 * calls BtnAdd_Click for each further configured row, and BtnAdd_Click alternates new rows between
 * the left and right panel sets. Choosing a column runs SetDataType and DynamicDatePicker to fit
 * the operator list and value editor to the column's data type, while choosing an operator runs
 * LoadConditionCombboox, which swaps in a null/not null box for "is". The field stringDataType
 * carries the last resolved type between these handlers, and errors are reported through
 * CommonFunctions.ShowException rather than rethrown.
 */
namespace Evtaren.G8CLS.ValidatationLibrary
{
    using Evtaren.G8CLS.ClientLibrary;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Evtaren.UserControls;
    using System.Windows.Input;
    using System.Data.OleDb;
    using System.Data.Common;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;

    public partial class POProductSelectionWindowCombined : Window, IComponentConnector
    {
        /// <summary>
        /// Seeds the search area from configuration: rows of objDataTableGridView with a non-empty
        /// DynamicSearchPosition, taken in ascending position order, become search rows. The first
        /// such row is written into the fixed cmbbxColumnName/cmbbxCondition pair, and each later
        /// row is passed to BtnAdd_Click through stringNameToselect and stringColNameToselect. The
        /// combo boxes are filled by LoadContent first, so the names can be matched against their
        /// items.
        /// </summary>
        private void FillComboBoxContent()
        {
            // True until the first configured row has been applied to the fixed controls; every
            // later row goes through BtnAdd_Click instead.
            bool flag = true;
            try
            {
                if (this.objDataSetToSelect != null)
                {
                    // Only the two fixed pairs are filled here; rows created later by BtnAdd_Click
                    // build their own item lists.
                    this.LoadContent(new ComboBox[] { this.cmbbxCondition, this.cmbbxCondition1 }, new ComboBox[] { this.cmbbxColumnName, this.cmbbxColumnName1 });
                }
                if (this.objDataTableGridView != null)
                {
                    // An empty filter returns every row, and the sort string orders them by
                    // DynamicSearchPosition. Example: rows at positions 1, 2 and 3 put the first
                    // on the fixed left row and the next two on rows added by two BtnAdd_Click
                    // calls.
                    foreach (DataRow row in this.objDataTableGridView.Select("", "DynamicSearchPosition ASC"))
                    {
                        // Rows without a position are not part of the default search and are
                        // skipped.
                        if (row["DynamicSearchPosition"].ToString() != "")
                        {
                            if (flag)
                            {
                                // Setting Text selects the item whose header text equals
                                // DisplayName; when nothing matches, the lookup by ColumnName
                                // below is used.
                                this.cmbbxColumnName.Text = row["DisplayName"].ToString();

                                // tag3 holds an optional default operator; it is read only when
                                // the table has that column and the value is non-empty, otherwise
                                // LIKE is used.
                                if ((row.Table.Columns.Contains("tag3")) && (row["tag3"].ToString() != ""))
                                {
                                    this.cmbbxCondition.SelectedValue = row["tag3"].ToString();
                                }
                                else
                                {
                                    this.cmbbxCondition.SelectedValue = "LIKE";
                                }
                                // Second fallback to LIKE for when the assignment above left no
                                // selected value.
                                if ((this.cmbbxCondition.SelectedValue == null) || (this.cmbbxCondition.SelectedValue == ""))
                                {
                                    this.cmbbxCondition.SelectedValue = "LIKE";
                                }
                                // An empty selection box means the display name matched no item,
                                // so the item is looked up by its Name, which LoadContent set to
                                // the column's SortMemberPath.
                                if (this.cmbbxColumnName.SelectionBoxItem != null && this.cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < this.cmbbxColumnName.Items.Count; i++)
                                    {
                                        if ((this.cmbbxColumnName.Items[i] as ComboBoxItem).Name == row["ColumnName"].ToString())
                                        {
                                            this.cmbbxColumnName.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                                // From here on, configured rows are added as new search rows
                                // instead of filling the fixed pair.
                                flag = false;
                                continue;
                            }
                            // BtnAdd_Click hands these two fields to SelectColumnName to preselect
                            // the new row's column; null sender and arguments are passed because
                            // the handler reads neither.
                            this.stringNameToselect = row["DisplayName"].ToString();
                            this.stringColNameToselect = row["ColumnName"].ToString();
                            this.BtnAdd_Click(null, null);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The error is shown and not rethrown, so a failure part-way keeps the rows
                // already added.
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Fills the given condition combo boxes with eight operators and the given column-name
        /// combo boxes with one item per searchable grid column, whose Name is the column's
        /// SortMemberPath and whose Content is its header text. The two arrays are walked
        /// independently.
        /// </summary>
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            try
            {
                foreach (ComboBox box in objCmbbxCondition)
                {
                    // LIKE must stay first: SetDataType removes and reinserts it at index 0 and
                    // uses the item counts 8 and 7 to tell whether it is present.
                    box.Items.Add(new ComboBoxItem { Content = "LIKE" });
                    box.Items.Add(new ComboBoxItem { Content = "=" });
                    box.Items.Add(new ComboBoxItem { Content = "<>" });
                    box.Items.Add(new ComboBoxItem { Content = ">" });
                    box.Items.Add(new ComboBoxItem { Content = "<" });
                    box.Items.Add(new ComboBoxItem { Content = ">=" });
                    box.Items.Add(new ComboBoxItem { Content = "<=" });
                    box.Items.Add(new ComboBoxItem { Content = "is" });
                    // Every condition starts on LIKE.
                    box.SelectedIndex = 0;
                }
                foreach (ComboBox box2 in objCmbbxColumnName)
                {
                    foreach (DataGridColumn column in this.datagridSelection.Columns)
                    {
                        // Leaves out the attachment and selection columns and any column without a
                        // header or sort path.
                        if (((column.SortMemberPath != null) && (column.SortMemberPath != "DOCUMENT_ATTACHED")) && ((column.Header != null) && (column.SortMemberPath != "Select")))
                        {
                            // Reduces to: add the column unless the table is SupplierProducts and
                            // the column is QTY_AVAILABLE, UNIT_PRICE, PO_RAISED_QTY_1 or
                            // BACK_ORDER_QTY. Example: for any other table every column passes;
                            // for SupplierProducts UNIT_PRICE is omitted.
                            if ((((this.stringDBTableName == null) || (this.stringDBTableName.Length <= 0)) || (this.stringDBTableName != "SupplierProducts")) || (((column.SortMemberPath.ToString() != "QTY_AVAILABLE") && (column.SortMemberPath.ToString() != "UNIT_PRICE")) && ((column.SortMemberPath.ToString() != "PO_RAISED_QTY_1") && (column.SortMemberPath.ToString() != "BACK_ORDER_QTY"))))
                            {
                                // objComboBoxItem serves only as a scratch field here; a fresh
                                // item is created for each column.
                                this.objComboBoxItem = new ComboBoxItem();
                                this.objComboBoxItem.Name = column.SortMemberPath;
                                this.objComboBoxItem.Content = column.Header.ToString();
                                box2.Items.Add(this.objComboBoxItem);
                            }
                        }
                    }
                    // The sort applies to the items view, so later SelectedIndex and Items[i]
                    // lookups follow alphabetical header order, not the grid's column order.
                    box2.Items.SortDescriptions.Add(new SortDescription("Content", ListSortDirection.Ascending));
                    // An empty list gets no selection instead of index 0.
                    if (box2.Items.Count > 0)
                    {
                        box2.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Handles a new operator choice by replacing the value editor in the same row. Because the
        /// column-name, condition and value panels are parallel, the sender's index in
        /// objStackpanelCondition addresses the matching column combo box and value slot. "is" gets
        /// a null/not null combo box, DateTime columns get a date picker, and other columns get a
        /// text box, validated by type.
        /// </summary>
        private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            ComboBox box = sender as ComboBox;
            string str = "";
            GsTextBox box2 = null;
            GsDateTimePicker picker = null;
            try
            {
                // Relies on the three panels holding a row's controls at the same index; a
                // mismatch throws and is shown by the catch block.
                int index = objStackpanelCondition.Children.IndexOf(box);
                if ((objStackPanelColumnName.Children[index] as ComboBox).SelectedItem != null)
                {
                    str = ((objStackPanelColumnName.Children[index] as ComboBox).SelectedItem as ComboBoxItem).Name;
                    // stringDataType changes only when the first table of objDataSetToSelect has
                    // the column; otherwise the type from the previous call stays in effect. It
                    // holds the .NET type name, such as String, Decimal or DateTime.
                    if (this.objDataSetToSelect.Tables[0].Columns.Contains(str))
                    {
                        this.stringDataType = this.objDataSetToSelect.Tables[0].Columns[str].DataType.Name;
                    }
                }
                // Items are ComboBoxItem objects in the fixed rows and plain strings in rows from
                // BtnAdd_Click, so the operator text is read both ways. The null/not null box is
                // built only when the slot does not already hold a combo box.
                if (((box.SelectedItem is ComboBoxItem ? (box.SelectedItem as ComboBoxItem).Content.ToString() : box.SelectedItem.ToString()) == "is") && !(objStackpanelValue.Children[index] is ComboBox))
                {
                    ComboBox box3 = new ComboBox
                    {
                        Width = 133.0,
                        Height = 21.0,
                        Name = "objValue" + this.intGblCount,
                        Style = (Style)base.FindResource("GSComboBoxStyle"),
                        TabIndex = box.TabIndex + 1,
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(0.75),
                        Margin = new Thickness(1.0)
                    };
                    // These two strings are the only values offered with the is operator.
                    box3.Items.Add("null");
                    box3.Items.Add("not null");
                    box3.SelectedIndex = 0;
                    // The editor is replaced at the same index so the row stays aligned with the
                    // other panels.
                    objStackpanelValue.Children.RemoveAt(index);
                    objStackpanelValue.Children.Insert(index, box3);
                }
                else if (!(objStackpanelValue.Children[index] is GsTextBox) && (this.stringDataType != "DateTime"))
                {
                    // A text box is created only when the slot holds some other control and the
                    // column is not a date, so an existing text box and its typed text are kept
                    // when switching between comparison operators.
                    box2 = new GsTextBox
                    {
                        Width = 133.0,
                        Height = 21.0,
                        Name = "objValue" + this.intGblCount,
                        MaxLength = 128,
                        Text = "",
                        Style = (Style)base.FindResource("GSTextBoxStyle"),
                        TabIndex = box.TabIndex + 1,
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(0.6),
                        Margin = new Thickness(1.0),
                        GsFieldName = "Value",
                        AllowDrop = false,
                        VerticalContentAlignment = VerticalAlignment.Center
                    };
                    // Types other than String, Decimal and Double keep the text box's default
                    // validation.
                    if (this.stringDataType != null)
                    {
                        if (this.stringDataType == "String")
                        {
                            box2.GsDataType = GsTextBox.ValidationTypes.AlphaNumericWithSpecialChar;
                        }
                        else if ((this.stringDataType == "Decimal") || (this.stringDataType == "Double"))
                        {
                            box2.GsDataType = GsTextBox.ValidationTypes.AlphaNumericAndDecimal;
                        }
                    }
                    // The same focus and Enter handlers as every other value box are attached, so
                    // validation and Enter-to-search also work for the replacement.
                    box2.GotFocus += new RoutedEventHandler(this.TxtValue_GotFocus);
                    box2.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                    box2.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    objStackpanelValue.Children.RemoveAt(index);
                    objStackpanelValue.Children.Insert(index, box2);
                }
                else if (this.stringDataType == "DateTime")
                {
                    // For DateTime columns the picker is rebuilt on each call, even when one is
                    // already in the slot, and reset to today.
                    picker = new GsDateTimePicker
                    {
                        Width = 133.0,
                        Height = 21.0,
                        Name = "objValue" + this.intGblCount,
                        Style = (Style)base.FindResource("GsDateTimePickerStyle"),
                        TabIndex = box.TabIndex + 1,
                        BorderBrush = Brushes.Black,
                        AllowDrop = false,
                        BorderThickness = new Thickness(0.75),
                        Margin = new Thickness(1.0)
                    };
                    System.Globalization.DateTimeFormatInfo dateTimeFormat;
                    // Today's date is converted using the application's date format settings
                    // before it is shown.
                    CommonFunctions.DateTimeFormatInformation(out dateTimeFormat);
                    picker.SelectDate = new DateTime?(Convert.ToDateTime(DateTime.Today, dateTimeFormat));
                    picker.GsFieldName = "Value";
                    picker.GotFocus += new RoutedEventHandler(this.TxtValue_GotFocus);
                    picker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                    objStackpanelValue.Children.RemoveAt(index);
                    objStackpanelValue.Children.Insert(index, picker);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                box = null;
                box2 = null;
                picker = null;
                str = null;
            }
        }

        /// <summary>
        /// Reacts to a column-name change: finds the grid column whose header matches the selected
        /// item, ignoring case, reads that column's type from the first table of objDataSetToSelect
        /// into stringDataType, and adjusts the row's operator list and value editor. The row is
        /// addressed by the sender's index in objStkpnlColumnName, which must match the indexes in
        /// the value and condition panels.
        /// </summary>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            int index;
            GsTextBox box = null;
            ComboBox box2 = null;
            try
            {
                index = objStkpnlColumnName.Children.IndexOf((ComboBox)sender);
                // A sender outside this panel gives index -1 and is ignored, as happens for a
                // combo box created by BtnAdd_Click but not placed in a panel.
                if (index >= 0)
                {
                    foreach (DataGridColumn column in this.datagridSelection.Columns)
                    {
                        // Matches on header text rather than item Name; the cast expects
                        // ComboBoxItem items, which both LoadContent and BtnAdd_Click create for
                        // column lists.
                        if (((column.Header != null) && ((ComboBox)sender).SelectedItem != null) && (column.Header.ToString().ToUpper() == ((ComboBoxItem)((ComboBox)sender).SelectedItem).Content.ToString().ToUpper()))
                        {
                            // Only slots holding one of the three known editor kinds are adjusted.
                            if (((objStkpnlValue.Children[index] is GsTextBox) || (objStkpnlValue.Children[index] is GsDateTimePicker)) || (objStkpnlValue.Children[index] is ComboBox))
                            {
                                box2 = objStkpnlCondition.Children[index] as ComboBox;
                                if (objStkpnlValue.Children[index] is GsTextBox)
                                {
                                    box = objStkpnlValue.Children[index] as GsTextBox;
                                    // A value typed for the previous column is cleared.
                                    box.Text = "";
                                }
                                // A column missing from the data set stops the loop without
                                // changing stringDataType, the operators or the editor.
                                if (!this.objDataSetToSelect.Tables[0].Columns.Contains(column.SortMemberPath))
                                {
                                    break;
                                }
                                this.stringDataType = this.objDataSetToSelect.Tables[0].Columns[column.SortMemberPath].DataType.Name;

                                // Types not listed, such as integer columns, leave the operator
                                // list and editor as they are.
                                switch (this.stringDataType)
                                {
                                    case "String":
                                        if (box != null)
                                        {
                                            box.GsDataType = GsTextBox.ValidationTypes.AlphaNumericWithSpecialChar;
                                        }
                                        // Seven items means LIKE was removed earlier for a numeric
                                        // or date column, so it is put back at the top for text
                                        // columns. The inserted item is a ComboBoxItem even in
                                        // combo boxes built with plain strings, which
                                        // LoadConditionCombboox accepts.
                                        if (box2.Items.Count == 7)
                                        {
                                            box2.Items.Insert(0, new ComboBoxItem { Content = "LIKE" });
                                        }
                                        this.DynamicDatePicker(box2, objStkpnlValue, index, "String");
                                        break;

                                    case "Decimal":
                                        if (box != null)
                                        {
                                            box.GsDataType = GsTextBox.ValidationTypes.AlphaNumericAndDecimal;
                                        }
                                        // Eight items means LIKE is still there; it is removed
                                        // because LIKE is not offered for numbers, and the
                                        // selection moves to =, now the first item.
                                        if (box2.Items.Count == 8)
                                        {
                                            box2.Items.RemoveAt(0);
                                            box2.SelectedIndex = 0;
                                        }
                                        this.DynamicDatePicker(box2, objStkpnlValue, index, "Decimal");
                                        break;

                                    case "Double":
                                        if (box != null)
                                        {
                                            box.GsDataType = GsTextBox.ValidationTypes.AlphaNumericAndDecimal;
                                        }
                                        if (box2.Items.Count == 8)
                                        {
                                            box2.Items.RemoveAt(0);
                                            box2.SelectedIndex = 0;
                                        }
                                        this.DynamicDatePicker(box2, objStkpnlValue, index, "Double");
                                        break;

                                    // Dates lose LIKE the same way as numbers; passing null makes
                                    // DynamicDatePicker use a date picker.
                                    case "DateTime":
                                        if (box2.Items.Count == 8)
                                        {
                                            box2.Items.RemoveAt(0);
                                            box2.SelectedIndex = 0;
                                        }
                                        this.DynamicDatePicker(box2, objStkpnlValue, index, null);
                                        break;
                                }
                            }
                            // Stops after the first matching grid column.
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                box = null;
                box2 = null;
            }
        }

        /// <summary>
        /// Makes the value slot at intChildIndex fit a data type: a null stringDataType asks for a
        /// date picker, any other value for a text box whose validation follows the type. An
        /// existing editor of the right kind is reused, and a combo box in the slot, the null/not
        /// null box of the is operator, is never replaced on either path.
        /// </summary>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            GsDateTimePicker picker = null;
            GsTextBox box = null;
            try
            {
                if (stringDataType == null)
                {
                    // An existing picker or null/not null box is kept as is.
                    if (!(objStkpnlValue.Children[intChildIndex] is GsDateTimePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        picker = new GsDateTimePicker
                        {
                            Width = 133.0,
                            Height = 21.0,
                            Name = "objValue" + this.intGblCount,
                            Style = (Style)base.FindResource("GsDateTimePickerStyle"),
                            TabIndex = objComboBox.TabIndex + 1,
                            BorderBrush = Brushes.Black,
                            BorderThickness = new Thickness(0.75),
                            Margin = new Thickness(1.0),
                            GsFieldName = "Value",
                            AllowDrop = false
                        };
                        System.Globalization.DateTimeFormatInfo dateTimeFormat;
                        CommonFunctions.DateTimeFormatInformation(out dateTimeFormat);
                        picker.SelectDate = new DateTime?(Convert.ToDateTime(DateTime.Today, dateTimeFormat));
                        picker.GotFocus += new RoutedEventHandler(this.TxtValue_GotFocus);
                        picker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, picker);
                    }
                }
                else if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                {
                    // Reached when the slot holds neither a text box nor a combo box, such as a
                    // date picker left by a date column, which is swapped for a text box.
                    box = new GsTextBox
                    {
                        Width = 133.0,
                        Height = 21.0,
                        Name = "objValue" + this.intGblCount,
                        MaxLength = 128,
                        Text = "",
                        Style = (Style)base.FindResource("GSTextBoxStyle"),
                        TabIndex = objComboBox.TabIndex + 1,
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(0.6),
                        Margin = new Thickness(1.0),
                        GsFieldName = "Value",
                        AllowDrop = false,
                        VerticalContentAlignment = VerticalAlignment.Center
                    };
                    // Text boxes for types other than String, Decimal and Double get no explicit
                    // validation type.
                    if (stringDataType == "String")
                    {
                        box.GsDataType = GsTextBox.ValidationTypes.AlphaNumericWithSpecialChar;
                    }
                    else if ((stringDataType == "Decimal") || (stringDataType == "Double"))
                    {
                        box.GsDataType = GsTextBox.ValidationTypes.AlphaNumericAndDecimal;
                    }
                    box.GotFocus += new RoutedEventHandler(this.TxtValue_GotFocus);
                    box.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(this.TxtValue_PreviewLostKeyboardFocus);
                    box.KeyDown += new KeyEventHandler(this.Common_KeyDown);
                    objStkpnlValue.Children.RemoveAt(intChildIndex);
                    objStkpnlValue.Children.Insert(intChildIndex, box);
                }
                else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                {
                    // An existing text box is kept with only its field name and validation type
                    // updated; SetDataType has already cleared its text.
                    box = objStkpnlValue.Children[intChildIndex] as GsTextBox;
                    box.GsFieldName = "Value";
                    if (stringDataType == "String")
                    {
                        box.GsDataType = GsTextBox.ValidationTypes.AlphaNumericWithSpecialChar;
                    }
                    else if ((stringDataType == "Decimal") || (stringDataType == "Double"))
                    {
                        box.GsDataType = GsTextBox.ValidationTypes.AlphaNumericAndDecimal;
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
            finally
            {
                picker = null;
                box = null;
            }
        }

        /// <summary>
        /// Moves keyboard focus to the first cell of the first grid row when results exist,
        /// otherwise to the first left-hand value editor. The cells of the first row may not be
        /// generated yet, so when the cells presenter is missing the grid layout is forced and the
        /// lookup repeated.
        /// </summary>
        private void SetFocusOnSelectedItem()
        {
            try
            {
                if (this.datagridSelection.Items != null && this.datagridSelection.Items.Count > 0)
                {
                    // ContainerFromIndex returns null for a row that has not been generated, in
                    // which case focus is left where it is.
                    DataGridRow row = (DataGridRow)this.datagridSelection.ItemContainerGenerator.ContainerFromIndex(0);
                    if (row != null)
                    {
                        DataGridCellsPresenter visualChild = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(row);
                        DataGridCell cell;
                        if (visualChild != null)
                        {
                            cell = (DataGridCell)visualChild.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        else
                        {
                            // UpdateLayout makes WPF build the row's visual tree so the cells
                            // presenter can be found on the second try.
                            this.datagridSelection.UpdateLayout();
                            visualChild = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(row);
                            cell = (DataGridCell)visualChild.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        if (cell != null)
                        {
                            cell.Focus();
                        }
                    }
                }
                else
                {
                    // With no rows, focus goes to the first left-hand value editor and all text of
                    // txtValue is selected.
                    this.stackpanelValue.Children[0].Focus();
                    this.txtValue.SelectAll();
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Acts only for pages whose Tag starts with FSL0248 and the ProductProfiles table. When
        /// the shared objDatasetTosave has a row in table t1, the product ID box is filled from
        /// that row's REFERENCE_6 and GsProductedField is set; otherwise the box gets the wildcard
        /// % and the flag is cleared.
        /// </summary>
        public void changeTextBoxPropertyVer(string stringTableName)
        {
            try
            {
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248") && stringTableName == "ProductProfiles")
                {
                    // Only the first row of t1 is used; an empty t1 falls through to the wildcard.
                    if ((CommonFunctions.objDatasetTosave != null) && (CommonFunctions.objDatasetTosave.Tables.Count > 0) && (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0))
                    {
                        txtProductID.GsProductedField = true;
                        txtProductID.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_6"].ToString();
                    }
                    else
                    {
                        this.txtProductID.Text = "%";
                        txtProductID.GsProductedField = false;
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }

        /// <summary>
        /// Under the same page and table conditions as changeTextBoxPropertyVer, appends a product
        /// ID prefix filter to stringExpressionFilter. Each call adds the clause again, so two
        /// calls on the same filter repeat it. Example: product ID AB'C gives " AND (ITE.ID LIKE
        /// Upper('AB''C%')) ".
        /// </summary>
        public void createExpressionVersion(string stringTableName)
        {
            try
            {

                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248") && stringTableName == "ProductProfiles")
                {
                    if ((CommonFunctions.objDatasetTosave != null) && (CommonFunctions.objDatasetTosave.Tables.Count > 0) && (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0))
                    {
                        // Single quotes are doubled so the text stays inside the SQL string
                        // literal, and the trailing % makes it a prefix match. The length test
                        // ignores % signs, so the default value % adds no clause.
                        stringExpressionFilter += (this.txtProductID.Text.ToString().Replace("%", "").Length > 0) ? " AND (ITE.ID LIKE Upper('" + this.txtProductID.Text.Trim().Replace("'", "''") + "%')) " : "";
                    }
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.ShowException(exception);
            }
        }
        bool boolSelect, boolSelectionLocked;
        /// <summary>
        /// intGblCount counts the condition rows shown, with the fixed first row counted as 1;
        /// intTemp counts rows added through BtnAdd_Click and picks the panel set; intIndex is the
        /// next tab index for added controls.
        /// </summary>
        int intGblCount = 1, intRecordFrom = 1, intTotalRecord, intTemp, intIndex = 8;
        DataSet objDataSetClone, objDataSetRemove, objDataSetToSelect;
        DataTable objDataTableGridView, objDataTableToSend;
        DataRow[] objDataRows, objDataRowRemoveCollection;
        /// <summary>
        /// stringDataType holds the .NET type name last resolved by LoadConditionCombboox or
        /// SetDataType; stringNameToselect and stringColNameToselect carry the display and column
        /// names that SelectColumnName applies to a new row.
        /// </summary>
        string stringAlreadySelected, stringAlreadySelected1, stringColNameToselect, stringColumn_Name, stringDBTableName, stringDataType, stringExpressionFilter, stringNameToselect, stringOrderBy, stringUnicID, stringUserSettingTableName = "";
        /// <summary>
        /// objTextBox and objDatePicker are set by TxtValue_GotFocus to the focused editor and
        /// cleared when focus leaves it without a failed validation.
        /// </summary>
        GsTextBox objTextBox;
        GsDateTimePicker objDatePicker;
        ComboBoxItem objComboBoxItem;
        /// <summary>
        /// Static, so these values are shared by every instance of the window.
        /// </summary>
        static string stringStatus, stringExpression;
        static string[] stringResult;
        bool boolValidation = true;
        /// <summary>
        /// Page size from the SelectionWindowRowCount app setting; a missing key yields null, which
        /// Convert.ToInt32 turns into 0. intRecordTo starts at one full page.
        /// </summary>
        int intMaxRow = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]), intRecordTo = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// Moves focus on to the next control in tab order as soon as a drop-down closes.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try { ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)); }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Routes to SetDataType with the left or right panel set, chosen by which column panel
        /// holds the sender; a combo box in neither panel is ignored. BtnAdd_Click also calls this
        /// directly with null arguments.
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
        /// A null selection, which can occur while SetDataType removes items, is ignored. Any
        /// sender not in the left condition panel is treated as part of the right set.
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
        /// Enter in a value box runs the search only when the last focus-loss validation passed and
        /// ShortCutValidation succeeds, and the paging window is reset to the first page before
        /// SearchLOV. Example: with a page size of 50, the range becomes records 1 to 50.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation && ShortCutValidation())
                {
                    CreateAdvSearchExpression();
                    intRecordFrom = 1; intRecordTo = intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Validates a value editor as focus leaves it; the value * skips validation, and so does
        /// moving to btnClear. A failed check marks the event handled, which keeps focus in the
        /// editor, and the result stays in boolValidation for Common_KeyDown. On a move to
        /// btnClear, a date picker's date is set and then set to null so it ends empty.
        /// </summary>
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") || (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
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
                // The tracked editor fields are cleared only when focus actually leaves.
                if (!e.Handled) { objTextBox = null; objDatePicker = null; }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Records the focused editor in objTextBox or objDatePicker, then selects all text of
        /// txtValue whichever editor raised the event.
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
        /// Adds a condition row made of an AND/OR combo box, a column combo box, an operator combo
        /// box and a text box. The first call only reveals the right-hand fixed row and adds its
        /// AND/OR box to stackpanelAndOr. Later calls put the column, operator and value controls
        /// in the left panels when intTemp is even and in the right panels when it is odd, with the
        /// AND/OR box going to the other side's AND/OR panel.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Adding is refused while the current values fail validation.
                if (!ShortCutValidation()) return;
                intTemp++;
                // At most ten rows and never more rows than searchable columns. Example: with four
                // items in cmbbxColumnName the fourth row is the last; intTemp is rolled back so
                // the even/odd panel choice stays in step.
                if (intGblCount >= 10 || intGblCount >= cmbbxColumnName.Items.Count)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                    intTemp--;
                    return;
                }
                btnDelete.IsEnabled = true;
                ComboBox objComboBoxLogic = new ComboBox() { Width = 48, Height = 21, Name = "objLogic" + intGblCount, Style = (Style)FindResource("GSComboBoxStyle"), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1) };
                // While the right-hand grid is still hidden (the first add), the AND/OR box gets
                // tab index 4; afterwards tab indexes come from intIndex, which starts at 8 and
                // grows by one per control.
                objComboBoxLogic.TabIndex = grdNewStyleRight.Visibility != Visibility.Visible ? 4 : intIndex++;
                objComboBoxLogic.Items.Add("AND");
                objComboBoxLogic.Items.Add("OR");
                // New rows default to OR.
                objComboBoxLogic.SelectedIndex = 1;
                // Incremented after the AND/OR box is named, so that box carries the previous
                // count while the other three controls carry the new one.
                intGblCount++;
                ComboBox objComboBoxColumnName = new ComboBox() { Width = 128, Height = 21, Name = "objColumnName" + intGblCount, Style = (Style)FindResource("GSComboBoxStyle"), TabIndex = intIndex++, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1), MaxDropDownHeight = 105 };
                objComboBoxColumnName.DropDownClosed += Combobox_DropDownClosed;
                objComboBoxColumnName.SelectionChanged += CmbbxColumnName_SelectionChanged;
                // Unlike LoadContent, this list is neither sorted nor filtered for
                // SupplierProducts, so its indexes follow the grid's column order.
                foreach (DataGridColumn objColumn in datagridSelection.Columns)
                    if (objColumn.Header != null && objColumn.SortMemberPath != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objColumn.SortMemberPath != "Select")
                        objComboBoxColumnName.Items.Add(new ComboBoxItem() { Name = objColumn.SortMemberPath, Content = objColumn.Header });
                ComboBox objComboBoxCondition = new ComboBox() { Width = 65, Height = 21, Name = "objCondition" + intGblCount, MaxDropDownHeight = 105, Style = (Style)FindResource("GSComboBoxStyle"), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1) };
                // Plain strings here, unlike the ComboBoxItem objects in the fixed rows; LIKE
                // stays first for the count checks in SetDataType.
                foreach (string stringCondition in new string[] { "LIKE", "=", "<>", ">", "<", ">=", "<=", "is" }) objComboBoxCondition.Items.Add(stringCondition);
                objComboBoxCondition.SelectedIndex = 0;
                objComboBoxCondition.TabIndex = intIndex++;
                objComboBoxCondition.DropDownClosed += Combobox_DropDownClosed;
                objComboBoxCondition.SelectionChanged += CmbbxCondition_SelectionChanged;
                GsTextBox objTxtBox = new GsTextBox() { Width = 133, Height = 21, Name = "objValue" + intGblCount, MaxLength = 128, Text = "", Style = (Style)FindResource("GSTextBoxStyle"), TabIndex = intIndex++, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.6), GsFieldName = "Value", AllowDrop = false, Margin = new Thickness(1), VerticalContentAlignment = VerticalAlignment.Center };
                objTxtBox.GotFocus += TxtValue_GotFocus;
                objTxtBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                objTxtBox.KeyDown += Common_KeyDown;
                // The first add uses the predeclared right-hand row, so the new column, operator
                // and value controls are not placed in any panel; instead cmbbxColumnName1 gets
                // its column, SetDataType runs for it, and a date picker there is reset to today.
                if (intTemp == 1)
                {
                    stackpanelAndOr.Children.Add(objComboBoxLogic);
                    grdNewStyleRight.Visibility = Visibility.Visible;
                    SelectColumnName(cmbbxColumnName1);
                    CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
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
                // Preselects the configured column or the first item, which raises
                // SelectionChanged and so SetDataType for a row that is in a panel.
                SelectColumnName(objComboBoxColumnName);
                objComboBoxColumnName.Focus();
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Selects the column named by stringNameToselect, or the first item when no name is set.
        /// The display text is tried first; if that leaves the selection box empty, the item whose
        /// Name equals stringColNameToselect is chosen, and with no match the box stays unselected.
        /// </summary>
        private void SelectColumnName(ComboBox objComboBox)
        {
            if (stringNameToselect == null) { objComboBox.SelectedIndex = 0; return; }
            objComboBox.Text = stringNameToselect;
            if (objComboBox.SelectionBoxItem != null && objComboBox.SelectionBoxItem.ToString() == "")
                for (int intI = 0; intI < objComboBox.Items.Count; intI++)
                    if (((ComboBoxItem)objComboBox.Items[intI]).Name == stringColNameToselect) { objComboBox.SelectedIndex = intI; break; }
        }
    }
}
