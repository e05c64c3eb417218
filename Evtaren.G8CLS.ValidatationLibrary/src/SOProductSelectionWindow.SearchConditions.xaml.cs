/*
 * Builds the dynamic search-condition area of a product selection window and supports a price
 * lookup and a product-profile prefill. Each condition row is spread over three stack panels
 * (column name, condition, value) and matched purely by child index, so a row's three controls
 * must sit at the same position in every panel. LoadContent fills the operator and column lists
 * from the grid's columns. SetDataType and LoadConditionCombboox then swap the value editor
 * between a text box, a date picker or a null/not-null combo box, sharing the window field
 * stringDataType to carry the chosen column's type between calls. Every method catches its own
 * exceptions and reports them through CommonFunctions.ShowException instead of rethrowing.
 */
using System;
using System.Data;
using System.Linq;
using Evtaren.G8CLS.ClientLibrary;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Security.AccessControl;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Security.Principal;
using UserControls = Evtaren.UserControls;
using G8CLSProduct = Evtaren.G8CLS.Proxy.ListOfValues;
using SingleCLS = Evtaren.G8CLS.Proxy.ListOfValues;
using CollaborationCLS = Evtaren.G8CLS.Proxy.Collaboration;
using SalesCLS = Evtaren.G8CLS.Proxy.Sales;
using WMSCLS = Evtaren.G8CLS.Proxy.WMS;
using ReportingCLS = Evtaren.G8CLS.Proxy.Reporting;
using OperationCLS = Evtaren.G8CLS.Proxy.Operation;
using PurchaseCLS = Evtaren.G8CLS.Proxy.Purchase;
using AdminCLS = Evtaren.G8CLS.Proxy.Admin;
using POSCLS = Evtaren.G8CLS.Proxy.POS;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class SOProductSelectionWindow : Window
    {
        /// <summary>
        /// This function will fill the ComboBox content with the subtable column name that is used to build the filter
        /// </summary>
        private void FillComboBoxContent()
        {
            // binding subtable column name with filter combobox
            bool booleanIsFirstValue = true;
            try
            {
               
                // The operator and column lists are filled only when the dataset is present;
                // without it the two first-row combo boxes stay empty and the column matching
                // below finds nothing.
                if (objDataSetToSelect != null)
                {
                    LoadContent(new ComboBox[] { cmbbxCondition, cmbbxCondition1 },
                        new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 });
                }
                if (objDataTableGridView != null)
                {
                    // An empty filter returns every row, sorted ascending by
                    // DynamicSearchPosition, so search rows are created in that order. Rows with
                    // an empty position are skipped and get no search row.
                    foreach (DataRow objDataRow in objDataTableGridView.Select("", "DynamicSearchPosition ASC"))
                    {
                        if (objDataRow["DynamicSearchPosition"].ToString() != "")
                        {
                            // The first positioned row reuses the fixed first-row controls; every
                            // later positioned row adds a new row through BtnAdd_Click.
                            if (booleanIsFirstValue)
                            {
                                // The display name is tried first through Text; if that leaves the
                                // selection box empty, the loop below falls back to matching the
                                // item Name against the data row's ColumnName.
                                cmbbxColumnName.Text = objDataRow["DisplayName"].ToString();
                                // tag3 is optional; when the column is absent or its value is
                                // empty, the first row's operator defaults to LIKE.
                                if ((objDataRow.Table.Columns.Contains("tag3")) && (objDataRow["tag3"].ToString() != ""))
                                {
                                    cmbbxCondition.SelectedValue = objDataRow["tag3"].ToString();
                                }
                                else
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }

                                // If the assignment left no usable value (null or empty), LIKE is
                                // assigned again so the row never starts without an operator.
                                if ((cmbbxCondition.SelectedValue == null) || (cmbbxCondition.SelectedValue == ""))
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }

                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    // Items are indexed in their sorted view (LoadContent sorts by
                                    // Content), so i is the position the user sees. Item Names
                                    // hold the grid column's SortMemberPath, which is why they are
                                    // compared with ColumnName.
                                    for (int i = 0; i < cmbbxColumnName.Items.Count; i++)
                                    {
                                        if ((cmbbxColumnName.Items[i] as ComboBoxItem).Name == objDataRow["ColumnName"].ToString())
                                        {

                                            cmbbxColumnName.SelectedIndex = i;

                                            break;
                                        }
                                    }
                                }
                                // Cleared after the first positioned row, so only one row ever
                                // goes to the fixed controls.
                                booleanIsFirstValue = false;
                            }
                            else
                            {
                                // BtnAdd_Click reads these two fields to preselect the new row's
                                // column, so they must be set before the call; its sender and
                                // event arguments are passed as null.
                                stringNameToselect = objDataRow["DisplayName"].ToString();
                                stringColNameToselect = objDataRow["ColumnName"].ToString();
                                BtnAdd_Click(null, null);
                            }
                        }
                    }
                }


            }
            catch (Exception e)
            {
                // The exception is only shown; any positioned rows after the failing one are not
                // added.
                CommonFunctions.ShowException(e);
                e = null;
            }
        }
        /// <summary>
        /// Common function for Load the content to combobox
        /// </summary>
        /// <param name="objCmbbxCondition"></param>
        /// <param name="objCmbbxColumnName"></param>
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            try
            {
                // Every condition list gets the same eight operators with LIKE at index 0.
                // SetDataType depends on this layout, using a count of 8 versus 7 to tell whether
                // LIKE is currently present.
                foreach (ComboBox objDynamicComboBox in objCmbbxCondition)
                {
                    objDynamicComboBox.Items.Add(new ComboBoxItem() { Content = "LIKE" });
                    objDynamicComboBox.Items.Add(new ComboBoxItem() { Content = "=" });
                    objDynamicComboBox.Items.Add(new ComboBoxItem() { Content = "<>" });
                    objDynamicComboBox.Items.Add(new ComboBoxItem() { Content = ">" });
                    objDynamicComboBox.Items.Add(new ComboBoxItem() { Content = "<" });
                    objDynamicComboBox.Items.Add(new ComboBoxItem() { Content = ">=" });
                    objDynamicComboBox.Items.Add(new ComboBoxItem() { Content = "<=" });
                    objDynamicComboBox.Items.Add(new ComboBoxItem() { Content = "is" });
                    // Selecting index 0 makes LIKE the starting operator.
                    objDynamicComboBox.SelectedIndex = 0;
                }

                foreach (ComboBox objDynamicComboBox in objCmbbxColumnName)
                {
                    // Only grid columns with both a SortMemberPath and a header are offered; the
                    // DOCUMENT_ATTACHED and Select columns are left out.
                    foreach (DataGridColumn objDataGridColumn in datagridSelection.Columns)
                    {
                        if ((objDataGridColumn.SortMemberPath != null) && (objDataGridColumn.SortMemberPath != "DOCUMENT_ATTACHED")
                            && (objDataGridColumn.Header != null) && (objDataGridColumn.SortMemberPath != "Select"))
                        {
                            {
                                // objComboBoxItem is a window field that is reassigned here, so
                                // each column still gets its own new item. Name carries the data
                                // column key and Content carries the visible header.
                                objComboBoxItem = new ComboBoxItem();
                                objComboBoxItem.Name = objDataGridColumn.SortMemberPath;
                                objComboBoxItem.Content = objDataGridColumn.Header.ToString();
                                objDynamicComboBox.Items.Add(objComboBoxItem);
                            }
                        }
                    }
                    // The sort applies to the items view, so index 0 below is the alphabetically
                    // first header, not the first grid column. For example, headers "Qty", "Code",
                    // "Name" give "Code" as the starting column.
                    objDynamicComboBox.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Content", System.ComponentModel.ListSortDirection.Ascending));
                    if (objDynamicComboBox.Items.Count > 0)
                    {
                        objDynamicComboBox.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }
        /// <summary>
        /// This common function will add a controls to the stackpanel according to the selection 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="objStackPanelColumnName"></param>
        /// <param name="objStackpanelCondition"></param>
        /// <param name="objStackpanelValue"></param>
        private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            // sender is a condition combo box. Its position in the condition panel locates the
            // matching column combo and value editor at the same index in the other panels.
            ComboBox objCmbBox = sender as ComboBox;
            string stringColumnName = "";
            
            try
            {
                // If the sender is not a child of the condition panel, IndexOf returns -1 and the
                // indexer below throws, which the catch reports.
                int intCurrentChildIndex = objStackpanelCondition.Children.IndexOf(objCmbBox);
                if ((objStackPanelColumnName.Children[intCurrentChildIndex] as ComboBox).SelectedItem != null)
                {
                    stringColumnName = (((objStackPanelColumnName.Children[intCurrentChildIndex] as ComboBox).SelectedItem) as ComboBoxItem).Name;
                    // stringDataType changes only when the selected column exists in the first
                    // table. Otherwise it keeps whatever an earlier call left in it, and that
                    // value drives the editor choice below.
                    if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumnName))
                    {
                        stringDataType = objDataSetToSelect.Tables[0].Columns[stringColumnName].DataType.Name;
                    }
                }

                // The operator text comes from the item's Content when it is a ComboBoxItem, or
                // from the item itself otherwise. "is" swaps the value editor for a null/not-null
                // list unless a combo box is already there.
                if (((objCmbBox.SelectedItem is ComboBoxItem ? (objCmbBox.SelectedItem as ComboBoxItem).Content.ToString() : objCmbBox.SelectedItem.ToString()) == "is") && !(objStackpanelValue.Children[intCurrentChildIndex] is ComboBox))
                {
                    ComboBox objDynamicComboBox = new ComboBox();
                    objDynamicComboBox.Width = 133;
                    objDynamicComboBox.Height = 21;
                    // The name uses the shared intGblCount counter as it stands; this method does
                    // not increment it.
                    objDynamicComboBox.Name = "objValue" + intGblCount;
                    objDynamicComboBox.Style = (Style)FindResource("GSComboBoxStyle");
                    objDynamicComboBox.TabIndex = objCmbBox.TabIndex + 1;
                    objDynamicComboBox.BorderBrush = System.Windows.Media.Brushes.Black;
                    objDynamicComboBox.BorderThickness = new Thickness(0.75);
                    objDynamicComboBox.Margin = new Thickness(1);
                    objDynamicComboBox.Items.Add("null");
                    objDynamicComboBox.Items.Add("not null");
                    objDynamicComboBox.SelectedIndex = 0;
                    // Removing and then inserting at the same index keeps the value editor aligned
                    // with its column and condition controls.
                    objStackpanelValue.Children.RemoveAt(intCurrentChildIndex);
                    objStackpanelValue.Children.Insert(intCurrentChildIndex, objDynamicComboBox);
                }
                else if (!(objStackpanelValue.Children[intCurrentChildIndex] is UserControls.GsTextBox) && (stringDataType != "DateTime"))
                {
                    UserControls.GsTextBox objDynamicTextBox = new UserControls.GsTextBox();
                    objDynamicTextBox.Width = 133;
                    objDynamicTextBox.Height = 21;
                    objDynamicTextBox.Name = "objValue" + intGblCount;
                    objDynamicTextBox.MaxLength = 128;
                    objDynamicTextBox.Text = "";
                    objDynamicTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                    objDynamicTextBox.TabIndex = objCmbBox.TabIndex + 1;
                    objDynamicTextBox.BorderBrush = System.Windows.Media.Brushes.Black;
                    objDynamicTextBox.BorderThickness = new Thickness(0.6);
                    objDynamicTextBox.Margin = new Thickness(1);
                    objDynamicTextBox.GsFieldName = "Value";
                    objDynamicTextBox.AllowDrop = false;
                    objDynamicTextBox.VerticalContentAlignment = VerticalAlignment.Center;

                    // String columns accept alphanumeric input and Decimal or Double columns
                    // accept decimals. Other types, such as Int32, keep the text box's default
                    // validation.
                    if (stringDataType != null)
                    {
                        if (stringDataType == "String")
                        {
                            objDynamicTextBox.GsDataType = UserControls.GsTextBox.ValidationTypes.AlphaNumericOnly;
                        }
                        else if ((stringDataType == "Decimal") || (stringDataType == "Double"))
                        {
                            objDynamicTextBox.GsDataType = UserControls.GsTextBox.ValidationTypes.DecimalOnly;
                        }
                    }
                    // The same focus and key handlers as the window's other value editors are
                    // attached, so a dynamically created box behaves like the designer-created
                    // one.
                    objDynamicTextBox.GotFocus += TxtValue_GotFocus;
                    objDynamicTextBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                    objDynamicTextBox.KeyDown += Common_KeyDown;
                    objStackpanelValue.Children.RemoveAt(intCurrentChildIndex);
                    objStackpanelValue.Children.Insert(intCurrentChildIndex, objDynamicTextBox);
                }
                else if (stringDataType == "DateTime")
                {
                    UserControls.GsDateTimePicker objDynamicDatePicker = new UserControls.GsDateTimePicker();
                    objDynamicDatePicker.Width = 133;
                    objDynamicDatePicker.Height = 21;
                    objDynamicDatePicker.Name = "objValue" + intGblCount;
                    objDynamicDatePicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                    objDynamicDatePicker.TabIndex = objCmbBox.TabIndex + 1;
                    objDynamicDatePicker.BorderBrush = System.Windows.Media.Brushes.Black;
                    objDynamicDatePicker.AllowDrop = false;
                    objDynamicDatePicker.BorderThickness = new Thickness(0.75);
                    objDynamicDatePicker.Margin = new Thickness(1);
                    System.Globalization.DateTimeFormatInfo objDateTimeFormatInfo;
                    CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                    // Converting today's DateTime with a format provider returns the same date, so
                    // the picker opens on today.
                    objDynamicDatePicker.SelectDate = Convert.ToDateTime(System.DateTime.Today, objDateTimeFormatInfo);
                    objDynamicDatePicker.GsFieldName = "Value";
                    objDynamicDatePicker.GotFocus += TxtValue_GotFocus;
                    objDynamicDatePicker.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                    objStackpanelValue.Children.RemoveAt(intCurrentChildIndex);
                    objStackpanelValue.Children.Insert(intCurrentChildIndex, objDynamicDatePicker);
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }
        /// <summary>
        /// This function will set the condition list and the value control according to the data type of the selected column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="objStkpnlColumnName"></param>
        /// <param name="objStkpnlValue"></param>
        /// <param name="objStkpnlCondition"></param>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            try
            {
                // sender is a column-name combo box; a result of -1 means it is not in the column
                // panel and nothing is changed.
                int intCurrIndex = objStkpnlColumnName.Children.IndexOf(sender as ComboBox);
                if (intCurrIndex >= 0)
                {

                    // The grid column is found by comparing its header with the selected item's
                    // Content, ignoring case. The break after the first match means later columns
                    // with the same header are ignored.
                    foreach (DataGridColumn objcolumns in datagridSelection.Columns)
                    {
                        if ((objcolumns.Header != null)
                            && ((sender as ComboBox).SelectedItem != null)
                            && (objcolumns.Header.ToString().ToUpper() == ((sender as ComboBox).SelectedItem as ComboBoxItem).Content.ToString().ToUpper()))
                        {
                            // Only the three editor kinds this window creates are adjusted; any
                            // other child at this index is left untouched.
                            if ((objStkpnlValue.Children[intCurrIndex] is UserControls.GsTextBox)
                                || (objStkpnlValue.Children[intCurrIndex] is UserControls.GsDateTimePicker)
                                || (objStkpnlValue.Children[intCurrIndex] is ComboBox))
                            {
                                ComboBox objCmbBox = objStkpnlCondition.Children[intCurrIndex] as ComboBox;
                                UserControls.GsTextBox objTxt = null;
                                if (objStkpnlValue.Children[intCurrIndex] is UserControls.GsTextBox)
                                {
                                    objTxt = objStkpnlValue.Children[intCurrIndex] as UserControls.GsTextBox;
                                    // Changing the column clears any value typed for the previous
                                    // column.
                                    objTxt.Text = "";
                                }

                                // The data type comes from the first dataset table, keyed by the
                                // grid column's SortMemberPath, which is the same key stored in
                                // the items' Name.
                                if (objDataSetToSelect.Tables[0].Columns.Contains(objcolumns.SortMemberPath))
                                {
                                    stringDataType = objDataSetToSelect.Tables[0].Columns[objcolumns.SortMemberPath].DataType.Name;
                                    switch (stringDataType)
                                    {
                                        case "String":
                                            if (objTxt != null)
                                            {
                                                objTxt.GsDataType = UserControls.GsTextBox.ValidationTypes.AlphaNumericOnly;
                                            }
                                            // A String column needs LIKE. A count of 7 means an
                                            // earlier numeric or date selection removed it, so it
                                            // is put back at index 0 and the list returns to 8
                                            // entries. The current selection is not reset here.
                                            if (objCmbBox.Items.Count == 7)
                                            {
                                                objCmbBox.Items.Insert(0, new ComboBoxItem() { Content = "LIKE" });
                                            }
                                            DynamicDatePicker(objCmbBox, objStkpnlValue, intCurrIndex, "String");
                                            break;
                                        case "Decimal":
                                            if (objTxt != null)
                                            {
                                                objTxt.GsDataType = UserControls.GsTextBox.ValidationTypes.DecimalOnly;
                                            }
                                            // LIKE is removed for numeric columns, and the
                                            // selection moves to the new index 0. For example, 8
                                            // entries minus LIKE leaves 7, with "=" selected.
                                            if (objCmbBox.Items.Count == 8)
                                            {
                                                objCmbBox.Items.RemoveAt(0);
                                                objCmbBox.SelectedIndex = 0;
                                            }
                                            DynamicDatePicker(objCmbBox, objStkpnlValue, intCurrIndex, "Decimal");
                                            break;
                                        case "Double":
                                            if (objTxt != null)
                                            {
                                                objTxt.GsDataType = UserControls.GsTextBox.ValidationTypes.DecimalOnly;
                                            }
                                            if (objCmbBox.Items.Count == 8)
                                            {
                                                objCmbBox.Items.RemoveAt(0);
                                                objCmbBox.SelectedIndex = 0;
                                            }
                                            DynamicDatePicker(objCmbBox, objStkpnlValue, intCurrIndex, "Double");
                                            break;
                                        case "DateTime":
                                            if (objCmbBox.Items.Count == 8)
                                            {
                                                objCmbBox.Items.RemoveAt(0);
                                                objCmbBox.SelectedIndex = 0;
                                            }
                                            // A null type tells DynamicDatePicker to use the date
                                            // picker branch.
                                            DynamicDatePicker(objCmbBox, objStkpnlValue, intCurrIndex, null);
                                            break;
                                        // Other types, such as Int32 or Boolean, leave both the
                                        // operator list and the value editor as they are.
                                        default:
                                            break;
                                    }
                                }
                            }
                            break;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }
        /// <summary>
        /// This method will replace the Children of element to specific Dynamic element
        /// </summary>
        /// <param name="objComboBox"></param>
        /// <param name="objStkpnlValue"></param>
        /// <param name="intChildIndex"></param>
        /// <param name="stringDataType"></param>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            try
            {
                // A null type means a date column. The current editor is kept when it is already a
                // picker or a null/not-null combo box, so an "is" condition survives a column
                // change.
                if (stringDataType == null)
                {

                    if (!(objStkpnlValue.Children[intChildIndex] is UserControls.GsDateTimePicker)
                        && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        UserControls.GsDateTimePicker objDynamicDatePicker = new UserControls.GsDateTimePicker();

                        objDynamicDatePicker.Width = 133;
                        objDynamicDatePicker.Height = 21;
                        objDynamicDatePicker.Name = "objValue" + intGblCount;
                        objDynamicDatePicker.Style = (Style)FindResource("GsDateTimePickerStyle");
                        objDynamicDatePicker.TabIndex = objComboBox.TabIndex + 1;
                        objDynamicDatePicker.BorderBrush = System.Windows.Media.Brushes.Black;
                        objDynamicDatePicker.BorderThickness = new Thickness(0.75);
                        objDynamicDatePicker.Margin = new Thickness(1);
                        objDynamicDatePicker.GsFieldName = "Value";
                        objDynamicDatePicker.AllowDrop = false;
                        System.Globalization.DateTimeFormatInfo objDateTimeFormatInfo;
                        CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                        objDynamicDatePicker.SelectDate = Convert.ToDateTime(System.DateTime.Today, objDateTimeFormatInfo);
                        objDynamicDatePicker.GotFocus += TxtValue_GotFocus;
                        objDynamicDatePicker.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objDynamicDatePicker);
                    }
                }
                else
                {

                    // Any non-date type gets a text box. An existing null/not-null combo box is
                    // kept, and an existing text box is only re-validated below. For example,
                    // moving from a DateTime column to a String column replaces the picker with an
                    // alphanumeric text box.
                    if (!(objStkpnlValue.Children[intChildIndex] is UserControls.GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        UserControls.GsTextBox objDynamicTextBox = new UserControls.GsTextBox();
                        objDynamicTextBox.Width = 133;
                        objDynamicTextBox.Height = 21;
                        objDynamicTextBox.Name = "objValue" + intGblCount;
                        objDynamicTextBox.MaxLength = 128;
                        objDynamicTextBox.Text = "";
                        objDynamicTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                        objDynamicTextBox.TabIndex = objComboBox.TabIndex + 1;
                        objDynamicTextBox.BorderBrush = System.Windows.Media.Brushes.Black;
                        objDynamicTextBox.BorderThickness = new Thickness(0.6);
                        objDynamicTextBox.Margin = new Thickness(1);
                        objDynamicTextBox.GsFieldName = "Value";
                        objDynamicTextBox.AllowDrop = false;
                        objDynamicTextBox.VerticalContentAlignment = VerticalAlignment.Center;
                        if (stringDataType == "String")
                        {
                            objDynamicTextBox.GsDataType = UserControls.GsTextBox.ValidationTypes.AlphaNumericOnly;
                        }
                        else if ((stringDataType == "Decimal") || (stringDataType == "Double"))
                        {
                            objDynamicTextBox.GsDataType = UserControls.GsTextBox.ValidationTypes.DecimalOnly;
                        }
                        objDynamicTextBox.GotFocus += TxtValue_GotFocus;
                        objDynamicTextBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                        objDynamicTextBox.KeyDown += Common_KeyDown;
                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objDynamicTextBox);
                    }
                    else if (objStkpnlValue.Children[intChildIndex] is UserControls.GsTextBox)
                    {
                        // The existing text box is reused so its focus and key handlers are not
                        // attached a second time; only its field name and validation type are
                        // refreshed.
                        UserControls.GsTextBox objDynamicTextBox = objStkpnlValue.Children[intChildIndex] as UserControls.GsTextBox;
                        objDynamicTextBox.GsFieldName = "Value";
                        if (stringDataType == "String")
                        {
                            objDynamicTextBox.GsDataType = UserControls.GsTextBox.ValidationTypes.AlphaNumericOnly;
                        }
                        else if ((stringDataType == "Decimal") || (stringDataType == "Double"))
                        {
                            objDynamicTextBox.GsDataType = UserControls.GsTextBox.ValidationTypes.DecimalOnly;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }
        /// <summary>
        /// This function for set the focus for the selected item in the datagrid
        /// </summary>
        private void SetFocusOnSelectedItem()
        {
            try
            {
                // With rows present, focus goes to the first cell of the first row. With no rows,
                // focus goes back to the search value area.
                if (datagridSelection.Items != null && datagridSelection.Items.Count > 0)
                {
                    // The container can be null when the row has not been generated yet, and in
                    // that case no focus is set.
                    DataGridRow row = (DataGridRow)datagridSelection.ItemContainerGenerator.ContainerFromIndex(0);
                   
                    if (row != null)
                    {
                        DataGridCellsPresenter presenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(row);
                        // A row whose template has not been applied has no cells presenter yet;
                        // UpdateLayout forces a layout pass so the second lookup can find it.
                        if (presenter == null)
                        {
                            datagridSelection.UpdateLayout();
                            presenter = CommonFunctions.GetVisualChild<DataGridCellsPresenter>(row);
                        }
                        // If the presenter is still null after the layout pass, this line throws
                        // and the catch reports it.
                        DataGridCell objdataGridCell = (DataGridCell)(presenter.ItemContainerGenerator.ContainerFromIndex(0));
                        if (objdataGridCell != null)
                        {
                            objdataGridCell.Focus();
                        }
                    }
                }
                else
                {
                    // With no rows, the first child of the value panel gets focus and the text of
                    // txtValue is selected, so typing replaces it.
                    stackpanelValue.Children[0].Focus();
                    txtValue.SelectAll();
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Asks the sales order service about a product, using identifiers from the row selected in
        /// the current page's datagridLevel1. The second returned field is stored in
        /// doubleQtyAvailable. Returns true only when the call succeeds and that field is
        /// non-empty; every other outcome returns false.
        /// </summary>
        public bool SalesUnitPriceR1V21(string stringProduct)
        {


            // Each identifier stays null when its column is missing from the selected row's table,
            // and is passed to the service as null.
            string stringBankID = null;
            string stringBankDCID = null;
            string stringCustomerID = null;
            string stringQtnId = null;
            try
            {
                objOrders = new Evtaren.G8CLS.Proxy.Sales.clsOrders(CommonFunctions.ServiceSettings());
                
                // The grid is looked up by name on the current page, not in this window.
                objDataGridcontrol = CommonFunctions.objPageCurrent.FindName("datagridLevel1");

                if (objDataGridcontrol is DataGrid)
                {
                    objDataGrid = objDataGridcontrol as DataGrid;
                    if (objDataGrid.SelectedItem is DataRowView)
                    {
                        if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEPRIM_ID"))
                        {
                            stringBankID = (objDataGrid.SelectedItem as DataRowView).Row["BEPRIM_ID"].ToString();
                        }

                        if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEDC_ID"))
                        {
                            stringBankDCID = (objDataGrid.SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                        }
                        if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                        {
                            stringCustomerID = (objDataGrid.SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                        }

                        if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("QTN_ID"))
                        {
                            stringQtnId = (objDataGrid.SelectedItem as DataRowView).Row["QTN_ID"].ToString();
                        }
                    }
                }

                // TRANS_DATE is read from the selected row outside the checks above. A missing
                // grid, a missing selection or an unparsable date therefore throws, and the catch
                // returns false. The string is parsed with the current culture.
                objOrders.OrdersProductSellPricesR2V10(stringProduct, stringBankID, stringBankDCID, stringCustomerID,
                    Convert.ToDateTime((objDataGrid.SelectedItem as DataRowView).Row["TRANS_DATE"].ToString()), stringQtnId, out stringDatas, out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    // Only element 1 of the returned array is read; an empty or null second field
                    // counts as no data.
                    if (stringDatas != null && stringDatas.Length > 0 && stringDatas[1] != null && stringDatas[1].Length > 0)
                    {
                        // If the text does not parse, TryParse sets doubleQtyAvailable to 0, but
                        // the method still returns true.
                        double.TryParse(stringDatas[1], out doubleQtyAvailable);
                        return true;
                    }
                    else
                    {
                        doubleQtyAvailable = 0;
                        return false;
                    }
                }
                else
                {
                    // On a non-SUCCESS status, the service's result text is shown and the quantity
                    // is reset to 0.
                    CommonFunctions.ShowErrorMessage(stringResult);
                    doubleQtyAvailable = 0;
                    return false;
                }

            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                return false;
            }
        }

        /// <summary>
        /// To Set the ProductProfile Text box value to default % value 
        /// only when the form opened from product custom menu
        /// </summary>
        /// <param name="stringTableName"></param>
        public void changeTextBoxPropertyVer(string stringTableName)
        {
            try
            {
                // Runs only for ProductProfiles on a page whose Tag begins with "FSL0248". A null
                // Tag throws here, and the catch reports it.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248") && stringTableName == "ProductProfiles")
                {
                    // A missing "t1" table makes the indexer return null, so the Rows access
                    // throws and the catch reports it.
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0
                        && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {
                        // With saved data, the product box shows REFERENCE_6 from the first row of
                        // "t1" and GsProductedField is set to true. Otherwise the box shows "%"
                        // and the flag is set to false.
                        txtProductID.GsProductedField = true;
                        txtProductID.Text = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_6"].ToString();
                    }
                    else
                    {
                        txtProductID.Text = "%";
                        txtProductID.GsProductedField = false;
                    }
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }



        /// <summary>
        /// Appending the % symbol with where condition of ProductProfile Id only when opened from product custom menu
        /// </summary>
        public void createExpressionVersion(string stringTableName)
        {
            try
            {
                // Uses the same page and table test as changeTextBoxPropertyVer, and also requires
                // rows in "t1", so the clause is added only when the product box was prefilled
                // from saved data.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248") && stringTableName == "ProductProfiles"
                    && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Count > 0
                        && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                {

                    // The clause is appended only if the text still has characters after removing
                    // every %. The trimmed text has single quotes doubled and % appended. For
                    // example, "AB'C" adds " AND (ITE.ID LIKE Upper('AB''C%')) ", while "%" adds
                    // nothing. stringExpressionFilter must already hold its base expression,
                    // because this method only appends to it.
                    stringExpressionFilter += txtProductID.Text.ToString().Replace("%", "").Length > 0 ? @" AND (ITE.ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + @"%')) " : "";
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }
    }
}
