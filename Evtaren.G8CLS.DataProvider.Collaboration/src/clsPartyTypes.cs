/*
 * Builds Oracle stored-procedure calls for party types: a batch save over the rows of a DataSet, a
 * paged list query, and a fetch by id. The save method opens a connection, starts a transaction,
 * and for each row with a non-empty dml_indicator gets a parameter array and command text from the
 * parameter builder. It hands these to the shared database manager's SaveData, then commits once
 * after the loop. The two read methods set the command text and type on the same manager and call
 * GetDataAdapter. Failures come back as a non-"SUCCESS" status through out parameters, and caught
 * exceptions are passed to the common-function helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one database manager. Its methods set properties on that manager
    /// (parameters, command text, command type) just before using them, so calls on one instance
    /// share that state.
    /// </summary>
    public class clsPartyTypes
    {
        /// <summary>
        /// Holds the connection plus the command text, command type and parameters that the next
        /// SaveData or GetDataAdapter call reads.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three error fields are only read in this class, to seed the InputOutput error
        /// parameters, so they go in as their default null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        //---------------------
        //constructor
        //---------------------        
        public clsPartyTypes()
        {
            // Created once here and reused by every method call on this instance.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        //--------------------
        //destructor
        //--------------------
        ~clsPartyTypes()
        {
        }

        //---------------------
        //Party Types Manipulation
        //---------------------
        public string PCL1194_PartyTypesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Any exception thrown here, including from a row's SaveData, skips the commit and
            // goes to the catch below.
            try
            {
                // OpenConnection must succeed before BeginTransaction, because the transaction is
                // started on the manager's connection object.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // An early return here or below still runs the finally block, so the connection is
                // disposed without reaching the commit.
                if (stringStatus != "SUCCESS") return stringStatus;
                //--------
                OracleTransaction oraTransaction = objODBManager.objOraclConnection.BeginTransaction();
                //--------                
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    //--------                
                    DataRow objDataRow = objDataSet.Tables[0].Rows[i];
                    // Assigned through the builder's out parameter for each processed row.
                    string stringCommandText;
                    //--------
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's result is stored on the manager before SaveData, because
                        // SaveData takes only the command text and reads the parameters from the
                        // manager. Rows whose dml_indicator is empty, including DBNull, which
                        // ToString turns into "", are skipped entirely.
                        objODBManager.OraclParameters = PCL1194A0_PartyTypesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A null parameter array comes with a non-"SUCCESS" status, so returning
                        // here keeps SaveData from running with it.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Each row is saved separately. One failing row returns before the commit,
                        // so none of the batch is committed by this method.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // With three rows, a failure on the second returns its status, and the
                        // third row is never sent.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                //--------
                oraTransaction.Commit();
                //--------
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The helper fills the status and output, but the method returns null rather than
                // the status, so callers should read the stringStatus out parameter.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after the commit, after every early return and after an exception, so the
                // connection never outlives the call.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        //------------------
        //Data Manipulation
        //------------------
        public OracleParameter[] PCL1194A0_PartyTypesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try, so the out parameter holds the procedure name even when the
            // method exits through the catch.
            stringCommandText = "PCL1194A0.party_types";
            // Slot 0 holds the return value and is filled last. Slots 6 to 20 and 24 to 29 are
            // left to the two helper calls, which get those start indexes.
            try
            {
                //--------
                OracleParameter[] objParameters = new OracleParameter[39];
                //--------
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id here and in both read methods, so the caller's
                // stringInfo must have at least two entries.
                objParameters[1].Value = stringInfo[1];
                //------------
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // DataRow values go through ToString, so DBNull becomes an empty string rather
                // than null. The row must have every column named here, or the indexer throws and
                // the catch handles it.
                objParameters[2].Value = objDataRow["id"].ToString();
                //------------
                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["description"].ToString();
                //---------
                objParameters[4] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["party_code"].ToString();
                //---------
                objParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["remarks"].ToString();
                //-------
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                // Returns null with the helper's status, and the save loop stops on that status.
                if (stringStatus != "SUCCESS") return null;
                //--------
                objParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[21].Value = objDataRow["delmark"].ToString();
                //---------------------
                objParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and p_data_source are fixed constants on every save, whatever the
                // row holds.
                objParameters[22].Value = "UNSEND";
                //---------------------
                objParameters[23] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParameters[23].Value = "APPLICATION";
                //---------------------
                objCommonFunction.AuditTrialInfoP(24, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                // Same rule as the reference-field helper: a non-"SUCCESS" status abandons the
                // array.
                if (stringStatus != "SUCCESS") return null;                 
                //--------  
                objParameters[30] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                // p_party_id is read from the row, separately from p_id above.
                objParameters[30].Value = objDataRow["party_id"].ToString();
                //-------
                objParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is fixed for the save call.
                objParameters[31].Value = "COLLABORATION";
                //--------
                objParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[32].Value = "Y";
                //--------------------------
                objParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid column is passed on as text along with the other fields.
                objParameters[33].Value = objDataRow["rowid"].ToString();
                //---------------------
                objParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N" while the calling loop commits its own transaction once, after
                // all rows.
                objParameters[34].Value = "N";
                //---------------------
                objParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // InputOutput lets the procedure write back an error code. The declared sizes (100
                // here, 4000 for the message and details) bound the text that can come back.
                objParameters[35].Direction = ParameterDirection.InputOutput;
                objParameters[35].Value = stringErrorCode;
                //---------------------
                objParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorMsg;
                //---------------------
                objParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorDetails;
                //---------------------
                objParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Declared with size 1, so the indicator is expected to be a single character,
                // matching the non-empty check in the save loop.
                objParameters[38].Value = objDataRow["dml_indicator"].ToString();
                //---------------------
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Although created last, the return value sits at index 0 of the array handed to
                // the manager.
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                // The success status and null output are set only once the whole array is built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception ex)
            {
                // Any exception while building, such as a missing column, ends here with a null
                // array.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        //---------------------
        //Get Party Types List
        //---------------------
        public DataSet PCL1194A1_GetPartyTypesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // intRecordCount starts at 0 so the out parameter is assigned on every path, including
            // the null returns.
            DataSet objDataSet = new DataSet(); intRecordCount = 0;
            try
            {
                //------
                objODBManager._stringCommand = "PCL1194A1.get_party_types_list";
                // Command text and type are set on the shared manager, and GetDataAdapter reads
                // them when it runs.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                //------
                OracleParameter[] objOraParameter = new OracleParameter[8];
                //------
                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];
                //-------
                objOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range is passed through unchanged, for example 1 and 20 for a first
                // page of twenty. How the bounds are applied is left to the procedure.
                objOraParameter[1].Value = intRecordFrom;
                //-------
                objOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[2].Value = intRecordTo;
                //-------
                objOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter and sort strings go to the procedure as plain Varchar2 values,
                // unchanged.
                objOraParameter[3].Value = stringExpression;
                //-------
                objOraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringOrderBy;
                //---------
                objOraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[5].Direction = ParameterDirection.Output;
                // As an Output parameter, the 0 assigned here is not an input. After the call,
                // Value carries the count that the procedure reports.
                objOraParameter[5].Value = intRecordCount;
                //----------
                objOraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The returned cursor is the result set that GetDataAdapter loads into the
                // DataSet.
                objOraParameter[6].Direction = ParameterDirection.Output;
                //-------      
                objOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorMsg;
                //-------
                objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the method returns null and the count stays 0. On success the count
                // is parsed from parameter 5, so a value of "57" gives 57, while an unparsable
                // value leaves 0 because TryParse resets it.
                if (stringStatus != "SUCCESS") return null;
                //--------                
                int.TryParse(objOraParameter[5].Value.ToString(), out intRecordCount);
                //-------
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        //---------------------
        //Get Party Types Record
        //---------------------
        public DataSet PCL1194A1_GetPartyTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Looks up party types by the given id, using the get_party_types_all procedure.
            DataSet objDataSet = new DataSet();
            try
            {
                //------
                objODBManager._stringCommand = "PCL1194A1.get_party_types_all";
                // Same pattern as the list query: the shared manager's command is set before
                // GetDataAdapter is called.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                //------
                OracleParameter[] objOraParameter = new OracleParameter[8];
                // Input Parameter                
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParameter[1].Direction = ParameterDirection.Input;
                // Unlike the list query, every parameter here sets its direction explicitly and is
                // declared with size 950.
                objOraParameter[1].Value = (object)stringInfo[1];
                //-------
                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraParameter[2].Direction = ParameterDirection.Input;
                objOraParameter[2].Value = (object)stringID;
                //----------
                objOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Here the cursor is InputOutput, whereas the list query declares its cursor as
                // Output.
                objOraParameter[3].Direction = ParameterDirection.InputOutput;
                //-------
                objOraParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraParameter[4].Direction = ParameterDirection.Input;
                // The module name passed here is a fixed string, separate from the one used on
                // save.
                objOraParameter[4].Value = "COLLOBORATION";
                //---------
                objOraParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[5].Direction = ParameterDirection.InputOutput;
                objOraParameter[5].Value = stringErrorCode;
                //---------
                objOraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[6].Direction = ParameterDirection.InputOutput;
                objOraParameter[6].Value = stringErrorMsg;
                //---------
                objOraParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorDetails;
                //---------
                // Return Value
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;
                //-------
                objDataSet = (DataSet)objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception ex)
            {
                // Exceptions return null, with the status and output filled by the helper.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
    }
}
