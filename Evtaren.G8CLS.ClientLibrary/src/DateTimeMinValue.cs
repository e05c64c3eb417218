using System;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// THIS CLASS USED FOR MINIMUM VALUE OF DATE...
    /// </summary>
    public class DateTimeMinValue
    {
        public DateTime _MinValue
        {
            get
            {
                DateTime today = System.DateTime.Today;

                // Gives the same value as the maximum: today at 23:59:59, local time.
                return today.AddDays(1).Subtract(new TimeSpan(0, 0, 1));
            }

        }
    }
}
