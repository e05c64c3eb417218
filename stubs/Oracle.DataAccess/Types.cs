// Stand-in for ODP.NET (Oracle.DataAccess.Types) and the Oracle database, which can't be had.
// Only the members the project calls: OracleDate, OracleTimeStamp, and OracleString, which the
// stand-in gives back for a null character output (its text is "null", as the callers expect).
using System;
using System.Globalization;

namespace Oracle.DataAccess.Types
{
    /// <summary>A date, or Null. The default value is Null.</summary>
    public struct OracleDate
    {
        private static readonly string[] Formats =
        {
            "dd-MM-yyyy hh:mm:ss:tt", "dd-MM-yyyy hh:mm:ss tt", "dd-MM-yyyy HH:mm:ss", "dd-MM-yyyy",
            "dd-MMM-yyyy hh:mm:ss tt", "dd-MMM-yyyy HH:mm:ss", "dd-MMM-yyyy", "dd-MMM-yy"
        };

        private readonly bool hasValue;
        private readonly DateTime value;

        public static readonly OracleDate Null = default(OracleDate);

        /// <summary>Reads day-month-year text (the forms the callers build); throws FormatException otherwise.</summary>
        public OracleDate(string dateText)
        {
            if (dateText == null) throw new ArgumentNullException("dateText");
            value = Parse(dateText);
            hasValue = true;
        }

        internal static DateTime Parse(string text)
        {
            DateTime result;
            string s = text.Trim();
            const DateTimeStyles style = DateTimeStyles.AllowWhiteSpaces;
            if (DateTime.TryParseExact(s, Formats, CultureInfo.CurrentCulture, style, out result)
                || DateTime.TryParseExact(s, Formats, CultureInfo.InvariantCulture, style, out result)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, style, out result))
                return result;
            throw new FormatException("Not a valid date: " + text);
        }

        public bool IsNull { get { return !hasValue; } }

        public DateTime Value
        {
            get
            {
                if (!hasValue) throw new InvalidOperationException("The OracleDate is Null.");
                return value;
            }
        }

        public OracleTimeStamp ToOracleTimeStamp()
        {
            return hasValue ? new OracleTimeStamp(value) : OracleTimeStamp.Null;
        }

        public override string ToString()
        {
            return hasValue ? value.ToString(CultureInfo.CurrentCulture) : "null";
        }
    }

    /// <summary>A date and time, or Null. The default value is Null.</summary>
    public struct OracleTimeStamp
    {
        private readonly bool hasValue;
        private readonly DateTime value;

        public static readonly OracleTimeStamp Null = default(OracleTimeStamp);

        internal OracleTimeStamp(DateTime dateTime)
        {
            value = dateTime;
            hasValue = true;
        }

        public bool IsNull { get { return !hasValue; } }

        public DateTime Value
        {
            get
            {
                if (!hasValue) throw new InvalidOperationException("The OracleTimeStamp is Null.");
                return value;
            }
        }

        public int Day { get { return Value.Day; } }
        public int Month { get { return Value.Month; } }
        public int Year { get { return Value.Year; } }

        public override string ToString()
        {
            return hasValue ? value.ToString(CultureInfo.CurrentCulture) : "null";
        }
    }

    /// <summary>Given back for a null character output; it prints as "null", as the callers expect.</summary>
    public struct OracleString
    {
        public static readonly OracleString Null = default(OracleString);

        public bool IsNull { get { return true; } }

        public override string ToString()
        {
            return "null";
        }
    }
}
