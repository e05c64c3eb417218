using System;
using System.ComponentModel;
using System.Data;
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
        private void FillComboBoxContent()
        {
            bool boolFirst = true;
            try
            {
                if (objDataSetToSelect != null)
                {
                    ComboBox[] arrCmbbxCondition = new ComboBox[] { cmbbxCondition, cmbbxCondition1 };
                    ComboBox[] arrCmbbxColumnName = new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 };

                    this.LoadContent(arrCmbbxCondition, arrCmbbxColumnName);
                }

                if (objDataTableGridView != null)
                {
                    foreach (DataRow objDataRow in objDataTableGridView.Select("", "DynamicSearchPosition ASC").CopyToDataTable().Rows)
                    {
                        if (objDataRow["DynamicSearchPosition"].ToString() != "")
                        {
                            if (boolFirst)
                            {
                                cmbbxColumnName.Text = objDataRow["DisplayName"].ToString();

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
                                stringNameToselect = objDataRow["DisplayName"].ToString();
                                stringColNameToselect = objDataRow["ColumnName"].ToString();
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

        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            try
            {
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

                    objCombobox.SelectedIndex = 0;
                }
                foreach (ComboBox objCombobox in objCmbbxColumnName)
                {
                    foreach (System.Windows.Controls.DataGridColumn objColumn in this.datagridSelection.Columns)
                    {
                        if ((objColumn.SortMemberPath != null && objColumn.SortMemberPath != "DOCUMENT_ATTACHED") && objColumn.Header != null && objColumn.SortMemberPath != "Select")
                        {
                            objComboBoxItem = new ComboBoxItem();
                            objComboBoxItem.Name = objColumn.SortMemberPath;
                            objComboBoxItem.Content = objColumn.Header.ToString();
                            objCombobox.Items.Add(objComboBoxItem);
                        }
                    }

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
                int intChilcdCondition = objStackpanelCondition.Children.IndexOf(objTempCondtition);
                if (((ComboBox)objStackPanelColumnName.Children[intChilcdCondition]).SelectedItem != null)
                {
                    stringColumnName = ((ComboBoxItem)((ComboBox)objStackPanelColumnName.Children[intChilcdCondition]).SelectedItem).Name;
                    if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumnName))
                    {
                        stringDataType = objDataSetToSelect.Tables[0].Columns[stringColumnName].DataType.Name;
                    }

                }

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
                    objComboBox.SelectedIndex = 0;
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
                    objTextBox.TabIndex = objTempCondtition.TabIndex + 1;
                    objTextBox.BorderBrush = System.Windows.Media.Brushes.Black;
                    objTextBox.BorderThickness = new Thickness(0.6);
                    objTextBox.Margin = new System.Windows.Thickness(1);
                    objTextBox.GsFieldName = "Value";
                    objTextBox.AllowDrop = false;
                    objTextBox.VerticalContentAlignment = VerticalAlignment.Center;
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

        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            int i;
            GsTextBox objTextBox = null;
            ComboBox objCondition;
            try
            {
                i = objStkpnlColumnName.Children.IndexOf((ComboBox)sender);
                if (i >= 0)
                {
                    foreach (System.Windows.Controls.DataGridColumn objColumn in datagridSelection.Columns)
                    {
                        if (objColumn.Header != null && ((ComboBox)sender).SelectedItem != null && objColumn.Header.ToString().ToUpper() == ((ComboBoxItem)((ComboBox)sender).SelectedItem).Content.ToString().ToUpper())
                        {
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

        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {

            GsDateTimePicker DateTimeValue;
            GsTextBox txtValue;
            try
            {
                if (stringDataType == null)
                {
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

        private void SetFocusOnSelectedItem()
        {
            try
            {
                if (this.datagridSelection.Items != null && datagridSelection.Items.Count != 0)
                {
                    DataGridRow objGridRow = (DataGridRow)datagridSelection.ItemContainerGenerator.ContainerFromIndex(0);
                    if (objGridRow != null)
                    {
                        DataGridCellsPresenter objDataGridCellsPresenter = ClientLibrary.CommonFunctions.GetVisualChild<DataGridCellsPresenter>(objGridRow);
                        DataGridCell result;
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

        public void createExpressionVersion(string stringTableName)
        {
            try
            {
                if (ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0248") && stringTableName == "ProductProfiles")
                {
                    if (ClientLibrary.CommonFunctions.objDatasetTosave != null && ClientLibrary.CommonFunctions.objDatasetTosave.Tables.Count > 0 && ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {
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

    }
}
