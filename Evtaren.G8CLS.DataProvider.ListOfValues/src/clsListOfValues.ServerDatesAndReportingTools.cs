using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Evtaren.PlatformServices.DataProvider.Server;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region "Server dates"

        /// <summary>
        /// The first day of the given month on the server, as yyyy-MM-dd. A month or year out of
        /// range ends in the catch with a failed status.
        /// </summary>
        public string GetStartOfMonthR1V1(int intMonth, int intYear, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                DateTime objDateTimeStart = new DateTime(intYear, intMonth, 1);
                stringStatus = "SUCCESS";
                return objDateTimeStart.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// The last day of the given month on the server, as yyyy-MM-dd (29 February in a leap year).
        /// </summary>
        public string GetEndOfMonthR1V1(int intMonth, int intYear, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                DateTime objDateTimeEnd = new DateTime(intYear, intMonth, DateTime.DaysInMonth(intYear, intMonth));
                stringStatus = "SUCCESS";
                return objDateTimeEnd.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// The first and last day of the server's current month, as yyyy-MM-dd, and its year.
        /// </summary>
        public void GetServerThisMonthStartEndDateR1V1(string[] stringInfo, out string stringStartDate, out string stringEndDate, out string stringYear, out string stringStatus, out string[] stringOutputResult)
        {
            DateTime objDateTimeToday = DateTime.Today;
            stringStartDate = GetStartOfMonthR1V1(objDateTimeToday.Month, objDateTimeToday.Year, stringInfo, out stringStatus, out stringOutputResult);
            stringEndDate = GetEndOfMonthR1V1(objDateTimeToday.Month, objDateTimeToday.Year, stringInfo, out stringStatus, out stringOutputResult);
            stringYear = objDateTimeToday.Year.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The server's local date-time and UTC date-time (yyyy-MM-dd HH:mm:ss) and its offset from
        /// UTC as hours:minutes:seconds, e.g. 05:30:00 or -04:00:00.
        /// </summary>
        public bool GetServerDefaultDateTimeR1V1(string[] stringInfo, out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult)
        {
            DateTime objDateTimeNow = DateTime.Now;
            stringOutputResult = new string[3];
            stringNowTime = objDateTimeNow.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            stringUtcTime = objDateTimeNow.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            stringTimeZone = TimeZoneInfo.Local.GetUtcOffset(objDateTimeNow).ToString();
            stringStatus = "SUCCESS";
            return true;
        }

        #endregion

        #region "Platform records (reporting tools, list references)"

        /// <summary>
        /// The saved references of the list-reference group named stringTableName (e.g.
        /// "FSL0101R1V21.TYPE"), one page, by reference id: ID is the reference id, with its
        /// DESCRIPTION and ref1-ref3. A name with no group gives no rows.
        /// </summary>
        public DataTable GetListReferenceSearchR1V1(string stringTableName, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            DataTable objDataTable = new DataTable("ListReference");
            objDataTable.Columns.Add("ID");
            objDataTable.Columns.Add("DESCRIPTION");
            objDataTable.Columns.Add("ref1");
            objDataTable.Columns.Add("ref2");
            objDataTable.Columns.Add("ref3");
            try
            {
                ListReferenceGroups objListReferenceGroups = new ListReferenceGroups(stringInfo, out stringStatus, out stringOutputResult);
                string stringGroupId = objListReferenceGroups.GetID(stringTableName, "N", stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS" || stringGroupId == null)
                    return stringStatus == "SUCCESS" ? objDataTable : null;

                Reference objReference = new Reference(stringInfo, out stringStatus, out stringOutputResult);
                DataTable objDataTableReference = objReference.Search("groupId = '" + stringGroupId.Replace("'", "''") + "' AND delmark = 'N'", "refId", intRecordFrom, intRecordTo, stringInfo, out intTotalRecord, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                foreach (DataRow objDataRow in objDataTableReference.Rows)
                    objDataTable.Rows.Add(objDataRow["refId"], objDataRow["description"], objDataRow["ref1"], objDataRow["ref2"], objDataRow["ref3"]);
                return objDataTable;
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// One page of the saved reports that are not deleted, by report id. stringClientExpression
        /// is empty or continues the filter, e.g. "and( reportId Like 'R%' )".
        /// </summary>
        public DataTable GetReportingToolsSettingsR1V1(string stringClientExpression, int intFrom, int intTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;
            ReportingTools objReportingTools = new ReportingTools(stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")
                return null;
            return objReportingTools.Search("delmark = 'N' " + stringClientExpression, "reportId", intFrom, intTo, stringInfo, out intTotal, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// The saved arguments (filter fields) of report stringReportId that are not deleted.
        /// </summary>
        public DataTable GetReportingToolArgumentTableR1V1(string stringReportId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            int intTotal;
            ReportingToolArguments objReportingToolArguments = new ReportingToolArguments(stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS")
                return null;
            return objReportingToolArguments.Search("reportId = '" + stringReportId.Replace("'", "''") + "' AND delmark = 'N'", "", 1, int.MaxValue, stringInfo, out intTotal, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// The column layout of report stringXMLName under module stringModuleName, as saved by the
        /// user settings (UserSettings\{folder}\{module}\{report}.xml): the user's own copy
        /// (stringInfo[2]), else the default one. stringAvailability is "FOUND", or "NOT FOUND"
        /// with an empty DataSet.
        /// </summary>
        public DataSet GetReportUserSettingTableR2V1(string stringXMLName, string stringModuleName, string[] stringInfo, out string stringAvailability, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringAvailability = "NOT FOUND";
            try
            {
                if (new[] { stringXMLName, stringModuleName, stringInfo[2] }.Any(stringName => stringName == null || stringName.Contains("..") || stringName.IndexOfAny(new[] { '/', '\\' }) >= 0))
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3] { "Error", "The report settings name is not valid.", null };
                    return null;
                }
                string stringPath = new AppPath().GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                string stringFileName = stringPath + "\\UserSettings\\" + stringInfo[2] + "\\" + stringModuleName + "\\" + stringXMLName + ".xml";
                if (!File.Exists(stringFileName))
                    stringFileName = stringPath + "\\UserSettings\\DefaultSettings\\" + stringModuleName + "\\" + stringXMLName + ".xml";
                if (File.Exists(stringFileName))
                {
                    objDataSet.ReadXml(stringFileName);
                    stringAvailability = "FOUND";
                }
                return objDataSet;
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// Whether a group of the user (stringInfo[2]) has a saved access right matching
        /// stringClientExpression (e.g. "edit= 'Enabled' AND componentId ='R1'") in the service of
        /// a saved report (its ref_1): "Enabled", else "Disabled" with the message
        /// "&lt;Right&gt; is Disabled" in stringOutputResult[1].
        /// </summary>
        public string GetReportingToolsAccessSettingsR1V1(string stringClientExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            int intTotal;
            try
            {
                DataTable objDataTableGroups = new UserGroups(stringInfo, out stringStatus, out stringOutputResult).Search(stringInfo[2], stringInfo, out stringStatus, out stringOutputResult);
                DataTable objDataTableReports = GetReportingToolsSettingsR1V1("", 1, int.MaxValue, out intTotal, stringInfo, out stringStatus, out stringOutputResult);
                if (objDataTableGroups == null || objDataTableReports == null)
                    return null;
                SystemAccessPolicy objSystemAccessPolicy = new SystemAccessPolicy(stringInfo, out stringStatus, out stringOutputResult);
                foreach (DataRow objDataRowGroup in objDataTableGroups.Rows)
                {
                    foreach (string stringServiceId in objDataTableReports.Rows.Cast<DataRow>().Select(objDataRow => objDataRow["ref_1"].ToString()).Distinct())
                    {
                        objSystemAccessPolicy.Search(objDataRowGroup["groupId"].ToString(), stringServiceId, stringClientExpression, "", 1, int.MaxValue, stringInfo, out intTotal, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                        if (intTotal > 0)
                            return "Enabled";
                    }
                }
                string stringRight = stringClientExpression.Split('=')[0].Trim();
                stringOutputResult = new string[3] { "Information", CultureInfo.InvariantCulture.TextInfo.ToTitleCase(stringRight) + " is Disabled", null };
                return "Disabled";
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        #endregion
    }
}
