/*
 * Builds a WPF DataTemplate for one grid cell from a metadata row that describes a column,
 * choosing one of four cell shapes by testing the row's fields in a fixed order: document image,
 * button, Y/N check box, or formatted text block. Each shape is described with
 * FrameworkElementFactory objects and bindings whose paths come from the row's ColumnName, so the
 * template only works against items that expose properties with those names. It also reads static
 * members of the class (doubleFontSize, objBrushDescFg, objPageCurrent) and hooks the class's
 * click and checked handlers into every generated control. Any failure is reported through
 * ShowException and yields a null template.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Data;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Reads ColumnName, DisplayName, ColumnWidth, DataType, tag3 and FieldType directly, and
        /// tag4 and tag5 only if the table has them; the branches are tested in order, so a
        /// DOCUMENT_ATTACHED column never becomes a check box even with ColumnWidth "1".
        /// </summary>
        public static DataTemplate CreateSelecttionCellTemplateR1V21(DataRow objDataRow)
        {
            DataTemplate objDataTemplate; FrameworkElementFactory fefButtonTextBox, fefCheckBox, fefDocButton, fefGrid; Binding objBindingLabel;
            try
            {
                // The comparison is exact and case-sensitive, so "document_attached" falls through
                // to the later branches.
                if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    fefGrid = new FrameworkElementFactory(typeof(Grid));

                    fefDocButton = new FrameworkElementFactory(typeof(Image));
                    // The binding path is the column name itself, so the image source is produced
                    // from the item's DOCUMENT_ATTACHED value by DocImageConverter.
                    objBindingLabel = new Binding(objDataRow["ColumnName"].ToString());
                    objBindingLabel.Converter = new DocImageConverter();

                    fefDocButton.SetValue(Image.SourceProperty, objBindingLabel);
                    fefDocButton.SetValue(Image.StretchProperty, Stretch.Fill);
                    // The image is fixed at 17 by 17 and Stretch.Fill scales any source to that
                    // size.
                    fefDocButton.SetValue(FrameworkElement.WidthProperty, Convert.ToDouble("17"));
                    fefDocButton.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));

                    fefGrid.AppendChild(fefDocButton);


                    objDataTemplate = new DataTemplate();
                    objDataTemplate.VisualTree = fefGrid;

                }
                else if (objDataRow["ColumnName"].ToString().Length == 0)
                {
                    // An empty ColumnName means the cell has nothing to bind to, so it becomes a
                    // button whose caption is the DisplayName text.
                    fefButtonTextBox = new FrameworkElementFactory(typeof(GsButton));
                    // Only spaces are stripped here, e.g. DisplayName "Add Item" gives the name
                    // "btnAddItem".
                    fefButtonTextBox.SetValue(GsButton.NameProperty, "btn" + objDataRow["DisplayName"].ToString().Replace(" ", ""));
                    fefButtonTextBox.SetValue(GsButton.ContentProperty, objDataRow["DisplayName"].ToString());

                    fefButtonTextBox.SetValue(GsButton.BorderThicknessProperty, new Thickness(0));

                    // Negative top and bottom padding pulls the caption closer to the cell edges
                    // so the button fits the row height.
                    fefButtonTextBox.SetValue(GsButton.PaddingProperty, new Thickness(0, -4, 0, -2));
                    fefButtonTextBox.SetValue(GsButton.FontSizeProperty, doubleFontSize);

                    // The factory and the metadata row are passed on so the shared helper can add
                    // further button settings after the fixed ones above.
                    SetButtonProperty(fefButtonTextBox, objDataRow);
                    // Every generated button in every row routes its clicks to the same
                    // ButtonDataGrid_Click handler.
                    fefButtonTextBox.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));

                    objDataTemplate = new DataTemplate();
                    objDataTemplate.VisualTree = fefButtonTextBox;
                }

                else if (objDataRow["ColumnWidth"].ToString() == "1")
                {
                    // ColumnWidth marks a check box only when its text is exactly "1"; values such
                    // as "1.0" or " 1" go to the text branch.
                    fefCheckBox = new FrameworkElementFactory(typeof(GsCheckBox));

                    objBindingLabel = new Binding(objDataRow["ColumnName"].ToString());
                    // The source is written when the control loses focus rather than on each
                    // change.
                    objBindingLabel.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;

                    fefCheckBox.SetValue(GsCheckBox.Input_Value, objBindingLabel);
                    // The bound value is compared with these strings, so the underlying data is
                    // expected to hold "Y" for checked and "N" for unchecked.
                    fefCheckBox.SetValue(GsCheckBox.ValueToCheck, "Y");
                    fefCheckBox.SetValue(GsCheckBox.ValueToUnCheck, "N");
                    // The column name is stored in Tag so it can be read back from the control
                    // that raised an event.
                    fefCheckBox.SetValue(GsCheckBox.TagProperty, objDataRow["ColumnName"].ToString());

                    // Both Click and Checked are handled, so a user click can reach two handlers.
                    fefCheckBox.AddHandler(CheckBox.ClickEvent, new RoutedEventHandler(CheckBox_Click));
                    fefCheckBox.AddHandler(CheckBox.CheckedEvent, new RoutedEventHandler(CheckBox_Checked));

                    objDataTemplate = new DataTemplate();
                    objDataTemplate.VisualTree = fefCheckBox;
                }
                else
                {
                    // The default branch reuses the button variable for a GsTextBlock that shows
                    // the column value as text.
                    fefButtonTextBox = new FrameworkElementFactory(typeof(GsTextBlock));

                    objBindingLabel = new Binding(objDataRow["ColumnName"].ToString());
                    objBindingLabel.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;




                    // Any DataType other than STRING, in any case, is treated as numeric: a
                    // converter is picked from tag4 and the text is right-aligned. A DataType such
                    // as "DATETIME" therefore takes this branch, not the date one below.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                        // When the tag4 column exists but its value matches none of the six names,
                        // no converter is set and the raw value is shown.
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBindingLabel.Converter = new ListViewQtyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBindingLabel.Converter = new ListViewVolumeValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBindingLabel.Converter = new ListViewWeightValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBindingLabel.Converter = new ListViewExrateValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBindingLabel.Converter = new ListViewMoneyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBindingLabel.Converter = new ListViewUnitPriceValueConverter();
                            }
                        }
                        else
                        {
                            // Tables without a tag4 column format every numeric column as a
                            // quantity.
                            objBindingLabel.Converter = new ListViewQtyValueConverter();
                        }

                        // Right alignment applies to all non-string columns, whichever converter
                        // was chosen.
                        fefButtonTextBox.SetValue(GsTextBlock.TextAlignmentProperty, TextAlignment.Right);
                    }
                    else if ((objDataRow["ColumnName"].ToString().Contains("DATE") && objDataRow["ColumnName"].ToString() != "UPDATE_STATUS") || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON")
                    {
                        // The date branch is reached only for STRING columns whose name contains
                        // DATE (other than UPDATE_STATUS) or is CREATED_ON or MODIFIED_ON. A "Y"
                        // anywhere in tag3 (case-sensitive) adds the time part.
                        if (objDataRow["tag3"].ToString().Contains("Y"))
                        {
                            objBindingLabel.Converter = new ListViewDateTimeValueConverter();
                        }
                        else
                        {
                            objBindingLabel.Converter = new ListViewDateValueConverter();
                        }
                    }

                    // The text binding is fixed here with whatever converter was chosen; later
                    // reassignments of objBindingLabel create new Binding objects and leave this
                    // one untouched.
                    fefButtonTextBox.SetValue(GsTextBlock.TextProperty, objBindingLabel);

                    /***Fixed cell height so that mouse wheel events while selecting fields in the listview 
                        * keep the items within the available cell limit***/

                    fefButtonTextBox.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble("17"));

                    /***Read only Fields background set - tag5 is used for isreadonly fields***/
                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "ISREADONLY")
                    {
                        // The background and Field_Type bind to the item's "<ColumnName>_UIFLAGS"
                        // property, e.g. column QTY reads QTY_UIFLAGS.
                        objBindingLabel = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBindingLabel.Converter = new DGBackgroundConverterMandatoryR1V21();
                        fefButtonTextBox.SetValue(GsTextBlock.BackgroundProperty, objBindingLabel);

                        objBindingLabel = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBindingLabel.Converter = new FieldTypeConverterReadOnlyR1V21();
                        fefButtonTextBox.SetValue(GsTextBlock.Field_Type, objBindingLabel);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "ISOPTIONAL")
                    {
                        // The background binds to "<ColumnName>_UIFLAG" while Field_Type binds to
                        // "<ColumnName>_UIFLAGS", so two different item properties feed this
                        // branch.
                        objBindingLabel = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBindingLabel.Converter = new DGBackgroundConverterOptionalToManditory();
                        fefButtonTextBox.SetValue(GsTextBlock.BackgroundProperty, objBindingLabel);

                        objBindingLabel = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBindingLabel.Converter = new FieldTypeConverterOptional();
                        fefButtonTextBox.SetValue(GsTextBlock.Field_Type, objBindingLabel);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "OPTIONAL")
                    {
                        // Only the background is bound here; Field_Type is left at its default.
                        objBindingLabel = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBindingLabel.Converter = new DGBackgroundConverterOptional();
                        fefButtonTextBox.SetValue(GsTextBlock.BackgroundProperty, objBindingLabel);
                    }

                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        // The FieldType branches run only when tag5 is absent or holds none of its
                        // three values; they bind to one SELECTION_UIFLAG path shared by all
                        // columns and set a constant Field_Type. An unmatched FieldType leaves the
                        // default background.
                        objBindingLabel = new Binding("SELECTION_UIFLAG");
                        objBindingLabel.Converter = new SelectionConverterMandatory();
                        fefButtonTextBox.SetValue(GsTextBlock.BackgroundProperty, objBindingLabel);
                        fefButtonTextBox.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Mandatory);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBindingLabel = new Binding("SELECTION_UIFLAG");
                        objBindingLabel.Converter = new SelectionConverterOptional();
                        fefButtonTextBox.SetValue(GsTextBlock.BackgroundProperty, objBindingLabel);
                        fefButtonTextBox.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Optional);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objBindingLabel = new Binding("SELECTION_UIFLAG");
                        objBindingLabel.Converter = new SelectionConverterReadOnly();
                        fefButtonTextBox.SetValue(GsTextBlock.BackgroundProperty, objBindingLabel);
                        fefButtonTextBox.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.ReadOnly);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objBindingLabel = new Binding("SELECTION_UIFLAG");
                        objBindingLabel.Converter = new SelectionConverterDescription();
                        fefButtonTextBox.SetValue(GsTextBlock.BackgroundProperty, objBindingLabel);
                        // Description cells also take their text colour from the class's shared
                        // brush objBrushDescFg.
                        fefButtonTextBox.SetValue(GsTextBlock.ForegroundProperty, objBrushDescFg);
                        fefButtonTextBox.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Description);
                    }


                    // Tag holds the column name, as for the check box, so the text block can be
                    // matched back to its column.
                    fefButtonTextBox.SetValue(GsTextBlock.TagProperty, objDataRow["ColumnName"].ToString());
                    // The name is "txtbx" plus DisplayName with the listed characters removed,
                    // e.g. "Unit Price (%)" becomes "txtbxUnitPrice"; the "''" entry removes only
                    // doubled apostrophes.
                    fefButtonTextBox.SetValue(GsButton.NameProperty, "txtbx" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("''", "").Replace(@"\", "").Replace("+", "").Replace("=", "").Replace("%", ""));

                    /***Font size for some forms***/
                    if (objPageCurrent != null && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                    {
                        // Pages whose Tag starts with FPS0101 get doubleFontSize + 3, and all
                        // others, no page or no Tag get doubleFontSize - 1. For a base size of
                        // 12, that is 15 or 11.
                        fefButtonTextBox.SetValue(GsTextBlock.FontSizeProperty, doubleFontSize + 3);
                    }
                    else
                    {
                        fefButtonTextBox.SetValue(GsTextBlock.FontSizeProperty, doubleFontSize - 1);
                    }

                    // The text block with all its bindings becomes the root of the template; each
                    // cell gets its own copy when the template is applied.
                    objDataTemplate = new DataTemplate();
                    objDataTemplate.VisualTree = fefButtonTextBox;
                }

                // Each of the four branches assigns objDataTemplate, so this returns the template
                // built by whichever branch ran.
                return objDataTemplate;

            }
            catch (Exception objException)
            {
                // A null row, a missing required column such as tag3 or FieldType, or any other
                // exception is reported here and the caller receives null instead of a template.
                ShowException(objException);
                objException = null;
                return null;
            }
            finally
            {
                // The return value is already computed before finally runs, so clearing these
                // locals does not affect the template handed back.
                objDataTemplate = null;
                fefButtonTextBox = null;
                fefCheckBox = null;
                fefDocButton = null;
                fefGrid = null;
                objBindingLabel = null;
            }
        }
    }
}
