/*
 * Builds WPF DataTemplate objects in code for grid or list columns: body cells that show one bound
 * property as text, a cell holding a GsCheckBox, and column headers shown as bold text or as a
 * CheckBox. Each method makes a fresh FrameworkElementFactory tree, usually a fixed-height Border
 * wrapping a TextBlock, and sets it as the VisualTree of a new GsDataTemplate. Text cells bind to
 * the column name as a property path. They pick a value converter by searching the upper-cased
 * name for keywords in a fixed order. Most text cells cap their font size from the static
 * GsControlUpdated.doubleFontSize. Any exception is shown in a message box and the method returns
 * null, so callers must cope with a null template.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Media;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Holds no fields, so every method can be called on any instance and returns a new,
    /// independent template on each call.
    /// </summary>
    public class CreateDataTemplate
    {
        /// <summary>
        /// Body-cell template with a thin line on the left and bottom edges. The converter search
        /// covers DATE, QTY, VOLUME, WEIGHT and EXRATE, and the first match wins.
        /// </summary>
        public DataTemplate CreateCelltemplate(string stringColumnName, double doubleWidth,bool boolstring)
        {
            try
            {

                // The factories below only describe elements; WPF creates a new Border and
                // TextBlock from this tree for each cell the template is applied to.
                var dataTemplate = new GsDataTemplate();
                var borderFactory = new FrameworkElementFactory(typeof(Border));
                borderFactory.SetValue(Border.BorderBrushProperty, Brushes.Black);
                // Thickness order is left, top, right, bottom, so only the left (0.1) and bottom
                // (0.2) edges get a line.
                borderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(.1, 0, 0, .2));
                // Fixed 16-unit row height; the 11-unit TextBlock set below is centred vertically
                // inside it.
                borderFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                borderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                var textFactory = new FrameworkElementFactory(typeof(TextBlock));
                // When boolstring is false the text is right-aligned; when true, TextAlignment is
                // left unset and the TextBlock's default alignment applies.
                if (boolstring == false)
                {
                    textFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                }
                textFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(5, 0, 5, 0));
                // Text height is fixed at 11 units, with 5 units of space on the left and right
                // inside the border.
                textFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(11));
                textFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                // Caps the font at 10: a shared doubleFontSize of 12 gives 10, while 9 stays 9.
                // The number is read and stored when the template is built, so a later change to
                // doubleFontSize only affects templates created afterwards.
                if (GsControlUpdated.doubleFontSize > 10)
                { textFactory.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10)); }
                else { textFactory.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize); }
                // The binding has no Source, so the column name is resolved as a property path
                // against each generated cell's DataContext.
                var binding = new Binding(stringColumnName);

                // Keyword order decides the converter when a name holds several: ORDER_DATE_QTY
                // contains DATE, so it gets the date converter and never reaches the QTY test.
                // ToUpper makes the match case-insensitive, and a name with no keyword keeps a
                // plain binding. A null column name fails by this point and ends in the catch
                // block.
                if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                // A Binding passed to the factory's SetValue is applied as a binding on each
                // created TextBlock, not stored as literal text.
                textFactory.SetValue(TextBlock.TextProperty, binding);
                borderFactory.AppendChild(textFactory);
                // The Border becomes the root of every generated cell. WPF seals a template once
                // it is used, after which its factories can no longer be changed.
                dataTemplate.VisualTree = borderFactory;
                return dataTemplate;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and swallowed; the caller gets null instead of a
                // template.
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        /// <summary>
        /// Same cell layout, font cap and converter order as the three-argument CreateCelltemplate.
        /// Only the border differs: it also draws a right edge.
        /// </summary>
        public DataTemplate CreateHelpCelltemplate(string stringColumnName,bool boolstring)
        {
            try
            {

                var dataTemplate = new GsDataTemplate();
                var borderFactory = new FrameworkElementFactory(typeof(Border));
                borderFactory.SetValue(Border.BorderBrushProperty, Brushes.Black);
                // Left 0.1, right 0.1, bottom 0.2, with no top line.
                borderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(.1, 0, .1, .2));
                borderFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                borderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);

                var textFactory = new FrameworkElementFactory(typeof(TextBlock));
                if (boolstring == false)
                {
                    textFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                }
                textFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(5, 0, 5, 0));
                textFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(11));
                textFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                if (GsControlUpdated.doubleFontSize > 10)
                { textFactory.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10)); }
                else { textFactory.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize); }
                var binding = new Binding(stringColumnName);
                // Same DATE, QTY, VOLUME, WEIGHT, EXRATE precedence as the other body-cell
                // builders.
                if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                textFactory.SetValue(TextBlock.TextProperty, binding);
                borderFactory.AppendChild(textFactory);
                dataTemplate.VisualTree = borderFactory;
                return dataTemplate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        /// <summary>
        /// Search-cell template with right and bottom lines and an optional font family. A null
        /// stringFont keeps the inherited font; any other string is passed to FontFamily as a
        /// family name.
        /// </summary>
        public DataTemplate CreateSearchCelltemplate(string stringColumnName,bool boolstring,string stringFont)
        {
            try
            {

                var dataTemplate = new GsDataTemplate();
                var borderFactory = new FrameworkElementFactory(typeof(Border));
                borderFactory.SetValue(Border.BorderBrushProperty, Brushes.Black);
                // Heavier lines on the right (0.3) and bottom (0.4) edges only. The two-argument
                // search cell, the two-argument body cell and the checkbox cell use the same
                // border.
                borderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, .3, .4));
                borderFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                borderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);

                var textFactory = new FrameworkElementFactory(typeof(TextBlock));
                if (boolstring == false)
                {
                    textFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                }
                textFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(5, 0, 5, 0));
                textFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(11));
                textFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                if (stringFont != null)
                {
                     var font = new FontFamily(stringFont);
                     textFactory.SetValue(TextBlock.FontFamilyProperty, font);
                }
                if (GsControlUpdated.doubleFontSize > 10)
                { textFactory.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10)); }
                else { textFactory.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize); }
                var binding = new Binding(stringColumnName);
                // TRANS_DATE must be tested before DATE, because every name containing TRANS_DATE
                // also contains DATE. Swapping the two would give such columns the list-view date
                // converter. For example, Trans_Date upper-cases to TRANS_DATE and gets
                // DateTimeValueConverter, while TransDate has no underscore and falls to the DATE
                // branch.
                if (stringColumnName.ToUpper().Contains("TRANS_DATE"))
                {
                    binding.Converter = new DateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                textFactory.SetValue(TextBlock.TextProperty, binding);
                borderFactory.AppendChild(textFactory);
                dataTemplate.VisualTree = borderFactory;
                return dataTemplate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }


        /// <summary>
        /// Overload of the search-cell builder with a larger layout: a 20-unit border, 15-unit text
        /// and a fixed 12-point font that does not follow GsControlUpdated.doubleFontSize. It sets
        /// no font family.
        /// </summary>
        public DataTemplate CreateSearchCelltemplate(string stringColumnName, bool boolstring)
        {
            try
            {

                var dataTemplate = new GsDataTemplate();
                var borderFactory = new FrameworkElementFactory(typeof(Border));
                borderFactory.SetValue(Border.BorderBrushProperty, Brushes.Black);
                borderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, .3, .4));
                // Taller than the 16-unit border the other builders use.
                borderFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(20));
                borderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);

                var textFactory = new FrameworkElementFactory(typeof(TextBlock));

                if (boolstring == false)
                {
                    textFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                }

                textFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(5, 0, 5, 0));
                textFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(15));
                textFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                textFactory.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(12));
                var binding = new Binding(stringColumnName);
                // Same TRANS_DATE-before-DATE precedence as the three-argument overload.
                if (stringColumnName.ToUpper().Contains("TRANS_DATE"))
                {
                    binding.Converter = new DateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                textFactory.SetValue(TextBlock.TextProperty, binding);
                borderFactory.AppendChild(textFactory);
                dataTemplate.VisualTree = borderFactory;
                return dataTemplate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        /// <summary>
        /// Two-argument body cell: same text setup, font cap and converter order as the
        /// three-argument CreateCelltemplate, but with the heavier right and bottom border of the
        /// search cells.
        /// </summary>
        public DataTemplate CreateCelltemplate(string stringColumnName,bool boolstring)
        {
            try
            {

                var dataTemplate = new GsDataTemplate();
                var borderFactory = new FrameworkElementFactory(typeof(Border));
                borderFactory.SetValue(Border.BorderBrushProperty, Brushes.Black);
                borderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, .3, .4));
                borderFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                borderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);

                var textFactory = new FrameworkElementFactory(typeof(TextBlock));
                if (boolstring == false)
                {
                    textFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                }
                textFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(5, 0, 5, 0));
                textFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(11));
                textFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                if (GsControlUpdated.doubleFontSize > 10)
                { textFactory.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10)); }
                else { textFactory.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize); }
                var binding = new Binding(stringColumnName);

                if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                textFactory.SetValue(TextBlock.TextProperty, binding);
                borderFactory.AppendChild(textFactory);
                dataTemplate.VisualTree = borderFactory;
                return dataTemplate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        /// <summary>
        /// Cell that shows a GsCheckBox instead of text, inside the same right-and-bottom border as
        /// the search cells. No converter, font size or alignment is applied here.
        /// </summary>
        public DataTemplate CreateCheckboxCelltemplate(string stringColumnName,bool boolstring,string stringCheck,string stringUncheck)
        {
            try
            {

                var dataTemplate = new GsDataTemplate();
                var borderFactory = new FrameworkElementFactory(typeof(Border));
                borderFactory.SetValue(Border.BorderBrushProperty, Brushes.Black);
                borderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, .3, .4));
                borderFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                borderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);

                // The child is a GsCheckBox, 16 units high like its border, with a one-unit top
                // margin that the text cells do not have.
                var textFactory = new FrameworkElementFactory(typeof(GsCheckBox));
                textFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(5, 1, 5, 0));
                // ValueToCheck and ValueToUnCheck are fixed for every row built from this
                // template. Only Input_Value below varies per row.
                textFactory.SetValue(GsCheckBox.ValueToCheck, stringCheck);
                textFactory.SetValue(GsCheckBox.ValueToUnCheck, stringUncheck);
                textFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                textFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                var binding = new Binding(stringColumnName);
                // The row's column value goes to the GsCheckBox's Input_Value property, not to
                // IsChecked. The binding mode is whatever that property's metadata sets as its
                // default.
                textFactory.SetValue(GsCheckBox.Input_Value, binding);
                borderFactory.AppendChild(textFactory);
                dataTemplate.VisualTree = borderFactory;
                return dataTemplate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        /// <summary>
        /// Header template: a bold TextBlock showing the header name as literal text, with 1-unit
        /// side margins and vertical centring. It has no border and no binding. A false boolstring
        /// right-aligns it in the same way as the body cells.
        /// </summary>
        public DataTemplate CreateHeadertemplate(string stringHeaderName, bool boolstring, string stringFont)
        {
            try
            {
                var dataTemplate = new GsDataTemplate();
                var textFactory = new FrameworkElementFactory(typeof(TextBlock));
                if (boolstring == false)
                {
                    textFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                }
                textFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(1, 0, 1, 0));
                textFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                textFactory.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                textFactory.SetValue(TextBlock.TextProperty, stringHeaderName);
                if (stringFont != null)
                {
                    var font = new FontFamily("Tahoma");
                    textFactory.SetValue(TextBlock.FontFamilyProperty, font);
                }
                dataTemplate.VisualTree = textFactory;
                return dataTemplate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        /// <summary>
        /// Header template whose root is a standard CheckBox labelled in bold with the header name.
        /// Its checked state is not bound to anything here.
        /// </summary>
        public DataTemplate CreateCheckBoxHeadertemplate(string stringHeaderName, bool boolstring, string stringFont)
        {
            try
            {
                var dataTemplate = new GsDataTemplate();
                var checkboxFactory = new FrameworkElementFactory(typeof(CheckBox));
                checkboxFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(1, 0, 1, 0));
                checkboxFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                checkboxFactory.SetValue(Control.FontWeightProperty, FontWeights.Bold);
                checkboxFactory.SetValue(ContentControl.ContentProperty, stringHeaderName);
                if (stringFont != null)
                {
                    var font = new FontFamily("Tahoma");
                    // TextBlock.FontFamilyProperty and Control.FontFamilyProperty are the same
                    // property, owned by TextElement, so setting it on the CheckBox takes effect
                    // and is inherited by its content.
                    checkboxFactory.SetValue(TextBlock.FontFamilyProperty, font);
                }
                dataTemplate.VisualTree = checkboxFactory;
                return dataTemplate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

          /// <summary>
          /// Group-cell template: the same text setup and converter order as the three-argument
          /// CreateCelltemplate. It draws a line on all four edges (0.15 on the sides, 0.2 on top
          /// and bottom), so each cell is boxed on its own.
          /// </summary>
          public DataTemplate CreateGroupCelltemplate(string stringColumnName, bool boolstring)
          {
              try
              {

                  var dataTemplate = new GsDataTemplate();
                  var borderFactory = new FrameworkElementFactory(typeof(Border));
                  borderFactory.SetValue(Border.BorderBrushProperty, Brushes.Black);
                  borderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(.15, .2, .15, .2));
                  borderFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                  borderFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                  var textFactory = new FrameworkElementFactory(typeof(TextBlock));
                  if (boolstring == false)
                  {
                      textFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                  }
                  textFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(5, 0, 5, 0));
                  textFactory.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(11));
                  textFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
                  // Same cap as the other text cells: shared sizes above 10 become 10.
                  if (GsControlUpdated.doubleFontSize > 10)
                  { textFactory.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10)); }
                  else { textFactory.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize); }
                  var binding = new Binding(stringColumnName);

                  if (stringColumnName.ToUpper().Contains("DATE"))
                  {
                      binding.Converter = new ListViewDateTimeValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("QTY"))
                  {
                      binding.Converter = new ListViewQtyValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("VOLUME"))
                  {
                      binding.Converter = new ListViewVolumeValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                  {
                      binding.Converter = new ListViewWeightValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("EXRATE"))
                  {
                      binding.Converter = new ListViewExrateValueConverter();
                  }
                  textFactory.SetValue(TextBlock.TextProperty, binding);
                  borderFactory.AppendChild(textFactory);
                  dataTemplate.VisualTree = borderFactory;
                  return dataTemplate;
              }
              catch (Exception ex)
              {
                  MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                  return null;
              }
          }
    }
}
