/*
 * Holds the data-provider helpers that the service classes share, with the Excel export as the
 * main path. In the Admin namespace, clsCommonFunction adds UpdatedRow, which copies an edited row
 * onto its match in an update DataSet; CommonNumber and CommonString hold named constants. In the
 * Common namespace, ExportSearchToExcel and ExportLastRecordToExcel each build an argument array
 * for ExportToExcel. ExportToExcel invokes the named DataSet operation by reflection and reads the
 * user's or the default report layout XML. It then writes the rows either through the remote
 * export service or into a workbook over OLE DB. IsPathInsideFolder checks each file path that
 * ExportToExcel builds.
 */
using System;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.ServiceModel;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// The Admin providers' helpers (UpdatedRow, ReferenceFieldInfo*, AuditTrialInfo*,
    /// ConvertToOracleDate, Exception): the Collaboration provider's copy, compiled in from Evtaren.G8CLS.DataProvider.Collaboration.
    /// </summary>
    internal class clsCommonFunction : Evtaren.G8CLS.DataProvider.Collaboration.clsCommonFunction
    {
        /// <summary>
        /// Two-key form: it packs both key names into an array and defers to the array overload, so
        /// filtering, copying and error handling behave exactly as they do there.
        /// </summary>
        public void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string stringPrimaryKey1, string stringPrimaryKey2, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            UpdatedRow(objDataset, objDataSetUpdate, ref objDataRow, stringTableName, new string[] { stringPrimaryKey1, stringPrimaryKey2 }, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Three-key form of the same delegation; the key order only sets the order of the terms in
        /// the filter.
        /// </summary>
        public void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string stringPrimaryKey1, string stringPrimaryKey2, string stringPrimaryKey3, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            UpdatedRow(objDataset, objDataSetUpdate, ref objDataRow, stringTableName, new string[] { stringPrimaryKey1, stringPrimaryKey2, stringPrimaryKey3 }, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>The one-key UpdatedRow for a key of several columns.</summary>
        void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string[] stringPrimaryKeys, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // The filter starts as null so the first key gets no leading AND. Each key value
                // is read from the edited row, turned into text and has its single quotes doubled,
                // so it stays a valid DataTable.Select literal. Example: keys ID and CODE with
                // values 5 and O'K give ID = '5' AND CODE = 'O''K'.
                string stringFilter = null;
                foreach (string stringKey in stringPrimaryKeys)
                    stringFilter = (stringFilter == null ? "" : stringFilter + " AND ") + stringKey + " = '" + objDataRow[stringKey].ToString().Replace("'", "''") + "'";
                // Only the first match is written to later; if the filter matches several rows,
                // the others are left unchanged.
                DataRow[] objDataRowsCollection = objDataSetUpdate.Tables[stringTableName].Select(stringFilter);
                // With no match the caller gets FAILED and a three-slot result whose message
                // carries the filter that was tried. The ref row becomes null, so the caller must
                // check the status before using objDataRow.
                if (objDataRowsCollection.Length == 0)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[] { "ERROR", "No Data Found in clsCommonFunction.UpdatedRow and " + stringFilter, null };
                    objDataRow = null;
                    return;
                }
                // Columns come from the source table's schema but are written only where the
                // update table has a column of that name that is not read-only. Each value is
                // stored in its text form, and an empty text, including DBNull, whose ToString is
                // empty, becomes DBNull. Example: 12.5 is written as "12.5", and "" is written as
                // DBNull. objDataRow must hold every column of the source table, or the lookup
                // throws and the catch reports it.
                foreach (DataColumn objDataColumn in objDataset.Tables[stringTableName].Columns)
                    if (objDataSetUpdate.Tables[stringTableName].Columns.Contains(objDataColumn.ColumnName) && !objDataSetUpdate.Tables[stringTableName].Columns[objDataColumn.ColumnName].ReadOnly)
                        objDataRowsCollection[0][objDataColumn.ColumnName] = objDataRow[objDataColumn.ColumnName].ToString().Length > 0 ? (object)objDataRow[objDataColumn.ColumnName].ToString() : DBNull.Value;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // On success the ref row now points at the updated row inside objDataSetUpdate,
                // not at the caller's edited row.
                objDataRow = objDataRowsCollection[0];
            }
            catch (Exception objException)
            {
                // Any failure, such as a missing table, a missing key column or a value the target
                // column rejects, is passed to Exception, which sets both out values.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
            }
        }
    }

    /// <summary>
    /// Named integer constants whose names end in their own value; 133 to 147 and 151 to 156 have
    /// no entry, so those names do not compile.
    /// </summary>
    internal static class CommonNumber
    {
        public const int
            NumberConstantCommon0=0,NumberConstantCommon1=1,NumberConstantCommon2=2,NumberConstantCommon3=3,NumberConstantCommon4=4,NumberConstantCommon5=5,
            NumberConstantCommon6=6,NumberConstantCommon7=7,NumberConstantCommon8=8,NumberConstantCommon9=9,NumberConstantCommon10=10,NumberConstantCommon11=11,
            NumberConstantCommon12=12,NumberConstantCommon13=13,NumberConstantCommon14=14,NumberConstantCommon15=15,NumberConstantCommon16=16,NumberConstantCommon17=17,
            NumberConstantCommon18=18,NumberConstantCommon19=19,NumberConstantCommon20=20,NumberConstantCommon21=21,NumberConstantCommon22=22,NumberConstantCommon23=23,
            NumberConstantCommon24=24,NumberConstantCommon25=25,NumberConstantCommon26=26,NumberConstantCommon27=27,NumberConstantCommon28=28,NumberConstantCommon29=29,
            NumberConstantCommon30=30,NumberConstantCommon31=31,NumberConstantCommon32=32,NumberConstantCommon33=33,NumberConstantCommon34=34,NumberConstantCommon35=35,
            NumberConstantCommon36=36,NumberConstantCommon37=37,NumberConstantCommon38=38,NumberConstantCommon39=39,NumberConstantCommon40=40,NumberConstantCommon41=41,
            NumberConstantCommon42=42,NumberConstantCommon43=43,NumberConstantCommon44=44,NumberConstantCommon45=45,NumberConstantCommon46=46,NumberConstantCommon47=47,
            NumberConstantCommon48=48,NumberConstantCommon49=49,NumberConstantCommon50=50,NumberConstantCommon51=51,NumberConstantCommon52=52,NumberConstantCommon53=53,
            NumberConstantCommon54=54,NumberConstantCommon55=55,NumberConstantCommon56=56,NumberConstantCommon57=57,NumberConstantCommon58=58,NumberConstantCommon59=59,
            NumberConstantCommon60=60,NumberConstantCommon61=61,NumberConstantCommon62=62,NumberConstantCommon63=63,NumberConstantCommon64=64,NumberConstantCommon65=65,
            NumberConstantCommon66=66,NumberConstantCommon67=67,NumberConstantCommon68=68,NumberConstantCommon69=69,NumberConstantCommon70=70,NumberConstantCommon71=71,
            NumberConstantCommon72=72,NumberConstantCommon73=73,NumberConstantCommon74=74,NumberConstantCommon75=75,NumberConstantCommon76=76,NumberConstantCommon77=77,
            NumberConstantCommon78=78,NumberConstantCommon79=79,NumberConstantCommon80=80,NumberConstantCommon81=81,NumberConstantCommon82=82,NumberConstantCommon83=83,
            NumberConstantCommon84=84,NumberConstantCommon85=85,NumberConstantCommon86=86,NumberConstantCommon87=87,NumberConstantCommon88=88,NumberConstantCommon89=89,
            NumberConstantCommon90=90,NumberConstantCommon91=91,NumberConstantCommon92=92,NumberConstantCommon93=93,NumberConstantCommon94=94,NumberConstantCommon95=95,
            NumberConstantCommon96=96,NumberConstantCommon97=97,NumberConstantCommon98=98,NumberConstantCommon99=99,NumberConstantCommon100=100,NumberConstantCommon101=101,
            NumberConstantCommon102=102,NumberConstantCommon103=103,NumberConstantCommon104=104,NumberConstantCommon105=105,NumberConstantCommon106=106,
            NumberConstantCommon107=107,NumberConstantCommon108=108,NumberConstantCommon109=109,NumberConstantCommon110=110,NumberConstantCommon111=111,
            NumberConstantCommon112=112,NumberConstantCommon113=113,NumberConstantCommon114=114,NumberConstantCommon115=115,NumberConstantCommon116=116,
            NumberConstantCommon117=117,NumberConstantCommon118=118,NumberConstantCommon119=119,NumberConstantCommon120=120,NumberConstantCommon121=121,
            NumberConstantCommon122=122,NumberConstantCommon123=123,NumberConstantCommon124=124,NumberConstantCommon125=125,NumberConstantCommon126=126,
            NumberConstantCommon127=127,NumberConstantCommon128=128,NumberConstantCommon129=129,NumberConstantCommon130=130,NumberConstantCommon131=131,
            NumberConstantCommon132=132,NumberConstantCommon148=148,NumberConstantCommon149=149,NumberConstantCommon150=150,NumberConstantCommon157=157,
            NumberConstantCommon158=158,NumberConstantCommon159=159,NumberConstantCommon160=160,NumberConstantCommon161=161,NumberConstantCommon162=162,
            NumberConstantCommon163=163,NumberConstantCommon164=164,NumberConstantCommon165=165,NumberConstantCommon166=166,NumberConstantCommon167=167,
            NumberConstantCommon168=168,NumberConstantCommon169=169,NumberConstantCommon170=170,NumberConstantCommon171=171,NumberConstantCommon172=172,
            NumberConstantCommon173=173,NumberConstantCommon174=174,NumberConstantCommon175=175,NumberConstantCommon176=176,NumberConstantCommon177=177,
            NumberConstantCommon178=178,NumberConstantCommon179=179,NumberConstantCommon180=180,NumberConstantCommon181=181,NumberConstantCommon182=182,
            NumberConstantCommon183=183,NumberConstantCommon184=184,NumberConstantCommon185=185,NumberConstantCommon186=186,NumberConstantCommon187=187,
            NumberConstantCommon188=188,NumberConstantCommon189=189,NumberConstantCommon190=190,NumberConstantCommon191=191,NumberConstantCommon192=192,
            NumberConstantCommon193=193,NumberConstantCommon194=194,NumberConstantCommon195=195,NumberConstantCommon196=196,NumberConstantCommon197=197,
            NumberConstantCommon198=198,NumberConstantCommon199=199,NumberConstantCommon200=200,NumberConstantCommon201=201,NumberConstantCommon202=202;
    }

    /// <summary>
    /// String constants shared by the providers; KeyCommonSuccess equals the "SUCCESS" status that
    /// the methods here set and compare against.
    /// </summary>
    internal static class CommonString
    {
        public const string KeyCommonSuccess = "SUCCESS", KeyCommonNOFlag = "N", KeyCommonBEId = "p_be_id", KeyCommonCursor = "p_cursor",
            KeyReturnValue = "returnValue", KeyErrorCode = "p_error_code", KeyErrorMsg = "p_error_msg", KeyErrorDetails = "p_error_details",
            KeyRowId = "p_rowid", KeyUpdateId = "p_update_id", KeyUnSent = "UNSEND", KeyApplication = "APPLICATION", KeyWMS = "WMS";
    }
}

namespace Evtaren.G8CLS.DataProvider.Common
{
    /// <summary>
    /// Base of the business-layer services: settings look-ups and error handling from
    /// clsResourceSettings, and the export helpers with the Excel export of a search or a last
    /// record (ExportSearchToExcel, ExportLastRecordToExcel) that every service offers.
    /// </summary>
    public class clsCommonFunction : clsResourceSettings
    {
        /// <summary>
        /// clsResourceSettings.GetKeyValue; for a key that is not there it also leaves the
        /// three-element stringOutputResult that the callers write their message into.
        /// </summary>
        public new string GetKeyValue(string[] stringInfo, string stringParentNode, string stringKey, out string stringStatus, out string[] stringOutputResult)
        {
            string stringValue = base.GetKeyValue(stringInfo, stringParentNode, stringKey, out stringStatus, out stringOutputResult);
            // Example: a missing key with no result from the base gives null plus a new string[3]
            // of nulls. A found value, or a result the base already supplied, passes through
            // untouched.
            if (stringValue == null && stringOutputResult == null)
                stringOutputResult = new string[3];
            return stringValue;
        }

        public void Exception(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            // Public wrapper over Exceptions, so every catch block here takes one error path; the
            // out values it sets are what those blocks hand back to the caller.
            Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
        }

        /// <summary>Maps a display name that is a reserved word to its column name (as the client's FilterColumnConditions).</summary>
        public string FilterColumnConditions(string stringInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The defaults are set first, so every normal return reports SUCCESS with no result.
            stringStatus = "SUCCESS"; stringOutputResult = null;
            try
            {
                // Matching ignores case through ToUpper, so "Date" and "DATE" both map to
                // TransDate. An all-blank input becomes the empty case and falls to default, which
                // returns the original untrimmed text. A null input throws on Trim and ends in the
                // catch.
                switch (stringInput.Trim().Length > 0 ? stringInput.ToUpper() : "")
                {
                    case "CURRENCY": return "CurrencyID";
                    case "SIZE": return "StockSize";
                    case "DATE": return "TransDate";
                    case "ZONE": return "ZoneID";
                    case "SESSION": return "SessionDetail";
                    default: return stringInput;
                }
            }
            catch (Exception objException)
            {
                // On failure the return value is null, so callers must check the status before
                // using it.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        public string RemoveInvalidFilePathCharacters(string stringFileName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringStatus = "SUCCESS"; stringOutputResult = null;
            try
            {
                // Splitting on every invalid file-name character and joining the pieces drops
                // those characters; example: "a/b:c.xls" yields "abc.xls" on Windows. Directory
                // separators are among the removed characters, so no folder part survives.
                return string.Concat(stringFileName.Split(Path.GetInvalidFileNameChars()));
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>OLE DB connection string of the Excel workbook stringFileName.</summary>
        public string GetConnectionString(string stringFileName)
        {
            // HDR=Yes makes the first row of each sheet hold the column names, which is where the
            // CREATE TABLE in ExportToExcel puts them.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + stringFileName + ";Extended Properties=\"Excel 8.0;HDR=Yes;\"";
        }

        #region This Method is used to Execute ExportSearchToExcel

        /// <summary>
        /// To Execute ExportSearchToExcel
        /// </summary>
        /// <param name="stringFunctionName">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringValue">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringOrderBy">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringExportName">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringInfo">This is passed as Input to Execute ExportSearchToExcel.</param>
        /// <param name="stringStatus">This is passed as Output to Execute ExportSearchToExcel.</param>
        /// <param name="stringOutputResult">This is passed as Output to Execute ExportSearchToExcel.</param>
        /// <returns>string</returns>

        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string ExportSearchToExcel(string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Records run from 1 to int.MaxValue (2147483647), so the search returns every
            // matching row. The nulls fill the three out slots, which Invoke writes back into
            // args; the status left in args is not read here. A search that takes stringInfo
            // before its count (the Sales ones) gets it in that slot.
            object[] args = new object[8] { stringValue, stringOrderBy, 1, 2147483647, null, stringInfo, null, null };
            // An unknown name keeps the default layout; ExportToExcel then rejects it with FAILED,
            // because no method is found there.
            System.Reflection.MethodInfo objMethodInfo = GetType().GetMethod(stringFunctionName);
            if (objMethodInfo != null && objMethodInfo.GetParameters().Length == 8 && objMethodInfo.GetParameters()[4].ParameterType == typeof(string[]))
                args = new object[8] { stringValue, stringOrderBy, 1, 2147483647, stringInfo, null, null, null };
            return ExportToExcel(stringFunctionName, args, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Exports the record that the LastRecord operation stringFunctionName returns for the key
        /// values in stringValue.
        /// </summary>
        public string ExportLastRecordToExcel(string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Layout: the key values first, then stringInfo, then two empty slots for the
            // operation's out parameters. Example: two keys give five args: key1, key2,
            // stringInfo, null, null. The target operation must take exactly that many parameters,
            // or ExportToExcel returns FAILED.
            object[] args = new object[stringValue.Length + 3];
            stringValue.CopyTo(args, 0);
            args[stringValue.Length] = stringInfo;
            return ExportToExcel(stringFunctionName, args, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Runs the operation stringFunctionName with args and exports the DataSet it returns.
        /// </summary>
        protected string ExportToExcel(string stringFunctionName, object[] args, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OleDbConnection objconnection;
            OleDbCommand command, cmdtest;
            DataRow objDataRow;
            string strCreateTable, strInsertTable, strInsertTableQuery, stringDisplayName, strReportFileName, strConnectionString, strQuickAddReportName;
            DataSet dsReport;
            DataRow[] objDataRows = new DataRow[10];
            string strPath;
            object objectReturn;
            System.Type thisType;
            System.Reflection.MethodInfo theMethod;
            // Created only on the remote export path; the finally block closes it whenever it
            // exists.
            Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice.ExcelTriggerClient objExcelTriggreClient = null;
            DataTable dtCompany = null;
            DataSet ds = null;
            string strstringstatus = string.Empty;
            DataRow[] drRow = null;

            try
            {
                thisType = GetType();
                theMethod = thisType.GetMethod(stringFunctionName);
                // Only a public method declared on the service class itself, returning DataSet and
                // taking as many parameters as args holds, can be invoked by name. Any other name
                // ends with FAILED before anything runs.
                if (theMethod == null || theMethod.DeclaringType != thisType || theMethod.ReturnType != typeof(DataSet) || theMethod.GetParameters().Length != args.Length)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3] { "Error", "The requested search function is not available.", null };
                    return null;
                }
                // Invoke writes the operation's out values back into args; the status it reports
                // there is not inspected, and only the returned DataSet is used. An exception
                // thrown inside the operation arrives wrapped in a TargetInvocationException and
                // is handled by the catch below.
                objectReturn = theMethod.Invoke(this, args);

                // The schema root is looked up under a key prefixed with stringInfo[0], so each
                // value of stringInfo[0] has its own setting. A failed look-up returns the status
                // string itself as the return value, not a file name.
                strPath = GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "ServerAppXmlSchemaPath", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // An empty or missing root skips the whole export and falls to the FAILED branch
                // at the end.
                if (strPath != "" && strPath != null)
                {
                    // The per-user folder is UserSettings\ followed by stringInfo[2]. A layout
                    // file there named after stringInfo[8] takes precedence over the one under
                    // DefaultSettings\ADMIN.
                    strPath = strPath + @"UserSettings\";
                    string stringUserPath = strPath + @"" + stringInfo[2] + "";

                    if (File.Exists(stringUserPath + "\\ADMIN\\" + stringInfo[8] + ".xml"))
                    {
                        strReportFileName = stringUserPath + "\\ADMIN\\" + stringInfo[8] + ".xml";
                    }
                    else
                    {
                        strReportFileName = strPath + "DefaultSettings\\ADMIN\\" + stringInfo[8] + ".xml";
                    }

                    // Either candidate file must resolve inside UserSettings; a stringInfo[2] or
                    // stringInfo[8] whose ".." segments lead out of it stops the export before any
                    // file is read.
                    if (!IsPathInsideFolder(strPath, strReportFileName))
                    {
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3] { "Error", "The report settings file is outside the settings folder.", null };
                        return null;
                    }

                    // The layout XML supplies the tables ending in Search that describe the
                    // columns. Merging the result with MissingSchemaAction.Ignore keeps only the
                    // tables and columns the layout already defines, and the rows written later
                    // are read from objectReturn itself.
                    dsReport = new DataSet();
                    dsReport.ReadXml(strReportFileName);
                    dsReport.Merge((objectReturn as DataSet), false, MissingSchemaAction.Ignore);
                    // Same status rule as the schema look-up: on failure the status string is the
                    // return value.
                    string strXmlPath = GetKeyValue(stringInfo, "MainSettings", "ReportLogFolder", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }
                    // Export files go to ReportLogFolder with Export appended, a folder created on
                    // first use; example: C:\Logs\ gives C:\Logs\Export.
                    strXmlPath = strXmlPath + "Export";
                    if (!Directory.Exists(strXmlPath))
                    {
                        Directory.CreateDirectory(strXmlPath);
                    }
                    // The file name joins stringInfo[4], stringInfo[3], the upper-cased
                    // stringInfo[2], stringInfo[0], the export name and a timestamp from
                    // DateTime.Now, followed by .xls.
                    strQuickAddReportName = strXmlPath + @"\" + stringInfo[4] + stringInfo[3] + stringInfo[2].ToUpper() + stringInfo[0] + stringExportName + System.DateTime.Now.ToString("ddmmyyyyhhmmss") + ".xls";
                    // The folder used for the check is the parent of the Export folder, resolved
                    // to an absolute path. Example: C:\Logs\Export gives C:\Logs, so any name that
                    // stays under C:\Logs passes.
                    string stringExportFolder = Path.GetDirectoryName(Path.GetFullPath(strXmlPath));

                    if (!IsPathInsideFolder(stringExportFolder, strQuickAddReportName))
                    {
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3] { "Error", "The export file name is outside the export folder.", null };
                        return null;
                    }

                    // A leftover file of the same name is removed, so the workbook is written
                    // fresh.
                    if (File.Exists(strQuickAddReportName))
                    {
                        File.Delete(strQuickAddReportName);
                    }

                    // For stringInfo[0] values starting with one of these prefixes the export goes
                    // through the remote service; any other value takes the local OLE DB path. As
                    // a prefix test it also matches longer values; example: G8CLSR1V2 matches
                    // G8CLSR1V21.
                    if (stringInfo[0].StartsWith("G8CLSR1V2") || stringInfo[0].StartsWith("G8CLSR1V3") || stringInfo[0].StartsWith("G8CLSR1V8") || stringInfo[0].StartsWith("G8CLSR1V9") || stringInfo[0].StartsWith("G8CLSR1V10") || stringInfo[0].StartsWith("G8CLSR1V12") || stringInfo[0].StartsWith("G8CLSR1V13") || stringInfo[0].StartsWith("G8CLSR1V14") || stringInfo[0].StartsWith("G8CLSR1V15") || stringInfo[0].StartsWith("G8CLSR1V16") || stringInfo[0].StartsWith("G8CLSR1V17") || stringInfo[0].StartsWith("G8CLSR1V18") || stringInfo[0].StartsWith("G8CLSR1V19"))
                    {
                        // The name is rebuilt with slashes dropped from stringInfo[2] and every
                        // invalid file-name character removed. The status from that clean-up
                        // overwrites stringStatus.
                        strQuickAddReportName = strXmlPath + RemoveInvalidFilePathCharacters(stringInfo[4] + stringInfo[3] + stringInfo[2].ToUpper().Replace("/", "") + stringInfo[0] + stringExportName + System.DateTime.Now.ToString("ddmmyyyyhhmmss") + ".xls", stringInfo, out stringStatus, out stringOutputResult);

                        if (!IsPathInsideFolder(stringExportFolder, strQuickAddReportName))
                        {
                            stringStatus = "FAILED";
                            stringOutputResult = new string[3] { "Error", "The export file name is outside the export folder.", null };
                            return null;
                        }

                        // Visible layout rows, in ListViewPosition order, define the export
                        // columns. DataType maps to the column type, ignoring case: DECIMAL to
                        // decimal, DATE to DateTime, BOOLEAN to bool, and anything else to string.
                        drRow = dsReport.Tables[stringInfo[8] + "Search"].Select("Visibility='Y'", "ListViewPosition ASC");

                        if (drRow != null && drRow.Length > 0)
                        {
                            dtCompany = new DataTable();
                            for (int d = 0; d < drRow.Length; d++)
                            {
                                if (drRow[d]["DataType"].ToString().ToUpper() == "DECIMAL")
                                    dtCompany.Columns.Add(drRow[d]["ColumnName"].ToString(), typeof(decimal));
                                else if (drRow[d]["DataType"].ToString().ToUpper() == "DATE")
                                {
                                    dtCompany.Columns.Add(drRow[d]["ColumnName"].ToString(), typeof(DateTime));
                                    dtCompany.Columns[drRow[d]["ColumnName"].ToString()].AllowDBNull = true;
                                }
                                else if (drRow[d]["DataType"].ToString().ToUpper() == "BOOLEAN")
                                    dtCompany.Columns.Add(drRow[d]["ColumnName"].ToString(), typeof(bool));
                                else
                                    dtCompany.Columns.Add(drRow[d]["ColumnName"].ToString(), typeof(string));
                            }
                            ds = new DataSet();
                            ds.Tables.Add(dtCompany);
                        }

                        // Only result columns that are visible in the layout get a caption, taken
                        // from DisplayName; the column names stay as ColumnName so the merge below
                        // can match them.
                        foreach (DataColumn objDataC in (objectReturn as DataSet).Tables[0].Columns)
                        {
                            drRow = dsReport.Tables[stringInfo[8] + "Search"].Select("Visibility='Y' AND ColumnName='" + objDataC.ColumnName + "'");
                            if (drRow != null && drRow.Length > 0)
                            {
                                ds.Tables[0].Columns[objDataC.ColumnName].Caption = drRow[0]["DisplayName"].ToString();
                            }

                        }

                        (objectReturn as DataSet).Tables[0].TableName = "t1";
                        // Both tables are named t1 so that Merge pairs them. With
                        // MissingSchemaAction.Ignore, only the layout columns built above receive
                        // values, converted to the types chosen there, and result columns absent
                        // from the layout are dropped.
                        ds.Tables[0].TableName = "t1";
                        ds.Merge(objectReturn as DataSet, false, MissingSchemaAction.Ignore);

                        objExcelTriggreClient = new Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice.ExcelTriggerClient();
                        // The name goes without ".xls" because the export service adds its own
                        // extension; the return value and the output below assume that extension
                        // is ".xlsx". Only the returned status decides whether stringOutputResult
                        // is rebuilt; any other status is returned, with the service's details
                        // and no file name.
                        strstringstatus = objExcelTriggreClient.ExecuteTrigger_Export1(out stringOutputResult, ds, strQuickAddReportName.Replace(".xls", ""), 0, null, null, stringInfo);
                        if (strstringstatus == "SUCCESS")
                        {
                            // The first slot is the full .xlsx path, the second the bare file name
                            // left after the export folder and the backslashes are removed.
                            // Example: C:\Logs\Export\abc.xlsx becomes abc.xlsx.
                            stringOutputResult = new string[3] { strQuickAddReportName.Replace(".xls", ".xlsx"), strQuickAddReportName.Replace(".xls", ".xlsx").Replace(strXmlPath, "").Replace("\\", ""), null };
                        }
                        else
                        {
                            stringStatus = strstringstatus;
                            return null;
                        }
                        // The return value and the first result slot name the same .xlsx file.
                        return strQuickAddReportName.Replace(".xls", ".xlsx");
                    }
                    else
                    {
                        // Local path: each layout table whose name ends in stringInfo[8] plus
                        // Search becomes one sheet, named Sheet followed by its table index. The
                        // sheet is filled one row at a time with parameterized INSERTs.
                        objconnection = new OleDbConnection();
                        clsCommonFunction objcommon = new clsCommonFunction();
                        // The OLE DB connection string names the export workbook, so the sheets
                        // are created in it.
                        objconnection.ConnectionString = objcommon.GetConnectionString(strQuickAddReportName);
                        objconnection.Open();

                        for (int intReportCount = 0; intReportCount < dsReport.Tables.Count; intReportCount++)
                        {
                            // EndsWith also accepts table names with a prefix, but the columns
                            // always come from the table named exactly stringInfo[8] plus Search.
                            if (dsReport.Tables[intReportCount].TableName.EndsWith(stringInfo[8] + "Search"))
                            {
                                strCreateTable = "CREATE table Sheet" + intReportCount + "(";

                                strInsertTable = "INSERT INTO Sheet" + intReportCount + "(";
                                strInsertTableQuery = "";

                                strPath = dsReport.Tables[intReportCount].Columns.GetType().ToString();

                                // All layout rows are fetched in ListViewPosition order, and this
                                // one ordered list drives both the sheet's columns and each row's
                                // values.
                                objDataRows = dsReport.Tables[stringInfo[8] + "Search"].Select("", "ListViewPosition ASC");

                                foreach (DataRow objrowReport in objDataRows)
                                {
                                    if (objrowReport["Visibility"].ToString() == "Y")
                                    {
                                        // Display names become sheet column names. Reserved words
                                        // are mapped by FilterColumnConditions; then spaces, dots,
                                        // quotes, backslashes and hyphens are removed and slashes
                                        // become underscores. Example: "Qty./Unit" gives
                                        // "Qty_Unit", and "Date" gives "TransDate".
                                        stringDisplayName = objrowReport["DisplayName"].ToString();
                                        stringDisplayName = FilterColumnConditions(stringDisplayName, stringInfo, out stringStatus, out stringOutputResult);
                                        stringDisplayName = stringDisplayName.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace(@"\", "").Replace("-", "");
                                        if (!strCreateTable.Contains("," + stringDisplayName + " "))
                                        {
                                            strInsertTable = strInsertTable + stringDisplayName + ",";
                                            // A DECIMAL column becomes number. Text whose name
                                            // contains REMARKS, ADDRESS, INSTRUCTION or MESSAGE
                                            // becomes longtext; all other text becomes
                                            // varchar(100).
                                            if (objrowReport["DataType"].ToString().ToUpper() == "DECIMAL")
                                            {
                                                strCreateTable = strCreateTable + stringDisplayName + " number ";
                                            }
                                            else
                                            {
                                                if (stringDisplayName.ToUpper().Contains("REMARKS") || stringDisplayName.ToUpper().Contains("ADDRESS") || stringDisplayName.ToUpper().Contains("INSTRUCTION") || stringDisplayName.ToUpper().Contains("MESSAGE"))
                                                    strCreateTable = strCreateTable + stringDisplayName + " longtext ";
                                                else
                                                    strCreateTable = strCreateTable + stringDisplayName + " varchar(100) ";
                                            }
                                            if (stringDisplayName.Trim().Length > 0)
                                            {
                                                strCreateTable = strCreateTable + ", ";
                                            }
                                        }
                                    }
                                }

                                // Trimming first exposes the comma left after the last column, so
                                // it can be cut before the closing parenthesis. Example: "CREATE
                                // table Sheet0(A number , B varchar(100) , " ends as "CREATE table
                                // Sheet0(A number , B varchar(100) )".
                                strCreateTable = strCreateTable.Trim();
                                if (strCreateTable.Substring(strCreateTable.Length - 1) == ",")
                                {
                                    strCreateTable = strCreateTable.Remove(strCreateTable.Length - 1, 1);
                                }
                                strCreateTable = strCreateTable + ")";
                                command = new OleDbCommand(strCreateTable, objconnection);
                                command.ExecuteNonQuery();

                                // One INSERT per result row. The column list is the one collected
                                // for CREATE, with its trailing comma removed.
                                for (int j = 0; j <= (objectReturn as DataSet).Tables[0].Rows.Count - 1; j++)
                                {
                                    cmdtest = new OleDbCommand();
                                    cmdtest.Connection = objconnection;
                                    strInsertTableQuery = strInsertTable;
                                    strInsertTableQuery = strInsertTableQuery.Remove(strInsertTableQuery.Length - 1, 1);
                                    strInsertTableQuery = strInsertTableQuery + ") VALUES ( ";
                                    objDataRow = (objectReturn as DataSet).Tables[0].Rows[j];
                                    foreach (DataRow objrowReport in objDataRows)
                                    {
                                        if (objrowReport["Visibility"].ToString() == "Y")
                                        {
                                            // Only visible layout rows with a non-empty
                                            // DisplayName add a value. The value comes from the
                                            // result column named by ColumnName, which must exist
                                            // in the result or the lookup throws.
                                            if (objrowReport["DisplayName"].ToString() != "" && objrowReport["DisplayName"] != null)
                                            {
                                                strPath = objrowReport["DataType"].ToString();

                                                if (strPath.ToUpper() == "DECIMAL")
                                                {
                                                    strInsertTableQuery = strInsertTableQuery + "?,";
                                                    // OLE DB binds ? markers by position, so the @p
                                                    // names only keep the parameters distinct. Every
                                                    // value is passed as text, and non-decimal values
                                                    // also lose their single quotes.
                                                    cmdtest.Parameters.AddWithValue("@p" + cmdtest.Parameters.Count, objDataRow[objrowReport["ColumnName"].ToString()].ToString());
                                                }
                                                else
                                                {
                                                    strInsertTableQuery = strInsertTableQuery + "?,";
                                                    cmdtest.Parameters.AddWithValue("@p" + cmdtest.Parameters.Count, objDataRow[objrowReport["ColumnName"].ToString()].ToString().Replace("'", ""));
                                                }
                                            }
                                        }
                                    }
                                    // Drops the comma after the last placeholder before closing
                                    // the VALUES list.
                                    strInsertTableQuery = strInsertTableQuery.Remove(strInsertTableQuery.Length - 1, 1);
                                    strInsertTableQuery = strInsertTableQuery + ")";
                                    cmdtest.CommandText = strInsertTableQuery;
                                    cmdtest.ExecuteNonQuery();
                                }
                            }
                        }
                        // The workbook path is the result; stringOutputResult is not rebuilt on
                        // this path.
                        objconnection.Close();
                        stringStatus = "SUCCESS";
                        return strQuickAddReportName;
                    }
                }
                else
                {
                    // Reached only when the schema root setting is empty or null.
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3]{
		"Error",   
		"Could not able reterive the File name from Main settings.",
		null
		};
                    return null;
                }
            }
            catch (Exception exceptionThrown)
            {
                // Any exception, including one from the invoked operation, a file read or the
                // service call, becomes status and result here, and the return value is null.
                Exception(stringInfo, exceptionThrown, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit path. The service client is closed unless it is already
                // closed; the assignments that follow only clear locals and leave the out values
                // unchanged.
                if (objExcelTriggreClient != null && objExcelTriggreClient.State != CommunicationState.Closed)
                    objExcelTriggreClient.Close();
                objExcelTriggreClient = null;
                objconnection = null;
                command = null;
                cmdtest = null;
                objDataRow = null;
                strCreateTable = null;
                strInsertTable = null;
                strInsertTableQuery = null;
                stringDisplayName = null;
                strReportFileName = null;
                strConnectionString = null;
                strQuickAddReportName = null;
                strPath = null;
                objectReturn = null;
                args = null;
                thisType = null;
                theMethod = null;
                dtCompany = null;
                ds = null;
                strstringstatus = string.Empty;
                drRow = null;
            }
        }

        /// <summary>
        /// A separator is added to the folder before comparing. Without it, C:\Logs\Export would
        /// also match C:\Logs\Export2\x.xls. The comparison ignores case, and both paths are made
        /// absolute first, so any ".." segment is resolved before the check. The backslashes
        /// the paths are built with become the platform's separator first (no change on Windows).
        /// </summary>
        protected static bool IsPathInsideFolder(string stringFolder, string stringFilePath)
        {
            // Example: folder C:\Logs and file C:\Logs\Export\a.xls give C:\Logs\ and a match. The
            // file C:\Logs\..\x.xls resolves to C:\x.xls and fails.
            string stringFullFolder = Path.GetFullPath(stringFolder.Replace('\\', Path.DirectorySeparatorChar));
            if (!stringFullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                stringFullFolder = stringFullFolder + Path.DirectorySeparatorChar;
            return Path.GetFullPath(stringFilePath.Replace('\\', Path.DirectorySeparatorChar)).StartsWith(stringFullFolder, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}
