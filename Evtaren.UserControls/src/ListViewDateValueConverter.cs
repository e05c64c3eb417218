/*
 * Formats DateTime values as date-only text for list bindings and parses such text back. Like the
 * date-and-time converter, it reads the static settings on DateTimeValueConverter on every call. A
 * non-empty date format means a new DateTimeFormatInfo is filled from those settings, with both
 * date patterns set to that one format. An empty one means the binding culture's format is used
 * unchanged. Output uses the short date pattern in every case.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Converts between DateTime values and their date text without time.
    /// </summary>
    public sealed class ListViewDateValueConverter : IValueConverter
    {
        /// <summary>
        /// Converts a DateTime value to its short date text, using the configured date format or else the culture's.
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // A null culture throws here; nothing in this method catches it.
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            else
            {
                DateTimeFormatInfo DateTimeFormat;
                // A fresh instance is needed when settings exist because the pattern and separator
                // setters below write into it. The culture's object is only read.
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

                // Null and any value that is not a DateTime display as an empty string.
                if (value != null && value is DateTime)
                {
                    DateTime datetime = (DateTime)value;
                    if (DateTimeValueConverter.stringDateFormat != "")
                    {
                        // Both date patterns receive the same configured format, so either pattern
                        // gives date-only text with no time appended.
                        DateTimeFormat.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                        DateTimeFormat.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                        // The time separator and AM/PM designators only show up if the configured
                        // date format itself contains ":" or "tt".
                        DateTimeFormat.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                        DateTimeFormat.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                        DateTimeFormat.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                    }
                    return (datetime).ToString(DateTimeFormat.ShortDatePattern, DateTimeFormat);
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
            // The format object is chosen and filled just as in Convert.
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
                // Only strings and DateTime values are handled; null or any other type returns
                // null.
                if ((value != null) && (value is string || value is DateTime))
                {
                    if (DateTimeValueConverter.stringDateFormat != "")
                    {
                        DateTimeFormat.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                        DateTimeFormat.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                        DateTimeFormat.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                        DateTimeFormat.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                        DateTimeFormat.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                    }
                    if (value is string)
                    {
                        // Parsing uses the chosen format object, so the configured date format
                        // guides how the text is read. Unparsable text throws FormatException,
                        // which this method lets through.
                        return (DateTime.Parse((string)value, DateTimeFormat));
                    }
                    else
                    {
                        // A DateTime arriving here comes back as short date text, the same as
                        // Convert would produce.
                        return ((DateTime)value).ToString(DateTimeFormat.ShortDatePattern, DateTimeFormat);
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
