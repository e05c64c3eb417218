/*
 * Writes the signature rows in the first table of a DataSet to Oracle by calling the stored
 * procedure PCL0605A0.user_signatures once per row. PLO1103_SignatureManipulationR1V1 opens the
 * connection and begins a transaction. For each row, PCL0605A0_Signatures builds the parameter
 * array, the array is stored on the manager's OraclParameters, and SaveData runs the procedure.
 * The array must be assigned before SaveData because SaveData is given only the command text and
 * stringInfo. Status passes through out arguments, and anything other than "SUCCESS" stops
 * processing and is returned.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Data;
using System.Security.Cryptography;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class clsSignatures
    {
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;


        public clsSignatures()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsSignatures()
        {

        }
        /// <summary>
        /// Returns the last status from the row loop, or null if an exception was caught, in which
        /// case stringStatus and stringOutputResult come from objCommonFunction.Exceptions.
        /// </summary>
        public string PLO1103_SignatureManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText = null;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                    // If the connection fails, nothing else runs, but the finally block still
                    // disposes the connection.
                    if (stringStatus != "SUCCESS")
                    return stringStatus;
                OracleTransaction objtran = objODBManager.objOraclConnection.BeginTransaction();
                // Rows are processed in table order, and the first failing row ends the loop, so
                // earlier rows have already been sent to SaveData.
                for (int row = 0; row < objDataSet.Tables[0].Rows.Count; row++)
                {
                    DataRow objDataRow = objDataSet.Tables[0].Rows[row];

                    objODBManager.OraclParameters = PCL0605A0_Signatures(objDataRow, stringInfo, out stringCommandText, out stringStatus,
                    out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        // This early return, like the one after SaveData, skips the Commit below.
                        return stringStatus;
                    }
                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }
                    
                }
                 // Commit is reached only when every row has returned "SUCCESS".
                 objtran.Commit() ;
                return stringStatus;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;

                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                stringCommandText = null;
            }
        }

        /// <summary>
        /// Builds the 37-slot parameter array for one row and returns it with the procedure name in
        /// stringCommandText. It returns null if a helper reports a failure or an exception is
        /// thrown.
        /// </summary>
        public OracleParameter[] PCL0605A0_Signatures(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0605A0.user_signatures";

            try
            {
                // Slot order matters because the array is handed over whole. Slot 0 is the return
                // value, and the slots from 1 upward hold the procedure's named arguments.
                OracleParameter[] arrayOraclParameters = new OracleParameter[37];
                arrayOraclParameters[1] = new OracleParameter("p_sig_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies the sig_be_id value here, while stringInfo[0] supplies
                // p_data_source further down.
                arrayOraclParameters[1].Value = stringInfo[1];

                arrayOraclParameters[2] = new OracleParameter("p_sig_id", OracleDbType.Varchar2);
                arrayOraclParameters[2].Value = objDataRow["sig_id"].ToString();

                arrayOraclParameters[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                arrayOraclParameters[3].Value = objDataRow["name"].ToString();


                arrayOraclParameters[4] = new OracleParameter("p_signature", OracleDbType.Blob);
                // If the cell is null or its text form is empty, DBNull is sent. Otherwise the raw
                // cell object, not its text, is bound to the Blob parameter.
                if (objDataRow["signature"] != null && objDataRow["signature"].ToString().Length > 0)
                    arrayOraclParameters[4].Value = objDataRow["signature"];
                else
                    arrayOraclParameters[4].Value = DBNull.Value;



                // This method sets nothing between slots 5 and 19, so those slots are filled only
                // by this call, starting at index 5.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, arrayOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                arrayOraclParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrayOraclParameters[20].Value = "N";




                arrayOraclParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                arrayOraclParameters[21].Value = "UNSEND";

                arrayOraclParameters[22] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                arrayOraclParameters[22].Value = stringInfo[0];

                // Slots 23 to 28 are likewise left to this call, starting at index 23.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, arrayOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                arrayOraclParameters[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrayOraclParameters[29].Value = "SALES";

                arrayOraclParameters[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                arrayOraclParameters[30].Value = "Y";

                arrayOraclParameters[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is always passed without a value.
                arrayOraclParameters[31].Value = null;

                arrayOraclParameters[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                arrayOraclParameters[32].Value = "N";

                // The error parameters are InputOutput with sizes 100 and 4000, which bound how
                // much text the procedure can return in them.
                arrayOraclParameters[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayOraclParameters[33].Direction = ParameterDirection.InputOutput;
                arrayOraclParameters[33].Value = stringErrorCode;

                arrayOraclParameters[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOraclParameters[34].Direction = ParameterDirection.InputOutput;
                arrayOraclParameters[34].Value = stringErrorMsg;

                arrayOraclParameters[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayOraclParameters[35].Direction = ParameterDirection.InputOutput;
                arrayOraclParameters[35].Value = stringErrorDetails;
                /// p_dml_indicator holds the operation which is going to be performed.
                arrayOraclParameters[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is fixed at "I" for every row, whatever the row contains.
                arrayOraclParameters[36].Value = "I";

                /// returnValue is held by the first element of the Oracle Parameter array
                arrayOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrayOraclParameters;

            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }

        }
    }
}
