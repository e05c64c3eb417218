/*
 * Helpers for building Oracle stored-procedure parameters, paging rows and reporting errors.
 * ReferenceFieldInfo and AuditTrialInfo each fill a run of consecutive slots in a caller's
 * OracleParameter array, starting at a given index. ReferenceFieldInfo fills fifteen reference
 * slots with defaults, and AuditTrialInfo fills six for created and modified at, by and on.
 * ConvertToOracleDate turns a date string into an OracleTimeStamp by way of a fixed-format
 * OracleDate, and AuditTrialInfo uses it for its timestamps. GetRange cuts a 1-based page out of a
 * row array, and Exceptions hands any error to clsResourceSettings, whose out values become the
 * caller's status and result.
 */
using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System.Linq;
using System.Linq.Expressions;
using Evtaren.G8.DbManager;


namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class clsCommonFunction
    {
        //store procedure input source parameter
        //expand parameter of store procedure : Parameter index starting position
        //object for input columns value

        //Ref_1^Ref_2^Ref_3^Ref_no_1^Ref_no_2^Ref_no_3^Ref_date_1^Ref_date_2^Ref_date_3
        //Default values are assigned to the reference parameters of the stored procedure
        public void ReferenceFieldInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objOracleParameter[intStartIndex] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex].Value = "";

                objOracleParameter[intStartIndex + 1] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 1].Value = "";
                objOracleParameter[intStartIndex + 2] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 2].Value = "";
                objOracleParameter[intStartIndex + 3] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = "";
                objOracleParameter[intStartIndex + 4] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = "";
                objOracleParameter[intStartIndex + 5] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 5].Value = "";
                objOracleParameter[intStartIndex + 6] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 6].Value = "";
                objOracleParameter[intStartIndex + 7] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 7].Value = "";
                objOracleParameter[intStartIndex + 8] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 8].Value = "";

                objOracleParameter[intStartIndex + 9] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                objOracleParameter[intStartIndex + 9].Value = 0;
                objOracleParameter[intStartIndex + 10] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objOracleParameter[intStartIndex + 10].Value = 0;
                objOracleParameter[intStartIndex + 11] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objOracleParameter[intStartIndex + 11].Value = 0;

                objOracleParameter[intStartIndex + 12] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                objOracleParameter[intStartIndex + 12].Value = DBNull.Value;
                objOracleParameter[intStartIndex + 13] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objOracleParameter[intStartIndex + 13].Value = DBNull.Value;
                objOracleParameter[intStartIndex + 14] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objOracleParameter[intStartIndex + 14].Value = DBNull.Value;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
            }
            catch (Exception Ex)
            { Exceptions(stringInfo, Ex, out stringStatus, out stringOutputResult); }
        }

        //Assign Column Value to Server Parameter
        public bool AuditTrialInfo(int intStartIndex, DataRow objDataRow, string[] stringInfo, OracleParameter[] objOracleParameter, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                string stringModeFiedLable;

                if (objDataRow.Table.Columns.Contains("dml_indicator"))
                    stringModeFiedLable = "dml_indicator";
                else
                    stringModeFiedLable = "update_id";


                objOracleParameter[intStartIndex] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                if (objDataRow[stringModeFiedLable].ToString() == "I")
                    objOracleParameter[intStartIndex].Value = stringInfo[3];
                else
                    objOracleParameter[intStartIndex].Value = objDataRow["createdAt"].ToString();


                objOracleParameter[intStartIndex + 1] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                if (objDataRow[stringModeFiedLable].ToString() == "I")
                    objOracleParameter[intStartIndex + 1].Value = stringInfo[2];
                else
                    objOracleParameter[intStartIndex + 1].Value = objDataRow["createdBy"].ToString();


                objOracleParameter[intStartIndex + 2] = new OracleParameter("g_created_on", OracleDbType.Date);
                if (objDataRow[stringModeFiedLable].ToString() == "I")
                {
                    // DateTime.Now.ToString() and the parse inside ConvertToOracleDate use the
                    // same current culture, so the round trip keeps the time to the second.
                    objOracleParameter[intStartIndex + 2].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                }
                else
                    objOracleParameter[intStartIndex + 2].Value = null;


                objOracleParameter[intStartIndex + 3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 3].Value = objDataRow["modifiedAt"].ToString();

                objOracleParameter[intStartIndex + 4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[intStartIndex + 4].Value = objDataRow["modifiedBy"].ToString();

                objOracleParameter[intStartIndex + 5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // g_modified_on is always the current time, for inserts and updates alike.
                objOracleParameter[intStartIndex + 5].Value = ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return false;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return true;
            }
            catch (Exception exception)
            {
                Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return true;
            }
        }

        /// <summary>
        /// Parses stringDate with the current culture, then formats it as dd-MM-yyyy hh:mm:ss tt in
        /// the invariant culture. It builds an OracleDate from that text, which works because the
        /// thread's Oracle date format has just been set to the matching DD-MM-YYYY HH:MI:SS AM.
        /// For example, 14:05:09 is written as 02:05:09 PM. On failure it returns
        /// OracleTimeStamp.Null with the status from Exceptions.
        /// </summary>
        public OracleTimeStamp ConvertToOracleDate(string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                OracleGlobalization info = OracleGlobalization.GetClientInfo();
                info.DateFormat = "DD-MM-YYYY HH:MI:SS AM";
                OracleGlobalization.SetThreadInfo(info);

                OracleDate objOracleDate;
                DateTime objDateTime;
               
                objDateTime = Convert.ToDateTime(stringDate);
                
                string stringSQLDate = objDateTime.ToString("dd-MM-yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                objOracleDate = new OracleDate(stringSQLDate);

                // The format is a thread-level setting, so it is set to
                // OracleDateFormat.DateFormat before returning; later Oracle string conversions on
                // this thread use that format.
                info.DateFormat = OracleDateFormat.DateFormat;
                OracleGlobalization.SetThreadInfo(info);

                stringSQLDate = null;
                info = null;

                stringStatus = "SUCCESS"; 
                stringOutputResult = null;
                return objOracleDate.ToOracleTimeStamp();
            }
            catch (Exception exception)
            { 
                Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                return OracleTimeStamp.Null; 
            }
        }

        /// <summary>
        /// intFrom is made 0-based, and the take count is intTo - intFrom, or intTotal - intFrom
        /// when intTo reaches the total. With 25 rows, from 21 to 30 gives skip 20, take 5, rows 21
        /// to 25, and from 1 to 10 gives skip 0, take 10. CopyToDataTable throws on an empty
        /// sequence, so a page starting past the end ends in the catch block and returns null.
        /// </summary>
        public DataTable GetRange(DataRow[] objDataRow, int intFrom , int intTo , int intTotal ,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            
            try
            {
                intFrom--;
                var query = objDataRow.Skip(intFrom).Take(((intTotal <= intTo) ? intTotal - intFrom : intTo - intFrom));
                DataTable dt = query.CopyToDataTable();

                stringStatus = "SUCCESS"; 
                return dt;
            }
            catch (Exception exception)
            {
                Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                stringStatus = "Failed";
                stringOutputResult[1] = exception.Message;
                stringOutputResult[2] = exception.StackTrace;
                return null;
            }
        }

        public void Exceptions(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            // A new clsResourceSettings is created on each call, and its Exceptions sets both out
            // values, which the catch blocks in both classes pass back to their callers.
            objExceptionManager = new clsResourceSettings();
            objExceptionManager.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);  
        }

        Evtaren.G8.ServerEngine.clsResourceSettings objExceptionManager;
    }
}
