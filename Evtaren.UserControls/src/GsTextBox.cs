/*
 * Adds bindable settings to the WPF text box and blocks edits on locked fields. boolLocked merges
 * three sources: IsReadOnly, GsProductedField and a GsFieldType of ReadOnly. Both preview
 * overrides consult it before the base text box sees the input. An allowed edit sets the static
 * flag that the other controls in this library also set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Text box of the windows. It holds the field type, protection, list-of-values source and
    /// description, data type and number format that the client library reads. A key edit raises
    /// GsControlUpdated.boolUpdate; a read-only or protected field takes no typing, paste, cut or delete.
    /// </summary>
    public class GsTextBox : TextBox
    {
        /// <summary>
        /// Unnumbered members count on from the previous member, so the aliases shift later values:
        /// DocNo is 4 like Number, Display is 5 like Text, Time is 8 like NORMAL, and DTP is 11
        /// like Output. Only ReadOnly, READONLY and Readonly hold 2, the value that boolLocked
        /// tests.
        /// </summary>
        public enum _FieldType { Mandatory, Optional, ReadOnly, Description, Number, Text, CHARACTER, Alpha, NORMAL, Show, Aclicklable, Output, MANDATORY = Mandatory, OPTIONAL = Optional, READONLY = ReadOnly, Readonly = ReadOnly, En_OptionalField = Optional, En_NonUpdateableField = Mandatory, En_DescriptionField = Description, DocNo, AlphaNumeric = Alpha, Normal = NORMAL, Numeric = Number, Display, Computed, Both, Time, ANY_ASCII, Code, DTP, GS_NORMAL_INTEGER, KeyField, Memo, NEW_ITEM, NoEmpty, Standard, UppperCase }
        /// <summary>
        /// Every alias has an initializer, so there are only six values, 0 to 5. GsDataType
        /// defaults to String (0), not to Default.
        /// </summary>
        public enum ValidationTypes { String, Numeric, Decimal, Currency, Time, All, Number = Numeric, number = Numeric, Numbers = Numeric, NumericWithZero = Numeric, INTEGERWITHOUTCOMMA = Numeric, decimals = Decimal, amount = Currency, Money = Currency, MONEY = Currency, AlphaNumeric = String, Alphanumeric = String, AlphaNumericAndDecimal = String, AlphaNumericOnly = String, AlphaNumericWithSpecialChar = String, GSAlphaNumWithSpace = String, Validate_String = String, strType = String, Text = String, Default = All, DECIMAL = Decimal, DecimalOnly = Decimal, DecimalInt = Decimal, decType = Decimal, NUMERIC = Numeric, Integer = Numeric, GSNumbersOnly = Numeric, Validate_Number = Numeric, Double = Decimal }
        /// <summary>
        /// Six distinct values; GsNumberFormat defaults to QTY.
        /// </summary>
        public enum NumberFormats { QTY, VOLUME, WEIGHT, EXRATE, MONEY, UNITPRICE, Qty = QTY, Quantity = QTY, Volume = VOLUME, Weight = WEIGHT, Exrate = EXRATE, ExchangeRate = EXRATE, Money = MONEY, AmountWithoutZero = MONEY, Unit = UNITPRICE, UnitPrice = UNITPRICE }

        /// <summary>
        /// Each property registers under the name of its wrapper property, not its field. No
        /// metadata is given, so each default is its type's default: Mandatory, false or null.
        /// </summary>
        public static readonly DependencyProperty Field_Type = DependencyProperty.Register("GsFieldType", typeof(_FieldType), typeof(GsTextBox));
        public static readonly DependencyProperty Producted_Field = DependencyProperty.Register("GsProductedField", typeof(bool), typeof(GsTextBox));
        public static readonly DependencyProperty AdjacentLabel = DependencyProperty.Register("GsFieldName", typeof(string), typeof(GsTextBox));
        public static readonly DependencyProperty Description = DependencyProperty.Register("GsDescription", typeof(string), typeof(GsTextBox));
        public static readonly DependencyProperty List_Value = DependencyProperty.Register("GsShowListValue", typeof(bool), typeof(GsTextBox));
        public static readonly DependencyProperty Table = DependencyProperty.Register("GsFieldSource", typeof(string), typeof(GsTextBox));
        public static readonly DependencyProperty ValidationRule = DependencyProperty.Register("GsDataType", typeof(ValidationTypes), typeof(GsTextBox));
        public static readonly DependencyProperty NumberFormat = DependencyProperty.Register("GsNumberFormat", typeof(NumberFormats), typeof(GsTextBox));
        /// <summary>
        /// Typed long, so SetValue with an int or any other type throws; the default is 0.
        /// </summary>
        public static readonly DependencyProperty MinimumValue = DependencyProperty.Register("GsMinimumValue", typeof(long), typeof(GsTextBox));
        public static readonly DependencyProperty MaximumValue = DependencyProperty.Register("GsMaximumValue", typeof(long), typeof(GsTextBox));

        public _FieldType GsFieldType { get { return (_FieldType)GetValue(Field_Type); } set { SetValue(Field_Type, value); } }
        public bool GsProductedField { get { return (bool)GetValue(Producted_Field); } set { SetValue(Producted_Field, value); } }
        public string GsFieldName { get { return (string)GetValue(AdjacentLabel); } set { SetValue(AdjacentLabel, value); } }
        public string GsDescription { get { return (string)GetValue(Description); } set { SetValue(Description, value); } }
        public bool GsShowListValue { get { return (bool)GetValue(List_Value); } set { SetValue(List_Value, value); } }
        public string GsFieldSource { get { return (string)GetValue(Table); } set { SetValue(Table, value); } }
        public ValidationTypes GsDataType { get { return (ValidationTypes)GetValue(ValidationRule); } set { SetValue(ValidationRule, value); } }
        public NumberFormats GsNumberFormat { get { return (NumberFormats)GetValue(NumberFormat); } set { SetValue(NumberFormat, value); } }
        /// <summary>
        /// Plain CLR properties, not dependency properties, so they cannot be a binding target.
        /// </summary>
        public bool GsFieldTypeChange { get; set; }
        public bool GsValidated { get; set; }
        public bool GsDBConnection { get; set; }

        /// <summary>
        /// Evaluated on every check, so a change to any of the three sources takes effect on the
        /// next keystroke.
        /// </summary>
        private bool boolLocked { get { return IsReadOnly || GsProductedField || GsFieldType == _FieldType.ReadOnly; } }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // Handling the event drops the typed text without calling the base. An allowed
            // keystroke raises the flag even if the text box then declines the character.
            if (boolLocked) e.Handled = true;
            else { GsControlUpdated.boolUpdate = true; base.OnPreviewTextInput(e); }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Delete, Backspace, Ctrl+V and Ctrl+X count as edits. Ctrl+C and the arrow keys do
            // not, so text in a locked field can still be selected and copied.
            bool boolEdit = e.Key == Key.Delete || e.Key == Key.Back || ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && (e.Key == Key.V || e.Key == Key.X));
            // Non-edit keys always reach the base, whether or not the field is locked. On an
            // editable field, Ctrl+V raises the flag even when the clipboard is empty.
            if (boolEdit && boolLocked) e.Handled = true;
            else { if (boolEdit) GsControlUpdated.boolUpdate = true; base.OnPreviewKeyDown(e); }
        }
    }
}
