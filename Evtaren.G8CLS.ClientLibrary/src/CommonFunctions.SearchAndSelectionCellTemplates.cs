/*
 * Builds WPF DataTemplates for grid cells from a DataRow that describes one column, reading fields
 * such as ColumnName, DataType, DisplayName, ColumnWidth, FieldType, tag1, tag3 and tag4. The
 * editing template always produces a bordered-off GsTextBox. The selection template picks a
 * document image, an action button, a Y/N checkbox or a styled GsTextBlock, testing in that order.
 * Both methods read the class's static objPageCurrent and doubleFontSize, and attach the class's
 * own event handlers to the generated controls. On any exception they report it through
 * ShowException and return null instead of a template.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.GSGCSSInterface;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Xml.Serialization;
using Evtaren.UserControls;
using System.Xml.Schema;
using System.Windows.Media.Animation;
using System.Media;
using Microsoft.Win32;
using System.IO.IsolatedStorage;
using System.Windows.Threading;
using System.Security.Cryptography;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        public static DataTemplate CreateSearchCellEditingTemplate(DataRow objDataRow)
        {
            // The locals are declared outside the try so the finally block can clear them. The
            // return value is taken before finally runs, so clearing objTemplate there does not
            // affect what the caller receives.
            DataTemplate objTemplate;
            FrameworkElementFactory objFEF;
            System.Windows.Data.Binding objBind;
            try
            {
                objTemplate = new DataTemplate();
                // The factory only describes the control. A new GsTextBox is built from it each
                // time WPF instantiates the template for a cell.
                objFEF = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBox));

                // The binding path is the column's name, so each row's data item must expose a
                // property or column with exactly that name for the cell to show a value.
                objBind = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                // With LostFocus, typed text is pushed back to the source only when the box loses
                // focus, not on every keystroke.
                objBind.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;

                // The converter chosen further down is assigned to this same Binding object after
                // it is stored in the factory. This works because nothing applies the binding
                // until the template is instantiated.
                objFEF.SetValue(Evtaren.UserControls.GsTextBox.TextProperty, objBind);

                // The font size depends on the current page's Tag prefix. With doubleFontSize 12,
                // an FOP0220 page gets 15, FPS0101/FPS0102/FPS0103/FSL0238 pages get 17, and any
                // other page, a null page or a null Tag gets 11.
                if (objPageCurrent != null)
                {
                    if (objPageCurrent.Tag != null)
                    {
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0220"))
                        {
                            objFEF.SetValue(GsTextBox.FontSizeProperty, doubleFontSize + 3);
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FPS0101") || objPageCurrent.Tag.ToString().StartsWith("FPS0102") 
                        || objPageCurrent.Tag.ToString().StartsWith("FPS0103") || objPageCurrent.Tag.ToString().StartsWith("FSL0238"))
                        {
                            objFEF.SetValue(GsTextBox.FontSizeProperty, doubleFontSize + 5);
                        }
                        else
                        {
                            objFEF.SetValue(GsTextBox.FontSizeProperty, doubleFontSize - 1);
                        }
                    }
                    else
                    {
                        objFEF.SetValue(GsTextBox.FontSizeProperty, doubleFontSize - 1);
                    }
                }
                else
                {
                    objFEF.SetValue(GsTextBox.FontSizeProperty, doubleFontSize - 1);
                }


                // Any DataType other than STRING, compared case-insensitively, takes the numeric
                // path: a display converter chosen from tag4, plus right alignment.
                if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                {
                   
                    // tag4 is an optional column. When the table lacks it, the quantity converter
                    // is the default. When it exists but holds an unlisted value such as an empty
                    // string, no converter is set and the raw value is shown.
                    if (objDataRow.Table.Columns.Contains("tag4"))
                    {
                        if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewQtyValueConverter();
                        }
                        else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewVolumeValueConverter();
                        }
                        else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewWeightValueConverter();
                        }
                        else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewExrateValueConverter();
                        }
                        else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewMoneyValueConverter();
                        }
                        else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewUnitPriceValueConverter();
                        }
                    }
                    else
                    {
                        objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewQtyValueConverter();
                    }

                	// Right alignment is applied to every non-string column, whether or not a
                	// converter was chosen.
                	objFEF.SetValue(GsTextBox.TextAlignmentProperty, TextAlignment.Right);
                }
                else if ((objDataRow["ColumnName"].ToString().Contains("DATE") && objDataRow["ColumnName"].ToString() != "UPDATE_STATUS")
                    || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON" || objDataRow["DataType"].ToString().ToUpper() == "DATE"
                    || objDataRow["ColumnName"].ToString() == "VALID_TILL")
                {
                    // A tag3 value containing "Y" anywhere selects the date-and-time converter;
                    // anything else gives date only. tag3 is read without checking that the column
                    // exists, so a table without it makes this line throw, and the method returns
                    // null.
                    if (objDataRow["tag3"].ToString().Contains("Y"))
                    {                     
                        objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewDateTimeValueConverter();
                    }
                    else
                    {
                        objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewDateValueConverter();
                    }

                }
                // Every generated text box gets the class's TextBox_GotFocus handler.
                objFEF.AddHandler(Evtaren.UserControls.GsTextBox.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                // A zero border lets the box fill the grid cell without a frame of its own.
                objFEF.SetValue(Evtaren.UserControls.GsTextBox.BorderThicknessProperty, new Thickness(0));
                objFEF.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, true);
                // Dropping dragged content onto the box is disabled.
                objFEF.SetValue(Evtaren.UserControls.GsTextBox.AllowDropProperty, false);

                // Column names containing "SUBJECT" (case-sensitive) become multi-line, with text
                // wrapping and the Enter key inserting a newline.
                if (objDataRow["ColumnName"].ToString().Contains("SUBJECT"))
                {
                    objFEF.SetValue(Evtaren.UserControls.GsTextBox.TextWrappingProperty, TextWrapping.Wrap);
                    objFEF.SetValue(Evtaren.UserControls.GsTextBox.AcceptsReturnProperty, true);
                }

                if (objPageCurrent != null)
                {
                    if (objPageCurrent.Tag != null)
                    {
                        // On FOP0237 and FOP0238 pages the text colour follows the row's
                        // PROCESS_STATUS through a converter. objBind is reassigned here, but the
                        // column binding set earlier is already stored in the factory and stays in
                        // place.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0237") || objPageCurrent.Tag.ToString().StartsWith("FOP0238"))
                        {
                            objBind = new System.Windows.Data.Binding("PROCESS_STATUS");

                            objBind.Converter = (System.Windows.Data.IValueConverter)new ForegroundColorChangesBasedOnStatus();

                            objFEF.SetValue(Evtaren.UserControls.GsTextBlock.ForegroundProperty, objBind);
                        }
                    }
                }
                // The visual tree is attached only after every property and handler is set on the
                // factory.
                objTemplate.VisualTree = objFEF;
                return objTemplate;
            }
            catch (Exception objExcep)
            {
                // Errors are reported through ShowException instead of propagating, so callers
                // must expect a null template.
                ShowException(objExcep);
                objExcep = null;
                return null;
            }
            finally
            {
                // Clearing these locals has no effect on the template already returned.
                objTemplate = null;
                objFEF = null;
                objBind = null;
            }

        }



        /// <summary>
        /// The branches are tested in order, and the first match wins. DOCUMENT_ATTACHED gives an
        /// image, an empty ColumnName gives a button, a ColumnWidth of exactly "1" gives a
        /// checkbox, and anything else gives a text block. A row with an empty ColumnName and
        /// ColumnWidth "1" therefore becomes a button.
        /// </summary>
        public static DataTemplate CreateSelecttionCellTemplate(DataRow objDataRow)
        {
            DataTemplate objTemplate;
            FrameworkElementFactory objFEF, objFEFBtn, objFEFChk, objFEFGrid, objFEFImage;
            System.Windows.Data.Binding objBind;

            try
            {
                objTemplate = new DataTemplate();
                if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    // A Grid hosts the image so it sits inside a layout container within the cell.
                    objFEFGrid = new FrameworkElementFactory(typeof(Grid));
                    objFEFImage = new FrameworkElementFactory(typeof(Image));
                    objBind =  new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    // DocImageConverter turns the DOCUMENT_ATTACHED value into the image source
                    // shown in the cell.
                    objBind.Converter = (System.Windows.Data.IValueConverter)new DocImageConverter();
                    objFEFImage.SetValue(Image.SourceProperty, objBind);
                    objFEFImage.SetValue(Image.StretchProperty, Stretch.Fill);
                    objFEFImage.SetValue(Image.WidthProperty, System.Convert.ToDouble("17"));
                    objFEFImage.SetValue(Image.HeightProperty, System.Convert.ToDouble("17"));
                    objFEFGrid.AppendChild(objFEFImage);
                    objTemplate.VisualTree = objFEFGrid;

                }
                else if (objDataRow["ColumnName"].ToString().Length == 0)//Button
                {
                    // An empty ColumnName means the column is not bound to data. Each row instead
                    // shows a button captioned with DisplayName.
                    objFEFBtn = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsButton));
                    // The control name is "btn" plus DisplayName with spaces removed; for example,
                    // "Add Item" becomes "btnAddItem".
                    objFEFBtn.SetValue(Evtaren.UserControls.GsButton.NameProperty, "btn" + objDataRow["DisplayName"].ToString().Replace(" ", ""));
                    objFEFBtn.SetValue(Evtaren.UserControls.GsButton.ContentProperty, objDataRow["DisplayName"].ToString());
                    objFEFBtn.SetValue(Evtaren.UserControls.GsButton.BorderThicknessProperty, new Thickness(0));
                    // Negative top and bottom padding shrinks the button's content area vertically
                    // so it fits within the row.
                    objFEFBtn.SetValue(Evtaren.UserControls.GsButton.PaddingProperty, new Thickness(0,-4,0,-2));
                    objFEFBtn.SetValue(Evtaren.UserControls.GsButton.FontSizeProperty, doubleFontSize);

                    // SetButtonProperty applies further settings to the button factory from the
                    // same column row, after the defaults above, so it can override them.
                    SetButtonProperty(objFEFBtn, objDataRow);

                    // All grid buttons share ButtonDataGrid_Click.
                    objFEFBtn.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));

                    objTemplate.VisualTree = objFEFBtn;
                }
                else if (objDataRow["ColumnWidth"].ToString() == "1")
                {
                    // ColumnWidth is compared as the exact string "1", so a value such as "1.0"
                    // falls through to the text block branch.
                    objFEFChk = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsCheckBox));
                    objBind = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBind.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    // The checkbox value is bound to the column, and ValueToCheck/ValueToUnCheck
                    // map it to "Y" and "N". Like the text box, the value is pushed back on lost
                    // focus.
                    objFEFChk.SetValue(Evtaren.UserControls.GsCheckBox.Input_Value, objBind);
                    objFEFChk.SetValue(Evtaren.UserControls.GsCheckBox.ValueToCheck, "Y");
                    objFEFChk.SetValue(Evtaren.UserControls.GsCheckBox.ValueToUnCheck, "N");
                    // The Tag carries the column name on each checkbox instance, where the shared
                    // handlers can read it from the sender.
                    objFEFChk.SetValue(Evtaren.UserControls.GsCheckBox.TagProperty, objDataRow["ColumnName"].ToString());

                   
                    // Both Click and Checked are handled, so a user click can raise both
                    // CheckBox_Click and CheckBox_Checked.
                    objFEFChk.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(CheckBox_Click));
                    objFEFChk.AddHandler(System.Windows.Controls.Primitives.ToggleButton.CheckedEvent, new RoutedEventHandler(CheckBox_Checked));

                    objTemplate.VisualTree = objFEFChk;
                }
                else
                {
                    // The default branch is a read-only display cell built on GsTextBlock.
                    objFEF = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBlock));

                    objBind = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBind.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;

                    // The converter rules match the editing template's numeric branch. This date
                    // test lists fewer names, though: it omits DataType DATE and VALID_TILL, so a
                    // VALID_TILL string column shows its raw value here.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewQtyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewVolumeValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewWeightValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewExrateValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewMoneyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewUnitPriceValueConverter();
                            }
                        }
                        else
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewQtyValueConverter();
                        }
                        objFEF.SetValue(GsTextBlock.TextAlignmentProperty, TextAlignment.Right);
                    }
                    else if ((objDataRow["ColumnName"].ToString().Contains("DATE") && objDataRow["ColumnName"].ToString() != "UPDATE_STATUS") || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON")
                    {
                        // As in the editing template, tag3 is read without checking for the
                        // column, and the test is whether it contains "Y".
                        if (objDataRow["tag3"].ToString().Contains("Y"))
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewDateTimeValueConverter();
                        }
                        else
                        {
                            objBind.Converter = (System.Windows.Data.IValueConverter)new Evtaren.UserControls.ListViewDateValueConverter();
                        }
                    }

                    objFEF.SetValue(GsTextBlock.TextProperty, objBind);

                    // A fixed height of 17 matches the image and keeps text rows uniform.
                    objFEF.SetValue(GsTextBlock.HeightProperty, System.Convert.ToDouble("17"));

                    // tag1, when present, takes precedence over FieldType and is compared
                    // case-insensitively. The background binds to ColumnName plus "_UIFLAG", and
                    // for ISREADONLY and ISOPTIONAL the Field_Type binds to ColumnName plus
                    // "_UIFLAGS". For ColumnName QTY, the paths are QTY_UIFLAG and QTY_UIFLAGS.
                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                    {
                        objBind = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new DGBackgroundConverterMandatory();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBind);
                        objBind = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new FieldTypeConverterReadOnly();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, objBind);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                    {
                        objBind = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new DGBackgroundConverterOptionalToManditory();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBind);
                        objBind = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new FieldTypeConverterOptional();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, objBind);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                    {
                        // OPTIONAL binds only the background; Field_Type stays at the GsTextBlock
                        // default.
                        objBind = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new DGBackgroundConverterOptional();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBind);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objBind = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new SelectionConverterMandatory();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBind);
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, Evtaren.UserControls.GsTextBlock._FieldType.Mandatory);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBind = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new SelectionConverterOptional();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBind);
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, Evtaren.UserControls.GsTextBlock._FieldType.Optional);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objBind = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new SelectionConverterReadOnly();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBind);
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, Evtaren.UserControls.GsTextBlock._FieldType.ReadOnly);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objBind = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBind.Converter = (System.Windows.Data.IValueConverter)new SelectionConverterDescription();
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBind);
                        // Description cells also get the class's shared objBrushDescFg brush as a
                        // fixed text colour.
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.ForegroundProperty, objBrushDescFg);
                        objFEF.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, Evtaren.UserControls.GsTextBlock._FieldType.Description);
                    }
                    // The Tag holds the bound column name, the same as on the checkbox.
                    objFEF.SetValue(Evtaren.UserControls.GsTextBlock.TagProperty, objDataRow["ColumnName"].ToString());
                    // The name is "txtbx" plus DisplayName with spaces, dots, slashes, hyphens,
                    // brackets, backslashes, plus, equals and percent signs removed; for example,
                    // "Qty (Kg)" becomes "txtbxQtyKg". The apostrophe replacement removes only two
                    // adjacent apostrophes.
                    objFEF.SetValue(Evtaren.UserControls.GsTextBlock.NameProperty, "txtbx" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".","").Replace("/","").Replace("-","").Replace("(","").Replace(")","").Replace("\'\'","").Replace("\\","").Replace("+","").Replace("=","").Replace("%",""));

                    // FPS0101 gets doubleFontSize + 3. Every other page, no page or no Tag gets
                    // doubleFontSize - 1.
                    if (objPageCurrent != null && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                    {
                        objFEF.SetValue(GsTextBlock.FontSizeProperty, doubleFontSize + 3);
                    }
                    else
                    {
                        objFEF.SetValue(GsTextBlock.FontSizeProperty, doubleFontSize - 1);
                    }

                    // Each of the four branches assigns its own root element to VisualTree before
                    // the single return below.
                    objTemplate.VisualTree = objFEF;
                }

                return objTemplate;
            }
            catch (Exception objExcep)
            {
                // As in the editing template, any failure is shown to the user and null is
                // returned.
                ShowException(objExcep);
                objExcep = null;
                return null;
            }
            finally
            {
                // Every factory local is cleared, including those never assigned in the branch
                // taken. This is allowed because the finally block only writes to them.
                objTemplate = null;
                objFEF = null;
                objBind = null;
                objFEFChk = null;
                objFEFBtn = null;
                objFEFGrid = null;
                objFEFImage = null;
            }
        }
    }
}
