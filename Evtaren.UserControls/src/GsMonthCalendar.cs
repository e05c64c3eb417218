using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Evtaren.UserControls
{
    public delegate void DateSelectionChangedEventHandler(object sender, DateSelectionChangedEventArgs e);

    public class GsMonthCalendar : Control
    {
        public static readonly RoutedEvent DateSelectionChangedEvent = EventManager.RegisterRoutedEvent("DateSelectionChanged", RoutingStrategy.Bubble, typeof(DateSelectionChangedEventHandler), typeof(GsMonthCalendar));
    }

    public class GsMonthCalendarItem : Button { }

    internal static class CalendarDataGenerator
    {
        /// <summary>
        /// Week of the year shown in row intRow of a month grid that starts on firstDayOfWeek, or
        /// -1 when that row holds no day of the month.
        /// </summary>
        internal static int GetWeekNumber(int intYear, int intMonth, DayOfWeek firstDayOfWeek, CalendarWeekRule objRule, int intRow, DateTime dateMonthStart, DateTime dateMonthEnd)
        {
            DateTime dateRow = dateMonthStart.AddDays(7 * intRow - (7 + (int)dateMonthStart.DayOfWeek - (int)firstDayOfWeek) % 7);
            if (intRow < 0 || dateRow > dateMonthEnd) return -1;
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dateRow < dateMonthStart ? dateMonthStart : dateRow, objRule, firstDayOfWeek);
        }
    }
}
