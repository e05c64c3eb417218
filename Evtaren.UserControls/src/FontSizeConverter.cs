using System;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Derives a font size from a bound decimal grid height by subtracting 5. For example, a height
    /// of 25 gives a size of 20. Every other input gives the double 12, and every error gives the integer 12.
    /// </summary>
    public sealed class FontSizeConverter : IValueConverter
    {
        #region Interface Methods Implementation

        /// <summary>
        /// Provides conversion logic for target data(Control source) to source data(Database).
        /// </summary>
        /// <param name="value">The value produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A decimal or decimal? value.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            try
            {
                if (value != null)
                {
                    if (value is decimal)
                    {
                        decimal controlGridHeight = (decimal)value;
                        // Returns a double, and the result is not bounded. A
                        // height below 5 gives a negative size.
                        return (double)(controlGridHeight - 5);
                    }
                    else if (value is DBNull)
                    {

                        // DBNull, non-decimal values and null all fall back to 12.
                        return 12d;
                    }

                    else
                    {

                        return 12d;
                    }
                }

                return 12d;
            }
            catch (ArgumentNullException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (NotSupportedException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (InvalidOperationException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (FormatException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (Exception Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
        }


        /// <summary>
        /// Provides conversion logic for source data (Database) to target data (Control Source)
        /// </summary>
        /// <param name="value">The value produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A decimal or decimal? value.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // Always returns 12, so a two-way binding writes 12 back whatever the edited value
                // was.
                return 12;
            }
            catch (ArgumentNullException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (NotSupportedException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (InvalidOperationException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (FormatException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (OverflowException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
            catch (Exception Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return 12;
            }
        }
        #endregion
    }
}
