/*
 * Saves and reads country-location rows through Oracle stored procedures in the PKSE0801A0 and
 * PKSE0801A1 packages. To save, the manipulation method merges the edited DataSet into a default
 * DataSet, opens a connection and starts one transaction. For each row of table t2 with a
 * non-blank dml_indicator, it gets a bound parameter array from the builder method, puts it on the
 * manager and calls SaveData, then commits once at the end. The two read methods set the manager's
 * command text and type, pass their own parameter arrays to GetDataAdapter and return the
 * resulting DataSet. Every method reports through stringStatus, where only "SUCCESS" counts as
 * success.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /*  Name       : clsCountryLocation
     *  Date       : 30/01/2015
     *  Description: The clsCountryLocation.cs was Created when generate screen defitition - SE0801A0 Country Location Maintenance
     */
    public class clsCountryLocation
    {
        private clsOracleDataBaseManager objODBManager;
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;

        public clsCountryLocation()
        {
            this.objODBManager = new clsOracleDataBaseManager();
            this.objCommonFunction = new clsCommonFunction();
        }   
        
        ~clsCountryLocation()
        {

        }

        /// <summary>
        /// Returns "SUCCESS" when every marked row was saved and the transaction committed.
        /// Otherwise it returns the failing status from the manager or the builder, or null after
        /// an exception that the helper handled.
        /// </summary>
        public string PKSE0801_CountryLocationManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringCommandText;
            
            try
            {
                // With preserveChanges false, values from objDataSet overwrite the matching rows
                // in objDataSetDefault, so the loop below works on the edited data.
                // objDataSetDefault is changed in place.
                objDataSetDefault.Merge(objDataSet, false);

                //open Oracle connection based on login User information
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // The transaction is taken from the manager's open connection, so it can only
                // start after OpenConnection has reported SUCCESS.
                objTrans = objODBManager.objOraclConnection.BeginTransaction();

                //Default index at value 0 (First Row)
                for (int i=0; i < objDataSetDefault.Tables["t2"].Rows.Count; i++)
                {
                    // Rows with a blank dml_indicator are skipped, so only rows marked for a
                    // change reach the database. For example, a table with two marked rows and one
                    // blank row leads to two SaveData calls.
                    objDataRow = objDataSetDefault.Tables["t2"].Rows[i];   
                    
                    //check if dml indicator not blank then call specific store procedure    
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The parameters reach SaveData only through the manager's OraclParameters
                        // property, so they are rebuilt and set again for each row. A failed build
                        // stops the loop at that row.
                        objODBManager.OraclParameters = PKSE0801A0_CountryLocationR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // A failed save returns at once and skips Commit. Rows saved earlier in
                        // this call are then still uncommitted when the finally block disposes the
                        // connection.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // This is the only commit in the class, and each row's procedure call gets
                // p_commit "N".
                objTrans.Commit();
                
                return stringStatus;
                
            }
            catch (Exception ex)
            {
                // The helper fills both out values, and this method then returns null instead of a
                // status string.
                this.objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //close db connection
                objODBManager.DisposeConnection(stringInfo);
                stringCommandText = null;
                objTrans = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// Builds the 40-slot parameter array for PKSE0801A0.country_location from one t2 row, and
        /// names that procedure in stringCommandText. This method does not set slots 5 to 19; the
        /// array goes to ReferenceFieldInfo with start index 5. Slots 23 to 28 are likewise left to
        /// AuditTrialInfo with start index 23. The fixed slots around them must keep their
        /// positions. The row must contain every column read here, or the lookup throws and the
        /// catch block returns null.
        /// </summary>
        public OracleParameter[] PKSE0801A0_CountryLocationR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PKSE0801A0.country_location";
            
            try
            {
                OracleParameter[] objParam = new OracleParameter[40];
                
                //***********parameter info*****************
                objParam[1] = new OracleParameter("p_cty_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_cty_id", OracleDbType.Varchar2); objParam[2].Value = objDataRow["cty_id"].ToString();
                objParam[3] = new OracleParameter("p_id", OracleDbType.Varchar2); objParam[3].Value = objDataRow["id"].ToString();
                objParam[4] = new OracleParameter("p_description", OracleDbType.Varchar2); objParam[4].Value = objDataRow["description"].ToString();
                //*********** update user input output *****
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                // A failing helper ends the build with a null array and the helper's status. The
                // manipulation method checks that status before saving.
                if (stringStatus != "SUCCESS") return null;
                //*********** update user input output *****
                objParam[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objParam[20].Value = objDataRow["delmark"].ToString();
                // These three values are the same for every row, whatever the row contains.
                objParam[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[21].Value = "UNSEND";
                objParam[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[22].Value = "APPLICATION";
                //*********** update user input output *****
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                //*********** update user input output *****
                objParam[29] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2); objParam[29].Value = objDataRow["host_sys_id"].ToString();
                objParam[30] = new OracleParameter("p_seq_prefix", OracleDbType.Varchar2); objParam[30].Value = objDataRow["seq_prefix"].ToString();
                objParam[31] = new OracleParameter("p_service_point_code", OracleDbType.Varchar2); objParam[31].Value = objDataRow["service_point_code"].ToString();
                objParam[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[32].Value = "COLLABORATION";
                objParam[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[33].Value = "Y";
                // The row's rowid is passed as text so the procedure can address the existing
                // record for this row.
                objParam[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[34].Value = objDataRow["rowid"].ToString();
                objParam[35] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[35].Value = "N";
                // The three error slots are in-out. Their sizes of 100 and 4000 limit the text the
                // procedure can write back.
                objParam[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[36].Direction = ParameterDirection.InputOutput; objParam[36].Value = stringErrorCode;
                objParam[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[37].Direction = ParameterDirection.InputOutput; objParam[37].Value = stringErrorMsg;
                objParam[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[38].Direction = ParameterDirection.InputOutput; objParam[38].Value = stringErrorDetails;
                objParam[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objParam[39].Value = objDataRow["dml_indicator"].ToString();
                // Slot 0 is filled last but takes the function's return value, so the return
                // parameter still sits first in the array.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;
                
                // Success is set only here, after both helpers have reported SUCCESS.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParam;
            }
            catch(Exception ex)
            {
                this.objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Pages country locations through PKSE0801A1.get_country_locations_lists, with
        /// stringInfo[1] bound to p_cty_be_id and the record range and condition passed unchanged.
        /// On a status other than SUCCESS it returns null, and intTotal stays 0.
        /// </summary>
        public DataSet PKSE0801A1_GetCountryLocationListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam;
            DataSet dsTemp = new DataSet();
            intTotal = 0;
            
            try
            {
                objODBManager._stringCommand = "PKSE0801A1.get_country_locations_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParam = new OracleParameter[8];
                
                objParam[0] = new OracleParameter("p_cty_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[4].Value = stringOrderBy;
                objParam[5] = new OracleParameter("p_count", OracleDbType.Int32); objParam[5].Direction = ParameterDirection.Output; objParam[5].Value = intTotal;
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[6].Direction = ParameterDirection.Output;
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorMsg;
                
                dsTemp = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                // intTotal is parsed from p_count only after a successful fetch. For example, "42"
                // gives 42, and anything that is not an integer gives 0.
                Int32.TryParse(objParam[5].Value.ToString(), out intTotal);
                objParam = null;
                return dsTemp;
            }
            catch (Exception ex)
            {
                this.objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                dsTemp = null;
                objParam = null;
                // The manager is replaced with a fresh one after each call, so the instance can
                // serve further calls.
                objODBManager = new clsOracleDataBaseManager();
            }
        }
        
        /// <summary>
        /// Fetches location data for the country stringID through get_country_locations_all. It
        /// uses two output cursors, and g_module_name is always "ADMIN".
        /// </summary>
        public DataSet PKSE0801A1_GetCountryLocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsTemp = new DataSet(); 
            
            try
            {
                objODBManager._stringCommand = "PKSE0801A1.get_country_locations_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[9];
                
                //***********parameter info*****************
                objParam[1] = new OracleParameter("p_cty_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_cty_id", OracleDbType.Varchar2); objParam[2].Value = stringID;
                objParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[3].Direction = ParameterDirection.Output;
                objParam[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500); objParam[4].Direction = ParameterDirection.Output;
                objParam[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[5].Value = "ADMIN";
                objParam[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[6].Direction = ParameterDirection.InputOutput; objParam[6].Value = stringErrorCode;
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorMsg;
                objParam[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorDetails;
                // As in the builder method, the return-value parameter takes slot 0 after the
                // other slots are set.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;
                
                // The DataSet is returned whatever stringStatus says, and this method does not
                // replace the manager afterwards, so callers must check stringStatus themselves.
                dsTemp = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                objParam = null;
                return dsTemp;
            }
            catch(Exception ex)
            {
                this.objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
    }
}
