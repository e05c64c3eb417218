using System;
using System.Globalization;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Is used to convert the header which contains the month year setting to display the month and year
    /// based on the culture info which is passed
    /// </summary>
    public sealed class MonthYearHeaderConverter : IValueConverter
    {
        #region Interface Methods Implementation

        /// <summary>
        /// Converts the passed DateTime to a string which contains the month and year aspect of the displayTime using the YearMonthPattern from the DateTimeFormat 
        /// which is passed in the CultureInfo (culture).
        /// </summary>
        /// <param name="value">A DateTime (displayTime) is passed which contains the displayed month</param>
        /// <param name="parameter">Required by the IValueConverter interface, but not used in this example</param>
        /// <param name="culture">A predefined CultureInfo containing the DateTimeFormat which contains the YearMonthPattern needed to 
        /// display the date time in a meaningful manner for the current culture.</param>
        /// <returns>a string which contains yearMonthPattern data</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values that are not DateTime, including null, give an empty string.
            if (value is DateTime)
            {
                if (culture == null)
                {
                    // A null culture falls back to the thread's current culture, not the invariant
                    // culture.
                    culture = CultureInfo.CurrentCulture;
                }

                if (culture.DateTimeFormat != null)
                {
                    // Both the pattern and the format provider come from the same culture, so
                    // month names and order match each other.
                    return ((DateTime)value).ToString(culture.DateTimeFormat.YearMonthPattern, culture.DateTimeFormat);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Required by the IValueConverter interface, but not implemented 
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; nothing is written back.
            return null;
        }

        #endregion
    }
}
