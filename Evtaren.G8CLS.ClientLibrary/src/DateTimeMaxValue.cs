using System;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// THIS CLASS USED FOR MAXMIUM VALUE OF DATE...
    /// </summary>
    public class DateTimeMaxValue
    {
        public DateTime _MaxValue
        {
            get
            {
                DateTime today = System.DateTime.Today;

                // Today at 23:59:59, one second before the next midnight, in local time. It is
                // recalculated on every read.
                return today.AddDays(1).Subtract(new TimeSpan(0, 0, 1));
            }
        }
    }
}
