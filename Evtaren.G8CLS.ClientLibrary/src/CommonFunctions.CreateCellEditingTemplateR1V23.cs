/*
 * Builds the editing DataTemplate for one grid column from a metadata DataRow. The row holds the
 * column's name, display name, data type, field type, width, source list and the loosely used tag1
 * to tag5 settings. From these the method picks one of three editors for the template's visual
 * tree: a GsDateTimePicker for date-like columns, a GsCheckBox for columns whose width is "1", or
 * a GsTextBox for everything else, which can be wrapped in a rounded Border. Each editor gets
 * bindings to the record's column and to companion flag columns, plus background converters,
 * bounds and the class's shared event handlers. The window's Tag string switches per-screen
 * variants, and any exception is shown in a message box and yields null.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Returns a template whose visual tree is a factory, not a live control, so every SetValue
        /// and AddHandler below is replayed on each editor WPF creates from it. objDataRow
        /// describes the column and must come from a table that has ColumnName, DisplayName,
        /// FieldType, DataType, ColumnWidth, FieldSource and tag1 to tag3, because those are read
        /// without a Columns.Contains check. objPageInstance's Tag picks screen-specific behaviour.
        /// stringTableName only changes text alignment.
        /// </summary>
        public static System.Windows.DataTemplate CreateCellEditingTemplateR1V23(System.Data.DataRow objDataRow, Window objPageInstance, string stringTableName)
        {
            // All working locals start as null so that the finally block can clear them whichever
            // path returns.
            System.Windows.DataTemplate objDataTemplate = null;
            System.Windows.FrameworkElementFactory objFactoryDate = null, objFactorGsCheckBox = null;
            System.Windows.Data.Binding objNewBinding = null;

            try
            {


                // One template is created up front and filled by whichever branch below matches.
                // Each branch assigns VisualTree exactly once before returning it.
                objDataTemplate = new System.Windows.DataTemplate();
                // The match is case-sensitive on the raw column name. For example, "DUE_DATE" gets
                // a date picker, while "Due_Date" does not and falls through to the checkbox or
                // text box logic.
                if (objDataRow["ColumnName"].ToString().Contains("DATE") || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON")
                {
                    // COA_DATE is excluded even though it contains DATE, so it drops out of this
                    // block and is built as a checkbox or text box instead.
                    if ((objDataRow["ColumnName"].ToString().ToUpper() != "COA_DATE"))
                    {
                        objFactoryDate = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsDateTimePicker));
                        // The picker's selected date binds to the record's field named exactly
                        // like the metadata column. With LostFocus, the value is written back only
                        // when the picker loses focus.
                        objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                        objNewBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                        // tag5 is optional metadata, so its column is checked first. The value
                        // "EXPRESSION" makes the binding one-way, so the picker shows a computed
                        // value but never writes to the source.
                        if (objDataRow.Table.Columns.Contains("tag5") == true)
                        {
                            if (objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                            {

                                objNewBinding.Mode = System.Windows.Data.BindingMode.OneWay;
                            }
                        }
                        objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.SelectDateProperty, objNewBinding);


                        // Contains lets any tag1 that includes ISREADONLY (such as "ISREADONLY"
                        // itself) bind Producted_Field to the per-column ColumnName_UIFLAGS field.
                        // Only an exact "OPTIONAL" uses the same per-column field, and every other
                        // tag1 falls back to the record-wide TRANS_STATUS_FLAGS field.
                        if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                        {

                            objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.Producted_Field, objNewBinding);
                        }
                        else if (objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                        {

                            objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.Producted_Field, objNewBinding);
                        }
                        else
                        {

                            objNewBinding = new System.Windows.Data.Binding("TRANS_STATUS_FLAGS");
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.Producted_Field, objNewBinding);
                        }


                        // MANDATORY and OPTIONAL map directly onto the picker's field-type enum.
                        // Any other FieldType leaves DpField_Type unset unless the READONLY block
                        // below applies.
                        if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.DpField_Type, Evtaren.UserControls.GsDateTimePicker._FieldType.MANDATORY);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.DpField_Type, Evtaren.UserControls.GsDateTimePicker._FieldType.OPTIONAL);
                        }

                        if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                        {
                            // For read-only fields the constant READONLY is set first, and tab
                            // stops are turned off so keyboard navigation skips the cell.
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.DpField_Type, Evtaren.UserControls.GsDateTimePicker._FieldType.READONLY);
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.IsTabStopProperty, false);
                            objNewBinding = new System.Windows.Data.Binding("FIND_FLAG");
                            objNewBinding.Converter = new FindFlagConverter();
                            // This second SetValue on DpField_Type replaces the constant on the
                            // factory. The editor's field type therefore comes from the record's
                            // FIND_FLAG through FindFlagConverter.
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.DpField_Type, objNewBinding);
                        }
                        // The control name is "dtp" plus the display name with spaces, dots and
                        // both slashes removed. For example, "Doc. Date/Time" becomes
                        // "dtpDocDateTime".
                        objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.NameProperty, "dtp" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("\\", ""));
                        objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.DpAdjacentLabel, objDataRow["DisplayName"].ToString());
                        // Tag carries the raw column name, so shared handlers such as the focus
                        // and key handlers can tell which column raised the event.
                        objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.TagProperty, objDataRow["ColumnName"].ToString());
                        objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.AllowDropProperty, false);
                        objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.ContextMenuProperty, null);
                        objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BorderThicknessProperty, new System.Windows.Thickness(0));

                        objFactoryDate.SetValue(FocusAttacher.FocusProperty, true);
                        // A non-empty tag2 is handed to the picker as its Compare_DateValue. An
                        // empty tag2 leaves that property at its default.
                        if (objDataRow["tag2"].ToString().Length > 0)
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.Compare_DateValue, objDataRow["tag2"].ToString());
                        }



                        // The focus-loss, got-focus and key-up handlers are attached to every date
                        // picker. The date-changed handler is skipped for READONLY fields, so
                        // their changes never reach Dtp_SelectedDateChanged.
                        objFactoryDate.AddHandler(Evtaren.UserControls.GsDateTimePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                        objFactoryDate.AddHandler(Evtaren.UserControls.GsDateTimePicker.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                        objFactoryDate.AddHandler(Evtaren.UserControls.GsDateTimePicker.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));
                        if (objDataRow["FieldType"].ToString().ToUpper() != "READONLY")
                        {
                            objFactoryDate.AddHandler(Evtaren.UserControls.GsDateTimePicker.SelectedDateChangedEvent, new EventHandler<SelectionChangedEventArgs>(Dtp_SelectedDateChanged));
                        }

                        // Tracks whether the screen-specific background below was applied, so the
                        // generic background rules run only when it was not.
                        bool boolBackgroundSet = false;
                        // Only FOP and FWM03 screens qualify, minus the listed prefixes. For
                        // example, a Tag "FOP0110" qualifies while "FOP0101" and "FWM0311" do not.
                        // A null window or Tag raises an exception here, which the catch block
                        // turns into a message box and a null template.
                        if (objPageInstance.Tag.ToString().StartsWith("FOP") || objPageInstance.Tag.ToString().StartsWith("FWM03") == true)
                        {
                            if (objPageInstance.Tag.ToString().StartsWith("FOP0101") == false && objPageInstance.Tag.ToString().StartsWith("FOP0126") == false
                                && objPageInstance.Tag.ToString().StartsWith("FOP0105") == false && objPageInstance.Tag.ToString().StartsWith("FOP0304") == false
                                && objPageInstance.Tag.ToString().StartsWith("FWM0311") == false && objPageInstance.Tag.ToString().StartsWith("FWM0310") == false
                                && objPageInstance.Tag.ToString().StartsWith("FWM0313") == false && objPageInstance.Tag.ToString().StartsWith("FOP0205") == false)
                            {

                                if (objArrayListColumnName != null)
                                {
                                    // Membership is an exact match of the column name in the
                                    // class-level objArrayListColumnName list. A match binds the
                                    // background to ColumnName_UISETTINGS through
                                    // DGBackgroundConverterOptionalToManditory.
                                    if (objArrayListColumnName.Contains(objDataRow["ColumnName"].ToString()))
                                    {
                                        objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UISETTINGS");
                                        objNewBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                                        objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BackgroundProperty, objNewBinding);
                                        boolBackgroundSet = true;
                                    }
                                }
                            }
                        }
                        // The chain first tries tag1 values, which bind to the per-column
                        // ColumnName_UIFLAG field. It then falls back to FieldType, where every
                        // case binds to the record-wide SELECTION_UIFLAG through a converter for
                        // that type. The first match wins, so a tag1 of "OPTIONAL" takes
                        // precedence over a FieldType of MANDATORY.
                        if (boolBackgroundSet == false)
                        {
                            if (objDataRow.Table.Columns.Contains("tag1") == true)
                            {
                                if (objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                                {
                                    objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                                    objNewBinding.Converter = new DGBackgroundConverterMandatory();
                                    objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BackgroundProperty, objNewBinding);
                                }
                                else if (objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                                {
                                    objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                                    objNewBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                                    objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BackgroundProperty, objNewBinding);
                                }
                                else if (objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                                {
                                    objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                                    objNewBinding.Converter = new DGBackgroundConverterOptional();
                                    objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BackgroundProperty, objNewBinding);
                                }
                                else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                                {
                                    objNewBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                                    objNewBinding.Converter = new SelectionConverterMandatory();
                                    objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BackgroundProperty, objNewBinding);
                                }
                                else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                {
                                    objNewBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                                    objNewBinding.Converter = new SelectionConverterOptional();
                                    objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BackgroundProperty, objNewBinding);

                                }
                                else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                                {
                                    objNewBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                                    objNewBinding.Converter = new SelectionConverterReadOnly();
                                    objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BackgroundProperty, objNewBinding);

                                }
                                else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                {
                                    objNewBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                                    objNewBinding.Converter = new SelectionConverterDescription();
                                    objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.BackgroundProperty, objNewBinding);
                                    // DESCRIPTION fields also get the shared objBrushDescFg
                                    // foreground, in addition to their converter-driven
                                    // background.
                                    objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.ForegroundProperty, objBrushDescFg);
                                }
                            }
                        }


                        // Any "Y" anywhere in tag3 turns on time entry in the picker, so "Y" and
                        // "YES" both enable it.
                        if (objDataRow["tag3"].ToString().Contains("Y"))
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.TimeEnable, true);
                        }
                        // tag4 is optional, so its column is checked first. A value containing "N"
                        // caps the calendar at the date returned by MaxDateValue.
                        if ((objDataRow.Table.Columns.Contains("tag4") == true) && (objDataRow["tag4"].ToString().Contains("N")))
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsDateTimePicker.DisplayDateEndProperty, MaxDateValue());
                        }
                        objDataTemplate.VisualTree = objFactoryDate;
                        return objDataTemplate;

                    }
                }



                // The exact string "1" is the checkbox marker, so values such as "1.0" or "10" go
                // to the text box branch instead.
                if (objDataRow["ColumnWidth"].ToString() == "1")
                {
                    #region Gscheckbox

                    objFactorGsCheckBox = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsCheckBox));
                    objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    // On these three screens a click is pushed to the source immediately
                    // (PropertyChanged). On all other screens the value is written when the
                    // checkbox loses focus.
                    if (objPageInstance.Tag.ToString().StartsWith("FOP0136") || objPageInstance.Tag.ToString().StartsWith("FOP0137") || objPageInstance.Tag.ToString().StartsWith("FOP0242"))
                    {
                        objNewBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged;
                    }
                    else
                    {
                        objNewBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    }
                    if (objDataRow.Table.Columns.Contains("tag5") == true)
                    {
                        if (objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                        {

                            objNewBinding.Mode = System.Windows.Data.BindingMode.OneWay;
                        }
                    }
                    // The checkbox value binds through Input_Value, and ValueToCheck and
                    // ValueToUnCheck map the stored strings "Y" and "N" to the checked and
                    // unchecked states.
                    objFactorGsCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.Input_Value, objNewBinding);
                    objFactorGsCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.ValueToCheck, "Y");
                    objFactorGsCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.ValueToUnCheck, "N");
                    objFactorGsCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.TagProperty, objDataRow["ColumnName"].ToString());
                    // Enabled state has three cases. tag1 containing ISREADONLY binds it to
                    // ColumnName_CHKBOX_UIFLAG through GsCheckBoxConverterReadOnly. A READONLY
                    // FieldType fixes it to false. Anything else fixes it to true.
                    if ((objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY")))
                    {
                        objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_CHKBOX_UIFLAG");
                        objNewBinding.Converter = new GsCheckBoxConverterReadOnly();
                        objFactorGsCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.IsEnabledProperty, objNewBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objFactorGsCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.IsEnabledProperty, false);
                    }
                    else
                    {
                        objFactorGsCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.IsEnabledProperty, true);
                    }

                    // Clicks go through GsCheckBox_MouseLeftButtonDown. No focus or key handlers
                    // are attached to checkboxes.
                    objFactorGsCheckBox.AddHandler(Evtaren.UserControls.GsCheckBox.MouseLeftButtonDownEvent, new MouseButtonEventHandler(GsCheckBox_MouseLeftButtonDown));

                    objDataTemplate.VisualTree = objFactorGsCheckBox;
                    #endregion
                    return objDataTemplate;
                }
                else
                {

                    // Everything that is neither a non-COA date column nor a width-"1" column
                    // becomes a GsTextBox. The objFactoryDate variable is reused for this factory.
                    objFactoryDate = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBox));
                    objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objNewBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    if (objDataRow.Table.Columns.Contains("tag5") == true)
                    {
                        if (objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                        {
                            objNewBinding.Mode = BindingMode.OneWay;
                        }
                    }
                    // Any DataType other than STRING is treated as numeric. The
                    // integer-without-comma rule is set first, and only the MONEY case below
                    // replaces it with the MONEY rule.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.ValidationRule, Evtaren.UserControls.GsTextBox.ValidationTypes.INTEGERWITHOUTCOMMA);
                        // tag4 chooses a value converter and a matching number format together. An
                        // unrecognised tag4 leaves the binding without a converter, while a table
                        // without a tag4 column falls back to the quantity converter.
                        if (objDataRow.Table.Columns.Contains("tag4") == true)
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objNewBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.QTY);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objNewBinding.Converter = new Evtaren.UserControls.ListViewVolumeValueConverter();
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.VOLUME);
                            }

                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objNewBinding.Converter = new Evtaren.UserControls.ListViewWeightValueConverter();
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.WEIGHT);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objNewBinding.Converter = new Evtaren.UserControls.ListViewExrateValueConverter();
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.EXRATE);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objNewBinding.Converter = new Evtaren.UserControls.ListViewMoneyValueConverter();
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.MONEY);
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.ValidationRule, Evtaren.UserControls.GsTextBox.ValidationTypes.MONEY);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objNewBinding.Converter = new Evtaren.UserControls.ListViewUnitPriceValueConverter();
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.UNITPRICE);
                            }
                        }
                        else
                        {
                            objNewBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                        }
                        // Numbers in the FOP0242R1V1LEVEL7 table are centred, and all other
                        // numeric columns are right-aligned.
                        if (stringTableName.ToUpper() == "FOP0242R1V1LEVEL7")
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.TextAlignmentProperty, System.Windows.TextAlignment.Center);
                        }
                        else
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.TextAlignmentProperty, System.Windows.TextAlignment.Right);
                        }
                        objFactoryDate.AddHandler(Evtaren.UserControls.GsTextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));

                        // A ColumnSize of exactly "Neg" allows the symmetric range from
                        // -99999999999999 to 99999999999999. Otherwise the minimum is 0.
                        if (objDataRow.Table.Columns.Contains("ColumnSize") && objDataRow["ColumnSize"].ToString() == "Neg")
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.MinimumValue, System.Convert.ToInt64(-99999999999999));
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.MaximumValue, System.Convert.ToInt64(99999999999999));
                        }
                        else
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.MinimumValue, System.Convert.ToInt64(0));

                            // For QTY on tables whose name starts with FSL0101, the maximum binds
                            // to the record's QTY_MAXFLAGS field instead of a constant, so each
                            // record can carry its own limit.
                            if (objDataRow.Table.TableName.StartsWith("FSL0101") == true && objDataRow["ColumnName"].ToString() == "QTY")
                            {
                                Binding objNewbinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_MAXFLAGS");
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.MaximumValue, objNewbinding);
                            }
                            else
                            {
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.MaximumValue, System.Convert.ToInt64(99999999999999));
                            }

                        }


                        // A non-empty Min overrides the minimum chosen above because it is set
                        // later. For example, Min "5" with ColumnSize "Neg" ends with a minimum of
                        // 5. A Min that is not a whole number makes ToInt64 throw, which the catch
                        // block reports before returning null.
                        if (objDataRow.Table.Columns.Contains("Min") && objDataRow["Min"].ToString().Length > 0)
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.MinimumValue, System.Convert.ToInt64(objDataRow["Min"].ToString()));
                        }



                    }
                    else if (objDataRow["DataType"].ToString().ToUpper() == "STRING")
                    {

                        if (stringTableName.ToUpper() == "FOP0242R1V1LEVEL7")
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.TextAlignmentProperty, System.Windows.TextAlignment.Center);
                        }
                        else
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.TextAlignmentProperty, System.Windows.TextAlignment.Left);
                        }

                    }
                    // The text binding is attached only now, after any converter has been set on
                    // it. The objNewBinding variable is then reused for the flag bindings that
                    // follow.
                    objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.TextProperty, objNewBinding);
                    // These cases repeat the date picker's Producted_Field rules. The one
                    // difference is that on FCL0121 screens the TRANS_STATUS_FLAGS fallback is
                    // skipped and the property stays unset.
                    if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                    {
                        objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objNewBinding);
                    }
                    else if (objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objNewBinding);
                    }
                    else if (!objPageInstance.Tag.ToString().StartsWith("FCL0121"))
                    {
                        objNewBinding = new System.Windows.Data.Binding("TRANS_STATUS_FLAGS");
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objNewBinding);
                    }

                    if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Field_Type, Evtaren.UserControls.GsTextBox._FieldType.MANDATORY);
                    }
                    else
                        if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Field_Type, Evtaren.UserControls.GsTextBox._FieldType.OPTIONAL);
                        }

                    // DESCRIPTION is handled like READONLY here. The constant is again replaced on
                    // the factory by the FIND_FLAG binding set three lines later.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY" || objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Field_Type, Evtaren.UserControls.GsTextBox._FieldType.READONLY);
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.IsTabStopProperty, false);
                        objNewBinding = new System.Windows.Data.Binding("FIND_FLAG");
                        objNewBinding.Converter = new FindFlagConverter();
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Field_Type, objNewBinding);
                    }


                    if (objArrayListColumnName != null)
                    {
                        // Substring match in the opposite direction to the date branch: a column
                        // name containing any listed entry gets upper-casing. For example, a
                        // listed "CODE" also matches "ITEM_CODE".
                        foreach (string stringColumnName in objArrayListColumnName)
                        {
                            if (objDataRow["ColumnName"].ToString().Contains(stringColumnName))
                            {
                                objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.CharacterCasingProperty, CharacterCasing.Upper);
                            }
                        }
                    }
                    // Casing settings are applied in order and the last one wins. Any name
                    // containing ID or PARTY_CODE is upper-cased, then EMAIL_ID resets to Normal.
                    // For example, "EMAIL_ID" ends Normal unless FieldSource later forces Upper.
                    if (objDataRow["ColumnName"].ToString().Contains("ID") || objDataRow["ColumnName"].ToString().Contains("PARTY_CODE"))
                    {
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.CharacterCasingProperty, CharacterCasing.Upper);
                        }
                    }

                    if (objDataRow["ColumnName"].ToString().Contains("EMAIL_ID"))
                    {
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.CharacterCasingProperty, CharacterCasing.Normal);
                    }
                    // The name removes more characters than the picker's name does, including the
                    // dash, parentheses, plus, equals and percent signs. For example, "Rate (%)"
                    // becomes "txtRate".
                    objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.NameProperty, "txt" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("\\", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("+", "").Replace("=", "").Replace("%", ""));
                    objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.AdjacentLabel, objDataRow["DisplayName"].ToString());

                    objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.BorderThicknessProperty, new System.Windows.Thickness(0));
                    objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.TagProperty, objDataRow["ColumnName"].ToString());
                    objFactoryDate.SetValue(FocusAttacher.FocusProperty, true);



                    // These screens get a larger font of the class-level doubleFontSize plus 5.
                    // All others get it minus 1, so a base of 12 gives 17 or 11.
                    if (objPageInstance != null && objPageInstance.Tag != null
                        && (objPageInstance.Tag.ToString().StartsWith("FPS0101") || objPageInstance.Tag.ToString().StartsWith("FPS0102") || objPageInstance.Tag.ToString().StartsWith("FPS0103") || objPageInstance.Tag.ToString().StartsWith("FSL0238")))
                    {
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.FontSizeProperty, doubleFontSize + 5);
                    }
                    else
                    {
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.FontSizeProperty, doubleFontSize - 1);
                    }
                    // An optional "warp" column set to exactly "Y" makes the text box wrap and
                    // accept Enter for multi-line input.
                    if (objDataRow.Table.Columns.Contains("warp") == true)
                    {
                        if (objDataRow["warp"].ToString() == "Y")
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.TextWrappingProperty, TextWrapping.Wrap);
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.AcceptsReturnProperty, true);
                        }
                    }

                    objFactoryDate.AddHandler(Evtaren.UserControls.GsTextBox.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                    objFactoryDate.AddHandler(Evtaren.UserControls.GsTextBox.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));
                    // A non-empty FieldSource marks the field as a lookup. It sets List_Value, the
                    // lookup Table and optional Description from tag2, forces upper-case and
                    // removes drag-drop, and adds double-click and focus-loss handlers.
                    if (objDataRow["FieldSource"].ToString().Length > 0)
                    {
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.List_Value, true);
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.AllowDropProperty, false);
                        // This null context menu is replaced later by the empty ContextMenu set
                        // for every text box, because the later SetValue wins.
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.ContextMenuProperty, null);
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.CharacterCasingProperty, CharacterCasing.Upper);
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Table, objDataRow["FieldSource"].ToString());
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.CharacterCasingProperty, CharacterCasing.Upper);
                        if (objDataRow["tag2"].ToString().Length > 0)
                        {
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.Description, objDataRow["tag2"].ToString());
                        }
                        objFactoryDate.AddHandler(Evtaren.UserControls.GsTextBox.MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                        objFactoryDate.AddHandler(Evtaren.UserControls.GsTextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));

                    }
                    else if (objDataRow["DataType"].ToString().ToUpper() == "STRING")
                    {
                        objFactoryDate.AddHandler(Evtaren.UserControls.GsTextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBoxLastColumn_PreviewLostKeyboardFocus));
                    }

                    // tag5 "ADDEVENT" and, on windows flagged by the class-level boolCommonWindow,
                    // the ID and DEP_ID columns add the general focus-loss handler again. As a
                    // result, it can be attached more than once to the same editor.
                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "ADDEVENT")
                    {
                        objFactoryDate.AddHandler(Evtaren.UserControls.GsTextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                    }

                    if (boolCommonWindow)
                    {
                        if (objDataRow["ColumnName"].ToString() == "ID" || objDataRow["ColumnName"].ToString() == "DEP_ID")
                        {
                            objFactoryDate.AddHandler(Evtaren.UserControls.GsTextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                        }
                    }

                    // tag3 doubles as a search operator or "Y" flag. Only values outside that list
                    // are parsed as a maximum length, so "20" gives MaxLength 20. A non-numeric
                    // value such as "ABC" makes int.Parse throw, which ends in the catch block.
                    if (objDataRow["tag3"].ToString() != "Y" && objDataRow["tag3"].ToString() != "LIKE" && objDataRow["tag3"].ToString() != "is" && objDataRow["tag3"].ToString() != "=" && objDataRow["tag3"].ToString() != "<>" && objDataRow["tag3"].ToString() != ">=" && objDataRow["tag3"].ToString() != "<=" && objDataRow["tag3"].ToString() != "<" && objDataRow["tag3"].ToString() != ">" && objDataRow["tag3"].ToString().Length > 0)
                    {
                        objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.MaxLengthProperty, int.Parse(objDataRow["tag3"].ToString()));
                    }

                    // The background chain follows the date picker's rules. The one difference is
                    // that ISREADONLY chooses its converter by FieldType, using the optional one
                    // for OPTIONAL and the mandatory one for everything else.
                    if (objDataRow.Table.Columns.Contains("tag1") == true)
                    {
                        if (objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                        {
                            objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                            {
                                objNewBinding.Converter = new DGBackgroundConverterOptional();
                            }
                            else
                            {
                                objNewBinding.Converter = new DGBackgroundConverterMandatory();
                            }
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.BackgroundProperty, objNewBinding);
                        }
                        else if (objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                        {
                            objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            objNewBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.BackgroundProperty, objNewBinding);
                        }
                        else if (objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                        {
                            objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            objNewBinding.Converter = new DGBackgroundConverterOptional();
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.BackgroundProperty, objNewBinding);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                        {
                            objNewBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                            objNewBinding.Converter = new SelectionConverterMandatory();
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.BackgroundProperty, objNewBinding);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                        {
                            objNewBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                            objNewBinding.Converter = new SelectionConverterOptional();
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.BackgroundProperty, objNewBinding);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                        {
                            objNewBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                            objNewBinding.Converter = new SelectionConverterReadOnly();
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.BackgroundProperty, objNewBinding);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                        {
                            objNewBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                            objNewBinding.Converter = new SelectionConverterDescription();
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.BackgroundProperty, objNewBinding);
                            objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.ForegroundProperty, objBrushDescFg);
                        }


                    }
                    // Every text box gets an empty context menu. This replaces the null set for
                    // lookup fields above.
                    objFactoryDate.SetValue(Evtaren.UserControls.GsTextBox.ContextMenuProperty, new System.Windows.Controls.ContextMenu());
                    // On FPS0101 screens the text box is wrapped in a grey rounded Border whose
                    // background carries the field-type colour.
                    if (objPageInstance != null && objPageInstance.Tag != null && objPageInstance.Tag.ToString().StartsWith("FPS0101"))
                    {
                        System.Windows.FrameworkElementFactory objFactoryDate1 = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Border));
                        objFactoryDate1.Name = "Border";
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.CornerRadiusProperty, new System.Windows.CornerRadius(2));
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.HorizontalAlignmentProperty, System.Windows.HorizontalAlignment.Left);
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.PaddingProperty, new System.Windows.Thickness(5, 1, 5, 1));
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.BorderThicknessProperty, new System.Windows.Thickness(0.6));
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.BorderBrushProperty, Brushes.Gray);
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.SnapsToDevicePixelsProperty, true);
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.HeightProperty, System.Convert.ToDouble(22));
                        // The Border's width is the metadata ColumnWidth minus 10, so "150" gives
                        // 140. A non-numeric ColumnWidth throws and ends in the catch block.
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.WidthProperty, System.Convert.ToDouble(objDataRow["ColumnWidth"].ToString()) - 10);
                        // Although these calls use Border's property identifiers, they are set on
                        // the text box factory. Width NaN means automatic, so the text box
                        // stretches to fill the Border with no margin.
                        objFactoryDate.SetValue(System.Windows.Controls.Border.WidthProperty, Double.NaN);
                        objFactoryDate.SetValue(System.Windows.Controls.Border.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                        objFactoryDate.SetValue(System.Windows.Controls.Border.MarginProperty, new Thickness(0));
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.HorizontalAlignmentProperty, HorizontalAlignment.Center);
                        objFactoryDate1.SetValue(System.Windows.Controls.Border.MarginProperty, new Thickness(0, 1, 0, 1));
                        // ISREADONLY keeps a bound background through
                        // DGBackgroundConverterMandatory. Otherwise a fixed class-level brush is
                        // chosen by FieldType, and any other FieldType leaves the Border without a
                        // background.
                        if (objDataRow.Table.Columns.Contains("tag1") == true && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                        {
                            objNewBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            objNewBinding.Converter = new DGBackgroundConverterMandatory();
                            objFactoryDate1.SetValue(System.Windows.Controls.Border.BackgroundProperty, objNewBinding);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                        {
                            objFactoryDate1.SetValue(System.Windows.Controls.Border.BackgroundProperty, objBrushMandatory);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                        {
                            objFactoryDate1.SetValue(System.Windows.Controls.Border.BackgroundProperty, objBrushReadOnly);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                        {
                            objFactoryDate1.SetValue(System.Windows.Controls.Border.BackgroundProperty, objBrushOptional);
                        }

                        // The text box becomes the Border's only child, and the Border becomes the
                        // template root. Without AppendChild the Border would render empty.
                        objFactoryDate1.AppendChild(objFactoryDate);
                        objDataTemplate.VisualTree = objFactoryDate1;
                    }
                    else
                    {
                        objDataTemplate.VisualTree = objFactoryDate;
                    }
                }
                // Reached for text box templates, and also for COA_DATE columns that leave the
                // date block and are built as text boxes here.
                return objDataTemplate;

            }
            catch (Exception e)
            {
                // Any failure, such as a missing metadata column, an unparsable number or a null
                // window Tag, is shown to the user. The caller then gets null instead of a
                // template.
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                // The return value is evaluated before finally runs, so clearing these locals does
                // not affect the template already being returned.
                objDataTemplate = null;
                objFactoryDate = null;
                objFactorGsCheckBox = null;
                objNewBinding = null;
            }
        }
    }
}
