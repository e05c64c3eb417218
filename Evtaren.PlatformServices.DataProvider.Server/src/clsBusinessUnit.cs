using System;
using System.Data;
using System.IO;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using System.Collections.Specialized;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Saves business-unit rows through the PSE0701A2.business_unit procedure. Each call opens its
    /// own connection and disposes it before returning.
    /// </summary>
    public class clsBusinessUnit
    {

        //Variable Definition Part Begin
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private string stringDataProviderStatus = string.Empty;
        private string[] stringDataProviderOutputResult = new string[7];
        //Variable Definition Part End

        //Constructor Function Begin 
        public clsBusinessUnit()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
            
        }
        //Constructor Function End 

        //Destructor Function Begin
        ~clsBusinessUnit()
        {

        }

        //Destructor Function End

        /*
        Task Description    : This function is used to call stored procedure. Data is 
                              manupulated through stored procedure.
        DataTable Parameter Info
        Parameter 1         : objDataTable  ->It contains xml format data for insert, 
                                            update, delete
        String Parameter Info
        Parameter 2         : stringInfo    ->String array that contains the infomeation i.e. 
                                            Server IP, Database IP, user name, password, connection 
                                            type, command timeout value, port number, user locale, 
                                            module name, company code, data comp code, page culture, 
                                            user level
        Out Parameter Info
        Parameter 3         : stringStatus  ->String that represents result of the function
        Parameter 4         : stringOutputResult    ->Returns warning message and the detail exception 
                                            information depending on the condition
        Return Type         : string
         
        */
        #region BusinessUnitManipulationR1V1(DataTable objdataTable, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// This function is used to call stored procedure. Data is 
        /// manupulated through stored procedure.
        /// </summary>
        /// <param name="objDataTable">'It contains xml format data for insert, update, delete.</param>
        /// <param name="stringInfo">It contains the infomeation.</param>
        /// <param name="stringStatus">It represents whether data update is successful or not.</param>
        /// <param name="stringOutputResult">stringOutputResult    ->Returns warning message and the detail exception 
        /// information depending on the condition.</param>
        /// <returns></returns>
        public string BusinessUnitManipulationR1V1(DataTable objDataTable, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection nvc = new NameValueCollection();  
            string stringCommandText;
            string stringSaveDataResult = string.Empty;
            stringOutputResult = new string[3];
            bool boolCommitCondition = true;

            try
            {
                // Progress markers: "1" is written before the connection opens and "2" after the
                // transaction begins. A log that shows "1" without "2" means opening the
                // connection or beginning the transaction failed.
                WriteProgress("1");


                // OpenConnection overwrites both out values. If it does not report SUCCESS, no
                // transaction is started and its status is returned as it is.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                {
                    OracleTransaction objOracleTransaction =objODBManager.objOraclConnection.BeginTransaction();
                    stringDataProviderStatus = stringStatus;
                    stringDataProviderOutputResult = stringOutputResult;

                    WriteProgress("2");
                    for (int index = 0; index < objDataTable.Rows.Count; index++)
                    {

                        DataRow objDataRow = objDataTable.Rows[index];

                        // Rows with an empty update_id are skipped, so only rows marked as
                        // inserted, updated or deleted reach the procedure. A DBNull update_id
                        // also counts as empty, because its ToString() is "".
                        if (objDataRow["update_id"].ToString() != "")
                        {
                            // Each row replaces the parameter array held by the manager. The array
                            // must be built and saved before moving to the next row.
                            objODBManager.OraclParameters = PSE0701A0_BusinessUnit(objDataRow, stringInfo, out stringCommandText, out stringDataProviderStatus, out stringDataProviderOutputResult);
                            if (stringDataProviderStatus == "SUCCESS")
                                stringSaveDataResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                            // A row whose parameters could not be built never calls SaveData, and
                            // its failed build status stops the loop.
                            if (stringDataProviderStatus != "SUCCESS" || stringSaveDataResult != "SUCCESS")
                            {
                                boolCommitCondition = false;
                                break;
                            }
                        }
                    }
                    // Commit runs only when no row broke out of the loop. A table with no rows, or
                    // with no row carrying an update_id, still reaches this line and commits a
                    // transaction that did no work.
                    if (boolCommitCondition)
                        objOracleTransaction.Commit();
                    // The returned status and messages come from the last row that was processed.
                    // On failure these are the values of the row that stopped the loop; with no
                    // row processed they are those of the open.
                    stringStatus = stringDataProviderStatus;
                    stringOutputResult = stringDataProviderOutputResult;
                }
                return stringStatus;
            }
            catch (Exception e)
            {
                // The stack trace is written to the log before Exceptions fills the out values.
                // The method then returns null, and callers must read stringStatus rather than the
                // return value.
                WriteProgress(e.StackTrace);

                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                stringCommandText = null;
                stringSaveDataResult = null;
                stringDataProviderOutputResult = null;
                stringDataProviderStatus = null;
                nvc = null;
                objDataTable = null;
                // The connection is disposed on every path, including a failed open and an
                // exception, and the finally block runs after the return value is taken.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion BusinessUnitManipulationR1V1(DataTable objdataTable, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Appends one line to the progress log. A line that can't be written (no log folder, a
        /// locked file) is skipped, so it does not stop the save.
        /// </summary>
        private static void WriteProgress(string stringLine)
        {
            try
            {
                using (StreamWriter writer = File.AppendText("C:\\Evtaren\\Server\\Logs\\1.txt"))
                {
                    writer.WriteLine(stringLine);
                }
            }
            catch (IOException)
            {
            }
        }
        //************************************************************************************************        

        /*
        Task Description    : This function is used to call stored procedure. Data is 
                              manupulated through stored procedure.
        DataRow Parameter Info
        Parameter 1         : objDataRow  ->DataRow that contain data to be manipulated
        String Parameter Info
        Parameter 2         : stringInfo    ->String array that contains the infomeation i.e. 
                                            Server IP, Database IP, user name, password, connection 
                                            type, command timeout value, port number, user locale, 
                                            module name, company code, data comp code, page culture, 
                                            user level
        Out Parameter Info
        Parameter 3         : stringCommandText ->String that represents stored procedure name
        Parameter 4         : stringStatus  ->String that represents result of the function
        Parameter 5         : stringOutputResult    ->Returns warning message and the detail exception 
                                            information depending on the condition
        Return Type         : objOraclePara[]
         
        */
        #region PSE0701A0_BusinessUnit(DataRow objDataRow,string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// This function is used to call stored procedure. Data is 
        /// manupulated through stored procedure.
        /// </summary>
        /// <param name="objDataRow">DataRow that contain data to be manipulated.</param>
        /// <param name="stringInfo">String array that contains the infomeation</param>
        /// <param name="stringCommandText">'It contain stored procedure information.</param>
        /// <param name="stringStatus">It represents whether data update is successful or not.</param>
        /// <param name="stringOutputResult">stringOutputResult    ->Returns warning message and the detail exception 
        /// information depending on the condition.</param>
        /// <returns></returns>
        public OracleParameter[] PSE0701A0_BusinessUnit(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            stringCommandText = "PSE0701A2.business_unit";
            OracleParameter[] objOraclePara;

            try
            {
                // Sixty slots are allocated. Index 0 is reserved for the return value and indices
                // 1 to 59 are input parameters.
                objOraclePara = new OracleParameter[60];
                // bu_id supplies both p_id and p_be_id, so one row maps to one business unit under
                // the entity of the same id.
                objOraclePara[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = objDataRow["bu_id"].ToString();
                objOraclePara[2] = new OracleParameter("p_bt_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = null;
                objOraclePara[3] = new OracleParameter("p_bel_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = null;
                objOraclePara[4] = new OracleParameter("p_bel_level_id", OracleDbType.Varchar2);
                objOraclePara[4].Value = null;
                objOraclePara[5] = new OracleParameter("p_bel_level_no", OracleDbType.Double);
                objOraclePara[5].Value = 0;
                objOraclePara[6] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["bu_name"].ToString();
                objOraclePara[7] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["address"].ToString();
                objOraclePara[8] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["telephoneNo1"].ToString();
                objOraclePara[9] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["fax1"].ToString();
                objOraclePara[10] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["contactPerson"].ToString();
                objOraclePara[11] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                objOraclePara[11].Value = objDataRow["regNo"].ToString();
                objOraclePara[12] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                objOraclePara[12].Value =0;
                objOraclePara[13] = new OracleParameter("p_publish", OracleDbType.Varchar2);
                objOraclePara[13].Value = "N";
                objOraclePara[14] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[14].Value = objDataRow["bu_id"].ToString();
                objOraclePara[15] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objOraclePara[15].Value = null;
                objOraclePara[16] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclePara[16].Value = objDataRow["website"].ToString();
                objOraclePara[17] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclePara[17].Value = objDataRow["email"].ToString();
                objOraclePara[18] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePara[18].Value = objDataRow["cityCode"].ToString();
                objOraclePara[19] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["zipCode"].ToString();
                objOraclePara[20] = new OracleParameter("p_telephone_1", OracleDbType.Varchar2);
                objOraclePara[20].Value = objDataRow["telephoneNo2"].ToString();
                objOraclePara[21] = new OracleParameter("p_facsimile_1", OracleDbType.Varchar2);
                objOraclePara[21].Value = objDataRow["fax2"].ToString();
                objOraclePara[22] = new OracleParameter("p_start_date", OracleDbType.Date);
                // DataRow values never return null from ToString(), so this branch is always
                // taken. A DBNull date therefore reaches ConvertToOracleDate as an empty string.
                if (objDataRow["startDate"].ToString() != null)
                    objOraclePara[22].Value = objCommonFunction.ConvertToOracleDate(objDataRow["startDate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                else
                    objOraclePara[22].Value = null;
                // A failed date conversion returns null with the status already set, so the caller
                // skips SaveData for this row.
                if (stringStatus != "SUCCESS")
                    return null;
                objOraclePara[23] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["endDate"].ToString() != null)
                    objOraclePara[23].Value = objCommonFunction.ConvertToOracleDate(objDataRow["endDate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                else
                    objOraclePara[23].Value = null;
                if (stringStatus != "SUCCESS")
                    return null;
                // The helper receives the whole array and a start index and fills the reference
                // slots itself. Its status is checked before the building continues.
                objCommonFunction.ReferenceFieldInfo(24, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraclePara[25] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                // Only real string values are passed on. DBNull or any non-string column becomes
                // an empty string instead of "System.DBNull" text or a converted number.
                if (objDataRow["ref_2"] is string)
                    objOraclePara[25].Value = objDataRow["ref_2"].ToString();
                else
                    objOraclePara[25].Value = "";
                objOraclePara[26] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                if (objDataRow["short_name"] is string)
                    objOraclePara[26].Value = objDataRow["short_name"].ToString();
                else
                    objOraclePara[26].Value = "";
                objOraclePara[39] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[39].Value = objDataRow["delmark"].ToString();
                objOraclePara[40] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[40].Value = "UNSEND";
                objOraclePara[41] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[41].Value = "APPLICATION";
                // auditrail
                objCommonFunction.AuditTrialInfo(42, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[48] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                objOraclePara[48].Value = null;
                objOraclePara[49] = new OracleParameter("p_tax_pct", OracleDbType.Varchar2);
                objOraclePara[49].Value = null;
                objOraclePara[50] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePara[50].Value = objDataRow["currency"].ToString();
                objOraclePara[51] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePara[51].Value = objDataRow["country"].ToString();
                objOraclePara[52] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[52].Value = "SERVER";
                //custom value start
                objOraclePara[53] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[53].Value = "Y";
                objOraclePara[54] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[54].Value =null;
                //custom value end
                objOraclePara[55] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Passing "N" leaves committing to the transaction opened by the caller, so that
                // all rows are committed together or not at all.
                objOraclePara[55].Value = "N";
                // The error parameters are InputOutput, and their sizes cap what the procedure can
                // return: 50 characters for the code and 950 each for the message and the details.
                objOraclePara[56] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                objOraclePara[56].Direction = ParameterDirection.InputOutput;
                objOraclePara[56].Value = stringErrorCode;
                objOraclePara[57] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objOraclePara[57].Direction = ParameterDirection.InputOutput;
                objOraclePara[57].Value = stringErrorMsg;
                objOraclePara[58] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objOraclePara[58].Direction = ParameterDirection.InputOutput;
                objOraclePara[58].Value = stringErrorDetails;
                objOraclePara[59] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The same update_id that selects the row in BusinessUnitManipulationR1V1 is
                // passed as the DML indicator. The parameter is sized to 1, so the code must be a
                // single character.
                objOraclePara[59].Value = objDataRow["update_id"].ToString();
                // The array index decides where each parameter sits, not the order of these
                // statements. v_status is created last but takes slot 0 as the return value.
                objOraclePara[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                
                return objOraclePara;
            }
            catch (Exception e)
            {
                // On an exception, the status and output come from Exceptions and the method
                // returns null, which the caller treats as a row that failed.
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {                
                objOraclePara = null;
            }
        }
        #endregion PSE0701A0_BusinessUnit(DataRow objDataRow,string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        //************************************************

    }
}
