/*
 * Saves sequence definitions from a DataTable to Oracle and asks the database to generate sequence
 * numbers. SequenceManipulationR1V1 opens a connection through the shared database manager and
 * starts a transaction. For each row with a non-empty update_id it builds a parameter array with
 * PSE0901A0_Sequence and passes it to SaveData, committing only if every such row reports SUCCESS.
 * GenerateSequences sets the manager's command to a stored procedure and calls ReteriveData with
 * five parameters. Both report status through out strings, and the class-level status fields are
 * shared by all calls on one instance.
 */
using System;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System.Data;
using System.Data.Common;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class clsSequence
    {
        /// <summary>
        /// Every method reuses this one manager, setting its parameters or command before asking it
        /// to run, so calls on the same instance share its state.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three fields are the starting values of the InputOutput error parameters; nothing
        /// in this class assigns them, so they go out as null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Shared status and result slots written by both public methods; the seven-element array
        /// is replaced by the first assignment and is set to null again in the finally block.
        /// </summary>
        string stringDataProviderStatus = string.Empty;
        string[] stringDataProviderOutputResult = new string[7];
     
        public clsSequence()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();

        }
        ~clsSequence()
        {

        }

        /// <summary>
        /// Returns the final status string, or null when an exception is caught, in which case
        /// stringStatus and stringOutputResult carry the error details from Exceptions.
        /// </summary>
        public string SequenceManipulationR1V1(DataTable objDataTable, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringSPName;
            string stringRetValue = string.Empty;
            stringOutputResult = new string[3];
            bool error_status = true;

            try
            {

                // OpenConnection sets stringStatus; anything other than SUCCESS skips all saving
                // and that status is returned as is.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus == "SUCCESS")
                {
                    // The procedure is called with p_commit set to N, and this transaction is
                    // committed at most once, after the loop.
                    OracleTransaction objTransaction = objODBManager.objOraclConnection.BeginTransaction();//odp
                    // Seeding the shared fields here means an empty table, or one whose rows all
                    // have an empty update_id, returns the connection's SUCCESS status.
                    stringDataProviderStatus = stringStatus;
                    stringDataProviderOutputResult = stringOutputResult;
                    foreach (DataRow objDataRow in objDataTable.Rows)
                    {
                        // Rows with an empty update_id are skipped; for the others the value is
                        // sent as p_dml_indicator.
                        if (objDataRow["update_id"].ToString() != "")
                        {
                            // Resetting to empty means that if building the parameters fails,
                            // SaveData is not called and the empty value stops the loop.
                            stringRetValue = string.Empty;
                            objODBManager.OraclParameters = PSE0901A0_Sequence(objDataRow, stringInfo, out stringSPName, out stringDataProviderStatus, out stringDataProviderOutputResult);
                            if (stringDataProviderStatus == "SUCCESS")
                                stringRetValue = objODBManager.SaveData(stringSPName, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                            // The first row that fails ends the loop, so later rows are not sent
                            // and the commit below is skipped.
                            if (stringRetValue != "SUCCESS")
                            {
                                error_status = false;
                                break;
                            }
                        }
                    }
                    if (error_status)
                        objTransaction.Commit();

                    // After a failure this is the status of the failing step; otherwise it is the
                    // status of the last save.
                    stringStatus = stringDataProviderStatus;
                    stringOutputResult = stringDataProviderOutputResult;
                }
                return stringStatus;
            }
            catch (InvalidOperationException err)
            {
                // Exceptions fills both out values; the null return tells callers to read
                // stringStatus.
                objCommonFunction.Exceptions(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            catch (Exception err)
            {
                objCommonFunction.Exceptions(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including after the return, so the shared status fields are
                // null once the method ends.
                stringSPName = null;
                stringRetValue = null;
                stringDataProviderOutputResult = null;
                stringDataProviderStatus = null;
                objNameValueCollection = null;
                objDataTable = null;
                // The connection is disposed even when OpenConnection did not succeed.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Fills a 49-slot parameter array for PSE0901A0.sequence, with slot 0 as the return value.
        /// It returns null with a failing status if either helper fails or a row value cannot be
        /// converted.
        /// </summary>
        public OracleParameter[] PSE0901A0_Sequence(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringCommandText = "PSE0901A0.sequence";

            try
            {
                // Slots 17 to 31 and 35 to 40 are not set here; they are left to the helpers
                // called with starting indexes 17 and 35.
                OracleParameter[] objParam = new OracleParameter[49];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies the business entity id, so stringInfo needs at least two
                // elements.
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = objDataRow["seqId"].ToString();
                objParam[3] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["transType"].ToString();
                objParam[4] = new OracleParameter("p_startno", OracleDbType.Int32);
                // A value such as "10" becomes 10, but an empty or non-numeric startNo throws a
                // FormatException, which the catch below turns into a null result; len is
                // converted the same way.
                objParam[4].Value = Convert.ToInt32(objDataRow["startNo"].ToString());
                objParam[5] = new OracleParameter("p_seq_type", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["seqType"].ToString();
                objParam[6] = new OracleParameter("p_sequence_length", OracleDbType.Int32);
                objParam[6].Value = Convert.ToInt32(objDataRow["len"].ToString());
                objParam[7] = new OracleParameter("p_lpad_flag", OracleDbType.Varchar2);
                objParam[7].Value = objDataRow["lpadflag"].ToString();
                objParam[8] = new OracleParameter("p_reset_period", OracleDbType.Varchar2);
                objParam[8].Value = objDataRow["resetPrd"].ToString();
                objParam[9] = new OracleParameter("p_prefix", OracleDbType.Varchar2);
                objParam[9].Value = objDataRow["prefix"].ToString();
                objParam[10] = new OracleParameter("p_suffix", OracleDbType.Varchar2);
                objParam[10].Value = objDataRow["suffix"].ToString();
                objParam[11] = new OracleParameter("p_max_no", OracleDbType.Int32);
                // p_max_no and p_last_no are fixed at 0 instead of being read from the row.
                objParam[11].Value = 0;
                objParam[12] = new OracleParameter("p_fmask", OracleDbType.Varchar2);
                objParam[12].Value = objDataRow["frmtMask"].ToString();
                objParam[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[13].Value = objDataRow["remarks"].ToString();
                objParam[14] = new OracleParameter("p_component", OracleDbType.Varchar2);
                objParam[14].Value = objDataRow["component"].ToString();
                objParam[15] = new OracleParameter("p_reset_mode", OracleDbType.Varchar2);
                objParam[15].Value = objDataRow["resetMode"].ToString();
                objParam[16] = new OracleParameter("p_last_no", OracleDbType.Int32);
                objParam[16].Value = 0;
                // ReferenceFieldInfo fills slots from index 17 and reports through stringStatus;
                // on failure its status and output are what the caller sees.
                objCommonFunction.ReferenceFieldInfo(17, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objParam[32] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[32].Value = objDataRow["delmark"].ToString();
                objParam[33] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParam[33].Value = "UNSEND";
                 objParam[34] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[34].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(35, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objParam[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[41].Value = "SERVER";
                objParam[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[42].Value = "Y";
                objParam[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[43].Value = null;
                objParam[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[44].Value = "N";
                // These three error parameters are InputOutput with sizes 50, 950 and 950, so the
                // procedure can write text back into them.
                objParam[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 50);
                objParam[45].Direction = ParameterDirection.InputOutput;
                objParam[45].Value = stringErrorCode;
                objParam[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objParam[46].Direction = ParameterDirection.InputOutput;
                objParam[46].Value = stringErrorMsg;
                objParam[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objParam[47].Direction = ParameterDirection.InputOutput;
                objParam[47].Value = stringErrorDetails;

                objParam[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // This parameter has size 1 and takes the update_id that the calling loop has
                // already checked is non-empty.
                objParam[48].Value = objDataRow["update_id"].ToString();

                objParam[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // SUCCESS is reached only when both helpers succeeded and every conversion worked.
                stringStatus = "SUCCESS";
                return objParam;
            }
            catch (Exception err)
            {

                objCommonFunction.Exceptions(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // Forces a generation-1 collection on every call, and SequenceManipulationR1V1
                // makes one call for each row it saves.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Sets the manager's command text and type, builds five parameters with slot 0 as the
        /// return value, and returns whatever ReteriveData returns. stringState is sent as
        /// p_commit, and no connection is opened or disposed here.
        /// </summary>
        public string GenerateSequences(string stringID, string stringTransType, string stringState, string stringBEID, string[] stringInfo, out string stringStatus)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0102A0.gen_sequence";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                string stringRetVal;

                OracleParameter[] oppParameter = new OracleParameter[5];
                oppParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oppParameter[1].Direction = ParameterDirection.Input;
                oppParameter[1].Value = stringID;
                oppParameter[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                oppParameter[2].Direction = ParameterDirection.Input;
                oppParameter[2].Value = stringTransType;
                oppParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oppParameter[3].Direction = ParameterDirection.Input;
                oppParameter[3].Value = stringState;
                oppParameter[4] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oppParameter[4].Direction = ParameterDirection.Input;
                oppParameter[4].Value = stringBEID;

                oppParameter[0] = new OracleParameter("v_status", OracleDbType.Varchar2, 255);
                oppParameter[0].Direction = ParameterDirection.ReturnValue;

                // The status lands in the shared field first and is then copied to stringStatus.
                stringRetVal = objODBManager.ReteriveData(oppParameter, stringInfo, out stringDataProviderStatus, out stringDataProviderOutputResult);
                oppParameter = null;
                stringStatus = stringDataProviderStatus;
                return stringRetVal;
            }
            catch (NullReferenceException err)
            {
                // The error output goes into the shared field rather than an out parameter, so
                // callers see only stringStatus and a null return.
                objCommonFunction.Exceptions(stringInfo, err, out stringStatus, out stringDataProviderOutputResult);
                err = null;
                return null;
            }
            catch (Exception err)
            {
                objCommonFunction.Exceptions(stringInfo, err, out stringStatus, out stringDataProviderOutputResult);
                err = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
