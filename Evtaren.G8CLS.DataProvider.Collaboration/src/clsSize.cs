/*
 * Saves and reads size records through Oracle stored packages. PCL0932_SizeManipulationR1V1 walks
 * the first table of a DataSet, builds a parameter array per row with PCL0932A0_SizeR1V1, saves it
 * inside one transaction and commits only when every processed row reports SUCCESS. The read
 * methods set the procedure name and command type on the shared manager, then pass a parameter
 * array to GetDataAdapter. The paged list path reads the total count back from an output
 * parameter. An expression containing "---" is split into a condition and an order-by clause and
 * routed to the eight-parameter list overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;


using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsSize
    {
         #region Private Variables

        /// <summary>
        /// One manager instance is reused by every method: the save path sets OraclParameters on
        /// it, and the read paths set _stringCommand and _objCommandType, so calls on one instance
        /// must not overlap.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        string stringPrimaryID;
        /// <summary>
        /// These three are sent as the starting values of the InputOutput error parameters; nothing
        /// in this class assigns them.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;



        #endregion

        #region Constructor

        public clsSize()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsSize()
        {
         
        }

        #endregion

        #region Manipulation

        /// <summary>
        /// Returns "SUCCESS" when every processed row saves, a failing status from a step, or null
        /// after an exception. If no row has a non-empty dml_indicator, nothing is saved, and the
        /// "SUCCESS" from OpenConnection is returned after an empty commit.
        /// </summary>
        public string PCL0932_SizeManipulationR1V1
              (DataSet objDataSet, string[] stringInfo, out string stringStatus,
              out string[] stringOutputResult)
        {
            OracleTransaction oraTran;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty; bool blnFlag=true;

            try
            {
                // Open The Connection
                objODBManager.OpenConnection(stringInfo,out stringStatus, out stringOutputResult);
                // The connection failed, and no transaction has begun yet.
                if (stringStatus != "SUCCESS") { return stringStatus; }

                //  Transaction Begins
                oraTran = objODBManager.objOraclConnection.BeginTransaction();

                #region Insert

                for (int intN = 0; intN < objDataSet.Tables[0].Rows.Count; intN++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intN];

                    // Rows with an empty dml_indicator are skipped. The indicator is also
                    // forwarded to the procedure at slot 35, so the row itself selects the
                    // operation.
                    if (objDataRow["dml_indicator"].ToString() != "" && blnFlag==true)
	                    { 

                              // Get the Parameters and Command Text for PCL0932A0
                              objODBManager.OraclParameters =PCL0932A0_SizeR1V1
                              (objDataRow, stringInfo,out stringCommandText, out stringStatus,
                                  out stringOutputResult);
                            // Returning here or at the SaveData check leaves Commit unreached; the
                            // finally block still disposes the connection.
                            if (stringStatus != "SUCCESS") return stringStatus;

                              stringReturnValue= objODBManager.SaveData
                            (stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
	               }

                }

                #endregion

                //  Transaction Commits
                oraTran.Commit();

                return stringStatus;
            }
            catch (System.InvalidOperationException ioe)
            {
                // Both catch blocks hand the exception to the common helper, which fills the
                // status and output result, and then return null.
                objCommonFunction.Exception
                    (stringInfo, ioe, out stringStatus, out stringOutputResult);
                ioe = null; return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception
                    (stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // Runs on every exit path. Setting objDataSet to null clears only this method's
                // local reference, not the caller's DataSet.
                objODBManager.DisposeConnection(stringInfo);
                oraTran = null; objDataRow = null; objDataSet = null;
            }

        }

        /// <summary>
        /// Slot 0 holds the return value, 1–3 the key and description, 4–18 are filled by
        /// ReferenceFieldInfo, 19–21 hold delete mark, gateway status and source, 22–27 are filled
        /// by AuditTrialInfo, and 28–35 hold control and error values. Returns null when a helper
        /// fails or an exception occurs.
        /// </summary>
        public OracleParameter[] PCL0932A0_SizeR1V1
            (DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus,
            out string[] stringOutputResult)
        { 
            stringCommandText = "PCL0932A0.sizes"; 
         

            try
            {
                OracleParameter[] objOraclePara = new OracleParameter[36];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The id is trimmed, so " S1 " is sent as "S1"; the description is sent untrimmed.
                objOraclePara[2].Value = objDataRow["id"].ToString().Trim();
                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();

                #region Field Defualt

                // Starts at index 4. This method proceeds only when the helper reports SUCCESS.
                objCommonFunction.ReferenceFieldInfo
                    (4, objDataRow, stringInfo, objOraclePara,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                #endregion

                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Unlike the fixed flags, delmark, rowid and dml_indicator come from the row, so
                // the same method can serve inserts and changes to existing records.
                objOraclePara[19].Value = objDataRow["delmark"].ToString();
                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[20].Value = "UNSEND";
                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                #region Audit Trial

                objCommonFunction.AuditTrialInfo
                    (22, objDataRow, stringInfo, objOraclePara, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                #endregion

                objOraclePara[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[28].Value = "COLLOBORATION";
                objOraclePara[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[29].Value = "Y";
                objOraclePara[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["rowid"].ToString();
                // "N" is sent here, and the commit is left to oraTran.Commit in the caller.
                objOraclePara[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[31].Value = "N";
                objOraclePara[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[32].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[32].Value = stringErrorCode;
                objOraclePara[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[33].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[33].Value = stringErrorMsg;
                objOraclePara[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[34].Value = stringErrorDetails;
                objOraclePara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[35].Value = objDataRow["dml_indicator"].ToString();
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

        #region Data Retrevail

        /// <summary>
        /// Returns one page of sizes between intRecordFrom and intRecordTo, with the overall match
        /// count in intTotal. The count stays 0 when the call fails or the returned value does not
        /// parse.
        /// </summary>
        public DataSet PCL0932A1_GetSizeListsR1V1
            (string stringExpression, string[] stringInfo, 
             int intRecordFrom, int intRecordTo, out int intTotal,
             out string stringStatus, out string[] stringOutputResult)
        {
               
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();

            intTotal = 0;
            // GetDataAdapter receives no command name, so the procedure name and command type are
            // placed on the manager before it runs. They are set before the try block, so even the
            // "---" path starts with them in place.
            objODBManager._stringCommand = "PCL0932A1.get_sizes_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure; 
            string[] stringExpArr = null;

            try
            {
               
                objDataSet = new DataSet();

                // Start For 
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    // "a---b" gives condition "a" and order "b", and "a---" gives "a" with an empty
                    // order. Empty parts are kept, so "---b" gives an empty condition and order "b".
                    // Parts after a second "---" are ignored.
                    stringExpArr = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);

                    // Example: "a---b" calls the overload with condition "a" and order "b", and
                    // its status, total and DataSet pass straight back to the caller.
                    objDataSet = PCL0932A1_GetSizeLists1R1V1
                        (stringExpArr[0], stringExpArr[1], stringInfo,
                         intRecordFrom, intRecordTo, out intTotal, out  stringStatus, out stringOutputResult);
                    return objDataSet;
                }
                // End For 

                objOraclePara = new OracleParameter[7];
                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // Without "---", the whole expression is the condition, and this seven-parameter
                // call carries no p_order_by.
                objOraclePara[3].Value = stringExpression;
                objOraclePara[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[4].Direction = System.Data.ParameterDirection.Output;
                // An Output parameter takes no input value; the count is read back after the call.
                objOraclePara[4].Value = intTotal;
                objOraclePara[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor,500);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorMsg;

                #region Get the List
                objDataSet = objODBManager.GetDataAdapter
                    (objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                // On failure the status and output result come from GetDataAdapter, and intTotal
                // keeps its 0.
                if (stringStatus != "SUCCESS") return null;
                
                #endregion

                // TryParse sets intTotal to 0 when the text is not a number.
                int.TryParse(objOraclePara[4].Value.ToString(), out intTotal);

                objOraclePara = null; return objDataSet;
            }
            catch (Exception objException)
            {
               objCommonFunction.Exception
                    (stringInfo, objException, out  stringStatus, out  stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // The return value has already been evaluated when finally runs, so clearing the
                // local does not affect the DataSet the caller receives.
                objDataSet = null; 
            }
        }

        /// <summary>
        /// Fetches sizes for one id through PCL0932A1.get_sizes_all. Returns null if the adapter
        /// call fails or throws.
        /// </summary>
        public DataSet PCL0932A1_GetSizeLastRecordR1V1
            (string stringID, string[] stringInfo, 
             out string stringStatus, out string[] stringOutputResult)
        {
               
            OracleParameter[] objOraclePara = null;
            DataSet objDataSet = new DataSet();
           
            objODBManager._stringCommand = "PCL0932A1.get_sizes_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight slots: slot 0 is the return value, and slots 1–7 hold the owning id, size
                // id, cursor, module name and three error parameters.
                objOraclePara = new OracleParameter[8];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringID;
                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Here the cursor is declared InputOutput, while the list methods declare theirs
                // as Output.
                objOraclePara[3].Direction = ParameterDirection.InputOutput;
                objOraclePara[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[4].Direction = ParameterDirection.Input;
                objOraclePara[4].Value = "COLLOBORATION";
                objOraclePara[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[5].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[5].Value = stringErrorCode;
                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorMsg;
                objOraclePara[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorDetails;
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter
                        (objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara = null; return objDataSet;
            }
            catch (Exception objException)
            {
               objCommonFunction.Exception
                    (stringInfo, objException, out  stringStatus, out  stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Same paged query as PCL0932A1_GetSizeListsR1V1, plus p_order_by, which moves the count
        /// to slot 5, the cursor to 6 and the error message to 7. It can be called directly or
        /// through the "---" split, and an empty condition or order is passed as given.
        /// </summary>
        public DataSet PCL0932A1_GetSizeLists1R1V1
            (string stringExpression, string stringOrderby,
             string[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intTotal, out string stringStatus,
            out string[] stringOutputResult)
        {
              
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();

            intTotal = 0;
            objODBManager._stringCommand = "PCL0932A1.get_sizes_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                    objOraclePara = new OracleParameter[8];
                    objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    objOraclePara[0].Value = stringInfo[1];
                    objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objOraclePara[1].Value = intRecordFrom;
                    objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objOraclePara[2].Value = intRecordTo;
                    objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objOraclePara[3].Value = stringExpression;
                    objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objOraclePara[4].Value = stringOrderby;
                    objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                    objOraclePara[5].Direction = System.Data.ParameterDirection.Output;
                    objOraclePara[5].Value = intTotal;
                    objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor,500);
                    objOraclePara[6].Direction = ParameterDirection.Output;
                    objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objOraclePara[7].Direction = System.Data.ParameterDirection.InputOutput;
                    objOraclePara[7].Value = stringErrorMsg;

                    #region Get the List
                    objDataSet = objODBManager.GetDataAdapter
                        (objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS") return null;
                   #endregion

                // Reads slot 5 here, unlike slot 4 in the seven-parameter version, and falls back
                // to 0 when the value does not parse.
                int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);

                objOraclePara = null; return objDataSet;
            }
            catch (Exception objException)
            {
               objCommonFunction.Exception
                    (stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // Clears only the local reference; the DataSet already returned reaches the caller
                // unchanged.
                objDataSet = null;
            }
        }

        #endregion
    }
}
