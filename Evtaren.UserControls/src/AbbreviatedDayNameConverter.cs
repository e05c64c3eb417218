using System;
using System.Globalization;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Converts a dayofweek based on the AbbreviatedDayNames contained in the DateTimeFormat of a culture (read from the provided CultureInfo) 
    /// </summary>
    public sealed class AbbreviatedDayNameConverter : IValueConverter
    {
        #region Interface Methods Implementation
        /// <summary>
        /// Converts the provided DayOfWeek to its abbreviated day name using the DateTimeFormat of the 
        /// provided CultureInfo. 
        /// </summary>
        /// <param name="value">A DayOfWeek which needs to be converted into a string</param>
        /// <param name="targetType">Required by the IValueConverter interface, but not used in this example</param>
        /// <param name="parameter">Required by the IValueConverter interface, but not used in this example</param>
        /// <param name="culture">CultureInfo which contains the DateTimeFormat with day names</param>
        /// <returns>returns the abbreviated day name</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // DayOfWeek's integer value, with Sunday as 0, indexes AbbreviatedDayNames directly,
            // so the result ignores the culture's first day of the week.
            if (value is DayOfWeek)
            {
                if (culture == null)
                {
                    // A null culture falls back to the current culture.
                    culture = CultureInfo.CurrentCulture;
                }
                if (culture.DateTimeFormat != null)
                {
                    return culture.DateTimeFormat.AbbreviatedDayNames[(int)value];
                }
            }
            // Inputs that are not a DayOfWeek give an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Required by the IValueConverter interface, but not implemented 
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only.
            return null;
        }

        #endregion
    }
}
