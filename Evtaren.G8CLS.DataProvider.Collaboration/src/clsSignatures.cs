/*
 * Writes signature rows from the first table of a DataSet through the stored procedure
 * PCL0605A0.user_signatures, one call per row, inside a transaction begun on the manager's open
 * connection. PLO1103_SignatureManipulationR1V1 opens the connection, asks PCL0605A0_Signatures
 * for each row's parameter array and command text, assigns the array to the shared manager and
 * then calls SaveData. Commit is reached only after every row reports SUCCESS. Each row goes out
 * as an insert with fixed flag values, while common helpers fill the reference and audit slots.
 * Errors come back through the status string and output result.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsSignatures
    {
        #region Private Variables

        /// <summary>
        /// Shared by both methods: it holds the open connection, the current parameter array and
        /// the save call, so one instance serves one manipulation call at a time.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
       
        /// <summary>
        /// These three are sent as the starting values of the InputOutput error parameters; nothing
        /// in this class assigns them.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        #endregion

        #region Constructor

        public clsSignatures()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsSignatures()
        {
          
        }

        #endregion
      
        #region Manipulation

        /// <summary>
        /// Returns "SUCCESS" when every row saves, the failing status when a step reports
        /// otherwise, or null after an exception. With zero rows the loop does not run, and the
        /// status still holds OpenConnection's "SUCCESS", so an empty transaction is committed.
        /// </summary>
        public string PLO1103_SignatureManipulationR1V1 
             (DataSet objDataSet, string[] stringInfo, out string stringStatus,
             out string[] stringOutputResult)
        {
           
            OracleTransaction oraTran;
            DataRow objDataRow;
            string stringCommandText;

            try
            {
                // Open The Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // No transaction exists yet at this point, so returning here touches no data.
                if (stringStatus != "SUCCESS") { return stringStatus; }

                //  Transaction Begins
                oraTran = objODBManager.objOraclConnection.BeginTransaction();

                #region Insert

                for (int intN = 0; intN < objDataSet.Tables[0].Rows.Count; intN++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intN];

                    // Get the Parameters and Command Text for PCL0605A0
                    objODBManager.OraclParameters = PCL0605A0_Signatures
                        (objDataRow, stringInfo, out stringCommandText, out stringStatus,
                        out stringOutputResult);
                    // The parameters must be assigned to the manager before SaveData, since
                    // SaveData receives only the command text.
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objODBManager.SaveData
                        (stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                    // An early return here skips Commit, and the finally block still disposes the
                    // connection.
                    if (stringStatus != "SUCCESS") return stringStatus;
                    
                }

                #endregion

                //  Transaction Commits
                oraTran.Commit();
                
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper sets the status and output result for the caller, and the method
                // returns null.
                objCommonFunction.Exception
                    (stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // Runs on every path, including early returns, so the connection is released
                // however the method ends.
                objODBManager.DisposeConnection(stringInfo);
                stringCommandText = null; 

                oraTran = null; objDataRow = null; 
            }

        }


        /// <summary>
        /// Slot 0 holds the return value, 1–4 the key and row data, 5–19 are left to
        /// ReferenceFieldNullInfo, 20–22 hold fixed flags, 23–28 are left to AuditTrialInfo2, and
        /// 29–36 hold control and error values. Returns null when a helper fails or an exception
        /// occurs.
        /// </summary>
        public OracleParameter[] PCL0605A0_Signatures
            (DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus,
            out string[] stringOutputResult)
        { 
            stringCommandText = "PCL0605A0.user_signatures"; 
         

            try
            {
                OracleParameter[] objOraclePara = new OracleParameter[37];
                objOraclePara[1] = new OracleParameter("p_sig_be_id", OracleDbType.Varchar2);
                // The owning id is taken from stringInfo[1], and the data source at slot 22 from
                // stringInfo[0].
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_sig_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["sig_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["name"].ToString();
                objOraclePara[4] = new OracleParameter("p_signature", OracleDbType.Blob);

                // A DBNull cell turns into "" through ToString and so sends DBNull. A byte array
                // turns into "System.Byte[]", which has length above 0, so the array itself is
                // sent.
                if (objDataRow["signature"] != null && objDataRow["signature"].ToString().Length > 0)
                    objOraclePara[4].Value = objDataRow["signature"];
                else
                    objOraclePara[4].Value = DBNull.Value;

                #region Field Defualt

                // Starts filling at index 5. The method stops here if the helper reports anything
                // other than SUCCESS.
                objCommonFunction.ReferenceFieldNullInfo
                    (5,objDataRow, stringInfo,  objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                #endregion
                
                objOraclePara[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[20].Value = "N";
                objOraclePara[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[21].Value = "UNSEND";
                objOraclePara[22] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePara[22].Value = stringInfo[0];

                #region Audit Trial

                objCommonFunction.AuditTrialInfo2
                    (23, objDataRow, stringInfo, objOraclePara, out stringStatus,
                    out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                #endregion

                objOraclePara[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[29].Value = "SALES";
                objOraclePara[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[30].Value = "Y";
                objOraclePara[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // A null rowid together with the fixed "I" indicator at slot 36 marks every row as
                // a new insert.
                objOraclePara[31].Value = null;
                objOraclePara[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" is sent here, and the commit is left to oraTran.Commit in the caller.
                objOraclePara[32].Value = "N";
                objOraclePara[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[33].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[33].Value = stringErrorCode;
                objOraclePara[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[34].Value = stringErrorMsg;
                objOraclePara[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[35].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[35].Value = stringErrorDetails;
                objOraclePara[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[36].Value = "I";
                // Set last, but only its index matters: slot 0 receives the procedure's return
                // value.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception
                    (stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                
            }

        
        
        }


        #endregion
        



    }
}
