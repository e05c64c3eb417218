/*
 * Formats DateTime values as date-and-time text for list bindings and parses such text back. Both
 * methods read the shared static settings on DateTimeValueConverter on every call. A non-empty
 * date format there means a new DateTimeFormatInfo is filled from the configured date, time, time
 * separator and AM/PM strings. An empty one means the binding culture's own format is used as it
 * is.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Converts between DateTime values and their date and time text.
    /// </summary>
    public sealed class ListViewDateTimeValueConverter : IValueConverter
    {
        /// <summary>
        /// Converts a DateTime value to its date and time text, using the configured formats or else the culture's.
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // A null culture throws here, and this method catches nothing.
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            else
            {
                DateTimeFormatInfo DateTimeFormat;
                // A new instance is taken when settings exist because the setters below write into
                // it. The culture's own format object is only read, never changed.
                if (DateTimeValueConverter.stringDateFormat != "")
                {
                    DateTimeFormat = new DateTimeFormatInfo();
                }
                else
                {
                    DateTimeFormat = culture.DateTimeFormat;
                }

                if (DateTimeFormat == null)
                {
                    throw new ArgumentNullException("culture.DateTimeFormat");
                }

                // Null and any value that is not a DateTime, such as a string, display as an empty
                // string.
                if (value != null && value is DateTime)
                {
                    DateTime datetime = (DateTime)value;
                    if (DateTimeValueConverter.stringDateFormat != "")
                    {
                        // With date format "dd.MM.yyyy" and time format "HH:mm" the long pattern
                        // becomes "dd.MM.yyyy HH:mm". The short pattern keeps the date alone.
                        DateTimeFormat.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                        DateTimeFormat.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                        // Each ":" in the pattern prints the configured time separator, and a "tt"
                        // in the time format prints the configured AM or PM designator.
                        DateTimeFormat.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                        DateTimeFormat.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                        DateTimeFormat.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                    }
                    // Display uses the configured long pattern, or else the culture's full date and
                    // time pattern, so both date and time appear. The date-only
                    // converter uses the short pattern instead.
                    return (datetime).ToString(DateTimeValueConverter.stringDateFormat != "" ? DateTimeFormat.LongDatePattern : DateTimeFormat.FullDateTimePattern, DateTimeFormat);
                }
                else
                {
                    return (string.Empty);
                }
            }
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            DateTimeFormatInfo DateTimeFormat;
            // The format object is picked and filled just as in Convert, so both directions share
            // the same patterns.
            if (DateTimeValueConverter.stringDateFormat != "")
            {
                DateTimeFormat = new DateTimeFormatInfo();
            }
            else
            {
                DateTimeFormat = culture.DateTimeFormat;
            }

            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            else
            {
                // Only strings and DateTime values are handled; null or any other type gives null.
                if ((value != null) && (value is string || value is DateTime))
                {
                    if (DateTimeValueConverter.stringDateFormat != "")
                    {
                        DateTimeFormat.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                        DateTimeFormat.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                        DateTimeFormat.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                        DateTimeFormat.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                        DateTimeFormat.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                    }
                    // DateTime.Parse reads the text against the chosen format object, so the
                    // configured patterns and separators guide it. Text that does not parse throws
                    // FormatException, which is not caught here.
                    if (value is string)
                    {
                        return (DateTime.Parse((string)value, DateTimeFormat));
                    }
                    else
                    {
                        // A DateTime arriving here is turned into text with the same pattern
                        // choice as Convert, so this direction can also return a string.
                        return ((DateTime)value).ToString(DateTimeValueConverter.stringDateFormat != "" ? DateTimeFormat.LongDatePattern : DateTimeFormat.FullDateTimePattern, DateTimeFormat);
                    }
                }
                else
                {
                    return (null);
                }
            }

        }
    }
}
