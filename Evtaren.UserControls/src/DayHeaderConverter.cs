using System;
using System.Globalization;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Converts a DayOfWeek into the Header for a day in the calendar. We need this to be able to respect the first dayofweek of a culture setting
    /// is made up of an abbreviated day of week header, and a single day header (for a single row version of the header)
    /// </summary>
    public sealed class DayHeaderConverter : IValueConverter
    {
        #region Interface Methods Implementation

        /// <summary>
        /// An day of week (in our example the day of week is SUNDAY), needs to be converted to an index which is 
        /// calculated using the offset (in our example the offset is 6). 
        /// This is done because a week is calculated based on the first day of the week.
        /// </summary>
        /// <param name="value">Contains a dayofweek item (that is if index is at begin of day or at end of week)</param>
        /// <param name="targetType">Required by the IValueConverter interface, but not used in this example</param>
        /// <param name="parameter">The offset which is passed in the converter parameter</param>
        /// <param name="culture">Required by the IValueConverter interface, but not used in this example</param>
        /// <returns>returns the dayOfWeek based on the calculated index</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Rotates a day of the week by the offset given in the parameter, wrapping modulo 7.
            // For example, Wednesday (3) with an offset of 6 gives 9 mod 7 = 2, which is Tuesday.
            // The parameter must be an integer string.
            if (value is DayOfWeek)
            {
                // indexing a week is based on the firstDayOfWeek, 
                // to be able to calculate the correct index, an offset is used. For example: firstDayOfWeek is sunday (with an index of 0), an offset of 6 should be used
                // to be able to calculate the correct index for a DayOfWeek, wednesday for example, with an index of 3.                
                int offset = Int32.Parse((string)parameter, CultureInfo.InvariantCulture);
                // The offset is expected to be between 0 and 6. A negative offset large enough to
                // make the sum negative gives a value outside DayOfWeek.
                return (DayOfWeek)(((int)value + offset) % 7);
            }
            // Values that are not a DayOfWeek give null rather than an empty string.
            return null;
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
