/*
 * Builds a WPF DataTemplate for one data-grid cell from a row of column metadata. The visual is
 * chosen by a fixed order of tests: the DOCUMENT_ATTACHED column, then columns with an empty
 * ColumnName, then YM_ID or BUTTON columns, then the IMAGE column, then columns whose ColumnWidth
 * is exactly "1", and finally a text block for everything else. The first test that matches wins,
 * so a column meeting two tests gets the earlier template. Each visual is assembled with
 * FrameworkElementFactory and fed by Bindings whose paths are column names, often with suffixes
 * such as "_UIFLAG", so the bound row objects must expose those properties. The page window's Tag
 * prefix and resources adjust sizes, styles and update triggers, class-level members supply the
 * base font size, cached brushes and click handlers, and any exception is reported through
 * ShowException and returns null.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Data;
using Evtaren.UserControls;
using System.Windows.Media;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// The metadata row must carry ColumnName, DisplayName, DataType, ColumnWidth, FieldType
        /// and tag1, and may also carry tag2 to tag5 and warp. The page supplies its Tag for
        /// per-page tweaks and the styles and brushes looked up with FindResource. The table name
        /// is used only to centre text for one table. A template is returned with its VisualTree
        /// set, or null after an error has been shown.
        /// </summary>
        public static DataTemplate CreateCellTemplateR1V23(DataRow objDataRow, Window objPageInstance , string stringTableName)
        {
            DataTemplate objCellDataTemplate;
            FrameworkElementFactory objDataFactory;
            FrameworkElementFactory objDataFactoryButton;
            FrameworkElementFactory objCheckFactory;
            FrameworkElementFactory objImageFactory;
            FrameworkElementFactory objGridFactory;
            FrameworkElementFactory objBorderFactory;
            // Set only when a date converter has been attached, so the string-alignment step
            // further down can leave date columns at their default alignment.
            bool boolDateConverterSet = false;

            Binding objBinding;
            try
            {
                // A fresh template is created on every call, so no visual tree is shared between
                // columns.
                objCellDataTemplate = new DataTemplate();
                // The comparison is exact and case-sensitive, so "document_attached" does not
                // match here and falls through to the later tests.
                if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    objGridFactory = new FrameworkElementFactory(typeof(Grid));
                    // Pages whose Tag starts with one of these prefixes get a clickable button for
                    // the attachment cell, and all other pages get a plain image. The prefixes are
                    // matched with StartsWith, so a Tag such as "FOP0111X" also matches "FOP0111".
                    if(objPageInstance.Tag.ToString().StartsWith ("FCL0207") || objPageInstance.Tag.ToString().StartsWith("FCL0218") ||
                        objPageInstance.Tag.ToString().StartsWith("FOP0111") || objPageInstance.Tag.ToString().StartsWith("FOP0125") ||
                        objPageInstance.Tag.ToString().StartsWith("FOP0120") || objPageInstance.Tag.ToString().StartsWith("FOP0221") ||
                        objPageInstance.Tag.ToString().StartsWith("FOP0121") || objPageInstance.Tag.ToString().StartsWith("FOP0115") ||
                        objPageInstance.Tag.ToString().StartsWith("FOP0127") || objPageInstance.Tag.ToString().StartsWith("FOP0122") ||
                        objPageInstance.Tag.ToString().StartsWith("FOP0223") || objPageInstance.Tag.ToString().StartsWith("FOP0123") ||
                        objPageInstance.Tag.ToString().StartsWith("FOP0116"))
                    {
                        // Builds a button that holds only an image. The image source comes from
                        // the row's DOCUMENT_ATTACHED value passed through DocImageConverter.
                        objDataFactoryButton = new FrameworkElementFactory(typeof(GsButton));
                        objImageFactory = new FrameworkElementFactory(typeof(Image));
                        objBinding = new Binding(objDataRow["ColumnName"].ToString());
                        // Whatever the converter returns becomes the Image source. No fallback
                        // image is set, so a null from the converter leaves the button empty.
                        objBinding.Converter = new DocImageConverter();
                        objImageFactory.SetValue(Image.SourceProperty, objBinding);
                        objImageFactory.SetValue(Image.StretchProperty, Stretch.Fill);
                        objImageFactory.SetValue(Image.WidthProperty, Convert.ToDouble("15"));
                        objImageFactory.SetValue(Image.HeightProperty, Convert.ToDouble("15"));
                        
                        // FindResource throws when the style key cannot be found. That exception
                        // is caught below and the method returns null for this column.
                        objDataFactoryButton.SetValue(FrameworkElement.StyleProperty, (Style)objPageInstance.FindResource("GSToolBarButtonStyle"));
                        
                        // This path uses the attachment click handler rather than
                        // ButtonDataGrid_Click, which the other button cells use.
                        objDataFactoryButton.AddHandler(Button.ClickEvent, new RoutedEventHandler(ButtonDocumentAttached_Click));
                        objDataFactoryButton.AppendChild(objImageFactory);
                        objCellDataTemplate.VisualTree = objDataFactoryButton;
                    }
                    else
                    {

                        // This reads tag1 without first checking that the column exists. A
                        // metadata table without tag1 therefore throws here and ends in the null
                        // result. A tag1 that is blank or only whitespace adds no text block.
                        if (objDataRow["tag1"].ToString().Trim().Length > 0)
                        {
                            objDataFactory = new FrameworkElementFactory(typeof(GsTextBlock));
                            // The binding path is the column name held in tag1, not the literal
                            // "tag1". For example, tag1 = "DOC_COUNT" binds the text to the row's
                            // DOC_COUNT property.
                            objBinding = new Binding(objDataRow["tag1"].ToString());

                            objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                            // Text height is 22 on pages whose Tag starts with "FOP0220" and 17 on
                            // all others. The null checks only protect this test.
                            if (objPageInstance != null && objPageInstance.Tag != null && objPageInstance.Tag.ToString().StartsWith("FOP0220"))
                            {
                                objDataFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("22"));
                            }
                            else
                            {
                                objDataFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));
                            }
                            // The text is drawn one point smaller than the shared base font size.
                            // For example, a base of 12 gives 11.
                            objDataFactory.SetValue(TextBlock.FontSizeProperty, doubleFontSize - 1);
                            objDataFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
                            objDataFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Stretch);
                            objDataFactory.SetValue(TextBlock.TextProperty, objBinding);
                            objDataFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(0));
                            objDataFactory.SetValue(FrameworkElement.TagProperty, objDataRow["tag1"].ToString());
                            objGridFactory.AppendChild(objDataFactory);
                        }

                        // The image is appended after the optional text block. A Grid with no row
                        // or column definitions stacks its children in one cell, so the faint
                        // image is drawn over the text.
                        objImageFactory = new FrameworkElementFactory(typeof(Image));
                        objBinding = new Binding(objDataRow["ColumnName"].ToString());
                        objBinding.Converter = new DocImageConverter();
                        objImageFactory.SetValue(Image.SourceProperty, objBinding);
                        objImageFactory.SetValue(Image.StretchProperty, Stretch.Fill);
                        objImageFactory.SetValue(Image.WidthProperty, Convert.ToDouble("17"));
                        objImageFactory.SetValue(Image.HeightProperty, Convert.ToDouble("17"));
                        // Opacity is set to 0.2, so the image stays faint and any text underneath
                        // remains readable.
                        objImageFactory.SetValue(Image.OpacityProperty, Convert.ToDouble("0.2"));
                        // On these pages the visual tree is a Grid with no click handler attached,
                        // unlike the button version above.
                        objGridFactory.AppendChild(objImageFactory);
                        objCellDataTemplate.VisualTree = objGridFactory;
                    }
                }
                else if (objDataRow["ColumnName"].ToString().Length == 0)
                {

                    // Columns with no ColumnName become action buttons. When tag1 is exactly
                    // "DOCUMENT_ATTACHED", the cell gets two buttons stacked in one Grid cell.
                    // Otherwise it gets a single button. The Contains check keeps this test from
                    // throwing when the metadata has no tag1 column.
                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "DOCUMENT_ATTACHED")
                    {
                        // Both buttons share one Grid cell, so the second button, appended later,
                        // sits on top of the first whenever it is visible.
                        objGridFactory = new FrameworkElementFactory(typeof(Grid));
                        objDataFactoryButton = new FrameworkElementFactory(typeof(GsButton));
                        // The element name is "btn" plus DisplayName with spaces and slashes
                        // removed. For example, "Print / Copy" becomes "btnPrintCopy". Other
                        // characters are kept, so a DisplayName containing a dot or dash produces
                        // a name that WPF rejects, and that exception leads to the null result.
                        objDataFactoryButton.SetValue(FrameworkElement.NameProperty, "btn" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace("/", ""));
                        objDataFactoryButton.SetValue(ContentControl.ContentProperty, objDataRow["DisplayName"].ToString());
                        objDataFactoryButton.SetValue(Control.BorderThicknessProperty, new Thickness(0));
                        objDataFactoryButton.SetValue(Control.PaddingProperty, new Thickness(0, -4, 0, -2));
                        objDataFactoryButton.SetValue(Control.FontSizeProperty, doubleFontSize);
                        SetButtonProperty(objDataFactoryButton, objDataRow);
                        objDataFactoryButton.AddHandler(Button.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));
                        objGridFactory.AppendChild(objDataFactoryButton);
                        
                        // The second button takes both its name and its caption from tag2. tag2 is
                        // read without a Contains check, so it must exist whenever tag1 says
                        // DOCUMENT_ATTACHED.
                        objDataFactoryButton = new FrameworkElementFactory(typeof(GsButton));
                        objDataFactoryButton.SetValue(FrameworkElement.NameProperty, "btn" + objDataRow["tag2"].ToString().Replace(" ", "").Replace("/", ""));
                        objDataFactoryButton.SetValue(ContentControl.ContentProperty, objDataRow["tag2"].ToString());
                        objDataFactoryButton.SetValue(Control.BorderThicknessProperty, new Thickness(0));
                        objDataFactoryButton.SetValue(Control.PaddingProperty, new Thickness(0, -4, 0, -2));
                        objDataFactoryButton.SetValue(Control.FontSizeProperty, doubleFontSize);
                        SetButtonProperty(objDataFactoryButton, objDataRow);
                        objDataFactoryButton.AddHandler(Button.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));
                        // tag1 is known to be "DOCUMENT_ATTACHED" here, so this binds to the row's
                        // DOCUMENT_ATTACHED property. ButtonVisibilityConverter turns that value
                        // into the Visibility that decides which of the two buttons shows on top.
                        objBinding = new Binding(objDataRow["tag1"].ToString());
                        objBinding.Converter = new ButtonVisibilityConverter();
                        objDataFactoryButton.SetValue(Button.VisibilityProperty, objBinding);
                        objGridFactory.AppendChild(objDataFactoryButton);
                        // Each button calls SetButtonProperty and attaches ButtonDataGrid_Click,
                        // so both react to clicks in the same way.
                        objCellDataTemplate.VisualTree = objGridFactory;
                    }
                    else
                    {
                        // A single action button, named and captioned from DisplayName in the same
                        // way as in the stacked case.
                        objDataFactoryButton = new FrameworkElementFactory(typeof(GsButton));
                        objDataFactoryButton.SetValue(FrameworkElement.NameProperty, "btn" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace("/", ""));
                        objDataFactoryButton.SetValue(ContentControl.ContentProperty, objDataRow["DisplayName"].ToString());
                        objDataFactoryButton.SetValue(Control.BorderThicknessProperty, new Thickness(0));
                        objDataFactoryButton.SetValue(Control.PaddingProperty, new Thickness(0, -4, 0, -2));
                        objDataFactoryButton.SetValue(Control.FontSizeProperty, doubleFontSize);
                        SetButtonProperty(objDataFactoryButton, objDataRow);
                        // When tag5 reads "EXPRESSION" in any letter case, the button's enabled
                        // state follows the row instead of staying on.
                        if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                        {
                            // ColumnName is empty on this path, so a fixed row property,
                            // BUTTON_UIFLAG, is used. No converter is attached, so that property
                            // must already hold a value the IsEnabled binding can turn into a
                            // bool.
                            objBinding = new Binding("BUTTON_UIFLAG");
                            objDataFactoryButton.SetValue(Button.IsEnabledProperty, objBinding);
                        }
                        objDataFactoryButton.AddHandler(Button.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));
                        objCellDataTemplate.VisualTree = objDataFactoryButton;
                    } 
                }               
                else if (objDataRow["ColumnName"].ToString() == "YM_ID" || objDataRow["DataType"].ToString() == "BUTTON")
                {
                    // A YM_ID column or any column with DataType "BUTTON" becomes a link-styled
                    // button. This test runs after the empty-ColumnName test, so ColumnName always
                    // has text here.
                    objDataFactoryButton = new FrameworkElementFactory(typeof(GsButton));
                    objDataFactoryButton.SetValue(FrameworkElement.NameProperty, "btn" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace("/", ""));
                    // The column name is stored in Tag, so it can be read back from the button at
                    // run time.
                    objDataFactoryButton.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());

                    // For YM_ID the caption is bound to each row's YM_ID value. For other BUTTON
                    // columns every row shows the same DisplayName text.
                    if (objDataRow["ColumnName"].ToString() == "YM_ID")
                    {
                        objBinding = new Binding("YM_ID");
                        objDataFactoryButton.SetValue(ContentControl.ContentProperty, objBinding);
                    }
                    else
                    {
                        objDataFactoryButton.SetValue(ContentControl.ContentProperty, objDataRow["DisplayName"].ToString());
                    }

                    objDataFactoryButton.SetValue(Control.BorderThicknessProperty, new Thickness(0));
                    objDataFactoryButton.SetValue(Control.PaddingProperty, new Thickness(0, -4, 0, -2));
                    objDataFactoryButton.SetValue(FrameworkElement.MarginProperty, new Thickness(0, 0, 2, 0));
                    objDataFactoryButton.SetValue(Control.FontSizeProperty, doubleFontSize);
                    // The link style is applied before SetButtonProperty runs, so any property
                    // that call sets on the factory is applied after the fixed settings above.
                    objDataFactoryButton.SetValue(FrameworkElement.StyleProperty, (Style)objPageInstance.FindResource("GsButtonStyleLink"));
                    SetButtonProperty(objDataFactoryButton, objDataRow);
                    // The tag5 value is compared in upper case, so "Expression" and "EXPRESSION"
                    // both enable this binding.
                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                    {
                        // Unlike the empty-ColumnName case, the path here is specific to the
                        // column. For example, ColumnName "YM_ID" binds to "YM_ID_BUTTON_UIFLAG",
                        // and GsCheckBoxConverterReadOnly converts that value.
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_BUTTON_UIFLAG");
                        objBinding.Converter = new GsCheckBoxConverterReadOnly();
                        objDataFactoryButton.SetValue(Button.IsEnabledProperty, objBinding);
                    }
                    objDataFactoryButton.AddHandler(Button.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));
                    objCellDataTemplate.VisualTree = objDataFactoryButton;
                }
                else if (objDataRow["ColumnName"].ToString() == "IMAGE")
                {
                    // The IMAGE column shows a 25 by 30 picture produced by YardImageConverter
                    // from the row's IMAGE value. Stretch.Fill does not keep the aspect ratio, so
                    // the source is scaled to exactly that size.
                    objImageFactory = new FrameworkElementFactory(typeof(Image));
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    objBinding.Converter = new YardImageConverter();
                    objImageFactory.SetValue(Image.SourceProperty, objBinding);
                    objImageFactory.SetValue(Image.StretchProperty, Stretch.Fill);
                    objImageFactory.SetValue(Image.WidthProperty, Convert.ToDouble("25"));
                    objImageFactory.SetValue(Image.HeightProperty, Convert.ToDouble("30"));
                    objImageFactory.SetValue(Image.OpacityProperty, Convert.ToDouble("1"));
                    objCellDataTemplate.VisualTree = objImageFactory;
                }
                else if (objDataRow["ColumnWidth"].ToString() == "1")
                {
                    // A ColumnWidth of exactly the string "1" selects a check box. The comparison
                    // is textual, so "1.0" or " 1" falls through to the text block path.
                    objCheckFactory = new FrameworkElementFactory(typeof(GsCheckBox));
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    // On pages whose Tag starts with one of these three prefixes, each toggle is
                    // pushed to the row at once. Elsewhere the value is written when focus leaves
                    // the cell.
                    if (objPageInstance.Tag.ToString().StartsWith("FOP0136") || objPageInstance.Tag.ToString().StartsWith("FOP0137") || objPageInstance.Tag.ToString().StartsWith("FOP0242"))
                    {
                        objBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    }
                    else
                    {
                        objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                    }
                    // The bound column value goes to Input_Value. The literals "Y" and "N" are
                    // given as the check and uncheck values, so a column holding other codes needs
                    // different literals here.
                    objCheckFactory.SetValue(GsCheckBox.Input_Value, objBinding);
                    objCheckFactory.SetValue(GsCheckBox.ValueToCheck, "Y");
                    objCheckFactory.SetValue(GsCheckBox.ValueToUnCheck, "N");
                    objCheckFactory.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    // tag1 is matched by substring after upper-casing, so any tag1 containing
                    // "isreadonly" in any case qualifies. The enabled state then follows
                    // "<ColumnName>_CHKBOX_UIFLAG" through GsCheckBoxConverterReadOnly. tag1 is
                    // read without a Contains check on this path.
                    if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_CHKBOX_UIFLAG");
                        objBinding.Converter = new GsCheckBoxConverterReadOnly();
                        objCheckFactory.SetValue(CheckBox.IsEnabledProperty, objBinding);
                    }
                    
                    // Three handlers are attached, and one user toggle raises Click as well as
                    // either Checked or Unchecked, so these handlers must cope with running
                    // together for the same change.
                    objCheckFactory.AddHandler(Button.ClickEvent, new RoutedEventHandler(CheckBox_Click));
                    objCheckFactory.AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(CheckBox_Checked));
                    objCheckFactory.AddHandler(ToggleButton.UncheckedEvent, new RoutedEventHandler(CheckBox_Unchecked));
                    objCellDataTemplate.VisualTree = objCheckFactory;
                }
                else
                {
                    // The five brushes are class-level fields. They are looked up once, on the
                    // first call that reaches this path with a page while the read-only brush is
                    // still null, and are reused after that. A page that lacks any of these
                    // resource keys throws here and leads to the null result.
                    if (objPageInstance != null && objBrushReadOnly == null)
                    {
                        objBrushReadOnly = (Brush)objPageInstance.FindResource("GSReadOnlyTextBoxBrush");
                        objBrushMandatory = (Brush)objPageInstance.FindResource("GSMandatoryTextBoxBrush");
                        objBrushOptional = (Brush)objPageInstance.FindResource("GSOptionalTextBoxBrush");
                        objBrushDescBg = (Brush)objPageInstance.FindResource("GSDescriptionTextBoxBrush");
                        objBrushDescFg = (Brush)objPageInstance.FindResource("GSDescriptionTextBoxForeBrush");
                    }
                    // Every other column becomes a GsTextBlock bound to the column's own property.
                    // The steps below add a converter, alignment, height, background, field type,
                    // name, font size and, on some pages, a surrounding border.
                    objDataFactory = new FrameworkElementFactory(typeof(GsTextBlock));
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                    // Any DataType other than "STRING", compared in upper case, is treated as
                    // numeric. It gets a number-formatting converter and right alignment.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                        // The converter is chosen by the tag4 value. A tag4 column that exists but
                        // holds some other value, such as blank or "PCT", attaches no converter at
                        // all.
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBinding.Converter = new ListViewQtyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBinding.Converter = new ListViewVolumeValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBinding.Converter = new ListViewWeightValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBinding.Converter = new ListViewExrateValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBinding.Converter = new ListViewUnitPriceValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBinding.Converter = new ListViewMoneyValueConverter();
                            }
                        }
                        else
                        {
                            // When the metadata has no tag4 column, every numeric column falls
                            // back to the quantity converter.
                            objBinding.Converter = new ListViewQtyValueConverter();
                        }
                        // Only the table named FOP0242R1V1LEVEL7 (case-insensitive) centres its
                        // cells. All other tables right-align numbers.
                        if (stringTableName.ToUpper() == "FOP0242R1V1LEVEL7")
                        {
                            objDataFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
                        }
                        else
                        {
                            objDataFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                        }
                    }
                    else
                    {
                        // Columns are treated as dates by a case-sensitive substring match on
                        // "DATE", plus the two exact names. For example, "DUE_DATE" and
                        // "UPDATED_BY" both contain "DATE" and take this path, while "due_date"
                        // does not.
                        if (objDataRow["ColumnName"].ToString().Contains("DATE") || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON")
                        {
                            // COA_DATE is left without a date converter and is treated like an
                            // ordinary string column below.
                            if (objDataRow["ColumnName"].ToString().ToUpper() != "COA_DATE")
                            {
                                // A "Y" anywhere in tag3 selects the date-and-time converter,
                                // otherwise the date-only converter is used. tag3 is read without
                                // a Contains check.
                                if (objDataRow["tag3"].ToString().Contains("Y"))
                                {
                                    objBinding.Converter = new ListViewDateTimeValueConverter();
                                }
                                else
                                {
                                    objBinding.Converter = new ListViewDateValueConverter();
                                }
                                boolDateConverterSet = true;
                            }
                        }
                        // Date columns skip this step and keep the TextBlock default alignment.
                        // Other string columns are left-aligned, or centred for the
                        // FOP0242R1V1LEVEL7 table.
                        if (!boolDateConverterSet && objDataRow["DataType"].ToString().ToUpper() == "STRING")
                        {
                            if (stringTableName.ToUpper() == "FOP0242R1V1LEVEL7")
                            {
                                objDataFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
                            }
                            else
                            {
                                objDataFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Left);
                            }
                        }
                    }
                    // The text binding is set only after its converter has been chosen above, so
                    // every path that selects a converter must do so before this line.
                    objDataFactory.SetValue(TextBlock.TextProperty, objBinding);
                    // A fixed height is set only when wrapping is off, meaning the warp column is
                    // missing, empty or "N". Any other warp value leaves the height automatic, but
                    // only "Y" actually turns on wrapping further down.
                    if (!objDataRow.Table.Columns.Contains("warp") || objDataRow["warp"].ToString().Length == 0 || objDataRow["warp"].ToString() == "N")
                    {
                        if (objPageInstance != null && objPageInstance.Tag != null && (objPageInstance.Tag.ToString().StartsWith("FPS0101")
                            || objPageInstance.Tag.ToString().StartsWith("FPS0102") || objPageInstance.Tag.ToString().StartsWith("FPS0103")
                            || objPageInstance.Tag.ToString().StartsWith("FSL0238")))
                        {
                            objDataFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("20"));
                        }
                        else
                        {
                            objDataFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));
                        }
                    }

                    // All remaining styling, and the setting of the visual tree itself, sit inside
                    // this check. A page with a null Tag therefore gets back a template without a
                    // VisualTree.
                    if (objPageInstance.Tag != null)
                    {
                        // This first test reads tag1 exactly, not as a substring, after
                        // upper-casing. The background is bound to "<ColumnName>_UIFLAG", and the
                        // converter is chosen by FieldType: OPTIONAL uses the optional converter,
                        // and anything else uses the mandatory one.
                        if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                        {
                            // Two separate row properties are bound. For example, ColumnName "QTY"
                            // binds the background to "QTY_UIFLAG" and Field_Type to
                            // "QTY_UIFLAGS", so the row objects need both.
                            objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                            {
                                objBinding.Converter = new DGBackgroundConverterOptional();
                            }
                            else
                            {
                                objBinding.Converter = new DGBackgroundConverterMandatory();
                            }
                            objDataFactory.SetValue(TextBlock.BackgroundProperty, objBinding);
                            // The field type is bound here rather than fixed, so it can change per
                            // row through FieldTypeConverterReadOnly.
                            objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            objBinding.Converter = new FieldTypeConverterReadOnly();
                            objDataFactory.SetValue(GsTextBlock.Field_Type, objBinding);
                        }
                        else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                        {
                            // tag1 "ISOPTIONAL" uses the same two row properties, but through the
                            // optional-to-mandatory background converter and the optional
                            // field-type converter.
                            objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            objBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                            objDataFactory.SetValue(TextBlock.BackgroundProperty, objBinding);
                            objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            objBinding.Converter = new FieldTypeConverterOptional();
                            objDataFactory.SetValue(GsTextBlock.Field_Type, objBinding);
                        }
                        else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                        {
                            // tag1 "OPTIONAL" pairs the optional background converter with the
                            // read-only field-type converter.
                            objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            objBinding.Converter = new DGBackgroundConverterOptional();
                            objDataFactory.SetValue(TextBlock.BackgroundProperty, objBinding);
                            objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            objBinding.Converter = new FieldTypeConverterReadOnly();
                            objDataFactory.SetValue(GsTextBlock.Field_Type, objBinding);
                        }
                        else if (objPageInstance != null)
                        {
                            // Without a recognised tag1, the FieldType column decides the styling.
                            // Every column on this path binds its background to the same row
                            // property, SELECTION_UIFLAG, and gets a fixed Field_Type. A FieldType
                            // outside these four values gets neither a background nor a
                            // Field_Type.
                            if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                            {
                                objBinding = new Binding("SELECTION_UIFLAG");
                                objBinding.Converter = new SelectionConverterMandatory();
                                objDataFactory.SetValue(TextBlock.BackgroundProperty, objBinding);
                                objDataFactory.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Mandatory);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                            {
                                objBinding = new Binding("SELECTION_UIFLAG");
                                objBinding.Converter = new SelectionConverterOptional();
                                objDataFactory.SetValue(TextBlock.BackgroundProperty, objBinding);
                                objDataFactory.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Optional);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                            {
                                // On the listed pages, the listed read-only columns get the
                                // no-background field type and no background binding. This leaves
                                // them unaffected by SELECTION_UIFLAG.
                                if ((objPageInstance.Tag.ToString().StartsWith("FOP0217") || objPageInstance.Tag.ToString().StartsWith("FOP0227")) && (objDataRow["ColumnName"].ToString().ToUpper() == "PROCESS_STATUS" || objDataRow["ColumnName"].ToString().ToUpper() == "BL_NO"))
                                {
                                    objDataFactory.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.ReadOnlyNoBackground);
                                }
                                else if ((objPageInstance.Tag.ToString().StartsWith("FOP0129") || objPageInstance.Tag.ToString().StartsWith("FOP0232") || objPageInstance.Tag.ToString().StartsWith("FOP0130")) && objDataRow["ColumnName"].ToString().ToUpper() == "WO_ID")
                                {
                                    objDataFactory.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.ReadOnlyNoBackground);
                                }
                                else if ((objPageInstance.Tag.ToString().StartsWith("FOP0131") || objPageInstance.Tag.ToString().StartsWith("FOP0233") || objPageInstance.Tag.ToString().StartsWith("FOP0132")) && objDataRow["ColumnName"].ToString().ToUpper() == "TRANS_ORD_ID")
                                {
                                    objDataFactory.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.ReadOnlyNoBackground);
                                }
                                else
                                {
                                    // Every other read-only column still has its background bound
                                    // through SelectionConverterReadOnly, even though its field
                                    // type is also ReadOnlyNoBackground.
                                    objBinding = new Binding("SELECTION_UIFLAG");
                                    objBinding.Converter = new SelectionConverterReadOnly();
                                    objDataFactory.SetValue(TextBlock.BackgroundProperty, objBinding);
                                    objDataFactory.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.ReadOnlyNoBackground);
                                }
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                            {
                                // Description cells also take their foreground from the cached
                                // description brush. If that brush was never loaded because this
                                // path was reached without a page, the foreground is set to null.
                                objBinding = new Binding("SELECTION_UIFLAG");
                                objBinding.Converter = new SelectionConverterDescription();
                                objDataFactory.SetValue(TextBlock.BackgroundProperty, objBinding);
                                objDataFactory.SetValue(TextBlock.ForegroundProperty, objBrushDescFg);
                                objDataFactory.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Description);
                            }
                        }
                        // Wrapping is turned on only for an exact "Y". This matches the earlier
                        // height rule, which leaves the height free for any value other than empty
                        // or "N".
                        if (objDataRow.Table.Columns.Contains("warp") && objDataRow["warp"].ToString() == "Y")
                        {
                            objDataFactory.SetValue(TextBlock.TextWrappingProperty, TextWrapping.Wrap);
                        }
                        // The column name is stored in Tag, so the cell can be traced back to its
                        // column at run time.
                        objDataFactory.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                        // The name is "txtbx" plus DisplayName with the listed characters removed.
                        // For example, "Qty (Kg)" becomes "txtbxQtyKg". Any character not listed
                        // that WPF rejects in a name, such as "&" or "#", makes this throw and
                        // ends in the null result.
                        objDataFactory.SetValue(FrameworkElement.NameProperty, "txtbx" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("''", "").Replace(@"\", "").Replace(@"+", "").Replace(@"=", "").Replace(@"%", ""));
                        // Font size depends on the page. FOP0220 adds 3 to the base size, the four
                        // listed FPS/FSL prefixes add 5, and all others subtract 1. With a base of
                        // 12, that gives 15, 17 or 11.
                        if (objPageInstance != null && objPageInstance.Tag != null && objPageInstance.Tag.ToString().StartsWith("FOP0220"))
                        {
                            objDataFactory.SetValue(TextBlock.FontSizeProperty, doubleFontSize + 3);
                        }
                        else
                        {
                            // These four prefixes are the same ones that fix the height at 20
                            // above, so the larger font and the taller cell go together.
                            if (objPageInstance != null && objPageInstance.Tag != null && (objPageInstance.Tag.ToString().StartsWith("FPS0101")
                                || objPageInstance.Tag.ToString().StartsWith("FPS0102") || objPageInstance.Tag.ToString().StartsWith("FPS0103")
                                    || objPageInstance.Tag.ToString().StartsWith("FSL0238")))
                            {
                                objDataFactory.SetValue(TextBlock.FontSizeProperty, doubleFontSize + 5);
                            }
                            else
                            {
                                objDataFactory.SetValue(TextBlock.FontSizeProperty, doubleFontSize - 1);
                            }
                        }

                        // Only pages whose Tag starts with "FPS0101" wrap the text in a rounded,
                        // gray-edged border. All other pages use the text block itself as the
                        // visual tree.
                        if (objPageInstance != null && objPageInstance.Tag != null && objPageInstance.Tag.ToString().StartsWith("FPS0101"))
                        {
                            objBorderFactory = new FrameworkElementFactory(typeof(Border));
                            // Setting the factory name lets the border be found by the name
                            // "Border" within each generated cell.
                            objBorderFactory.Name = "Border";
                            objBorderFactory.SetValue(Border.CornerRadiusProperty, new CornerRadius(2.0));
                            // This alignment is set again further down to Center. The later
                            // SetValue on the factory replaces this one, so the border ends up
                            // centred.
                            objBorderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Left);
                            objBorderFactory.SetValue(Border.PaddingProperty, new Thickness(5, 1, 5, 1));
                            objBorderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(0.6));
                            objBorderFactory.SetValue(Border.BorderBrushProperty, Brushes.Gray);
                            objBorderFactory.SetValue(Border.SnapsToDevicePixelsProperty, true);
                            objBorderFactory.SetValue(FrameworkElement.WidthProperty, Convert.ToDouble(objDataRow["ColumnWidth"].ToString()) - 10);
                            // Clearing the width to NaN and stretching the text block lets it fill
                            // the border's width instead of keeping a fixed size.
                            objDataFactory.SetValue(FrameworkElement.WidthProperty, Double.NaN);
                            objDataFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                            objDataFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(0));
                            objBorderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
                            objBorderFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(0, 1, 0, 1));
                            // The border background follows the same precedence as the text block:
                            // tag1 "ISREADONLY" binds to "<ColumnName>_UIFLAG", always through the
                            // mandatory converter here, and otherwise the cached brush for the
                            // FieldType is used. Any other FieldType leaves the border without a
                            // background.
                            if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                            {
                                objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                                objBinding.Converter = new DGBackgroundConverterMandatory();
                                objBorderFactory.SetValue(Border.BackgroundProperty, objBinding);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                            {
                                objBorderFactory.SetValue(Border.BackgroundProperty, objBrushMandatory);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                            {
                                objBorderFactory.SetValue(Border.BackgroundProperty, objBrushReadOnly);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                            {
                                objBorderFactory.SetValue(Border.BackgroundProperty, objBrushOptional);
                            }
                            // The text block becomes the border's only child, and the border, not
                            // the text block, becomes the root of the cell's visual tree.
                            objBorderFactory.AppendChild(objDataFactory);
                            objCellDataTemplate.VisualTree = objBorderFactory;
                        }
                        else
                        {
                            // Without the border, the styled text block is the whole cell.
                            objCellDataTemplate.VisualTree = objDataFactory;
                        }
                    }
                }

                
                // Every branch above fills in the same template object, and it is returned here.
                return objCellDataTemplate;
            }
            
            catch (Exception objExcp)
            {
                // The error is reported to the user and null is returned. Callers must therefore
                // handle a missing template for any column whose metadata or page resources cause
                // an exception.
                ShowException(objExcp);
                objExcp = null;
                return null;
            }
            finally
            {
                // Clearing these locals does not affect the template already handed back, because
                // the return value is fixed before the finally block runs.
                objCellDataTemplate = null;
                objDataFactory = null;
                objBinding = null;
            }
        
        }
    }
}
