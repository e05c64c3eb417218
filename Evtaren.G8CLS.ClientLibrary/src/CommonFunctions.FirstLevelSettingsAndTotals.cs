/*
 * Configures WPF input controls and data-grid footer totals from per-page settings tables held in
 * the shared objDatasetUserSettings dataset. FirstLevelSettings walks each tab of a TabControl and
 * finds the settings row for each GsTextBox or GsDateTimePicker by its binding path or its Tag. It
 * then applies data type, number format, list source, field type and maximum length from that row.
 * ControlForTotal and BIDashboardControlForTotal build a footer Grid whose columns follow the
 * DataGrid's column widths, put bold TextBlocks under the columns flagged for totals, and add
 * computed Sum columns to the data table for those TextBlocks to bind to. Each method catches its
 * own exceptions and passes them to ShowException.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Data;
using System.Windows.Media;
using System.Windows.Input;
using System.IO;
using System.Windows.Documents;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    #region Class CommonFunctions

    public partial class CommonFunctions
    {
        /// <summary>
        /// This function will set max length for text box and mandatory for text box based on user settings in first level element
        /// </summary>
        /// <param name="objPageInstance">Selected Window object</param>
        /// <param name="stringTableName">Selected table name</param>
        /// <param name="objControl">Collection of selected window object child</param>
        private static void FirstLevelSettings(Window objPageInstance, string stringTableName, object objControl)
        {
            // Holds the result of the current control's Select on the settings table; it is
            // overwritten for each control and cleared in the finally block.
            DataRow[] dataRow = null;
            string stringDataField;
            string stringName;
            // Counts tabs so that each tab after the first reads its own settings table: with base
            // name "X", tab 0 reads "X", tab 1 reads "X1" and tab 2 reads "X2".
            int IntTabIndex = 0;
            string stringNewTableName = stringTableName;
            try
            {
                // A null objControl skips all work. A non-null value must be a TabControl whose
                // tab contents are Grids; otherwise the as-cast yields null, the loop throws, and
                // ShowException receives the error.
                if (objControl != null)
                {
                    foreach (TabItem tabBinding in (objControl as TabControl).Items)
                    {
                        // The suffix is built before the counter is incremented, so the first tab
                        // keeps the unsuffixed table name.
                        if (IntTabIndex > 0)
                            stringNewTableName = stringTableName + IntTabIndex.ToString();
                        IntTabIndex++;
                        // Only the direct children of each tab's Grid are visited, so controls
                        // nested inside other panels are not configured here.
                        foreach (FrameworkElement frameworkElement in (tabBinding.Content as Grid).Children)
                        {
                            if (frameworkElement is GsTextBox)
                            {
                                // The settings row is looked up by the Text binding's path when
                                // the box is bound; otherwise the control's Tag is used as the
                                // column name.
                                BindingExpression objBindingExpression = BindingOperations.GetBindingExpression(frameworkElement as GsTextBox, TextBox.TextProperty);
                                // Tag is read before the binding is checked, so every GsTextBox
                                // needs a Tag even when it is bound; ToString on a null Tag throws
                                // and the catch stops the remaining controls from being
                                // configured.
                                stringName = frameworkElement.Tag.ToString();
                                if (objBindingExpression != null)
                                {
                                    // The settings table for this tab must exist in
                                    // objDatasetUserSettings, or the indexer gives null and Select
                                    // throws. Only the first matching row is used.
                                    dataRow = objDatasetUserSettings.Tables[stringNewTableName].Select("ColumnName ='" + objBindingExpression.ParentBinding.Path.Path + "'");
                                    if (dataRow != null && dataRow.Length > 0)
                                    {
                                        #region  To set datatype of GSTextbox when Usersetting contains the value for the Datatype "String"

                                        // Number formats come from tag4 only for non-string data
                                        // types, and only when the table has a tag4 column; string
                                        // types, or tables without tag4, make the box
                                        // Alphanumeric. Example: DataType "Decimal" with tag4
                                        // "money" upper-cases to "MONEY" and gives the Money
                                        // format with Currency validation. An unrecognised tag4
                                        // leaves validation at All and the number format
                                        // unchanged.
                                        if (dataRow[0]["DataType"].ToString().ToUpper() != "STRING" && objDatasetUserSettings.Tables[stringNewTableName].Columns.Contains("tag4"))
                                        {
                                            (frameworkElement as GsTextBox).GsDataType = GsTextBox.ValidationTypes.All;
                                            // tag4 is compared after ToUpper, so the match is
                                            // case-insensitive. Only MONEY and UNIT also narrow
                                            // validation to Currency.
                                            if (dataRow[0]["tag4"].ToString().ToUpper() == "QTY")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Quantity;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "VOLUME")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Volume;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Weight;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "EXRATE")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.ExchangeRate;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "MONEY")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Money;
                                                (frameworkElement as GsTextBox).GsDataType = GsTextBox.ValidationTypes.Currency;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "UNIT")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Unit;
                                                (frameworkElement as GsTextBox).GsDataType = GsTextBox.ValidationTypes.Currency;
                                            }
                                        }
                                        else
                                        {
                                            (frameworkElement as GsTextBox).GsDataType = GsTextBox.ValidationTypes.Alphanumeric;
                                        }

                                        #endregion
                                        // Records whether the box already had a list source before
                                        // this call. The double-click and focus-loss handlers are
                                        // added only when it did not, so applying the settings
                                        // again does not attach them a second time.
                                        bool stringBooleanSetSource = false;
                                        if ((frameworkElement as GsTextBox).GsFieldSource != null && (frameworkElement as GsTextBox).GsFieldSource.Length > 0)
                                        { stringBooleanSetSource = true; }
                                        // A non-empty FieldSource turns the box into a list-value
                                        // field: input is upper-cased, drag-and-drop and the
                                        // context menu are disabled, and the lookup source is
                                        // stored on the control.
                                        if (dataRow[0]["FieldSource"].ToString().Length > 0)
                                        {
                                            (frameworkElement as GsTextBox).GsShowListValue = true;
                                            (frameworkElement as GsTextBox).AllowDrop = false;
                                            (frameworkElement as GsTextBox).ContextMenu = null;
                                            (frameworkElement as GsTextBox).CharacterCasing = CharacterCasing.Upper;
                                            (frameworkElement as GsTextBox).GsFieldSource = dataRow[0]["FieldSource"].ToString();
                                            // tag2 supplies the description shown with the list
                                            // value and is set only when it is non-empty.
                                            if (dataRow[0]["tag2"].ToString().Length > 0)
                                            { (frameworkElement as GsTextBox).GsDescription = dataRow[0]["tag2"].ToString(); }
                                            // The handlers route double-click and focus loss to
                                            // TextBox_MouseDoubleClick and
                                            // TextBox_PreviewLostKeyboardFocus, which work from
                                            // the GsFieldSource set just above.
                                            if (!stringBooleanSetSource)
                                            {
                                                (frameworkElement as GsTextBox).AddHandler(GsTextBox.MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                                                (frameworkElement as GsTextBox).AddHandler(GsTextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                                            }
                                        }
                                        // FieldType is matched case-insensitively. MANDATORY
                                        // applies only while GsFieldTypeChange is false; otherwise
                                        // none of the later branches match either, so the field
                                        // type is left as it was. Unknown values also change
                                        // nothing.
                                        if (dataRow[0]["FieldType"].ToString().ToUpper() == "MANDATORY" && (frameworkElement as GsTextBox).GsFieldTypeChange == false)
                                        { SetMandatory(frameworkElement as GsTextBox); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        { SetOptional(frameworkElement as GsTextBox); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "READONLY")
                                        { SetReadOnly(frameworkElement as GsTextBox); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        { SetDescription(frameworkElement as GsTextBox); }
                                        // tag3 carries the maximum length unless it is "Y" or
                                        // empty. For example, "25" gives MaxLength 25. A
                                        // non-numeric value, or one outside the Int16 range, makes
                                        // Convert.ToInt16 throw into the catch.
                                        if (dataRow[0]["tag3"].ToString() != "Y" && dataRow[0]["tag3"].ToString().Length > 0)
                                        { (frameworkElement as GsTextBox).MaxLength = Convert.ToInt16(dataRow[0]["tag3"].ToString()); }
                                    }
                                }
                                else if (objBindingExpression == null && stringName != null)
                                {
                                    // Unbound text boxes are matched by their Tag. The steps that
                                    // follow apply exactly the same rules as the bound case above,
                                    // so a change to one branch needs the same change in the
                                    // other.
                                    dataRow = objDatasetUserSettings.Tables[stringNewTableName].Select("ColumnName ='" + stringName + "'");
                                    if (dataRow != null && dataRow.Length > 0)
                                    {
                                        #region  To set datatype of GSTextbox when Usersetting contains the value for the Datatype "String"

                                        // Same data-type and tag4 number-format selection as for
                                        // bound text boxes.
                                        if (dataRow[0]["DataType"].ToString().ToUpper() != "STRING" && objDatasetUserSettings.Tables[stringNewTableName].Columns.Contains("tag4"))
                                        {
                                            (frameworkElement as GsTextBox).GsDataType = GsTextBox.ValidationTypes.All;
                                            if (dataRow[0]["tag4"].ToString().ToUpper() == "QTY")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Quantity;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "VOLUME")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Volume;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Weight;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "EXRATE")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.ExchangeRate;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "MONEY")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Money;
                                                (frameworkElement as GsTextBox).GsDataType = GsTextBox.ValidationTypes.Currency;
                                            }
                                            else if (dataRow[0]["tag4"].ToString().ToUpper() == "UNIT")
                                            {
                                                (frameworkElement as GsTextBox).GsNumberFormat = GsTextBox.NumberFormats.Unit;
                                                (frameworkElement as GsTextBox).GsDataType = GsTextBox.ValidationTypes.Currency;
                                            }
                                        }
                                        else
                                        {
                                            (frameworkElement as GsTextBox).GsDataType = GsTextBox.ValidationTypes.Alphanumeric;
                                        }

                                        #endregion
                                        // Same guard as above: handlers are attached only when the
                                        // box had no list source before this call.
                                        bool stringBooleanSetSource = false;
                                        if ((frameworkElement as GsTextBox).GsFieldSource != null && (frameworkElement as GsTextBox).GsFieldSource.Length > 0)
                                        { stringBooleanSetSource = true; }
                                        // Same list-value setup as for bound text boxes, driven by
                                        // FieldSource and tag2.
                                        if (dataRow[0]["FieldSource"].ToString().Length > 0)
                                        {
                                            (frameworkElement as GsTextBox).GsShowListValue = true;
                                            (frameworkElement as GsTextBox).AllowDrop = false;
                                            (frameworkElement as GsTextBox).ContextMenu = null;
                                            (frameworkElement as GsTextBox).CharacterCasing = CharacterCasing.Upper;
                                            (frameworkElement as GsTextBox).GsFieldSource = dataRow[0]["FieldSource"].ToString();
                                            if (dataRow[0]["tag2"].ToString().Length > 0)
                                            { (frameworkElement as GsTextBox).GsDescription = dataRow[0]["tag2"].ToString(); }
                                            if (!stringBooleanSetSource)
                                            {
                                                (frameworkElement as GsTextBox).AddHandler(GsTextBox.MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                                                (frameworkElement as GsTextBox).AddHandler(GsTextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                                            }
                                        }
                                        // Same field-type mapping, including the GsFieldTypeChange
                                        // gate on MANDATORY.
                                        if (dataRow[0]["FieldType"].ToString().ToUpper() == "MANDATORY" && (frameworkElement as GsTextBox).GsFieldTypeChange == false)
                                        { SetMandatory(frameworkElement as GsTextBox); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        { SetOptional(frameworkElement as GsTextBox); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "READONLY")
                                        { SetReadOnly(frameworkElement as GsTextBox); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        { SetDescription(frameworkElement as GsTextBox); }
                                        // Same tag3 maximum-length rule, with the same Int16
                                        // conversion limits.
                                        if (dataRow[0]["tag3"].ToString() != "Y" && dataRow[0]["tag3"].ToString().Length > 0)
                                        { (frameworkElement as GsTextBox).MaxLength = Convert.ToInt16(dataRow[0]["tag3"].ToString()); }
                                    }
                                }
                            }
                            else if (frameworkElement is GsDateTimePicker)
                            {
                                // Date pickers are matched by the path of their SelectDate
                                // binding, falling back to their Tag.
                                BindingExpression objBindingExpression = BindingOperations.GetBindingExpression(frameworkElement as GsDateTimePicker, GsDateTimePicker.SelectDateProperty);
                                // As with text boxes, a null Tag throws here even when a binding
                                // exists.
                                stringName = frameworkElement.Tag.ToString();
                                if (objBindingExpression != null)
                                {
                                    dataRow = objDatasetUserSettings.Tables[stringNewTableName].Select("ColumnName ='" + objBindingExpression.ParentBinding.Path.Path + "'");
                                    // DataTable.Select returns an empty array rather than null
                                    // when no row matches, so the length check alone is enough
                                    // here.
                                    if (dataRow.Length > 0)
                                    {
                                        // The same field-type mapping as for text boxes, with
                                        // MANDATORY gated on GsFieldTypeChanged instead.
                                        if (dataRow[0]["FieldType"].ToString().ToUpper() == "MANDATORY" && (frameworkElement as GsDateTimePicker).GsFieldTypeChanged == false)
                                        { SetMandatory(frameworkElement as GsDateTimePicker); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        { SetOptional(frameworkElement as GsDateTimePicker); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "READONLY")
                                        { SetReadOnly(frameworkElement as GsDateTimePicker); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        { SetDescription(frameworkElement as GsDateTimePicker); }
                                        // Any non-empty tag3 enables time entry; the value itself
                                        // is not checked, so "N" also enables it.
                                        if (dataRow[0]["tag3"].ToString().Length > 0)
                                        { (frameworkElement as GsDateTimePicker).GsTimeEnable = true; }
                                        // tag2 is passed unchanged to GsComapreDate when it is
                                        // non-empty.
                                        if (dataRow[0]["tag2"].ToString().Length > 0)
                                        { (frameworkElement as GsDateTimePicker).GsComapreDate = dataRow[0]["tag2"].ToString(); }
                                    }
                                }
                                else if (objBindingExpression == null && stringName != null)
                                {
                                    // Unbound date pickers use their Tag as the column name and
                                    // then follow the same rules as the bound case.
                                    dataRow = objDatasetUserSettings.Tables[stringNewTableName].Select("ColumnName ='" + stringName + "'");
                                    // An empty Select result leaves this picker untouched and
                                    // moves on to the next child.
                                    if (dataRow.Length > 0)
                                    {
                                        if (dataRow[0]["FieldType"].ToString().ToUpper() == "MANDATORY" && (frameworkElement as GsDateTimePicker).GsFieldTypeChanged == false)
                                        { SetMandatory(frameworkElement as GsDateTimePicker); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        { SetOptional(frameworkElement as GsDateTimePicker); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "READONLY")
                                        { SetReadOnly(frameworkElement as GsDateTimePicker); }
                                        else if (dataRow[0]["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        { SetDescription(frameworkElement as GsDateTimePicker); }
                                        // As above, any non-empty tag3 turns on time entry.
                                        if (dataRow[0]["tag3"].ToString().Length > 0)
                                        { (frameworkElement as GsDateTimePicker).GsTimeEnable = true; }
                                        // As above, a non-empty tag2 is copied to GsComapreDate.
                                        if (dataRow[0]["tag2"].ToString().Length > 0)
                                        { (frameworkElement as GsDateTimePicker).GsComapreDate = dataRow[0]["tag2"].ToString(); }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // Any exception ends the whole walk. Controls after the failing one keep their
                // default settings, while those already configured keep their changes.
                ShowException(objException);
            }
            finally
            {
                // Clearing these locals and the parameter has no effect on the caller's values.
                stringName = null;
                dataRow = null;
                stringTableName = null;
                stringNewTableName = null;
            }
        }

        #region function ControlForTotal
        /// <summary>
        /// This function will set control for total for data grid
        /// </summary>
        /// <param name="objDataGridForTotal">Data grid</param>
        /// <param name="gridForTotal">Grid for total</param>
        /// <param name="stringLevel">Level number 1,2,3 to 9</param>
        public static void ControlForTotal(DataGrid objDataGridForTotal, Grid gridForTotal, string stringLevel)
        {
            // A 1-based counter of grid columns; intI - 1 is the zero-based index shared by the
            // DataGrid column, the footer ColumnDefinition and the total TextBlock, so each total
            // sits under its column.
            int intI = 0;
            try
            {
                //Set columns for total footer
                if (objDatasetTosave != null) //Safe side
                {
                    // Column definitions and TextBlocks are added only while the footer grid holds
                    // at most two children. Once totals have been placed beyond that, later calls
                    // skip straight to adding Sum columns and setting the DataContext.
                    if (gridForTotal.Children.Count <= 2)
                    {
                        foreach (DataGridColumn dataGridColumn in objDataGridForTotal.Columns)
                        {
                            intI = intI + 1;
                            //Set column definition for total grid while generating column
                            ColumnDefinition columnTmpDefinition = new ColumnDefinition();
                            // Binds the footer column width to the matching DataGrid column. The
                            // third column, for example, binds "Columns[2].ActualWidth", so
                            // resizing a grid column resizes the footer cell. ElementName needs
                            // the DataGrid's Name to resolve in the footer grid's name scope.
                            Binding objBindigTmpColumnDefinitionWidth = new Binding("Columns[" + (intI - 1).ToString() + "].ActualWidth");
                            objBindigTmpColumnDefinitionWidth.ElementName = objDataGridForTotal.Name;
                            columnTmpDefinition.SetBinding(ColumnDefinition.WidthProperty, objBindigTmpColumnDefinitionWidth);
                            gridForTotal.ColumnDefinitions.Add(columnTmpDefinition);
                            // The settings table name is the page Tag plus "Level" plus the level:
                            // Tag "ABC" with level "2" reads "ABCLevel2". Rows are matched on the
                            // column's SortMemberPath.
                            DataRow[] objDataRows = objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("ColumnName = '" + dataGridColumn.SortMemberPath + "'");
                            // Only columns whose settings row has DataType DECIMAL and tag2 "Y"
                            // get a footer total; all other columns get an empty footer cell.
                            if (objDataRows.Length > 0 && objDataRows[0]["DataType"].ToString().ToUpper() == "DECIMAL" && objDataRows[0]["tag2"].ToString().ToUpper() == "Y")
                            {
                                //Attaching the footer total for the desired column like Quantity
                                TextBlock editTextTotal = new TextBlock();
                                // The binding path is "FOOTERTOTAL_" plus the upper-cased member
                                // path, for example "FOOTERTOTAL_QTY". It reads the computed Sum
                                // column added further down.
                                Binding objBindingTotalTextColumn = new Binding("FOOTERTOTAL_" + dataGridColumn.SortMemberPath.ToUpper());
                                // tag4 picks the display converter for the total. An unrecognised
                                // value leaves the binding without a converter, so the raw decimal
                                // is shown.
                                if (objDataRows[0]["tag4"].ToString().ToUpper() == "EXRATE")
                                {
                                    objBindingTotalTextColumn.Converter = new ListViewExrateValueConverter();
                                }
                                else if (objDataRows[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                                {
                                    objBindingTotalTextColumn.Converter = new ListViewWeightValueConverter();
                                }
                                else if (objDataRows[0]["tag4"].ToString().ToUpper() == "VOLUME")
                                {
                                    objBindingTotalTextColumn.Converter = new ListViewVolumeValueConverter();
                                }
                                else if (objDataRows[0]["tag4"].ToString().ToUpper() == "QTY")
                                {
                                    objBindingTotalTextColumn.Converter = new ListViewQtyValueConverter();
                                }
                                else if (objDataRows[0]["tag4"].ToString().ToUpper() == "MONEY")
                                {
                                    objBindingTotalTextColumn.Converter = new ListViewMoneyValueConverter();
                                }
                                else if (objDataRows[0]["tag4"].ToString().ToUpper() == "UNIT")
                                {
                                    objBindingTotalTextColumn.Converter = new ListViewUnitPriceValueConverter();
                                }
                                editTextTotal.SetBinding(TextBlock.TextProperty, objBindingTotalTextColumn);
                                editTextTotal.TextAlignment = TextAlignment.Right;
                                // The font size depends on the page Tag prefix: 15 for one prefix,
                                // 17 for a second group of prefixes, and 12 for all other pages.
                                if (objPageCurrent != null && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FOP0220"))
                                {
                                    editTextTotal.FontSize = 15;
                                }
                                else if (objPageCurrent != null && objPageCurrent.Tag != null && (objPageCurrent.Tag.ToString().StartsWith("FPS0101") || objPageCurrent.Tag.ToString().StartsWith("FPS0102") || objPageCurrent.Tag.ToString().StartsWith("FPS0103") || objPageCurrent.Tag.ToString().StartsWith("FSL0238")))
                                {
                                    editTextTotal.FontSize = 17;
                                }
                                else
                                {
                                    editTextTotal.FontSize = 12;
                                }
                                editTextTotal.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                                // The negative right margin lets the text extend past the column's
                                // right edge.
                                editTextTotal.Margin = new Thickness(0, 2, -15, 0);
                                editTextTotal.Foreground = Brushes.Black;
                                // The TextBlock is added before its column is set; Grid.SetColumn
                                // is an attached property, so the order does not matter.
                                gridForTotal.Children.Add(editTextTotal);
                                Grid.SetColumn(editTextTotal, intI - 1);
                            }
                        }
                    }

                    //Set footer total value for the desired column.
                    if (objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("tag2 ='Y'").Length > 0)
                    {
                        // For each setting flagged with tag2 "Y", including non-decimal ones, a
                        // computed total column is added to the level's data table.
                        foreach (DataRow dataFooterTotalRow in objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("tag2 ='Y'"))
                        {
                            string stringColumnName = dataFooterTotalRow["ColumnName"].ToString();
                            // The data table is named "t" plus the level, for example "t1" for
                            // level "1". A setting whose column is missing from that table is
                            // skipped.
                            if (objDatasetTosave.Tables["t" + stringLevel].Columns.Contains(stringColumnName))
                            {
                                // This existence check keeps repeated calls from adding the same
                                // computed column twice, which DataColumnCollection.Add would
                                // reject as a duplicate name.
                                if (!objDatasetTosave.Tables["t" + stringLevel].Columns.Contains("FOOTERTOTAL_" + stringColumnName))
                                {
                                    // The expression "Sum(Qty)", for example, totals every row of
                                    // the table, so each row carries the same total value.
                                    // DefaultValue 0 is set before the column is added.
                                    DataColumn objDatacolumnfooterTotal = new DataColumn("FOOTERTOTAL_" + stringColumnName, Type.GetType("System.Decimal"), "Sum(" + stringColumnName + ")");
                                    objDatacolumnfooterTotal.DefaultValue = 0;
                                    objDatasetTosave.Tables["t" + stringLevel].Columns.Add(objDatacolumnfooterTotal);
                                }
                            }
                        }
                        // Any bottom margin below 20 is raised to 21 to make room for the footer;
                        // a larger existing margin is left alone.
                        if (objDataGridForTotal.Margin.Bottom < 20)
                        { objDataGridForTotal.Margin = new Thickness(2, 0, 2, 21); }
                        //Increase the bottom margin  because the footer total will be visible if it has record.

                        if (objPageCurrent != null && objPageCurrent.Tag != null && (objPageCurrent.Tag.ToString().StartsWith("FPS0101") || objPageCurrent.Tag.ToString().StartsWith("FPS0102") || objPageCurrent.Tag.ToString().StartsWith("FPS0103") || objPageCurrent.Tag.ToString().StartsWith("FSL0238")))
                        {
                            // Pages with these prefixes use the 17-point total text, so their
                            // bottom margin is always set to 26, even when it was already 20 or
                            // more.
                            objDataGridForTotal.Margin = new Thickness(2, 0, 2, 26);
                        }
                    }
                    // The footer binds through the table's default view. Each TextBlock reads the
                    // FOOTERTOTAL_ value from the view's current row, and since every row holds
                    // the same total, any current row shows it. An empty table has no current row,
                    // so the footer stays blank.
                    gridForTotal.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t" + stringLevel]);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown; setting ex to null only clears the local
                // variable.
                ShowException(ex);
                ex = null;
            }
        }

        #endregion
        #region function BIDashboardControlForTotal
        /// <summary>
        /// This function will set control for total for data grid
        /// </summary>
        /// <param name="objDataGridForTotal">Data grid</param>
        /// <param name="gridForTotal">Grid for total</param>
        /// <param name="objDataSet">Dataset of respective window</param>
        /// <param name="stringLevel">Level number 1,2,3 to 9</param>
        public static void BIDashboardControlForTotal(DataGrid objDataGridForTotal, Grid gridForTotal,DataSet objDataSet, string stringLevel)
        {
            // Same 1-based column counter as in ControlForTotal; intI - 1 is the shared column
            // index.
            int intI = 0;
            try
            {
                //Set columns for total footer
                gridForTotal.ColumnDefinitions.Clear();

                // Unlike ControlForTotal, there is no child-count guard: the column definitions
                // are cleared and rebuilt from the DataGrid's current columns on every call.
                foreach (DataGridColumn dataGridColumn in objDataGridForTotal.Columns)
                {
                    intI = intI + 1;
                    //Set column definition for total grid while generating column

                    ColumnDefinition columnTmpDefinition = new ColumnDefinition();
                    // Each footer column's width is bound to the matching DataGrid column's
                    // ActualWidth through ElementName, just as in ControlForTotal.
                    Binding objBindigTmpColumnDefinitionWidth = new Binding("Columns[" + (intI - 1).ToString() + "].ActualWidth");
                    objBindigTmpColumnDefinitionWidth.ElementName = objDataGridForTotal.Name;
                    columnTmpDefinition.SetBinding(ColumnDefinition.WidthProperty, objBindigTmpColumnDefinitionWidth);
                    gridForTotal.ColumnDefinitions.Add(columnTmpDefinition);
                    // The settings table is still chosen from the shared objPageCurrent Tag plus
                    // "Level" plus the level, even though the data comes from the DataSet passed
                    // in.
                    DataRow[] objDataRows = objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("ColumnName = '" + dataGridColumn.SortMemberPath + "'");

                    // As before, only DECIMAL columns flagged with tag2 "Y" get a total TextBlock.
                    if (objDataRows.Length > 0 && objDataRows[0]["DataType"].ToString().ToUpper() == "DECIMAL" && objDataRows[0]["tag2"].ToString().ToUpper() == "Y")
                    {
                        //Attaching the footer total for the desired column like Quantity
                        TextBlock editTextTotal = new TextBlock();
                        // Dashboard totals bind to a "TOTAL_" prefix, for example "TOTAL_QTY",
                        // rather than "FOOTERTOTAL_".
                        Binding objBindingTotalTextColumn = new Binding("TOTAL_" + dataGridColumn.SortMemberPath.ToUpper());

                        // The converter is chosen from tag4 exactly as in ControlForTotal.
                        if (objDataRows[0]["tag4"].ToString().ToUpper() == "EXRATE")
                        {
                            objBindingTotalTextColumn.Converter = new ListViewExrateValueConverter();
                        }
                        else if (objDataRows[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                        {
                            objBindingTotalTextColumn.Converter = new ListViewWeightValueConverter();
                        }
                        else if (objDataRows[0]["tag4"].ToString().ToUpper() == "VOLUME")
                        {
                            objBindingTotalTextColumn.Converter = new ListViewVolumeValueConverter();
                        }
                        else if (objDataRows[0]["tag4"].ToString().ToUpper() == "QTY")
                        {
                            objBindingTotalTextColumn.Converter = new ListViewQtyValueConverter();
                        }
                        else if (objDataRows[0]["tag4"].ToString().ToUpper() == "MONEY")
                        {
                            objBindingTotalTextColumn.Converter = new ListViewMoneyValueConverter();
                        }
                        else if (objDataRows[0]["tag4"].ToString().ToUpper() == "UNIT")
                        {
                            objBindingTotalTextColumn.Converter = new ListViewUnitPriceValueConverter();
                        }

                        editTextTotal.SetBinding(TextBlock.TextProperty, objBindingTotalTextColumn);
                        editTextTotal.TextAlignment = TextAlignment.Right;
                        // Dashboard footers always use 12-point text and a positive right margin
                        // of 5, with no page-prefix sizing.
                        editTextTotal.FontSize = 12;
                        editTextTotal.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                        editTextTotal.Margin = new Thickness(0, 2, 5, 0);
                        editTextTotal.Foreground = Brushes.Black;
                        gridForTotal.Children.Add(editTextTotal);
                        // The TextBlock is placed in the same zero-based column as its DataGrid
                        // column.
                        Grid.SetColumn(editTextTotal, intI - 1);
                    }
                }

                //Set footer total value for the desired column.
                if (objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("tag2 ='Y'").Length > 0)
                {
                    // Sum columns are added for every setting flagged with tag2 "Y".
                    foreach (DataRow dataFooterTotalRow in objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("tag2 ='Y'"))
                    {
                        string stringColumnName = dataFooterTotalRow["ColumnName"].ToString();
                        // Only the first table of the passed DataSet receives computed columns,
                        // and only for settings whose column exists in it.
                        if (objDataSet.Tables[0].Columns.Contains(stringColumnName))
                        {
                            // This check keeps repeated calls from adding the same TOTAL_ column
                            // twice.
                            if (!objDataSet.Tables[0].Columns.Contains("TOTAL_" + stringColumnName))
                            {
                                // "Sum(Amount)", for example, gives every row the total of the
                                // whole table, which the footer TextBlocks display.
                                DataColumn objDatacolumnfooterTotal = new DataColumn("TOTAL_" + stringColumnName, Type.GetType("System.Decimal"), "Sum(" + stringColumnName + ")");
                                objDatacolumnfooterTotal.DefaultValue = 0;
                                objDataSet.Tables[0].Columns.Add(objDatacolumnfooterTotal);
                            }
                        }
                    }
                    // The same margin rule as ControlForTotal, without the larger margin for
                    // particular pages.
                    if (objDataGridForTotal.Margin.Bottom < 20)
                    { objDataGridForTotal.Margin = new Thickness(2, 0, 2, 21); }
                    //Increase the bottom margin  because the footer total will be visible if it has record.
                }
                // The footer reads totals from the current row of the first table's default view,
                // so it is blank while the table has no rows.
                gridForTotal.DataContext = CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
            }
            catch (Exception ex)
            {
                // Exceptions are shown and not rethrown.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                // Nulling the parameters only clears the local references; the caller's DataSet
                // and DataGrid are unaffected.
                objDataSet = null;
                objDataGridForTotal = null;
            }

        }

        #endregion
    }

    #endregion
}
