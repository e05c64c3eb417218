/*
 * Builds WPF DataTemplate objects that list view columns use to draw their cells.
 * CreateSearchCellTemplate reads one metadata DataRow per column, with fields ColumnName,
 * DataType, DisplayName, tag3 and the optional tag4. From it the method picks a check box, an
 * attachment image or a formatted text block. It also reads the class-level objPageCurrent and
 * doubleFontSize, so the page and the font size must be set before templates are built.
 * CreateCellTemplate is a simpler path that works from a plain DataColumn. Both methods report any
 * exception through ShowException and return null, so callers must expect a null template.
 */
#region NameSpaces

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Data;
using System.Data.OleDb;
using System.ServiceModel;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Admin;

#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// To Bind The list view form the datarow
        /// </summary>
        /// <param name="objDataRow">datarow</param>
        /// <returns>DataTemplate of the listview</returns>
        public static DataTemplate CreateSearchCellTemplate(DataRow objDataRow)
        {
            // A null objDataRow selects the check box template, so these factories are declared up
            // front and filled by whichever branch runs.
            DataTemplate objCellTemplate = null;
            FrameworkElementFactory objCheckBox = null;
            FrameworkElementFactory objImage = null;
            FrameworkElementFactory objTextBlock = null;
            FrameworkElementFactory objPriceText = null;
            Binding objBinding = null;

            try
            {
                // Create instance of DataTemplate
                objCellTemplate = new DataTemplate();

                // If the datarow is not set them it is for check box column
                if (objDataRow == null)
                {
                    // Create Check Box Column
                    objCheckBox = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsCheckBox));

                    // Set the property of check box
                    objBinding = new Binding("Select");
                    // PropertyChanged pushes each toggle back to the row's Select field at once
                    // instead of waiting for focus to leave the cell.
                    objBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;

                    objCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.Input_Value, objBinding);
                    // The row stores the selection as the strings "Y" and "N" rather than as a
                    // boolean.
                    objCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.ValueToCheck, "Y");
                    objCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.ValueToUnCheck, "N");
                    objCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.TagProperty, "Select");

                    // Binding the IsEnabled property of the check box to the CHKBOX_UIFLAG Column
                    objBinding = new Binding("CHKBOX_UIFLAG");
                    // IsEnabled is bound per row, so the CHKBOX_UIFLAG value of each row decides
                    // through this converter whether its box can be toggled.
                    objBinding.Converter = new GsCheckBoxConverterReadOnly();
                    objCheckBox.SetValue(Evtaren.UserControls.GsCheckBox.IsEnabledProperty, objBinding);

                    // Assign the checkbox template to the visual tree
                    objCellTemplate.VisualTree = objCheckBox;
                }
                else if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    // Despite its name, this factory is a Grid that hosts the single attachment
                    // image.
                    objPriceText = new FrameworkElementFactory(typeof(Grid));
                    objImage = new FrameworkElementFactory(typeof(System.Windows.Controls.Image));

                    // The image source comes from the DOCUMENT_ATTACHED field itself, and
                    // DocImageConverter turns that value into an image.
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    objBinding.Converter = new DocImageConverter();

                    objImage.SetValue(System.Windows.Controls.Image.SourceProperty, objBinding);
                    objImage.SetValue(System.Windows.Controls.Image.StretchProperty, System.Windows.Media.Stretch.Fill);
                    // The image is fixed at 17 by 17 and stretched to fill that box, which matches
                    // the default text row height set further down.
                    objImage.SetValue(System.Windows.Controls.Image.WidthProperty, Convert.ToDouble("17"));
                    objImage.SetValue(System.Windows.Controls.Image.HeightProperty, Convert.ToDouble("17"));

                    objPriceText.AppendChild(objImage);
                    objCellTemplate.VisualTree = objPriceText;
                }
                else
                {
                    // Create Text Block Column
                    objTextBlock = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBlock));

                    // Set the property of text block
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    // LostFocus only affects two-way edits; the text block mainly displays the
                    // value.
                    objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;

                    // Any DataType other than "STRING" (compared in upper case) is treated as
                    // numeric and right-aligned. For example, DataType "Decimal" with tag4 "money"
                    // upper-cases to "MONEY" and gets the money converter.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                        // When the metadata table has no tag4 column, numeric cells fall back to
                        // the quantity converter. When tag4 exists but matches none of the listed
                        // values, no converter is set and the raw value is shown.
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
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBinding.Converter = new ListViewMoneyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBinding.Converter = new ListViewUnitPriceValueConverter();
                            }
                        }
                        else
                        {
                            objBinding.Converter = new ListViewQtyValueConverter();
                        }

                        // Align the Right
                        objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.TextAlignmentProperty, System.Windows.TextAlignment.Right);
                    }
                    else if (objDataRow["ColumnName"].ToString().Contains("DATE") || objDataRow["ColumnName"].ToString() == "VALID_TILL" || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON")
                    {
                        // This branch is only reached for string-typed columns, because numeric
                        // types are handled first. For example, a String column "ORDER_DATE" whose
                        // tag3 contains "Y" gets date and time formatting. An empty or null tag3
                        // gets date only. If the metadata has no tag3 column, the indexer throws
                        // and the catch returns null.
                        if (objDataRow["tag3"].ToString().Contains("Y"))
                        {
                            // Convert the date to date and time
                            objBinding.Converter = new Evtaren.UserControls.ListViewDateTimeValueConverter();
                        }
                        else
                        {
                            // Convert the date to date format
                            objBinding.Converter = new Evtaren.UserControls.ListViewDateValueConverter();
                        }
                    }

                    // Pages whose Tag starts with one of the listed prefixes get 22-high text
                    // cells. Every other page, including when no current page or tag is set, gets
                    // 17.
                    if (objPageCurrent != null && objPageCurrent.Tag != null)
                    {
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0220") ||
                            objPageCurrent.Tag.ToString().StartsWith("FPS0101") ||
                            objPageCurrent.Tag.ToString().StartsWith("FPS0102") ||
                            objPageCurrent.Tag.ToString().StartsWith("FPS0103") ||
                            objPageCurrent.Tag.ToString().StartsWith("FSL0238"))
                        {
                            objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.HeightProperty, Convert.ToDouble("22"));
                        }
                        else
                        {
                            objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.HeightProperty, Convert.ToDouble("17"));
                        }
                    }
                    else
                    {
                        objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.HeightProperty, Convert.ToDouble("17"));
                    }

                    // Set the text to the text block
                    objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.TextProperty, objBinding);

                    // For TAG property Set the Column Name
                    objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.TagProperty, objDataRow["ColumnName"].ToString());

                    // Set Name property
                    objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.NameProperty, "txtbx" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("\\", "").Replace("&", "").Replace("+", "").Replace("=", "").Replace("%", ""));

                    // Set Back Color relating to the color column
                    objBinding = new Binding("SELECTION_UIFLAG");
                    // The background comes from the row's SELECTION_UIFLAG field, not from this
                    // column, so every text cell in a row shares the same highlight.
                    objBinding.Converter = new SelectionConverterMandatory();
                    objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);

                    // Adjust Font Size
                    if (objPageCurrent != null && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FOP0220"))
                    {
                        // The font size is relative to doubleFontSize. For example, with 12, a
                        // page whose tag starts with FOP0220 gets 15, the FPS0101-3 and FSL0238
                        // pages get 17, and all others get 11. FOP0220 is tested first.
                        objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.FontSizeProperty, (doubleFontSize + 3));
                    }
                    else if (objPageCurrent != null && objPageCurrent.Tag != null && (objPageCurrent.Tag.ToString().StartsWith("FPS0101") || objPageCurrent.Tag.ToString().StartsWith("FPS0102") || objPageCurrent.Tag.ToString().StartsWith("FPS0103") || objPageCurrent.Tag.ToString().StartsWith("FSL0238")))
                    {
                        objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.FontSizeProperty, (doubleFontSize + 5));
                    }
                    else
                    {
                        objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.FontSizeProperty, (doubleFontSize - 1));
                    }

                    // Change the Color Style based on the process status
                    if (objPageCurrent != null && objPageCurrent.Tag != null)
                    {
                        // Only pages tagged FOP0237 or FOP0238 bind the text color to
                        // PROCESS_STATUS. On other pages the foreground is left at its default.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0237") ||
                            objPageCurrent.Tag.ToString().StartsWith("FOP0238"))
                        {
                            objBinding = new Binding("PROCESS_STATUS");
                            objBinding.Converter = new ForegroundColorChangesBasedOnStatus();
                            objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.ForegroundProperty, objBinding);
                        }
                    }

                    // Assign the text block template to the visual tree
                    objCellTemplate.VisualTree = objTextBlock;
                }

                // The returned reference is evaluated before the finally block runs, so clearing
                // objCellTemplate there does not affect what the caller receives.
                return objCellTemplate;
            }
            catch (Exception exceptionErrorHandler)
            {
                // The failure is shown to the user here and not rethrown, so a bad metadata row
                // ends up as a null template rather than an exception.
                ShowException(exceptionErrorHandler);
                exceptionErrorHandler = null;
                return null;
            }
            finally
            {
                objCellTemplate = null;
                objCheckBox = null;
                objImage = null;
                objTextBlock = null;
                objPriceText = null;
                objBinding = null;
            }
        }

        /// <summary>
        /// To Bind the list view
        /// </summary>
        /// <param name="objDataColumn">Datacolumn </param>
        /// <returns>Datatemplate of the listview</returns>
        public static DataTemplate CreateCellTemplate(DataColumn objDataColumn)
        {
            DataTemplate objCellTemplate;
            FrameworkElementFactory objTextBlock;
            Binding objBinding;

            try
            {
                // Create instance of DataTemplate
                objCellTemplate = new DataTemplate();

                // Create Text Block Column
                objTextBlock = new FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBlock));

                // Set the property of text block
                objBinding = new Binding(objDataColumn.ColumnName.ToUpper());

                objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                // The decision uses the simple CLR type name. Double and Decimal get quantity
                // formatting and right alignment. Every other non-String type, such as Int32,
                // DateTime or Boolean, gets the date converter.
                if (objDataColumn.DataType.Name == "Double" || objDataColumn.DataType.Name == "Decimal")
                {
                    objBinding.Converter = new ListViewQtyValueConverter();

                    // Align the Right
                    objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.TextAlignmentProperty, System.Windows.TextAlignment.Right);
                    
                }

                else if (objDataColumn.DataType.Name != "String")
                {
                    // String columns get no converter and show their raw text.
                    objBinding.Converter = new ListViewDateValueConverter();
                }

                // Set the text to the text block
                objTextBlock.SetValue(Evtaren.UserControls.GsTextBlock.TextProperty, objBinding);

                // Assign the text block template to the visual tree
                objCellTemplate.VisualTree = objTextBlock;

                // Unlike the search template, this one sets no height, font, background or name,
                // so it relies on the GsTextBlock defaults.
                return objCellTemplate;
            }
            catch (Exception exceptionErrorHandler)
            {
                // As in CreateSearchCellTemplate, any error, such as a null objDataColumn, is
                // reported and turned into a null return.
                ShowException(exceptionErrorHandler);
                exceptionErrorHandler = null;
                return null;
            }
            finally
            {
                objCellTemplate = null;
                objTextBlock = null;
                objBinding = null;
            }
        }
    }
}
