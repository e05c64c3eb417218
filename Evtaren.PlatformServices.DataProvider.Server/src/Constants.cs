/*
 * String constants and small enums for the data provider: status words, DML indicators, GWStatus
 * states, record field names and an Oracle timestamp format mask.
 */
namespace Evtaren.PlatformServices.DataProvider.Server
{
    // Names and values the XML-backed records use (Currency.cs, Sequence.cs, clsCommonFunction.cs).
    public static class Constants
    {
        /// <summary>
        /// Each value equals its constant's name, spelling included.
        /// </summary>
        public const string SUCCESS = "SUCCESS", FAILED = "FAILED", Pending = "Pending", Completed = "Completed",
            DML_Indicator = "DML_Indicator", DML_Flag = "DML_Flag", Curency = "Curency", seqId = "seqId", id = "id",
            curName = "curName", englishCurName = "englishCurName", symbol = "symbol", rate = "rate", delmark = "delmark",
            createdOn = "createdOn", createdAt = "createdAt", createdBy = "createdBy",
            modifiedOn = "modifiedOn", modifiedAt = "modifiedAt", modifiedBy = "modifiedBy";
    }

    public enum MessageFlag { SUCCESS, FAILED }

    public enum DMLIndicator { I, U, D, ID }

    public enum GWStatus { Pending, Completed }

    public static class OracleDateFormat
    {
        /// <summary>
        /// Oracle mask with a 12-hour clock (HH), fractional seconds (FF) and an AM/PM meridian.
        /// </summary>
        public const string DateFormat = "DD-MON-YYYY HH:MI:SS.FF AM";
    }
}
