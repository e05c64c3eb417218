/*
 * Turns one row of column metadata into a WPF DataTemplate that a grid uses as the editing control
 * for that column. The row's ColumnName, DisplayName, FieldType, DataType, ColumnWidth,
 * FieldSource and tag1–tag5 values pick one of three controls: a GsDateTimePicker for date
 * columns, a GsCheckBox when ColumnWidth is "1", or a GsTextBox otherwise, which is wrapped in a
 * Border on FPS0101 windows. Each control is bound to the column itself, to companion properties
 * named after it with suffixes such as _UIFLAGS, _UIFLAG, _CHKBOX_UIFLAG and _MAXFLAGS, and to
 * row-wide flags such as TRANS_STATUS_FLAGS, SELECTION_UIFLAG and FIND_FLAG, so the bound items
 * must expose those names. The window's Tag prefix switches several page-specific behaviours, and
 * the method also reads class-level state of the partial class (objArrayListColumnName,
 * doubleFontSize, boolCommonWindow, the brush fields) and wires up its shared event handlers.
 */
#region Using
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.UserControls;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    #region public class CommonFunctions --> This class is use to Define common functions and variable those will be useful to all subclasses
    public partial class CommonFunctions
    {
        #region public Functions

        #region public static DataTemplate CreateCellEditingTemplate(DataRow objDataRow, Window objPageInstance) --> Function use to create DataTemplate for dynamic control
        /// <summary>
        /// objDataRow must carry at least ColumnName, DisplayName, FieldType, DataType,
        /// ColumnWidth, FieldSource, tag1, tag2 and tag3, because those are read without a
        /// Columns.Contains guard. Only tag4, tag5, Min, ColumnSize and warp are checked for first.
        /// objPageInstance.Tag is read as a string on the date and checkbox paths.
        /// </summary>
        public static DataTemplate CreateCellEditingTemplate(DataRow objDataRow, Window objPageInstance)
        {
            // Every failure while building the template lands in the catch at the bottom,
            // including a missing metadata column or an unparsable number. In that case the caller
            // gets null instead of a template.
            try
            {
                // One template object is filled by whichever branch runs. The date branch returns
                // it early, and the checkbox and text box branches fall through to the final
                // return.
                DataTemplate objDataTemplate = new DataTemplate();
                // The "DATE" test is a case-sensitive substring match, so names like DOC_DATE
                // qualify. CREATED_ON and MODIFIED_ON are named explicitly because they do not
                // contain DATE.
                if ((objDataRow["ColumnName"].ToString().Contains("DATE")) ||
                    objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON"
                    )
                {
                    // COA_DATE is the one date-like column kept out of the picker. It skips this
                    // block and falls through to the checkbox or text box logic below.
                    if (objDataRow["ColumnName"].ToString().ToUpper() != "COA_DATE")
                    {
                        // The factory describes the picker that WPF creates each time a cell
                        // enters edit mode. Every SetValue and AddHandler below applies to each
                        // instance it creates.
                        FrameworkElementFactory DocDateTextBlockFactory = new FrameworkElementFactory(typeof(GsDateTimePicker));
                        Binding objBindDate = new Binding(objDataRow["ColumnName"].ToString());
                        // LostFocus means the chosen date is written back to the row only when the
                        // picker loses focus, not on every change.
                        objBindDate.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                        // A tag5 of EXPRESSION marks a computed column. OneWay keeps the picker
                        // showing the value without writing edits back.
                        if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                        {
                            objBindDate.Mode = BindingMode.OneWay;
                        }
                        DocDateTextBlockFactory.SetValue(GsDateTimePicker.SelectDateProperty, objBindDate);
                        // tag1 decides where the picker's protection flag comes from. The first
                        // two cases bind to a per-column companion property, e.g.
                        // DOC_DATE_UIFLAGS. Any other tag1 value, including ISOPTIONAL (which is
                        // not equal to OPTIONAL), uses the row-wide TRANS_STATUS_FLAGS.
                        if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                        {
                            objBindDate = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.Producted_Field, objBindDate);
                        }
                        else if (objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                        {
                            objBindDate = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.Producted_Field, objBindDate);
                        }
                        else
                        {
                            objBindDate = new Binding("TRANS_STATUS_FLAGS");
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.Producted_Field, objBindDate);
                        }
                        // FieldType values are compared in upper case, so "Mandatory" and
                        // "MANDATORY" behave the same. A value matching none of these leaves
                        // DpField_Type at the control's default.
                        if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                        {
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.DpField_Type, GsDateTimePicker._FieldType.Mandatory);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                        {
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.DpField_Type, GsDateTimePicker._FieldType.Optional);
                        }
                        if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                        {
                            // The Readonly value is set first, but the FIND_FLAG binding set a few
                            // steps later on the same property takes its place. In the end,
                            // FindFlagConverter decides the field type from the row's FIND_FLAG.
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.DpField_Type, GsDateTimePicker._FieldType.Readonly);
                            DocDateTextBlockFactory.SetValue(Control.IsTabStopProperty, false);
                            objBindDate = new Binding("FIND_FLAG");
                            objBindDate.Converter = new FindFlagConverter();
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.DpField_Type, objBindDate);
                        }

                        // The element name drops spaces, dots and slashes from the display name,
                        // e.g. "Doc. Date" becomes "dtpDocDate". DisplayName also supplies the
                        // adjacent label text.
                        DocDateTextBlockFactory.SetValue(GsDateTimePicker.NameProperty, "dtp" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace(@"\", ""));
                        DocDateTextBlockFactory.SetValue(GsDateTimePicker.DpAdjacentLabel, objDataRow["DisplayName"].ToString());
                        // The Tag carries the bound column name so the shared handlers can tell
                        // which column the control belongs to.
                        DocDateTextBlockFactory.SetValue(Control.TagProperty, objDataRow["ColumnName"].ToString());
                        DocDateTextBlockFactory.SetValue(Control.AllowDropProperty, false);
                        DocDateTextBlockFactory.SetValue(Control.ContextMenuProperty, null);
                        DocDateTextBlockFactory.SetValue(Control.BorderThicknessProperty, new Thickness(0));
                        DocDateTextBlockFactory.SetValue(FocusAttacher.FocusProperty, true);
                        // A non-empty tag2 is passed to the picker as a date value to compare
                        // against. An empty tag2 leaves Compare_DateValue unset.
                        if (objDataRow["tag2"].ToString().Length > 0)
                        {
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.Compare_DateValue, objDataRow["tag2"].ToString());
                        }
                        // Focus-loss, got-focus and key-up go to the same handlers the text boxes
                        // use, so date cells take part in the same navigation and validation.
                        DocDateTextBlockFactory.AddHandler(DatePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                        DocDateTextBlockFactory.AddHandler(DatePicker.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                        DocDateTextBlockFactory.AddHandler(DatePicker.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));
                        // Read-only pickers get no SelectedDateChanged handler, so only editable
                        // dates trigger Dtp_SelectedDateChanged.
                        if (objDataRow["FieldType"].ToString().ToUpper() != "READONLY")
                        {
                            DocDateTextBlockFactory.AddHandler(DatePicker.SelectedDateChangedEvent,
                                     new EventHandler<SelectionChangedEventArgs>(Dtp_SelectedDateChanged));
                        }
                        // The flag records whether the page-specific background below was applied,
                        // so the general background chain that follows is skipped in that case.
                        bool boolBackgroundSet = false;
                        // Only windows whose Tag starts with FOP or FWM03 qualify, minus the
                        // listed exceptions. For example, Tag "FOP0110" qualifies while "FOP0101"
                        // and "FWM0311" do not.
                        if (objPageInstance.Tag.ToString().StartsWith("FOP") || objPageInstance.Tag.ToString().StartsWith("FWM03"))
                        {
                            if (!objPageInstance.Tag.ToString().StartsWith("FOP0101") && !objPageInstance.Tag.ToString().StartsWith("FOP0126") &&
                                !objPageInstance.Tag.ToString().StartsWith("FOP0105") && !objPageInstance.Tag.ToString().StartsWith("FOP0304") &&
                                !objPageInstance.Tag.ToString().StartsWith("FWM0311") && !objPageInstance.Tag.ToString().StartsWith("FWM0310")
                                && !objPageInstance.Tag.ToString().StartsWith("FWM0313") && !objPageInstance.Tag.ToString().StartsWith("FOP0205"))
                            {
                                // An exact match of the column name in objArrayListColumnName is
                                // needed here. The background then comes from the column's
                                // _UISETTINGS property through the optional-to-mandatory
                                // converter.
                                if (objArrayListColumnName != null && objArrayListColumnName.Contains(objDataRow["ColumnName"].ToString()))
                                {
                                    objBindDate = new Binding(objDataRow["ColumnName"].ToString() + "_UISETTINGS");
                                    objBindDate.Converter = new DGBackgroundConverterOptionalToManditory();
                                    DocDateTextBlockFactory.SetValue(Control.BackgroundProperty, objBindDate);
                                    boolBackgroundSet = true;
                                }
                            }
                        }
                        // This is an else-if chain, so the first match wins and tag1 is checked
                        // before FieldType. For example, tag1 OPTIONAL with FieldType MANDATORY
                        // gets the optional converter. These bindings use the singular _UIFLAG
                        // suffix, unlike the _UIFLAGS protection binding above.
                        if (!boolBackgroundSet)
                        {
                            // The Columns.Contains guard only protects these tag1 checks. The
                            // earlier tag1 reads already need the column to exist.
                            if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                            {
                                objBindDate = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                                objBindDate.Converter = new DGBackgroundConverterMandatory();
                                DocDateTextBlockFactory.SetValue(Control.BackgroundProperty, objBindDate);
                            }
                            else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                            {
                                objBindDate = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                                objBindDate.Converter = new DGBackgroundConverterOptionalToManditory();
                                DocDateTextBlockFactory.SetValue(Control.BackgroundProperty, objBindDate);
                            }
                            else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                            {
                                objBindDate = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                                objBindDate.Converter = new DGBackgroundConverterOptional();
                                DocDateTextBlockFactory.SetValue(Control.BackgroundProperty, objBindDate);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                            {
                                objBindDate = new Binding("SELECTION_UIFLAG");
                                objBindDate.Converter = new SelectionConverterMandatory();
                                DocDateTextBlockFactory.SetValue(Control.BackgroundProperty, objBindDate);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                            {
                                objBindDate = new Binding("SELECTION_UIFLAG");
                                objBindDate.Converter = new SelectionConverterOptional();
                                DocDateTextBlockFactory.SetValue(Control.BackgroundProperty, objBindDate);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                            {
                                objBindDate = new Binding("SELECTION_UIFLAG");
                                objBindDate.Converter = new SelectionConverterReadOnly();
                                DocDateTextBlockFactory.SetValue(Control.BackgroundProperty, objBindDate);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                            {
                                objBindDate = new Binding("SELECTION_UIFLAG");
                                objBindDate.Converter = new SelectionConverterDescription();
                                DocDateTextBlockFactory.SetValue(Control.BackgroundProperty, objBindDate);
                                // Description fields also get the shared descriptive foreground
                                // brush, so their text colour stands apart from editable fields.
                                DocDateTextBlockFactory.SetValue(Control.ForegroundProperty, objBrushDescFg);
                            }
                        }

                        // A tag3 containing "Y" turns on time entry, so the picker edits a date
                        // and time rather than a date only.
                        if (objDataRow["tag3"].ToString().Contains("Y"))
                        {
                            DocDateTextBlockFactory.SetValue(GsDateTimePicker.TimeEnable, true);
                        }
                        // A tag4 containing "N" caps the calendar's last selectable date at
                        // MaxDateValue(). tag4 is optional here, so a table without it leaves the
                        // range open.
                        if (objDataRow.Table.Columns.Contains("tag4") && objDataRow["tag4"].ToString().Contains("N"))
                        {
                            DocDateTextBlockFactory.SetValue(DatePicker.DisplayDateEndProperty, MaxDateValue());
                        }
                        objDataTemplate.VisualTree = DocDateTextBlockFactory;
                        // Date columns return here, so none of the checkbox or text box settings
                        // below apply to them.
                        return objDataTemplate;
                    }
                }

                // The width field is reused as a type switch: the text "1" produces a checkbox
                // regardless of DataType. Any other width, including COA_DATE's, produces a text
                // box.
                if (objDataRow["ColumnWidth"].ToString() == "1")   //"1" for Checkbox control
                {
                    FrameworkElementFactory TextBlockFactory = new FrameworkElementFactory(typeof(GsCheckBox));
                    Binding objBind = new Binding(objDataRow["ColumnName"].ToString());
                    // On these pages the value is written to the row as soon as the box is
                    // toggled. Elsewhere it waits until focus leaves the checkbox.
                    if (objPageInstance.Tag.ToString().StartsWith("FOP0136") || objPageInstance.Tag.ToString().StartsWith("FOP0137")
                        || objPageInstance.Tag.ToString().StartsWith("FPS0101"))
                    {
                        objBind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    }
                    else
                    {
                        objBind.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                    }
                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                    {
                        objBind.Mode = BindingMode.OneWay;
                    }

                    TextBlockFactory.SetValue(GsCheckBox.Input_Value, objBind);

                    // The checkbox stores text flags rather than a boolean: "Y" when checked and
                    // "N" when unchecked, read and written through Input_Value.
                    TextBlockFactory.SetValue(GsCheckBox.ValueToCheck, "Y");
                    TextBlockFactory.SetValue(GsCheckBox.ValueToUnCheck, "N");
                    TextBlockFactory.SetValue(Control.TagProperty, objDataRow["ColumnName"].ToString());
                    // For ISREADONLY columns, enablement follows the per-row _CHKBOX_UIFLAG
                    // property through GsCheckBoxConverterReadOnly, so each row can lock or unlock
                    // its own checkbox. FieldType READONLY disables it for every row.
                    if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                    {
                        objBind = new Binding(objDataRow["ColumnName"].ToString() + "_CHKBOX_UIFLAG");
                        objBind.Converter = new GsCheckBoxConverterReadOnly();
                        TextBlockFactory.SetValue(Control.IsEnabledProperty, objBind);

                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        TextBlockFactory.SetValue(Control.IsEnabledProperty, false);
                    }
                    else
                    {
                        TextBlockFactory.SetValue(Control.IsEnabledProperty, true);

                    }
                    // Clicks are routed to the shared GsCheckBox_MouseLeftButtonDown handler. The
                    // checkbox gets none of the focus or key handlers the other controls receive.
                    TextBlockFactory.AddHandler(GsCheckBox.MouseLeftButtonDownEvent, new MouseButtonEventHandler(GsCheckBox_MouseLeftButtonDown));
                    objDataTemplate.VisualTree = TextBlockFactory;
                }
                else
                {
                    // Every column that is neither a date picker nor a checkbox ends up here. The
                    // edited text goes back to the row when the box loses focus.
                    FrameworkElementFactory TextBlockFactory = new FrameworkElementFactory(typeof(GsTextBox));
                    Binding objBind = new Binding(objDataRow["ColumnName"].ToString());
                        objBind.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                    {
                        objBind.Mode = BindingMode.OneWay;
                    }
                    // Any DataType other than STRING is treated as a number. The box then gets
                    // numeric validation, a display converter, right alignment and a value range.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                        TextBlockFactory.SetValue(GsTextBox.ValidationRule, GsTextBox.ValidationTypes.Numeric);
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            // tag4 picks a matching pair of converter and number format. MONEY
                            // also swaps the validation rule to Money, because the later SetValue
                            // on ValidationRule takes the place of Numeric. A tag4 value outside
                            // this list gets no converter and no format.
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBind.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                                TextBlockFactory.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.Qty);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBind.Converter = new Evtaren.UserControls.ListViewVolumeValueConverter();
                                TextBlockFactory.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.Volume);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBind.Converter = new Evtaren.UserControls.ListViewWeightValueConverter();
                                TextBlockFactory.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.Weight);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBind.Converter = new Evtaren.UserControls.ListViewExrateValueConverter();
                                TextBlockFactory.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.Exrate);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBind.Converter = new Evtaren.UserControls.ListViewMoneyValueConverter();
                                TextBlockFactory.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.AmountWithoutZero);
                                TextBlockFactory.SetValue(GsTextBox.ValidationRule, GsTextBox.ValidationTypes.Money);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT") // For unit price 
                            {
                                objBind.Converter = new Evtaren.UserControls.ListViewUnitPriceValueConverter();
                                TextBlockFactory.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.UnitPrice);
                            }
                        }
                        else
                        {
                            // With no tag4 column at all, numbers fall back to the quantity
                            // converter, but no NumberFormat is set.
                            objBind.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                        }
                        TextBlockFactory.SetValue(TextBox.TextAlignmentProperty, TextAlignment.Right);
                        // Numeric boxes share the focus-loss handler used for lookups and dates.
                        TextBlockFactory.AddHandler(DatePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                        // ColumnSize "Neg" allows negative entries, with symmetric bounds of
                        // ±99,999,999,999,999. Otherwise the minimum is 0.
                        if (objDataRow.Table.Columns.Contains("ColumnSize") && objDataRow["ColumnSize"].ToString() == "Neg")
                        {
                            TextBlockFactory.SetValue(GsTextBox.MinimumValue, Convert.ToInt64(-99999999999999));
                            TextBlockFactory.SetValue(GsTextBox.MaximumValue, Convert.ToInt64(99999999999999));
                        }
                        else
                        {
                            TextBlockFactory.SetValue(GsTextBox.MinimumValue, Convert.ToInt64(0));
                            // This check uses the metadata table's name, not the window Tag. In
                            // tables named FSL0101..., the QTY column's maximum is bound per row
                            // to QTY_MAXFLAGS instead of the fixed bound.
                            if (objDataRow.Table.TableName.StartsWith("FSL0101") && objDataRow["ColumnName"].ToString() == "QTY")
                            {
                                Binding objBindGsTextbox = new Binding(objDataRow["ColumnName"].ToString()+"_MAXFLAGS");
                                TextBlockFactory.SetValue(GsTextBox.MaximumValue, objBindGsTextbox);
                            }
                            else
                            {
                                TextBlockFactory.SetValue(GsTextBox.MaximumValue, Convert.ToInt64(99999999999999));
                            }
                        }
                        // A non-empty Min replaces the minimum set above, e.g. Min "-5" allows
                        // down to -5 even without ColumnSize "Neg". A non-integer Min makes
                        // Convert.ToInt64 throw, which ends in the catch and a null template.
                        if (objDataRow.Table.Columns.Contains("Min") && objDataRow["Min"].ToString().Length > 0)
                        {
                            TextBlockFactory.SetValue(GsTextBox.MinimumValue, Convert.ToInt64(objDataRow["Min"].ToString()));
                        }
                    }
                    // The text binding must be attached here, after its converter and mode are
                    // settled, because objBind is reassigned to other bindings right after.
                    TextBlockFactory.SetValue(TextBox.TextProperty, objBind);
                    // Same protection-flag rules as the date picker, with one difference: windows
                    // whose Tag starts with FCL0121 get no TRANS_STATUS_FLAGS binding when tag1
                    // matches neither case.
                    if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                    {
                        objBind = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        TextBlockFactory.SetValue(GsTextBox.Producted_Field, objBind);
                    }
                    else if (objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBind = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        TextBlockFactory.SetValue(GsTextBox.Producted_Field, objBind);
                    }
                    else if (!objPageInstance.Tag.ToString().StartsWith("FCL0121"))
                    {
                        objBind = new Binding("TRANS_STATUS_FLAGS");
                        TextBlockFactory.SetValue(GsTextBox.Producted_Field, objBind);

                    }
                    if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {                      
                        TextBlockFactory.SetValue(GsTextBox.Field_Type, GsTextBox._FieldType.Mandatory);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        TextBlockFactory.SetValue(GsTextBox.Field_Type, GsTextBox._FieldType.Optional);
                    }
                    // DESCRIPTION is handled like READONLY here. Both become read-only and drop
                    // out of the tab order, and the FIND_FLAG binding then replaces the fixed
                    // Readonly field type.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY" || objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        TextBlockFactory.SetValue(GsTextBox.Field_Type, GsTextBox._FieldType.Readonly);
                        TextBlockFactory.SetValue(Control.IsTabStopProperty, false);
                        objBind = new Binding("FIND_FLAG");
                        objBind.Converter = new FindFlagConverter();
                        TextBlockFactory.SetValue(GsTextBox.Field_Type, objBind);

                    }
                    // This is a substring test, unlike the exact match used for dates. A list
                    // entry "CODE" would upper-case both "CODE" and "PARTY_CODE".
                    if (objArrayListColumnName != null)
                    {
                        foreach (string strColumnRef in objArrayListColumnName)
                        {
                            if (objDataRow["ColumnName"].ToString().Contains(strColumnRef))
                            {
                                TextBlockFactory.SetValue(TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);
                            }
                        }
                    }

                    // The order of these casing steps matters. A column such as EMAIL_ID contains
                    // "ID", so it is first upper-cased and then reset to Normal by the next check.
                    if (objDataRow["ColumnName"].ToString().Contains("ID") || objDataRow["ColumnName"].ToString().Contains("PARTY_CODE"))
                    {
                        TextBlockFactory.SetValue(TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);
                    }
                    if (objDataRow["ColumnName"].ToString().Contains("EMAIL_ID") )
                    {
                        TextBlockFactory.SetValue(TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Normal);
                    }

                    // More punctuation is stripped here than for the picker name, e.g. DisplayName
                    // "Qty (Kg)" becomes "txtQtyKg".
                    TextBlockFactory.SetValue(TextBox.NameProperty, "txt" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace(@"\", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("+", "").Replace("=", "").Replace("%", ""));
                    TextBlockFactory.SetValue(GsTextBox.AdjacentLabel, objDataRow["DisplayName"].ToString());
                    TextBlockFactory.SetValue(Control.BorderThicknessProperty, new Thickness(0));
                    TextBlockFactory.SetValue(Control.TagProperty, objDataRow["ColumnName"].ToString());
                    TextBlockFactory.SetValue(FocusAttacher.FocusProperty, true);
                    // Font size is relative to the class-level doubleFontSize. With 12, the listed
                    // pages get 17 and all others, including a missing window or Tag, get 11.
                    if (objPageInstance != null && objPageInstance.Tag != null)
                    {
                        if (objPageInstance.Tag.ToString().StartsWith("FPS0101") || objPageInstance.Tag.ToString().StartsWith("FPS0102") || objPageCurrent.Tag.ToString().StartsWith("FPS0103") || objPageInstance.Tag.ToString().StartsWith("FSL0238"))
                        {
                            TextBlockFactory.SetValue(Control.FontSizeProperty, doubleFontSize + 5); 

                        }
                        else
                        {
                            TextBlockFactory.SetValue(Control.FontSizeProperty, doubleFontSize - 1); 
                        }
                    }
                    else
                    {
                        TextBlockFactory.SetValue(Control.FontSizeProperty, doubleFontSize - 1); 
                    }
                    // The optional "warp" column set to "Y" makes the cell multi-line: text wraps
                    // and Enter inserts a new line.
                    if (objDataRow.Table.Columns.Contains("warp") && objDataRow["warp"].ToString() == "Y")
                    {
                        TextBlockFactory.SetValue(TextBox.TextWrappingProperty, TextWrapping.Wrap);
                        TextBlockFactory.SetValue(TextBox.AcceptsReturnProperty, true);
                    }

                    TextBlockFactory.AddHandler(DatePicker.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                    TextBlockFactory.AddHandler(DatePicker.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));

                    // A non-empty FieldSource makes the box a lookup against that source. It is
                    // forced to upper case, including EMAIL_ID columns reset above, and
                    // double-click goes to TextBox_MouseDoubleClick. tag2, when given, is passed
                    // on as the lookup's Description.
                    if (objDataRow["FieldSource"].ToString().Length > 0)
                    {
                        TextBlockFactory.SetValue(GsTextBox.List_Value, true);
                        TextBlockFactory.SetValue(Control.AllowDropProperty, false);
                        TextBlockFactory.SetValue(Control.ContextMenuProperty, null);
                        TextBlockFactory.SetValue(TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);
                        TextBlockFactory.SetValue(GsTextBox.Table, objDataRow["FieldSource"].ToString());
                        TextBlockFactory.SetValue(TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);
                        if (objDataRow["tag2"].ToString().Length > 0)
                        {
                            TextBlockFactory.SetValue(GsTextBox.Description, objDataRow["tag2"].ToString());
                        }
                        TextBlockFactory.AddHandler(GsTextBox.MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                        TextBlockFactory.AddHandler(DatePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));

                    }
                    else if (objDataRow["DataType"].ToString().ToUpper() == "STRING")
                    {
                        TextBlockFactory.AddHandler(DatePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBoxLastColumn_PreviewLostKeyboardFocus));
                    }
                    // A tag5 of ADDEVENT adds the general focus-loss handler to columns that would
                    // not otherwise get it, such as plain strings.
                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "ADDEVENT")
                    {
                        TextBlockFactory.AddHandler(DatePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                    }
                    // When the class-level boolCommonWindow flag is set, the ID and DEP_ID columns
                    // also get the general focus-loss handler.
                    if (boolCommonWindow)
                    {
                        if (objDataRow["ColumnName"].ToString() == "ID" || objDataRow["ColumnName"].ToString() == "DEP_ID")
                        {
                            TextBlockFactory.AddHandler(DatePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                        }
                    }
                    // tag3 doubles as a maximum length only when it is not "Y" or a comparison
                    // operator. For example, "20" limits input to 20 characters. Any other
                    // non-numeric value makes int.Parse throw, so the method returns null.
                    if ((objDataRow["tag3"].ToString() != "Y")
                        && (objDataRow["tag3"].ToString() != "LIKE")
                     && (objDataRow["tag3"].ToString() != "is")
                     && (objDataRow["tag3"].ToString() != "=")
                     && (objDataRow["tag3"].ToString() != "<>")
                     && (objDataRow["tag3"].ToString() != ">=")
                     && (objDataRow["tag3"].ToString() != "<=")
                     && (objDataRow["tag3"].ToString() != "<")
                     && (objDataRow["tag3"].ToString() != ">")
                     && objDataRow["tag3"].ToString().Length > 0)
                    {

                        TextBlockFactory.SetValue(TextBox.MaxLengthProperty, int.Parse(objDataRow["tag3"].ToString()));
                    }

                    // Background rules mirror the date picker's chain, except that ISREADONLY
                    // picks the optional or mandatory converter from FieldType. The first matching
                    // case wins.
                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                    {
                        objBind = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                        {
                            objBind.Converter = new DGBackgroundConverterOptional();
                        }
                        else
                        {
                            objBind.Converter = new DGBackgroundConverterMandatory();
                        }
                        TextBlockFactory.SetValue(Control.BackgroundProperty, objBind);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                    {
                        objBind = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBind.Converter = new DGBackgroundConverterOptionalToManditory();
                        TextBlockFactory.SetValue(Control.BackgroundProperty, objBind);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBind = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBind.Converter = new DGBackgroundConverterOptional();
                        TextBlockFactory.SetValue(Control.BackgroundProperty, objBind);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objBind = new Binding("SELECTION_UIFLAG");
                        objBind.Converter = new SelectionConverterMandatory();
                        TextBlockFactory.SetValue(Control.BackgroundProperty, objBind);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBind = new Binding("SELECTION_UIFLAG");
                        objBind.Converter = new SelectionConverterOptional();
                        TextBlockFactory.SetValue(Control.BackgroundProperty, objBind);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objBind = new Binding("SELECTION_UIFLAG");
                        objBind.Converter = new SelectionConverterReadOnly();
                        TextBlockFactory.SetValue(Control.BackgroundProperty, objBind);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objBind = new Binding("SELECTION_UIFLAG");
                        objBind.Converter = new SelectionConverterDescription();
                        // TextBlock.BackgroundProperty is set here while the sibling branches use
                        // Control.BackgroundProperty.
                        TextBlockFactory.SetValue(TextBlock.BackgroundProperty, objBind);
                        TextBlockFactory.SetValue(Control.ForegroundProperty, objBrushDescFg);
                    }
                    // The empty context menu replaces the null menu set earlier for lookups, since
                    // the later SetValue on the same property wins. It applies to every text box.
                    TextBlockFactory.SetValue(Control.ContextMenuProperty, new ContextMenu());

                    // On FPS0101 windows the text box is placed inside a rounded, grey-bordered
                    // Border, and the border becomes the template root.
                    if (objPageInstance != null && objPageInstance.Tag != null && objPageInstance.Tag.ToString().StartsWith("FPS0101"))
                    {
                        FrameworkElementFactory bdr = new FrameworkElementFactory(typeof(Border));
                        bdr.Name = "Border";
                        bdr.SetValue(Border.CornerRadiusProperty, new CornerRadius(2));
                        bdr.SetValue(Border.HorizontalAlignmentProperty, HorizontalAlignment.Left);
                        bdr.SetValue(Border.PaddingProperty, new Thickness(5,1,5,1 ));
                        bdr.SetValue(Border.BorderThicknessProperty, new Thickness(0.6));
                        bdr.SetValue(Border.BorderBrushProperty, System.Windows.Media.Brushes.Gray);
                        bdr.SetValue(Border.SnapsToDevicePixelsProperty, true);
                        // The border is 22 units high and 10 narrower than ColumnWidth, e.g. width
                        // "120" gives 110. ColumnWidth must parse as a number or the catch returns
                        // null.
                        bdr.SetValue(Border.HeightProperty, Convert.ToDouble(22));
                        bdr.SetValue(Border.WidthProperty, Convert.ToDouble(objDataRow["ColumnWidth"].ToString() ) - 10);
                        // A NaN width with Stretch lets the text box fill whatever space the
                        // border gives it.
                        TextBlockFactory.SetValue(TextBox.WidthProperty, double.NaN);
                        TextBlockFactory.SetValue(TextBox.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                        TextBlockFactory.SetValue(TextBox.MarginProperty, new Thickness(0));
                        // This overrides the Left alignment set a few lines earlier, so the border
                        // ends up centred in the cell.
                        bdr.SetValue(Border.HorizontalAlignmentProperty, HorizontalAlignment.Center);
                        bdr.SetValue(Border.MarginProperty, new Thickness(0, 1, 0, 1));
                        // The border carries the field colour. ISREADONLY columns bind it per row
                        // through _UIFLAG, and other columns use the fixed mandatory, read-only or
                        // optional brushes by FieldType.
                        if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                        {
                            objBind = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            objBind.Converter = new DGBackgroundConverterMandatory();
                            bdr.SetValue(Border.BackgroundProperty, objBind);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                        {
                            bdr.SetValue(Border.BackgroundProperty, objBrushMandatory);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                        {
                            bdr.SetValue(Border.BackgroundProperty, objBrushReadOnly);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                        {
                            bdr.SetValue(Border.BackgroundProperty, objBrushOptional);
                        }
                        bdr.AppendChild(TextBlockFactory);
                        objDataTemplate.VisualTree = bdr;
                    }
                    else
                    {
                        objDataTemplate.VisualTree = TextBlockFactory;
                    }
                }
                // The checkbox and text box branches both end here with the visual tree they
                // assigned.
                return objDataTemplate;
            }
            catch (Exception objException)
            {
                // Errors are shown to the user instead of being rethrown, so a caller only sees
                // null and must handle it.
                MessageBox.Show(objException.Message);
                return null;
            }
        }
        #endregion

        #endregion
    }
    #endregion
}
