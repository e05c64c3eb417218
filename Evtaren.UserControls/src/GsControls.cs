/*
 * Adds WPF controls and column types with extra settings, plus static state that all of them
 * share. GsCheckBox keeps a string value and its checked state in step through two
 * property-changed callbacks. GsCheckBox and GsTextBox both write to GsControlUpdated.boolUpdate,
 * so one flag records an edit made in any of these controls.
 */
using System.Windows;
using System.Windows.Controls;

namespace Evtaren.UserControls
{
    /// <summary>Flags and settings shared by every control: boolUpdate is raised by a user edit.</summary>
    public static class GsControlUpdated
    {
        /// <summary>
        /// Static, so one value spans every window in the process; the controls shown only ever set
        /// it to true.
        /// </summary>
        public static bool boolUpdate;
        public static double doubleFontSize = 11;
        public static int intDigit = 2;
        public static string stringFontName;
    }

    /// <summary>Values of the client library's CtrlsEnabled cases.</summary>
    public static class GsCommon
    {
        public enum GsButtonVisibility { ToolbarButtonEnable = 2, ToolbarButtonDisable = 3, ToolbarButtonEnableFalse = 4, SaveButtonEnable = 10 }
    }

    /// <summary>Grid cell text whose field type the client library reads.</summary>
    public class GsTextBlock : TextBlock
    {
        /// <summary>
        /// A member with no initializer counts on from the one before it. After
        /// ReadOnlyNoBackground = ReadOnly (2), CheckBox is therefore 3 like Description and
        /// LabelText is 4 like DateTime, so compare these by value, not by name.
        /// </summary>
        public enum _FieldType { Mandatory, Optional, ReadOnly, Description, DateTime, Time, Output, Protected = ReadOnly, ReadOnlyNoBackground = ReadOnly, CheckBox, LabelText }
        public static readonly DependencyProperty Field_Type = DependencyProperty.Register("GsFieldType", typeof(_FieldType), typeof(GsTextBlock));
        public _FieldType GsFieldType { get { return (_FieldType)GetValue(Field_Type); } set { SetValue(Field_Type, value); } }
    }

    /// <summary>
    /// Check box bound to a column through GsInputValue: GsCheck checks it, any other value clears
    /// it, and checking writes GsCheck or GsUnCheck back (as GsRadioButton). A click raises the update flag.
    /// </summary>
    public class GsCheckBox : CheckBox
    {
        public static readonly DependencyProperty ValueToCheck = DependencyProperty.Register("GsCheck", typeof(string), typeof(GsCheckBox));
        public static readonly DependencyProperty ValueToUnCheck = DependencyProperty.Register("GsUnCheck", typeof(string), typeof(GsCheckBox));
        /// <summary>
        /// Defaults to "" and binds two-way. Setting it checks the box only on an exact match with
        /// GsCheck; while GsCheck is unset (null), even the default "" leaves the box cleared.
        /// </summary>
        public static readonly DependencyProperty Input_Value = DependencyProperty.Register("GsInputValue", typeof(string), typeof(GsCheckBox),
            new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((GsCheckBox)d).IsChecked = ((GsCheckBox)d).GsInputValue == ((GsCheckBox)d).GsCheck));

        static GsCheckBox()
        {
            // Runs on every IsChecked change, including one made by the callback above. Trace:
            // binding "X" to a checked box clears it, this writes GsUnCheck, and that reruns the
            // first callback, which leaves IsChecked false, so the loop stops. An indeterminate
            // (null) state also writes GsUnCheck.
            IsCheckedProperty.OverrideMetadata(typeof(GsCheckBox), new FrameworkPropertyMetadata((d, e) =>
            {
                GsCheckBox objCheckBox = (GsCheckBox)d;
                objCheckBox.GsInputValue = objCheckBox.IsChecked == true ? objCheckBox.GsCheck : objCheckBox.GsUnCheck;
            }));
        }

        public string GsCheck { get { return (string)GetValue(ValueToCheck); } set { SetValue(ValueToCheck, value); } }
        public string GsUnCheck { get { return (string)GetValue(ValueToUnCheck); } set { SetValue(ValueToUnCheck, value); } }
        public string GsInputValue { get { return (string)GetValue(Input_Value); } set { SetValue(Input_Value, value); } }
        public string GsFieldName { get; set; }

        protected override void OnClick()
        {
            // Raised before the base toggles the box. Setting IsChecked or GsInputValue in code
            // never passes here.
            GsControlUpdated.boolUpdate = true;
            base.OnClick();
        }
    }

    public class GsDataGridTemplateColumn : DataGridTemplateColumn
    {
        /// <summary>
        /// TextBox counts on from ValueHelp (4), so it is 5 like Numeric, and Button is 6 like
        /// DataEntry.
        /// </summary>
        public enum _FieldTypes { Mandatory, Optional, ReadOnly, INVENTORY, ListofValue, Numeric, DataEntry, MANDATORY = Mandatory, OPTIONAL = Optional, READONLY = ReadOnly, GsLov = ListofValue, LOV = ListofValue, ValueHelp = ListofValue, TextBox, Button, COLUMN_CHECKBOX, Image, LabelText, MasterData, NormalText, PASSWORD }
        public _FieldTypes GsFieldTypes { get; set; }
    }

    public class GsGridViewColumn : GridViewColumn
    {
        public string GsColumnName { get; set; }
    }

    public class GsDataTemplate : DataTemplate { }

    public class GsMenuItem : MenuItem { }

    public class GsMessageBox : Window { }
}
