/*
 * Builds and maintains the rows of search conditions in the selection window, where each row is a
 * column-name combo box, a condition combo box and a value control. These controls sit at the same
 * child index across either the left panel set (stackpanelColumnName, stackpanelCondition,
 * stackpanelValue) or the right one (the same names ending in 1). FillComboBoxContent fills the
 * first row's lists through LoadContent and then adds one row per remaining preset search column
 * through BtnAdd_Click. Changing a row's column runs SetDataType, which looks up the column's data
 * type, adjusts the operator list and swaps the value control through DynamicDatePicker. Changing
 * the operator runs LoadConditionCombboox. Both steps share the stringDataType field, and pressing
 * Enter in a value box validates it, builds the expression and runs the search.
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
    /// Interaction logic for POProductSelectionWindow.xaml
    /// </summary>
    public partial class POProductSelectionWindow : Window
    {
        /// <summary>
        /// Prepares the first row and any preset extra rows. Grid-definition rows are visited in
        /// DynamicSearchPosition order: the first non-blank one fills the first row directly, and
        /// each later one becomes a new row through BtnAdd_Click.
        /// </summary>
        private void FillComboBoxContent()
        {
            // Stays true until one grid-definition row has been applied to the fixed first row;
            // every later row goes through BtnAdd_Click.
            bool boolFirst = true;
            try
            {
                // The operator and column lists are filled only when a data set to select from
                // exists; the preset step below still runs without it.
                if (objDataSetToSelect != null)
                {
                    // Index 0 is the left row's combo box and index 1 is the right row's, so
                    // LoadContent fills both fixed rows the same way.
                    ComboBox[] arrCmbbxCondition = new ComboBox[] { cmbbxCondition, cmbbxCondition1 };
                    ComboBox[] arrCmbbxColumnName = new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 };

                    this.LoadContent(arrCmbbxCondition, arrCmbbxColumnName);
                }

                if (objDataTableGridView != null)
                {
                    // An empty filter string matches every row, so this call only sorts by
                    // DynamicSearchPosition.
                    foreach (DataRow objDataRow in objDataTableGridView.Select("", "DynamicSearchPosition ASC"))
                    {
                        // A blank position means the column takes no part in dynamic search, so it
                        // gets no row.
                        if (objDataRow["DynamicSearchPosition"].ToString() != "")
                        {
                            if (boolFirst)
                            {
                                // Setting Text selects the item whose displayed content matches
                                // DisplayName; the Name match below covers the case where nothing
                                // matched.
                                cmbbxColumnName.Text = objDataRow["DisplayName"].ToString();

                                // tag3 holds the preset operator, and it is read only when that
                                // column exists and is non-blank; otherwise the row starts on
                                // LIKE.
                                if ((objDataRow.Table.Columns.Contains("tag3")) && objDataRow["tag3"].ToString() != "")
                                {
                                    cmbbxCondition.SelectedValue = objDataRow["tag3"].ToString();
                                }
                                else
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }

                                if (cmbbxCondition.SelectedValue == null || cmbbxCondition.SelectedValue == "")
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }
                                // An empty SelectionBoxItem means the DisplayName text matched no
                                // item, so the ComboBoxItem whose Name equals the row's ColumnName
                                // is selected instead.
                                if ((cmbbxColumnName.SelectionBoxItem != null) && (cmbbxColumnName.SelectionBoxItem.ToString()) == "")
                                {
                                    for (int intChildcount = 0; intChildcount < cmbbxColumnName.Items.Count; intChildcount++)
                                    {
                                        if (((ComboBoxItem)cmbbxColumnName.Items[intChildcount]).Name == objDataRow["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = intChildcount;
                                            break;
                                        }
                                    }
                                }
                                boolFirst = false;
                            }
                            else
                            {
                                // These two fields feed SelectColumnName, which BtnAdd_Click calls
                                // to pick the new row's column by display text, falling back to
                                // column name.
                                stringNameToselect = objDataRow["DisplayName"].ToString();
                                stringColNameToselect = objDataRow["ColumnName"].ToString();
                                // Called with null arguments, so the click runs its full path
                                // here, including ShortCutValidation and the row limit; if the
                                // limit is reached, a message is shown and that preset row is not
                                // added.
                                this.BtnAdd_Click(null, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Fills each operator combo box with the eight operators and each column combo box with
        /// one item per searchable grid column. Callers pass combo boxes from the fixed XAML rows.
        /// </summary>
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            try
            {
                // LIKE is added first, at index 0. SetDataType relies on this position when it
                // removes or re-inserts LIKE for non-string columns.
                foreach (ComboBox objCombobox in objCmbbxCondition)
                {
                    objCombobox.Items.Add("LIKE");
                    objCombobox.Items.Add("=");
                    objCombobox.Items.Add("<>");
                    objCombobox.Items.Add(">");
                    objCombobox.Items.Add("<");
                    objCombobox.Items.Add(">=");
                    objCombobox.Items.Add("<=");
                    objCombobox.Items.Add("is");

                    // Starts every operator list on LIKE.
                    objCombobox.SelectedIndex = 0;
                }
                foreach (ComboBox objCombobox in objCmbbxColumnName)
                {
                    foreach (System.Windows.Controls.DataGridColumn objColumn in this.datagridSelection.Columns)
                    {
                        // Columns without a binding path or header are skipped, and so are the
                        // DOCUMENT_ATTACHED and Select columns, so those never appear as search
                        // choices.
                        if ((objColumn.SortMemberPath != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED") && objColumn.Header != null && objColumn.SortMemberPath != "Select")
                        {
                            objComboBoxItem = new ComboBoxItem();
                            // Name carries the column's binding path, which later code uses to
                            // look up the DataTable column and its type. Content carries the
                            // header text the user sees.
                            objComboBoxItem.Name = objColumn.SortMemberPath;
                            objComboBoxItem.Content = objColumn.Header.ToString();
                            objCombobox.Items.Add(objComboBoxItem);
                        }
                    }

                    // Sorting the view by Content lists columns alphabetically by header text
                    // rather than in grid order.
                    objCombobox.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Content", ListSortDirection.Ascending));
                    if (objCombobox.Items.Count > 0) objCombobox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Runs when a row's operator changes. The operator's index in its panel finds the same
        /// row's column and value controls, the shared stringDataType is refreshed from the
        /// selected column, and the value control is swapped to suit the operator.
        /// </summary>
        private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            ComboBox objTempCondtition = sender as ComboBox;
            ComboBox objComboBox;
            GsTextBox objTextBox;
            GsDateTimePicker objDatePicker;
            System.Globalization.DateTimeFormatInfo objDateTimeFormatInfo;
            string stringColumnName = "";
            try
            {
                // Row index shared by the column, condition and value panels; the three panels
                // must keep their children in step for this to work.
                int intChilcdCondition = objStackpanelCondition.Children.IndexOf(objTempCondtition);
                if (((ComboBox)objStackPanelColumnName.Children[intChilcdCondition]).SelectedItem != null)
                {
                    stringColumnName = ((ComboBoxItem)((ComboBox)objStackPanelColumnName.Children[intChilcdCondition]).SelectedItem).Name;
                    // stringDataType is only updated when the selected column exists in the first
                    // table; otherwise the value left by an earlier call is kept.
                    if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumnName))
                    {
                        stringDataType = objDataSetToSelect.Tables[0].Columns[stringColumnName].DataType.Name;
                    }

                }

                // The "is" operator takes a null or not-null choice, so the value control becomes
                // a two-item combo box unless it already is one.
                if (objTempCondtition.SelectedItem.ToString() == "is" && !(objStackpanelValue.Children[intChilcdCondition] is ComboBox))
                {
                    objComboBox = new ComboBox();
                    objComboBox.Width = 133;
                    objComboBox.Height = 21;
                    objComboBox.Name = "objValue" + intGblCount;
                    objComboBox.Style = (Style)this.FindResource("GSComboBoxStyle");
                    objComboBox.TabIndex = objTempCondtition.TabIndex + 1;
                    objComboBox.BorderBrush = System.Windows.Media.Brushes.Black;
                    objComboBox.BorderThickness = new Thickness(0.75);
                    objComboBox.Margin = new Thickness(1);
                    objComboBox.Items.Add("null");
                    objComboBox.Items.Add("not null");
                    // Starts the choice on "null".
                    objComboBox.SelectedIndex = 0;
                    // Replaces the control in place, at the same index, so the row stays aligned
                    // with its column and condition controls.
                    objStackpanelValue.Children.RemoveAt(intChilcdCondition);
                    objStackpanelValue.Children.Insert(intChilcdCondition, objComboBox);

                }
                else if (!(objStackpanelValue.Children[intChilcdCondition] is GsTextBox) && stringDataType != "DateTime")
                {
                    objTextBox = new GsTextBox();
                    objTextBox.Width = 133;
                    objTextBox.Height = 21;
                    objTextBox.Name = "objValue" + intGblCount;
                    objTextBox.MaxLength = 128;
                    objTextBox.Text = "";
                    objTextBox.Style = (Style)this.FindResource("GSTextBoxStyle");
                    // Places the value control right after its operator in tab order.
                    objTextBox.TabIndex = objTempCondtition.TabIndex + 1;
                    objTextBox.BorderBrush = System.Windows.Media.Brushes.Black;
                    objTextBox.BorderThickness = new Thickness(0.6);
                    objTextBox.Margin = new System.Windows.Thickness(1);
                    objTextBox.GsFieldName = "Value";
                    objTextBox.AllowDrop = false;
                    objTextBox.VerticalContentAlignment = VerticalAlignment.Center;
                    // Validation is set only for String, Decimal and Double columns; other types
                    // leave the text box with its default validation.
                    if (this.stringDataType != null)
                    {
                        switch (this.stringDataType)
                        {
                            case "String":
                                objTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                                break;
                            case "Decimal":
                            case "Double":
                                objTextBox.GsDataType = GsTextBox.ValidationTypes.DecimalInt;
                                break;
                        }
                    }
                    // Hooks the same focus, validation and Enter-to-search handlers that rows
                    // built in BtnAdd_Click get.
                    objTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);
                    objStackpanelValue.Children.RemoveAt(intChilcdCondition);
                    objStackpanelValue.Children.Insert(intChilcdCondition, objTextBox);

                }
                else if (stringDataType == "DateTime")
                {
                    objDatePicker = new GsDateTimePicker();
                    objDatePicker.Width = 133;
                    objDatePicker.Height = 21;
                    objDatePicker.Name = "objValue" + intGblCount;
                    objDatePicker.Style = (Style)this.FindResource("GsDateTimePickerStyle");
                    objDatePicker.TabIndex = objTempCondtition.TabIndex + 1;
                    objDatePicker.BorderBrush = System.Windows.Media.Brushes.Black;
                    objDatePicker.AllowDrop = false;
                    objDatePicker.BorderThickness = new Thickness(0.75);
                    objDatePicker.Margin = new System.Windows.Thickness(1);
                    // Gets the application's date format and uses it to convert today's date for
                    // the picker.
                    ClientLibrary.CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                    objDatePicker.SelectDate = Convert.ToDateTime(DateTime.Today,objDateTimeFormatInfo);
                    objDatePicker.GsFieldName = "Value";
                    objDatePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objDatePicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objStackpanelValue.Children.RemoveAt(intChilcdCondition);
                    objStackpanelValue.Children.Insert(intChilcdCondition, objDatePicker);
                }
            }
            catch (Exception ex)
            {
                ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objTempCondtition = null;
                objComboBox = null;
                objTextBox = null;
                objDatePicker = null;
                stringColumnName = null;
            }
        }

        /// <summary>
        /// Runs when a row's column changes. It finds the grid column whose header matches the
        /// chosen item and reads that column's DataTable type. It then adjusts the row's operator
        /// list and calls DynamicDatePicker to fit the value control to the type.
        /// </summary>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            int i;
            GsTextBox objTextBox = null;
            ComboBox objCondition;
            try
            {
                // A combo box that is not a child of the given column panel gives -1, and then
                // nothing is done.
                i = objStkpnlColumnName.Children.IndexOf((ComboBox)sender);
                if (i >= 0)
                {
                    foreach (System.Windows.Controls.DataGridColumn objColumn in datagridSelection.Columns)
                    {
                        // The match is made on header text, ignoring case, not on the item's Name.
                        if (objColumn.Header != null && ((ComboBox)sender).SelectedItem != null && objColumn.Header.ToString().ToUpper() == ((ComboBoxItem)((ComboBox)sender).SelectedItem).Content.ToString().ToUpper())
                        {
                            // The value control must be one of the three types this code creates;
                            // otherwise only the loop's break runs.
                            if ((objStkpnlValue.Children[i] is GsTextBox)
                                || (objStkpnlValue.Children[i] is GsDateTimePicker)
                                || (objStkpnlValue.Children[i] is ComboBox)
                                )
                            {
                                objCondition = (objStkpnlCondition.Children[i]) as ComboBox;
                                if ((objStkpnlValue.Children[i] is GsTextBox))
                                {
                                    if (objStkpnlValue.Children[i] is GsTextBox)
                                    {
                                        objTextBox = objStkpnlValue.Children[i] as GsTextBox;
                                        // A text value typed for the old column is cleared so it
                                        // is not checked against the new column's type.
                                        objTextBox.Text = "";
                                    }
                                }
                                if (objDataSetToSelect.Tables[0].Columns.Contains(objColumn.SortMemberPath))
                                {
                                    stringDataType = objDataSetToSelect.Tables[0].Columns[objColumn.SortMemberPath].DataType.Name;
                                    switch (this.stringDataType)
                                    {
                                        case "String":
                                            if (objTextBox != null)
                                            {
                                                objTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                                            }
                                            // Seven items means LIKE was removed for an earlier
                                            // non-string column, so it is put back at index 0. The
                                            // current selection is left as it is.
                                            if (objCondition.Items.Count == 7)
                                            {
                                                objCondition.Items.Insert(0, "LIKE");
                                            }
                                            DynamicDatePicker(objCondition, objStkpnlValue, i, "String");
                                            break;
                                        case "Decimal":
                                            if (objTextBox != null)
                                            {
                                                objTextBox.GsDataType = GsTextBox.ValidationTypes.DecimalInt;
                                            }
                                            // For numeric and date columns LIKE is removed. With
                                            // eight items it sits at index 0, so after RemoveAt(0)
                                            // selecting index 0 picks "=". Example: going from a
                                            // String column to a Decimal column leaves seven items
                                            // with "=" selected.
                                            if (objCondition.Items.Count == 8)
                                            {
                                                objCondition.Items.RemoveAt(0);
                                                objCondition.SelectedIndex = 0;
                                            }
                                            DynamicDatePicker(objCondition, objStkpnlValue, i, "Decimal");
                                            break;
                                        case "Double":
                                            if (objTextBox != null)
                                            {
                                                objTextBox.GsDataType = GsTextBox.ValidationTypes.DecimalInt;
                                            }
                                            if (objCondition.Items.Count == 8)
                                            {
                                                objCondition.Items.RemoveAt(0);
                                                objCondition.SelectedIndex = 0;
                                            }

                                            DynamicDatePicker(objCondition, objStkpnlValue, i, "Double");
                                            break;
                                        // A DateTime column does not set text-box validation,
                                        // because DynamicDatePicker swaps in a date picker. The
                                        // null type argument tells DynamicDatePicker to do this.
                                        case "DateTime":
                                            if (objCondition.Items.Count == 8)
                                            {
                                                objCondition.Items.RemoveAt(0);
                                                objCondition.SelectedIndex = 0;
                                            }
                                            DynamicDatePicker(objCondition, objStkpnlValue, i, null);
                                            break;
                                    }

                                }
                            }
                            // Stops at the first matching grid column, even when its type is none
                            // of the four handled here.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objTextBox = null;
                objCondition = null;
            }
        }

        /// <summary>
        /// Fits the value control at intChildIndex to a data type. A null type means a date picker;
        /// a non-null type means a text box with validation set for String, Decimal or Double. A
        /// combo box from the "is" operator is never replaced here.
        /// </summary>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {

            GsDateTimePicker DateTimeValue;
            GsTextBox txtValue;
            try
            {
                if (stringDataType == null)
                {
                    // An existing date picker or "is" combo box is kept, so only a text box is
                    // swapped for a date picker.
                    if (!(objStkpnlValue.Children[intChildIndex] is GsDateTimePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        DateTimeValue = new GsDateTimePicker();
                        DateTimeValue.Width = 133;
                        DateTimeValue.Height = 21;
                        DateTimeValue.Name = "objValue" + intGblCount;
                        DateTimeValue.Style = ((Style)this.FindResource("GsDateTimePickerStyle"));
                        DateTimeValue.TabIndex = objComboBox.TabIndex + 1;
                        DateTimeValue.BorderBrush = System.Windows.Media.Brushes.Black;
                        DateTimeValue.BorderThickness = new Thickness(0.75);
                        DateTimeValue.Margin = new Thickness(1);
                        DateTimeValue.GsFieldName = "Value";
                        DateTimeValue.AllowDrop = false;
                        // The picker starts on today's date, converted with the application's date
                        // format.
                        System.Globalization.DateTimeFormatInfo objDatetimeFormatInfo;
                        ClientLibrary.CommonFunctions.DateTimeFormatInformation(out objDatetimeFormatInfo);
                        DateTimeValue.SelectDate = Convert.ToDateTime(DateTime.Today,objDatetimeFormatInfo);
                        DateTimeValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        DateTimeValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, DateTimeValue);
                    }
                }
                else if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                {
                    txtValue = new GsTextBox();
                    txtValue.Width = 133;
                    txtValue.Height = 21;
                    txtValue.Name = "objValue" + intGblCount;
                    txtValue.MaxLength = 128;
                    txtValue.Text = "";
                    txtValue.Style = ((Style)this.FindResource("GSTextBoxStyle"));
                    txtValue.TabIndex = objComboBox.TabIndex + 1;
                    txtValue.BorderBrush = System.Windows.Media.Brushes.Black;
                    txtValue.BorderThickness = new Thickness(0.6);
                    txtValue.Margin = new System.Windows.Thickness(1);
                    txtValue.GsFieldName = "Value";
                    txtValue.AllowDrop = false;
                    txtValue.VerticalContentAlignment = VerticalAlignment.Center;
                    if (stringDataType == "String")
                    {
                        txtValue.GsDataType = GsTextBox.ValidationTypes.String;
                    }
                    else if (stringDataType == "Decimal" || stringDataType == "Double")
                    {
                        txtValue.GsDataType = GsTextBox.ValidationTypes.DecimalInt;
                    }
                    txtValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    txtValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    txtValue.KeyDown += new KeyEventHandler(Common_KeyDown);
                    objStkpnlValue.Children.RemoveAt(intChildIndex);
                    objStkpnlValue.Children.Insert(intChildIndex, txtValue);
                }
                else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                {
                    txtValue = objStkpnlValue.Children[intChildIndex] as GsTextBox;
                    txtValue.GsFieldName = "Value";
                    if (stringDataType == "String")
                    {
                        txtValue.GsDataType = GsTextBox.ValidationTypes.String;
                    }
                    else if (stringDataType == "Decimal" || stringDataType == "Double")
                    {
                        txtValue.GsDataType = GsTextBox.ValidationTypes.DecimalInt;
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                DateTimeValue = null;
                txtValue = null;
            }
        }

        /// <summary>
        /// Moves focus into the first cell of the first result row or, when the grid has no rows,
        /// into the first value control.
        /// </summary>
        private void SetFocusOnSelectedItem()
        {
            try
            {
                if (this.datagridSelection.Items != null && datagridSelection.Items.Count != 0)
                {
                    // ContainerFromIndex returns null when row 0 has no generated container yet,
                    // and then nothing is focused.
                    DataGridRow objGridRow = (DataGridRow)datagridSelection.ItemContainerGenerator.ContainerFromIndex(0);
                    if (objGridRow != null)
                    {
                        DataGridCellsPresenter objDataGridCellsPresenter = ClientLibrary.CommonFunctions.GetVisualChild<DataGridCellsPresenter>(objGridRow);
                        DataGridCell result;
                        // The cell presenter may not be in the visual tree yet, so UpdateLayout
                        // forces the layout pass and the search is repeated.
                        if (objDataGridCellsPresenter == null)
                        {
                            this.datagridSelection.UpdateLayout();
                            objDataGridCellsPresenter = ClientLibrary.CommonFunctions.GetVisualChild<DataGridCellsPresenter>(objGridRow);
                            result = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        else
                        {
                            result = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(0);
                        }
                        // Focus is only set when a cell container exists for the first column.
                        if (result != null) result.Focus();
                    }
                }
                else
                {
                    stackpanelValue.Children[0].Focus();
                    txtValue.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #region Auto populate and create expression
        /// <summary>
        /// On a page whose Tag starts with FSL0248 and for the ProductProfiles table, txtProductID
        /// is filled with REFERENCE_6 from the first row of table t1 in the shared save data set
        /// and GsProductedField is set true. If that data is absent, the box gets "%" and
        /// GsProductedField false.
        /// </summary>
        public void changeTextBoxPropertyVer(string stringTableName)
        {
            try
            {
                if (ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248") && stringTableName == "ProductProfiles")
                {
                    if (ClientLibrary.CommonFunctions.objDatasetTosave != null && ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Count > 0 && ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {
                        txtProductID.GsProductedField = true;
                        txtProductID.Text = ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_6"].ToString();
                    }
                    else
                    {
                        txtProductID.Text = "%";
                        txtProductID.GsProductedField = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Under the same page and table conditions as changeTextBoxPropertyVer, appends a
        /// product-ID prefix filter to stringExpressionFilter.
        /// </summary>
        public void createExpressionVersion(string stringTableName)
        {
            try
            {
                if (ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248") && stringTableName == "ProductProfiles")
                {
                    if (ClientLibrary.CommonFunctions.objDatasetTosave != null && ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Count > 0 && ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {
                        // Only added when the text is more than "%" signs. Quotes are doubled and
                        // "%" is appended, so an input of AB'C adds " AND (ITE.ID LIKE
                        // Upper('AB''C%')) ".
                        stringExpressionFilter = stringExpressionFilter + (this.txtProductID.Text.ToString().Replace("%", "").Length > 0 ? " AND (ITE.ID LIKE Upper('" + this.txtProductID.Text.Trim().Replace("'", "''") + "%')) " : "");
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion
        /// <summary>
        /// Static, so one value is shared by every instance of the window.
        /// </summary>
        public static bool boolVersionMulSelect = false;
        bool boolSelect, boolSelectionLocked;
        /// <summary>
        /// intGblCount counts condition rows, starting at 1 for the fixed first row. intTemp counts
        /// rows added by BtnAdd_Click, and its parity picks the panel side. intIndex is the next
        /// tab index for added controls, starting at 8.
        /// </summary>
        int intGblCount = 1, intRecordFrom = 1, intTotalRecord, intTemp, intIndex = 8;
        DataSet objDataSetClone, objDataSetRemove, objDataSetToSelect;
        DataTable objDataTableGridView, objDataTableToSend;
        DataRow[] objDataRows, objDataRowRemoveCollection;
        string stringAlreadySelected, stringAlreadySelected1, stringColNameToselect, stringColumn_Name, stringDBTableName, stringDataType, stringExpressionFilter, stringNameToselect, stringOrderBy, stringUnicID, stringUserSettingTableName = "";
        GsTextBox objTextBox;
        GsDateTimePicker objDatePicker;
        ComboBoxItem objComboBoxItem;
        /// <summary>
        /// Static fields, so these values are shared by every instance of this window.
        /// </summary>
        static string stringStatus, stringExpression;
        static string[] stringResult;
        /// <summary>
        /// Result of the last validation done when a value box lost focus. Common_KeyDown will not
        /// search while it is false.
        /// </summary>
        bool boolValidation = true;
        /// <summary>
        /// Both start from the SelectionWindowRowCount app setting. A missing key converts to 0,
        /// and a non-numeric value throws when the window is constructed.
        /// </summary>
        int intMaxRow = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]), intRecordTo = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SelectionWindowRowCount"]);
        /// <summary>
        /// After a drop-down closes, focus moves to the next control in tab order so keyboard entry
        /// can go on.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try { ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)); }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Sends the change to SetDataType with the panel set, left or right, that holds the
        /// sender. A combo box in neither column panel is ignored.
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
        /// Operator changes are sent to LoadConditionCombboox. Any sender not in the left condition
        /// panel is treated as belonging to the right one.
        /// </summary>
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // SelectedItem becomes null when the selected item is removed, for example when
                // SetDataType removes LIKE; no swap is needed then.
                if (((ComboBox)sender).SelectedItem == null) return;
                if (((ComboBox)sender).Parent == stackpanelCondition) LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                else LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Enter in a value box searches straight away, as long as the last lost-focus validation
        /// passed and ShortCutValidation agrees.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation && ShortCutValidation())
                {
                    CreateAdvSearchExpression();
                    // A new search starts from the first page: records 1 through the configured
                    // row count.
                    intRecordFrom = 1; intRecordTo = intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Validates a value box as it loses focus and cancels the focus move when the value is
        /// invalid. A value of "*" is not validated and leaves boolValidation unchanged.
        /// </summary>
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") || (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
                    // Moving to btnClear skips validation so an invalid entry can still be
                    // cleared.
                    if (!(e.NewFocus is Button) || ((Button)e.NewFocus).Name != "btnClear")
                    {
                        boolValidation = new GSValidationManager.clsValidationManager().Validator(sender, true);
                        // Marking the event handled keeps keyboard focus in the invalid box.
                        if (!boolValidation) e.Handled = true;
                    }
                    else if (sender is GsDateTimePicker)
                    {
                        (sender as GsDateTimePicker).SelectDate = DateTime.Now;
                        (sender as GsDateTimePicker).SelectDate = null;
                    }
                }
                // The tracked text box and date picker fields are cleared only when focus really
                // left.
                if (!e.Handled) { objTextBox = null; objDatePicker = null; }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Records which value control has focus in the objTextBox or objDatePicker field.
        /// TxtValue_PreviewLostKeyboardFocus clears these fields again.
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
        /// Adds one condition row. The first add reveals the right-hand fixed row, and later adds
        /// alternate new controls between the left panels (even intTemp) and the right panels (odd
        /// intTemp).
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!ShortCutValidation()) return;
                // Incremented before the limit check and decremented again if the limit is hit, so
                // intTemp only counts rows that were really added.
                intTemp++;
                // Rows are limited to ten and to the number of selectable columns. Example: with 4
                // columns in cmbbxColumnName, an add while intGblCount is 4 shows the message.
                if (intGblCount >= 10 || intGblCount >= cmbbxColumnName.Items.Count)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                    intTemp--;
                    return;
                }
                btnDelete.IsEnabled = true;
                ComboBox objComboBoxLogic = new ComboBox() { Width = 48, Height = 21, Name = "objLogic" + intGblCount, Style = (Style)FindResource("GSComboBoxStyle"), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1) };
                // While the right grid is hidden, which is only before the first add, the logic
                // combo box gets tab index 4; after that it takes the next intIndex.
                objComboBoxLogic.TabIndex = grdNewStyleRight.Visibility != Visibility.Visible ? 4 : intIndex++;
                objComboBoxLogic.Items.Add("AND");
                objComboBoxLogic.Items.Add("OR");
                // New rows join by OR by default.
                objComboBoxLogic.SelectedIndex = 1;
                // Incremented before the new controls are named, so their names carry the new row
                // count.
                intGblCount++;
                ComboBox objComboBoxColumnName = new ComboBox() { Width = 128, Height = 21, Name = "objColumnName" + intGblCount, Style = (Style)FindResource("GSComboBoxStyle"), TabIndex = intIndex++, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1), MaxDropDownHeight = 105 };
                objComboBoxColumnName.DropDownClosed += Combobox_DropDownClosed;
                objComboBoxColumnName.SelectionChanged += CmbbxColumnName_SelectionChanged;
                // Unlike LoadContent, these items are not sorted and keep the grid column order.
                foreach (DataGridColumn objColumn in datagridSelection.Columns)
                    if (objColumn.Header != null && objColumn.SortMemberPath != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objColumn.SortMemberPath != "Select")
                        objComboBoxColumnName.Items.Add(new ComboBoxItem() { Name = objColumn.SortMemberPath, Content = objColumn.Header });
                ComboBox objComboBoxCondition = new ComboBox() { Width = 65, Height = 21, Name = "objCondition" + intGblCount, MaxDropDownHeight = 105, Style = (Style)FindResource("GSComboBoxStyle"), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.75), Margin = new Thickness(1) };
                // Same operator list and order as LoadContent, with LIKE at index 0 as SetDataType
                // expects.
                foreach (string stringCondition in new string[] { "LIKE", "=", "<>", ">", "<", ">=", "<=", "is" }) objComboBoxCondition.Items.Add(stringCondition);
                objComboBoxCondition.SelectedIndex = 0;
                objComboBoxCondition.TabIndex = intIndex++;
                objComboBoxCondition.DropDownClosed += Combobox_DropDownClosed;
                objComboBoxCondition.SelectionChanged += CmbbxCondition_SelectionChanged;
                GsTextBox objTxtBox = new GsTextBox() { Width = 133, Height = 21, Name = "objValue" + intGblCount, MaxLength = 128, Text = "", Style = (Style)FindResource("GSTextBoxStyle"), TabIndex = intIndex++, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0.6), GsFieldName = "Value", AllowDrop = false, Margin = new Thickness(1), VerticalContentAlignment = VerticalAlignment.Center };
                objTxtBox.GotFocus += TxtValue_GotFocus;
                objTxtBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                objTxtBox.KeyDown += Common_KeyDown;
                // On the first add only the logic combo box is placed, and the right-hand fixed
                // row from the markup becomes the new row. Later adds place the four new controls
                // by parity: intTemp 2 puts them in the left panels, 3 in the right, 4 in the left
                // again, with the logic combo box in stackpanelAndOr1 for even counts and
                // stackpanelAndOr for odd ones.
                if (intTemp == 1)
                {
                    stackpanelAndOr.Children.Add(objComboBoxLogic);
                    grdNewStyleRight.Visibility = Visibility.Visible;
                    // Sets the right row's column and then applies its data type directly, so its
                    // operator list and value control fit that column.
                    SelectColumnName(cmbbxColumnName1);
                    CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);
                    // If the right row's value is a date picker, it is reset to today using the
                    // application's date format.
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
                // The controls are already in their panels when this runs, so the SelectionChanged
                // handler can find the row by parent and index. On the first add this combo box is
                // not placed in any panel.
                SelectColumnName(objComboBoxColumnName);
                objComboBoxColumnName.Focus();
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Picks the column of a new row. With no preset name it takes the first item; otherwise it
        /// matches by display text and then by column name.
        /// </summary>
        private void SelectColumnName(ComboBox objComboBox)
        {
            if (stringNameToselect == null) { objComboBox.SelectedIndex = 0; return; }
            objComboBox.Text = stringNameToselect;
            // An empty SelectionBoxItem means setting Text matched no item, so the ComboBoxItem
            // whose Name equals stringColNameToselect is selected instead.
            if (objComboBox.SelectionBoxItem != null && objComboBox.SelectionBoxItem.ToString() == "")
                for (int intI = 0; intI < objComboBox.Items.Count; intI++)
                    if (((ComboBoxItem)objComboBox.Items[intI]).Name == stringColNameToselect) { objComboBox.SelectedIndex = intI; break; }
        }

    }
}
