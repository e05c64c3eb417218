/*
 * Builds a WPF cell template for one data-grid column from a metadata row describing that column,
 * and returns null after ShowException if anything throws. The row's ColumnName, ColumnWidth,
 * DataType, FieldType, DisplayName, warp and tag1 to tag5 values choose one of four shapes: a
 * document-attachment image, one or two buttons, a Y/N check box, or a formatted text block that
 * may sit inside a bordered box. The window's Tag string is compared by prefix to tune sizes,
 * update triggers and styling for particular screens. State shared with the rest of the class is
 * read here: the doubleFontSize base size, objPageCurrent for a button style, and five cached
 * brush fields that are filled on the first text-block column built with a non-null window. Click,
 * Checked and Unchecked handlers from the same class are attached to the generated buttons and
 * check boxes, so every cell built from the template reports back through them.
 */
using System;
using System.Windows;

using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;

using System.Data;

using System.Windows.Markup;

using Evtaren.UserControls;
using System.Data.SqlClient;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region New Codes for DataGrid

        /// <summary>
        /// Tests the column metadata in a fixed order and takes the first match. ColumnName equal
        /// to DOCUMENT_ATTACHED comes first, then an empty ColumnName, then a ColumnWidth of
        /// exactly the string "1", and anything else becomes a text block. Each branch builds
        /// FrameworkElementFactory trees and sets the root as the template's VisualTree, so every
        /// element is created per cell when the grid instantiates the template. Any exception, such
        /// as a missing column in the row or a null window Tag where it is read unchecked, is shown
        /// through ShowException and yields null rather than a template.
        /// </summary>
        public static DataTemplate CreateCellTemplate(DataRow objDataRow, System.Windows.Window objPageInstance)
        {
            DataTemplate objDataTemplate = null;
            FrameworkElementFactory objFrameworkElement = null,
                objFrameworkElementButton = null,
                objFrameworkElementCheckBox = null,
                objFrameworkElementImage = null,
                objFrameworkElementGrid = null,
                objFrameworkElementTextBlockImage = null;

            // Reused for each binding in turn; every SetValue captures the binding object passed
            // at that moment, so assigning a new Binding afterwards does not change earlier
            // elements.
            System.Windows.Data.Binding dataBinding = null;

            try
            {
                objDataTemplate = new DataTemplate();

                // Column value names a document flag on each bound item; its binding path is the
                // column name itself, so for DOCUMENT_ATTACHED the image source binds to the
                // DOCUMENT_ATTACHED property through DocImageConverter.
                if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    objFrameworkElementGrid = new FrameworkElementFactory(typeof(Grid));

                    // Window Tag is dereferenced with no null check here, so a window with a null
                    // Tag throws and the method returns null. Screens whose Tag starts with one of
                    // the listed prefixes get a clickable button; all others get a passive grid.
                    if (objPageInstance.Tag.ToString().StartsWith("FCL0207") || objPageInstance.Tag.ToString().StartsWith("FCL0218")
                    || objPageInstance.Tag.ToString().StartsWith("FOP0111") || objPageInstance.Tag.ToString().StartsWith("FOP0125")
                    || objPageInstance.Tag.ToString().StartsWith("FOP0120") || objPageInstance.Tag.ToString().StartsWith("FOP0221")
                    || objPageInstance.Tag.ToString().StartsWith("FOP0121") || objPageInstance.Tag.ToString().StartsWith("FOP0115")
                    || objPageInstance.Tag.ToString().StartsWith("FOP0127") || objPageInstance.Tag.ToString().StartsWith("FOP0122")
                    || objPageInstance.Tag.ToString().StartsWith("FOP0223") || objPageInstance.Tag.ToString().StartsWith("FOP0123")
                    || objPageInstance.Tag.ToString().StartsWith("FOP0116"))
                    {
                        // The clickable form is a button whose only content is a 15 by 15 image of
                        // the document state; no grid is used on this path even though one was
                        // created above.
                        objFrameworkElementButton = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsButton));


                        objFrameworkElementImage = new FrameworkElementFactory(typeof(Image));
                        dataBinding = new Binding(objDataRow["ColumnName"].ToString());
                        dataBinding.Converter = new DocImageConverter();
                        objFrameworkElementImage.SetValue(Image.SourceProperty, dataBinding);
                        objFrameworkElementImage.SetValue(Image.StretchProperty, System.Windows.Media.Stretch.Fill);
                        objFrameworkElementImage.SetValue(FrameworkElement.WidthProperty, Convert.ToDouble("15"));
                        objFrameworkElementImage.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("15"));

                        // The style is looked up through objPageCurrent rather than through the
                        // window passed in, so it must be resolvable from that shared page
                        // reference at build time.
                        objFrameworkElementButton.SetValue(FrameworkElement.StyleProperty, (Style)objPageCurrent.FindResource("GSToolBarButtonStyle"));
                        // ButtonDocumentAttached_Click receives the click for every cell built
                        // from this template.
                        objFrameworkElementButton.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(ButtonDocumentAttached_Click));
                        objFrameworkElementButton.AppendChild(objFrameworkElementImage);
                        objDataTemplate.VisualTree = objFrameworkElementButton;
                    }
                    else
                    {
                        // The tag1 column must exist in the metadata table on this path, since the
                        // row indexer is used without a Contains check. A non-blank tag1 names
                        // another bound property whose text is shown behind the document image.
                        if (objDataRow["tag1"].ToString().Trim().Length > 0)
                        {
                            objFrameworkElementTextBlockImage = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBlock));
                            // The binding path is the value of tag1, not the word tag1; for
                            // example, tag1 of "DOC_COUNT" binds the text to DOC_COUNT.
                            dataBinding = new Binding(objDataRow["tag1"].ToString());
                            dataBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;

                            // Only the FOP0220 screen gets a taller 22-unit text row; other
                            // screens and windows without a Tag get 17 units.
                            if (objPageInstance != null && objPageInstance.Tag != null)
                            {
                                if (objPageInstance.Tag.ToString().StartsWith("FOP0220"))
                                {
                                    objFrameworkElementTextBlockImage.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("22"));
                                }
                                else
                                {
                                    objFrameworkElementTextBlockImage.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));
                                }
                            }
                            else
                            {
                                objFrameworkElementTextBlockImage.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));
                            }

                            // Text is one point smaller than the shared base size, matching the
                            // default text-block size used further down.
                            objFrameworkElementTextBlockImage.SetValue(TextBlock.FontSizeProperty, doubleFontSize - 1);
                            objFrameworkElementTextBlockImage.SetValue(FrameworkElement.HorizontalAlignmentProperty, System.Windows.HorizontalAlignment.Center);
                            objFrameworkElementTextBlockImage.SetValue(FrameworkElement.VerticalAlignmentProperty, System.Windows.VerticalAlignment.Stretch);
                            objFrameworkElementTextBlockImage.SetValue(TextBlock.TextProperty, dataBinding);
                            objFrameworkElementTextBlockImage.SetValue(FrameworkElement.MarginProperty, new System.Windows.Thickness(0, 0, 0, 0));
                            // The Tag carries the bound property name so handlers can tell which
                            // value the element shows.
                            objFrameworkElementTextBlockImage.SetValue(FrameworkElement.TagProperty, objDataRow["tag1"].ToString());
                            // Children added to a Grid without row or column settings share the
                            // same cell, so the text and the image below are drawn on top of each
                            // other.
                            objFrameworkElementGrid.AppendChild(objFrameworkElementTextBlockImage);
                        }
                        // Added after the text block, so it is drawn above it; the 0.2 opacity
                        // keeps the text readable underneath the faded document icon.
                        objFrameworkElementImage = new FrameworkElementFactory(typeof(Image));
                        dataBinding = new Binding(objDataRow["ColumnName"].ToString());
                        dataBinding.Converter = new DocImageConverter();
                        objFrameworkElementImage.SetValue(Image.SourceProperty, dataBinding);
                        objFrameworkElementImage.SetValue(Image.StretchProperty, System.Windows.Media.Stretch.Fill);
                        objFrameworkElementImage.SetValue(FrameworkElement.WidthProperty, Convert.ToDouble("17"));
                        objFrameworkElementImage.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));
                        objFrameworkElementImage.SetValue(FrameworkElement.OpacityProperty, Convert.ToDouble("0.2"));
                        objFrameworkElementGrid.AppendChild(objFrameworkElementImage);
                        objDataTemplate.VisualTree = objFrameworkElementGrid;
                    }
                }
                else if (objDataRow["ColumnName"].ToString().Length == 0)
                {
                    // Requires tag1 to equal DOCUMENT_ATTACHED exactly; the check on
                    // Columns.Contains keeps tables without a tag1 column on the single-button
                    // path instead of throwing.
                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "DOCUMENT_ATTACHED")
                    {
                        objFrameworkElementGrid = new FrameworkElementFactory(typeof(Grid));

                        objFrameworkElementButton = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsButton));
                        // Button names are built from the display text with spaces and slashes
                        // removed; for example, "Print / Copy" becomes "btnPrintCopy".
                        objFrameworkElementButton.SetValue(FrameworkElement.NameProperty, "btn" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace("/", ""));
                        objFrameworkElementButton.SetValue(ContentControl.ContentProperty, objDataRow["DisplayName"].ToString());
                        objFrameworkElementButton.SetValue(Control.BorderThicknessProperty, new System.Windows.Thickness(0));
                        // Negative top and bottom padding pull the label into the compact row
                        // height used by the grid.
                        objFrameworkElementButton.SetValue(Control.PaddingProperty, new System.Windows.Thickness(0, -4, 0, -2));
                        objFrameworkElementButton.SetValue(Control.FontSizeProperty, doubleFontSize);
                        SetButtonProperty(objFrameworkElementButton, objDataRow);
                        // Both buttons in this pair route to ButtonDataGrid_Click; the name set
                        // above is what distinguishes them.
                        objFrameworkElementButton.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));

                        objFrameworkElementGrid.AppendChild(objFrameworkElementButton);

                        // The second button is labelled from tag2 and occupies the same grid cell
                        // as the first, so which one the user sees depends on the visibility
                        // binding below.
                        objFrameworkElementButton = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsButton));
                        objFrameworkElementButton.SetValue(FrameworkElement.NameProperty, "btn" + objDataRow["tag2"].ToString().Replace(" ", "").Replace("/", ""));
                        objFrameworkElementButton.SetValue(ContentControl.ContentProperty, objDataRow["tag2"].ToString());
                        objFrameworkElementButton.SetValue(Control.BorderThicknessProperty, new System.Windows.Thickness(0));
                        objFrameworkElementButton.SetValue(Control.PaddingProperty, new System.Windows.Thickness(0, -4, 0, -2));
                        objFrameworkElementButton.SetValue(Control.FontSizeProperty, doubleFontSize);
                        SetButtonProperty(objFrameworkElementButton, objDataRow);
                        objFrameworkElementButton.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));
                        // On this path tag1 is DOCUMENT_ATTACHED, so visibility follows that
                        // property of each item through ButtonVisibilityConverter.
                        dataBinding = new Binding(objDataRow["tag1"].ToString());
                        dataBinding.Converter = new ButtonVisibilityConverter();

                        objFrameworkElementButton.SetValue(FrameworkElement.VisibilityProperty, dataBinding);
                        objFrameworkElementGrid.AppendChild(objFrameworkElementButton);

                        objDataTemplate.VisualTree = objFrameworkElementGrid;
                    }
                    else
                    {
                        // Single-button case used when tag1 is absent or holds any other value.
                        objFrameworkElementButton = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsButton));
                        objFrameworkElementButton.SetValue(FrameworkElement.NameProperty, "btn" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace("/", ""));
                        objFrameworkElementButton.SetValue(ContentControl.ContentProperty, objDataRow["DisplayName"].ToString());
                        objFrameworkElementButton.SetValue(Control.BorderThicknessProperty, new System.Windows.Thickness(0));
                        objFrameworkElementButton.SetValue(Control.PaddingProperty, new System.Windows.Thickness(0, -4, 0, -2));
                        objFrameworkElementButton.SetValue(Control.FontSizeProperty, doubleFontSize);
                        SetButtonProperty(objFrameworkElementButton, objDataRow);
                        // Only when a tag5 column exists and equals EXPRESSION is the button's
                        // enabled state bound to each item's BUTTON_UIFLAG through
                        // GsCheckBoxConverterReadOnly; otherwise the button is always enabled.
                        if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString() == "EXPRESSION")
                        {
                            dataBinding = new Binding("BUTTON_UIFLAG");
                            dataBinding.Converter = new GsCheckBoxConverterReadOnly();
                            objFrameworkElementButton.SetValue(Control.IsEnabledProperty, dataBinding);
                        }
                        objFrameworkElementButton.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));

                        objDataTemplate.VisualTree = objFrameworkElementButton;
                    }
                }
                else if (objDataRow["ColumnWidth"].ToString() == "1")
                {
                    objFrameworkElementCheckBox = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsCheckBox));
                    dataBinding = new Binding(objDataRow["ColumnName"].ToString());

                    // On these screens the check box writes its value back to the item as soon as
                    // it changes; on every other screen the value is written only when focus
                    // leaves the cell.
                    if (objPageInstance.Tag.ToString().StartsWith("FOP0129") || objPageInstance.Tag.ToString().StartsWith("FOP0130") || objPageInstance.Tag.ToString().StartsWith("FOP0232"))
                    {
                        dataBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    }
                    else if (objPageInstance.Tag.ToString().StartsWith("FOP0136") || objPageInstance.Tag.ToString().StartsWith("FOP0137") || objPageInstance.Tag.ToString().StartsWith("FWM0405"))
                    {
                        dataBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    }
                    else
                    {
                        dataBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                    }

                    // The check box stores "Y" when checked and "N" when unchecked in the bound
                    // column, so the source data must use those two strings.
                    objFrameworkElementCheckBox.SetValue(GsCheckBox.Input_Value, dataBinding);
                    objFrameworkElementCheckBox.SetValue(GsCheckBox.ValueToCheck, "Y");
                    objFrameworkElementCheckBox.SetValue(GsCheckBox.ValueToUnCheck, "N");
                    objFrameworkElementCheckBox.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());

                    // Matches ISREADONLY anywhere in tag1, ignoring case, and needs a tag1 column
                    // to exist. The enabled state then binds to a companion flag property named
                    // after the column; for example, ACTIVE binds to ACTIVE_CHKBOX_UIFLAG.
                    if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                    {
                        dataBinding = new Binding(objDataRow["ColumnName"].ToString() + "_CHKBOX_UIFLAG");
                        dataBinding.Converter = new GsCheckBoxConverterReadOnly();
                        objFrameworkElementCheckBox.SetValue(Control.IsEnabledProperty, dataBinding);
                    }

                    // Click, Checked and Unchecked are all routed to the class's handlers, so a
                    // single user click can raise more than one of them.
                    objFrameworkElementCheckBox.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(CheckBox_Click));
                    objFrameworkElementCheckBox.AddHandler(System.Windows.Controls.Primitives.ToggleButton.CheckedEvent, new RoutedEventHandler(CheckBox_Checked));
                    objFrameworkElementCheckBox.AddHandler(System.Windows.Controls.Primitives.ToggleButton.UncheckedEvent, new RoutedEventHandler(CheckBox_Unchecked));
                    objDataTemplate.VisualTree = objFrameworkElementCheckBox;
                }
                else
                {
                    #region Page Property GsControl

                    // The five brushes are cached in shared fields and loaded only while
                    // objBrushReadOnly is still null, so they come from whichever window first
                    // reaches this branch and are reused for all later windows. The resource keys
                    // must exist in that window's resource scope, or FindResource throws and null
                    // is returned.
                    if (objPageInstance != null && objBrushReadOnly == null)
                    {
                        objBrushReadOnly = (Brush)objPageInstance.FindResource("GSReadOnlyTextBoxBrush");
                        objBrushMandatory = (Brush)objPageInstance.FindResource("GSMandatoryTextBoxBrush");
                        objBrushOptional = (Brush)objPageInstance.FindResource("GSOptionalTextBoxBrush");
                        objBrushDescBg = (Brush)objPageInstance.FindResource("GSDescriptionTextBoxBrush");
                        objBrushDescFg = (Brush)objPageInstance.FindResource("GSDescriptionTextBoxForeBrush");
                    }

                    #endregion

                    // Every remaining column becomes a GsTextBlock bound to the column name.
                    objFrameworkElement = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBlock));
                    dataBinding = new Binding(objDataRow["ColumnName"].ToString());
                    dataBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;

                    // Any DataType other than STRING, in any letter case, is treated as numeric: a
                    // number converter is chosen and the text is right-aligned.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                        // When the tag4 column exists, its value picks the number format; a tag4
                        // value outside the six listed names leaves the binding without a
                        // converter. When the table has no tag4 column at all, the quantity
                        // converter is the default.
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                dataBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                dataBinding.Converter = new Evtaren.UserControls.ListViewVolumeValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                dataBinding.Converter = new Evtaren.UserControls.ListViewWeightValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                dataBinding.Converter = new Evtaren.UserControls.ListViewExrateValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                dataBinding.Converter = new Evtaren.UserControls.ListViewUnitPriceValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                dataBinding.Converter = new Evtaren.UserControls.ListViewMoneyValueConverter();
                            }
                        }
                        else
                        {
                            dataBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                        }

                        objFrameworkElement.SetValue(TextBlock.TextAlignmentProperty, System.Windows.TextAlignment.Right);
                    }
                    else
                    {
                        // Date formatting applies when the column name contains DATE in upper case
                        // or is CREATED_ON or MODIFIED_ON, with COA_DATE left unformatted. A tag3
                        // value containing Y selects date and time; anything else, including an
                        // empty tag3, shows the date only.
                        if (objDataRow["ColumnName"].ToString().Contains("DATE") || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON")
                        {
                            if (objDataRow["ColumnName"].ToString().ToUpper() != "COA_DATE")
                            {
                                if (objDataRow["tag3"].ToString().Contains("Y"))
                                {
                                    dataBinding.Converter = new Evtaren.UserControls.ListViewDateTimeValueConverter();
                                }
                                else
                                {
                                    dataBinding.Converter = new Evtaren.UserControls.ListViewDateValueConverter();
                                }
                            }
                        }
                    }

                    objFrameworkElement.SetValue(TextBlock.TextProperty, dataBinding);

                    // A fixed row height is set only when warp is missing, empty or "N"; for other
                    // values the height stays automatic so wrapped text can grow the row.
                    if (!objDataRow.Table.Columns.Contains("warp") || objDataRow["warp"].ToString().Length == 0 || objDataRow["warp"].ToString() == "N")
                    {
                        if (objPageInstance != null && objPageInstance.Tag != null)
                        {
                            // These four screens use 20-unit rows to match their larger font;
                            // others, and windows without a Tag, use 17.
                            if (objPageInstance.Tag.ToString().StartsWith("FPS0101") || objPageInstance.Tag.ToString().StartsWith("FPS0102") || objPageInstance.Tag.ToString().StartsWith("FPS0103") || objPageInstance.Tag.ToString().StartsWith("FSL0238"))
                            {
                                objFrameworkElement.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("20"));
                            }
                            else
                            {
                                objFrameworkElement.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));
                            }
                        }
                        else
                        {
                            objFrameworkElement.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));
                        }
                    }

                    // Everything from here to the end of the branch, including setting VisualTree,
                    // runs only when the window has a Tag. With a null Tag the returned template
                    // has no visual tree.
                    if (objPageInstance.Tag != null)
                    {
                        // An exact ISREADONLY tag1 makes both the background and the field type
                        // follow per-item flag properties. For example, a column named QTY binds
                        // its background to QTY_UIFLAG and its field type to QTY_UIFLAGS.
                        if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                        {
                            dataBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");

                            // FieldType chooses which background converter reads the flag:
                            // OPTIONAL gets the optional one, and any other value the mandatory
                            // one.
                            if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                            {
                                dataBinding.Converter = new DGBackgroundConverterOptional();
                            }
                            else
                            {
                                dataBinding.Converter = new DGBackgroundConverterMandatory();
                            }

                            objFrameworkElement.SetValue(TextBlock.BackgroundProperty, dataBinding);

                            dataBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            dataBinding.Converter = new FieldTypeConverterReadOnly();
                            objFrameworkElement.SetValue(GsTextBlock.Field_Type, dataBinding);
                        }
                        else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                        {
                            dataBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            dataBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                            objFrameworkElement.SetValue(TextBlock.BackgroundProperty, dataBinding);
                            dataBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            dataBinding.Converter = new FieldTypeConverterOptional();
                            objFrameworkElement.SetValue(GsTextBlock.Field_Type, dataBinding);
                        }
                        else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                        {
                            dataBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                            dataBinding.Converter = new DGBackgroundConverterOptional();
                            objFrameworkElement.SetValue(TextBlock.BackgroundProperty, dataBinding);
                            dataBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                            dataBinding.Converter = new FieldTypeConverterReadOnly();
                            objFrameworkElement.SetValue(GsTextBlock.Field_Type, dataBinding);
                        }
                        else if (objPageInstance != null)
                        {
                            if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                            {
                                dataBinding = new Binding("SELECTION_UIFLAG");
                                dataBinding.Converter = new SelectionConverterMandatory();
                                objFrameworkElement.SetValue(TextBlock.BackgroundProperty, dataBinding);
                                objFrameworkElement.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Mandatory);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                            {
                                dataBinding = new Binding("SELECTION_UIFLAG");
                                dataBinding.Converter = new SelectionConverterOptional();
                                objFrameworkElement.SetValue(TextBlock.BackgroundProperty, dataBinding);
                                objFrameworkElement.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Optional);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                            {
                                // The && operators bind tighter than ||, so the condition is three
                                // alternatives, each pairing certain screen prefixes with one
                                // column name. Those read-only cells get the read-only field type
                                // but no selection-driven background.
                                if ((objPageInstance.Tag.ToString().StartsWith("FOP0217") || objPageInstance.Tag.ToString().StartsWith("FOP0227"))
                                    && (objDataRow["ColumnName"].ToString().ToUpper() == "PROCESS_STATUS" || objDataRow["ColumnName"].ToString().ToUpper() == "BL_NO")
                                    || ((objPageInstance.Tag.ToString().StartsWith("FOP0129") || objPageInstance.Tag.ToString().StartsWith("FOP0232") || objPageInstance.Tag.ToString().StartsWith("FOP0130")) && objDataRow["ColumnName"].ToString().ToUpper() == "WO_ID")
                                    || ((objPageInstance.Tag.ToString().StartsWith("FOP0131") || objPageInstance.Tag.ToString().StartsWith("FOP0233") || objPageInstance.Tag.ToString().StartsWith("FOP0132")) && objDataRow["ColumnName"].ToString().ToUpper() == "TRANS_ORD_ID")
                                    )
                                {
                                    objFrameworkElement.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.ReadOnly);
                                }
                                else
                                {
                                    dataBinding = new Binding("SELECTION_UIFLAG");
                                    dataBinding.Converter = new SelectionConverterReadOnly();
                                    objFrameworkElement.SetValue(TextBlock.BackgroundProperty, dataBinding);
                                    objFrameworkElement.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.ReadOnly);
                                }
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                            {
                                dataBinding = new Binding("SELECTION_UIFLAG");
                                dataBinding.Converter = new SelectionConverterDescription();
                                objFrameworkElement.SetValue(TextBlock.BackgroundProperty, dataBinding);
                                // Description cells also take the cached description foreground
                                // brush; it is null if no window had loaded the brushes before
                                // this point.
                                objFrameworkElement.SetValue(TextBlock.ForegroundProperty, objBrushDescFg);
                                objFrameworkElement.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Description);
                            }
                        }

                        // Wrapping is turned on only for an exact "Y"; together with the height
                        // rule above, this lets wrapped cells size to their content.
                        if (objDataRow.Table.Columns.Contains("warp") && objDataRow["warp"].ToString() == "Y")
                        {
                            objFrameworkElement.SetValue(TextBlock.TextWrappingProperty, System.Windows.TextWrapping.Wrap);
                        }

                        // The Tag holds the bound column name so handlers can identify the source
                        // field.
                        objFrameworkElement.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                        // Strips spaces, dots, slashes, hyphens, brackets, doubled apostrophes,
                        // backslashes, plus, equals and percent signs from the display name. For
                        // example, "Gross Wt.(KG)" becomes "txtbxGrossWtKG". Other punctuation
                        // passes through unchanged.
                        objFrameworkElement.SetValue(FrameworkElement.NameProperty, "txtbx" + objDataRow["DisplayName"].ToString().Replace(" ", "")
                            .Replace(".", "").Replace("/", "").Replace("-", "")
                            .Replace("(", "").Replace(")", "").Replace("''", "").Replace(@"\", "").Replace("+", "").Replace("=", "").Replace("%", ""));

                        // Font size is offset from the shared base size by screen. With a base of
                        // 12, FOP0220 gets 15, the four larger-row screens get 17, and every other
                        // screen gets 11.
                        if (objPageInstance != null && objPageInstance.Tag != null && objPageInstance.Tag.ToString().StartsWith("FOP0220"))
                        {
                            objFrameworkElement.SetValue(TextBlock.FontSizeProperty, doubleFontSize + 3);
                        }
                        else
                        {
                            if (objPageInstance != null && objPageInstance.Tag != null && (objPageInstance.Tag.ToString().StartsWith("FPS0101") || objPageInstance.Tag.ToString().StartsWith("FPS0102") || objPageInstance.Tag.ToString().StartsWith("FPS0103") || objPageInstance.Tag.ToString().StartsWith("FSL0238")))
                            {
                                objFrameworkElement.SetValue(TextBlock.FontSizeProperty, doubleFontSize + 5);
                            }
                            else
                            {
                                objFrameworkElement.SetValue(TextBlock.FontSizeProperty, doubleFontSize - 1);
                            }
                        }

                        // On FPS0101 the text block is wrapped in a rounded grey-bordered box that
                        // carries the background instead. The factory is held in the variable
                        // named for a grid, but it builds a Border.
                        if (objPageInstance != null && objPageInstance.Tag != null && objPageInstance.Tag.ToString().StartsWith("FPS0101"))
                        {
                            objFrameworkElementGrid = new FrameworkElementFactory(typeof(Border));
                            objFrameworkElementGrid.Name = "Border";
                            objFrameworkElementGrid.SetValue(Border.CornerRadiusProperty, new System.Windows.CornerRadius(2));
                            objFrameworkElementGrid.SetValue(FrameworkElement.HorizontalAlignmentProperty, System.Windows.HorizontalAlignment.Left);
                            objFrameworkElementGrid.SetValue(Border.PaddingProperty, new System.Windows.Thickness(5, 1, 5, 1));
                            objFrameworkElementGrid.SetValue(Border.BorderThicknessProperty, new System.Windows.Thickness(0.6));
                            objFrameworkElementGrid.SetValue(Border.BorderBrushProperty, System.Windows.Media.Brushes.Gray);
                            objFrameworkElementGrid.SetValue(Border.SnapsToDevicePixelsProperty, true);
                            // The box is 10 units narrower than the column width; for example,
                            // "120" gives 110. A ColumnWidth that is not a number throws, and the
                            // method returns null.
                            objFrameworkElementGrid.SetValue(FrameworkElement.WidthProperty, Convert.ToDouble(objDataRow["ColumnWidth"].ToString()) - 10);

                            // NaN width with Stretch lets the text fill the border's content area
                            // instead of taking its own fixed width.
                            objFrameworkElement.SetValue(FrameworkElement.WidthProperty, double.NaN);
                            objFrameworkElement.SetValue(FrameworkElement.HorizontalAlignmentProperty, System.Windows.HorizontalAlignment.Stretch);
                            objFrameworkElement.SetValue(FrameworkElement.MarginProperty, new System.Windows.Thickness(0));

                            // Replaces the Left alignment set earlier, so the narrower box is
                            // centred within the cell.
                            objFrameworkElementGrid.SetValue(FrameworkElement.HorizontalAlignmentProperty, System.Windows.HorizontalAlignment.Center);

                            objFrameworkElementGrid.SetValue(FrameworkElement.MarginProperty, new System.Windows.Thickness(0, 1, 0, 1));

                            // The border background mirrors the text-block rules. A read-only tag1
                            // binds it to the column's _UIFLAG property through the mandatory
                            // converter; otherwise the cached brush for the FieldType is used, and
                            // other FieldType values leave the background unset.
                            if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                            {
                                dataBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                                dataBinding.Converter = new DGBackgroundConverterMandatory();
                                objFrameworkElementGrid.SetValue(Border.BackgroundProperty, dataBinding);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                            {
                                objFrameworkElementGrid.SetValue(Border.BackgroundProperty, objBrushMandatory);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                            {
                                objFrameworkElementGrid.SetValue(Border.BackgroundProperty, objBrushReadOnly);
                            }
                            else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                            {
                                objFrameworkElementGrid.SetValue(Border.BackgroundProperty, objBrushOptional);
                            }

                            objFrameworkElementGrid.AppendChild(objFrameworkElement);
                            objDataTemplate.VisualTree = objFrameworkElementGrid;
                        }
                        else
                        {
                            // On every other screen the text block itself is the template root.
                            objDataTemplate.VisualTree = objFrameworkElement;
                        }
                    }
                }

                // The template is returned while still referenced; clearing the locals in finally
                // happens after the return value is taken, so it does not affect what the caller
                // receives.
                return objDataTemplate;
            }
            catch (Exception objException)
            {
                // Errors are reported through the shared ShowException and not rethrown, so
                // callers must handle a null template.
                ShowException(objException);

                objException = null;

                return null;
            }
            finally
            {
                // Resetting these locals only drops references. It has no effect on the returned
                // template or on the shared fields.
                objDataTemplate = null;
                objFrameworkElement = null;
                dataBinding = null;
            }
        }
        #endregion
    }
}
