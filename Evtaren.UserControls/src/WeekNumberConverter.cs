using System;
using System.Globalization;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Produces the week number for one row of a month calendar. It returns -1 when the inputs are
    /// of the wrong types or when the helper reports no week for that row.
    /// </summary>
    public sealed class WeekNumberConverter : IMultiValueConverter
    {
        #region Interface Methods Implementation

        /// <summary>
        /// Converts two passed parameters to week number, which is an int.
        /// </summary>
        /// <param name="value">
        /// First passed parameter is a DayOfWeek indicating the first day of the week. 
        /// Second parameter is a DateTime which defines the Month the week number will be created for.
        /// </param>
        /// <param name="parameter">The index of the calendar week row</param>
        /// <param name="culture">Culture whose DateTimeFormat supplies the CalendarWeekRule</param>
        /// <returns>returns a week number which is set to -1 if the week is not displayed in the month indicated by the second parameter</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }
            // Binding order matters: the first value is the first day of the week and the second
            // is a date within the displayed month.
            if (values.Length != 2)
            {
                throw new ArgumentException("Wrong argument number.");
            }
            if ((values[0] is DayOfWeek) && (values[1] is DateTime))
            {
                DayOfWeek firstDayOfWeek = (DayOfWeek)values[0];
                DateTime displayDateTime = (DateTime)values[1];
                // ConverterParameter must be a string holding an integer row index. Any other
                // type, or text that is not an integer, throws.
                int calendarWeekIndex = Int32.Parse((string)parameter, CultureInfo.InvariantCulture);

                DateTime monthStart = new DateTime(displayDateTime.Year, displayDateTime.Month, 1);
                // monthEnd is the last second of the month, one second before the start of the
                // next month, so the whole final day is included.
                DateTime monthEnd = monthStart.AddMonths(1).AddSeconds(-1);

                // The week rule is taken from the binding culture, so cultures with different
                // rules number the same row differently.
                int weekNumber = CalendarDataGenerator.GetWeekNumber(displayDateTime.Year, displayDateTime.Month, firstDayOfWeek, culture.DateTimeFormat.CalendarWeekRule, calendarWeekIndex, monthStart, monthEnd);
                if (weekNumber != -1)
                {
                    return weekNumber;
                }
            }
            return -1;
        }

        /// <summary>
        /// Required by IMultiValueConverter interface but in this example not implemented.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            // ConvertBack is one-way only; null tells the binding that no values are pushed back.
            return null;
        }


        #endregion
    }
}
