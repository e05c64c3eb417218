using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>Messages of CommonFunctions.ShowWindowMessage (save shows the success message).</summary>
    public enum MessageWindowTypes { success, noRecordsFound, restricted, recordProtected, transactionFailed, childExist, AccessMessage, Information, Warning, save = success, SAVED = success, NoRecords = noRecordsFound, NODATAFOUND = noRecordsFound, RecordNotFound = noRecordsFound }

    /// <summary>Toolbar states of CommonFunctions.CtrlsEnabled: Select is its find case (5).</summary>
    public static class FormState { public const int Select = 5; }

    /// <summary>Attached Focus: an element with Focus true takes keyboard focus once it is loaded (a grid cell editor entering edit mode).</summary>
    public static class FocusAttacher
    {
        public static readonly DependencyProperty FocusProperty = DependencyProperty.RegisterAttached("Focus", typeof(bool), typeof(FocusAttacher), new PropertyMetadata(false, (d, e) =>
        {
            if ((bool)e.NewValue && d is FrameworkElement) ((FrameworkElement)d).Loaded += (s, a) => ((FrameworkElement)s).Focus();
        }));
        public static bool GetFocus(DependencyObject d) { return (bool)d.GetValue(FocusProperty); }
        public static void SetFocus(DependencyObject d, bool value) { d.SetValue(FocusProperty, value); }
    }

    /// <summary>Sorting of a grid by the clicked column header, turning between ascending and descending.</summary>
    public class InventoryFeatures
    {
        public void SortByHeader(DataGrid objDataGrid, object sender, RoutedEventArgs e)
        {
            DataGridColumnHeader objHeader = e.OriginalSource as DataGridColumnHeader;
            if (objHeader == null || objHeader.Column == null || objDataGrid.ItemsSource == null) return;
            ListSortDirection objDirection = objHeader.Column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            ICollectionView objView = CollectionViewSource.GetDefaultView(objDataGrid.ItemsSource);
            objView.SortDescriptions.Clear();
            objView.SortDescriptions.Add(new SortDescription(objHeader.Column.SortMemberPath, objDirection));
            objHeader.Column.SortDirection = objDirection;
        }
    }

    /// <summary>
    /// Description of a key field from the server, through the validation service's Reterive*
    /// look-up of the entity that the field (the text box Tag) names. An unknown field has none.
    /// </summary>
    public class GetDescription
    {
        public delegate void RetreiveDescrptions(string[] stringResults);
        public RetreiveDescrptions delRetreiveDescriptions;
        static readonly Dictionary<string, string> objLookups = new Dictionary<string, string> { { "BECUS_ID", "ReteriveCustomer" }, { "BESUP_ID", "ReteriveSupplier" }, { "BESP_ID", "ReteriveServiceProvider" }, { "BEDC_ID", "ReteriveWareHouse" }, { "BEI_ID", "ReteriveProduct" }, { "BECUR_ID", "ReteriveCurrency" }, { "BECTY_ID", "ReteriveCountries" }, { "BELOC_ID", "ReteriveLocation" } };

        public string GetDescriptions(string stringField, string stringValue)
        {
            string stringMethod;
            if (!objLookups.TryGetValue(stringField, out stringMethod)) return null;
            object[] objArguments = { stringValue, null, null };
            string stringDescription = (string)typeof(clsValidation).GetMethod(stringMethod).Invoke(new clsValidation(CommonFunctions.ServiceSettings()), objArguments);
            return (string)objArguments[1] == "SUCCESS" ? stringDescription : null;
        }

        /// <summary>Looks up every field of the collection and hands the descriptions, in order, to delRetreiveDescriptions.</summary>
        public void RetreiveAllDescriptions(NameValueCollection objFields)
        {
            string[] stringResults = new string[objFields.Count];
            for (int intI = 0; intI < objFields.Count; intI++) stringResults[intI] = GetDescriptions(objFields.GetKey(intI), objFields[intI]);
            if (delRetreiveDescriptions != null) delRetreiveDescriptions(stringResults);
        }
    }

    public partial class CommonFunctions
    {
        /// <summary>
        /// Builds objDataTableWMSSettings, the settings columns merged into order lines (t2/t3) and
        /// removed again before a save: the product flags that ProductSettings fills and every
        /// INV_BY_ column of the "WMS Settings" table.
        /// </summary>
        public static void WMSSettingTable()
        {
            objDataTableWMSSettings = new DataTable("WMS Settings");
            foreach (string stringColumn in new[] { "LOT_NO_FLAG", "SERIAL_NO_FLAG", "BATCH_NO_FLAG", "VARIABLE_WEIGHT_FLAG", "VARIABLE_VOLUME_FLAG", "UOM_METHOD", "MFG_FLAG", "SHELF_LIFE_FLAG", "CYCLE_COUNT_DAYS" })
                objDataTableWMSSettings.Columns.Add(stringColumn);
            if (objDatasetSAP != null && objDatasetSAP.Tables.Contains("WMS Settings"))
                foreach (DataColumn objDataColumn in objDatasetSAP.Tables["WMS Settings"].Columns)
                    if (objDataColumn.ColumnName.StartsWith("INV_BY_")) objDataTableWMSSettings.Columns.Add(objDataColumn.ColumnName);
        }

        /// <summary>The selection column's editing template: the same cell as its display template.</summary>
        public static DataTemplate CreateSelecttionCellEditingTemplate(DataRow objDataRow)
        {
            return CreateSelecttionCellTemplate(objDataRow);
        }

        public static DataTemplate CreateSelecttionCellEditingTemplateR1V21(DataRow objDataRow)
        {
            return CreateSelecttionCellTemplateR1V21(objDataRow);
        }
    }
}

namespace GSValidationManager
{
    /// <summary>
    /// The shared field check run before focus leaves a field. True means valid: an empty field
    /// passes unless it is mandatory and boolMandatory is set; a GsTextBox's text must fit its data
    /// type (numbers may carry group separators), a date picker's text must be a date. A failure
    /// is reported to the user.
    /// </summary>
    public class clsValidationManager
    {
        public static bool boolInsert;
        public bool Validator(object sender, bool boolMandatory)
        {
            GsTextBox objTextBox = sender as GsTextBox;
            GsDateTimePicker objDatePicker = sender as GsDateTimePicker;
            string stringText = objTextBox != null ? objTextBox.Text.Trim() : objDatePicker != null ? objDatePicker.Text.Trim() : "";
            string stringField = objTextBox != null ? objTextBox.GsFieldName : objDatePicker != null ? objDatePicker.GsFieldName : "";
            decimal decimalValue; DateTime objDate;
            if (stringText.Length == 0)
            {
                if (!boolMandatory || (objTextBox == null ? objDatePicker == null || objDatePicker.GsFieldType != GsDateTimePicker._FieldType.Mandatory : objTextBox.GsFieldType != GsTextBox._FieldType.Mandatory)) return true;
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", (stringField ?? "").Replace(":", ""), " should not be NULL.", true);
                return false;
            }
            bool boolValid = objDatePicker != null ? DateTime.TryParse(stringText, out objDate)
                : objTextBox == null || objTextBox.GsDataType == GsTextBox.ValidationTypes.String || objTextBox.GsDataType == GsTextBox.ValidationTypes.All
                || (objTextBox.GsDataType == GsTextBox.ValidationTypes.Time ? DateTime.TryParse(stringText, out objDate)
                : decimal.TryParse(stringText, objTextBox.GsDataType == GsTextBox.ValidationTypes.Numeric ? NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands : NumberStyles.Number, CultureInfo.CurrentCulture, out decimalValue));
            if (!boolValid) MessageBox.Show((stringField ?? "").Replace(":", "") + " : '" + stringText + "' is not a valid value.", "Validation", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            return boolValid;
        }
    }
}
