/*
 * Saves and reads customer industry records through Oracle stored procedures. The manipulation
 * method opens a connection and begins a transaction. For each row of the first table that has a
 * dml_indicator, it builds parameters with PCL0206A0_CustomerIndustryR1V1 and hands them to the
 * database manager's SaveData, then commits. The two read methods set the manager's command name
 * and type, fill a parameter array and get a DataSet from GetDataAdapter. Each method reports its
 * outcome through the out status string, which is "SUCCESS" on success.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCustomerIndustry
    {
        /// <summary>
        /// Database manager shared by all methods; its OraclParameters, _stringCommand and
        /// _objCommandType members are set just before each database call, so the calls depend on
        /// that shared state.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper that fills the reference and audit parameter slots and turns caught exceptions
        /// into the out status and output result.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        private string stringPrimaryID;

        /// <summary>
        /// These three values are the starting values of the p_error_* InputOutput parameters;
        /// nothing in this class assigns them.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        //
        //Constructor
        //
        public clsCustomerIndustry()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        //
        //Destructor
        //
        ~clsCustomerIndustry()
        {
        }

        //
        //Implementation
        //
        public string PCL0206_CustomerIndustryManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one of three things: "SUCCESS" when every indicated row is saved and
            // committed; the first non-success status from building or saving a row; or null when
            // an exception is caught.
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;

            string stringPrimaryKey = string.Empty;

            // boolStatus is never changed here, so the row filter depends only on dml_indicator.
            bool boolStatus = true;

            try
            {
                // If the connection fails to open, its status is returned before any transaction
                // exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
            
                // The stored procedure receives p_commit "N", so the Commit below is what makes
                // all saved rows permanent together.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int indexDataRow = 0; indexDataRow < objDataSet.Tables[0].Rows.Count; indexDataRow++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[indexDataRow];
                
                    // Rows with an empty dml_indicator are skipped; with three rows marked "I",
                    // "", "U", only the first and third are sent.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolStatus)
                    {
                        // The builder's parameter array is stored on the manager, and its command
                        // text is passed to SaveData on the next call.
                        objODBManager.OraclParameters = PCL0206A0_CustomerIndustryR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // An early return here or after SaveData skips Commit, but the finally
                        // block still disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // stringPrimaryKey is overwritten on each save, so it holds the value from
                        // the last saved row.
                        stringPrimaryKey = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Reached only when every indicated row returned "SUCCESS", or when no row was
                // indicated and the status is still the one from OpenConnection.
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (InvalidOperationException Ex)
            {
                // Both catch blocks pass the exception to the common handler, which sets the out
                // values; the method then returns null instead of the status string.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after every exit above, including the early returns inside the loop.
                objODBManager.DisposeConnection(stringInfo);

                objOracleTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the 36-slot parameter array for PCL0206A0.customer_industry from one row. Slot 0
        /// is the return value, and the explicit slots sit around the ranges handed to the common
        /// helper, which start at 4 and 22.
        /// </summary>
        public OracleParameter[] PCL0206A0_CustomerIndustryR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0206A0.customer_industry";

            try
            {               
                OracleParameter[] objOraclePrms = new OracleParameter[36];


                objOraclePrms[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id here and in both read methods.
                objOraclePrms[1].Value = stringInfo[1];

                objOraclePrms[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePrms[2].Value = objDataRow["id"].ToString();

                objOraclePrms[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePrms[3].Value = objDataRow["description"].ToString();

                // The helper writes the reference fields starting at index 4; if it fails, a null
                // array is returned with the helper's status, and the caller stops on that status.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePrms, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrms[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePrms[19].Value = objDataRow["delmark"].ToString();

                objOraclePrms[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Each saved row is sent with the fixed values "UNSEND" and "APPLICATION" rather
                // than values taken from the row.
                objOraclePrms[20].Value = "UNSEND";

                objOraclePrms[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePrms[21].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraclePrms, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrms[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // This module name string is also passed by the last-record read, so both calls
                // send the same text.
                objOraclePrms[28].Value = "COLLOBORATION";

                objOraclePrms[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePrms[29].Value = "Y";

                // The row's rowid is passed along with its dml_indicator in slot 35, so the
                // procedure gets both the row identity and the requested operation.
                objOraclePrms[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePrms[30].Value = objDataRow["rowid"].ToString();

                // "N" stops the procedure from committing by itself, leaving the commit to the
                // caller's transaction.
                objOraclePrms[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePrms[31].Value = "N";

                // The error parameters are InputOutput with sizes 100 and 4000, so the procedure
                // can write error text back into them.
                objOraclePrms[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrms[32].Direction = ParameterDirection.InputOutput;
                objOraclePrms[32].Value = stringErrorCode;

                objOraclePrms[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrms[33].Direction = ParameterDirection.InputOutput;
                objOraclePrms[33].Value = stringErrorMsg;

                objOraclePrms[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrms[34].Direction = ParameterDirection.InputOutput;
                objOraclePrms[34].Value = stringErrorDetails;

                objOraclePrms[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePrms[35].Value = objDataRow["dml_indicator"].ToString();


                // Slot 0 is filled last, but its position in the array is what matters; its
                // Direction is ReturnValue, with a size of 255.
                objOraclePrms[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrms[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only after every slot has been built without an exception.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePrms;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gets one page of the list. intRecordFrom and intRecordTo go to p_from_rec_no and
        /// p_to_rec_no, stringExpression and stringOrderby are passed as text, and intTotal is read
        /// back from p_count.
        /// </summary>
        public DataSet PCL0206A1_GetCustomerIndustryListsR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePrms;
            DataSet objDataSet = new DataSet();
 
            intTotal = 0;

            // The command name and type are set on the shared manager before GetDataAdapter runs.
            objODBManager._stringCommand = "PCL0206A1.get_customer_industry_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraclePrms = new OracleParameter[8];

                objOraclePrms[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrms[0].Value = stringInfo[1];

                objOraclePrms[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePrms[1].Value = intRecordFrom;

                objOraclePrms[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePrms[2].Value = intRecordTo;

                objOraclePrms[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePrms[3].Value = stringExpression;

                objOraclePrms[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePrms[4].Value = stringOrderby;

                objOraclePrms[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePrms[5].Direction = ParameterDirection.Output;
                objOraclePrms[5].Value = intTotal;

                // The rows come back through this output cursor.
                objOraclePrms[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePrms[6].Direction = ParameterDirection.Output;

                objOraclePrms[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrms[7].Direction = ParameterDirection.InputOutput;
                objOraclePrms[7].Value = stringErrorMsg;


                objDataSet = objODBManager.GetDataAdapter(objOraclePrms, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the method returns null, and intTotal keeps the 0 it was given at the
                // start.
                if (stringStatus != "SUCCESS") return null;

                // If p_count's value cannot be parsed, TryParse sets intTotal to 0.
                int.TryParse(objOraclePrms[5].Value.ToString(), out intTotal);
                objOraclePrms = null;

                return objDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local variable does not affect the caller, because the DataSet
                // reference has already been chosen as the return value.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Reads the record for stringID through get_customer_industry_all. Like the save builder,
        /// it puts the return value in slot 0 and the error fields at the end, with the cursor in
        /// slot 3.
        /// </summary>
        public DataSet PCL0206A1_GetCustomerIndustryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePrms;
            DataSet objDataSet = new DataSet();

            objODBManager._stringCommand = "PCL0206A1.get_customer_industry_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraclePrms = new OracleParameter[8];

                objOraclePrms[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePrms[1].Direction = ParameterDirection.Input;
                objOraclePrms[1].Value = stringInfo[1];

                objOraclePrms[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclePrms[2].Direction = ParameterDirection.Input;
                objOraclePrms[2].Value = stringID;

                objOraclePrms[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Here the cursor is declared InputOutput, while the list read declares its cursor
                // as Output.
                objOraclePrms[3].Direction = ParameterDirection.InputOutput;


                objOraclePrms[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePrms[4].Direction = ParameterDirection.Input;
                objOraclePrms[4].Value = "COLLOBORATION";

                objOraclePrms[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrms[5].Direction = ParameterDirection.InputOutput;
                objOraclePrms[5].Value = stringErrorCode;

                objOraclePrms[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrms[6].Direction = ParameterDirection.InputOutput;
                objOraclePrms[6].Value = stringErrorMsg;

                objOraclePrms[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrms[7].Direction = ParameterDirection.InputOutput;
                objOraclePrms[7].Value = stringErrorDetails;

                objOraclePrms[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrms[0].Direction = ParameterDirection.ReturnValue;


                objDataSet = objODBManager.GetDataAdapter(objOraclePrms, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the method returns null, and the status and output result are left as
                // GetDataAdapter set them.
                if (stringStatus != "SUCCESS") return null;

                objOraclePrms = null;
                return objDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }  
    }
}
