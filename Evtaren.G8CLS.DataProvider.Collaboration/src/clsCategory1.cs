/*
 * Builds Oracle stored-procedure parameter arrays for Category 1 records, saves marked rows inside
 * a transaction, and reads paged lists or a single record. Every method shares one objODBManager
 * instance, which carries the open connection, the parameter array for a save, and the command
 * text and command type for a read. The list methods set _stringCommand and _objCommandType on it
 * before calling GetDataAdapter, so that order must be kept. Each method reports its outcome
 * through the out stringStatus, where "SUCCESS" means continue, and returns null or stops early on
 * any other value.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Evtaren.G8.DbManager;
using System.Data.SqlClient;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns its own manager and helper objects, so command settings written by one
    /// call stay on the manager for the next call on the same instance.
    /// </summary>
    public class clsCategory1
    {
        #region Delclartion

        /// <summary>
        /// Shared by every method here; the save path assigns OraclParameters on it and the read
        /// paths assign _stringCommand and _objCommandType on it before GetDataAdapter runs.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        string stringPrimaryID;
        /// <summary>
        /// These three fields are sent as the initial values of the InputOutput error parameters;
        /// the shown code reads them but does not assign them.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Both collaborators are created once here and reused by every call on this instance.
        /// </summary>
        public clsCategory1()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();

        }
        ~clsCategory1() { }
        #endregion

        #region Main Method
        /// <summary>
        /// Save Insert and Delete.
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0920_Category1ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;

            string stringCommand;
            string stringResult = string.Empty;
            bool blnContinue = true;
            #region Declaration
            #endregion
            #region Execution
            try
            {

                // The connection must be open before BeginTransaction below; on a non-SUCCESS
                // status the method returns that status, and the finally block still disposes the
                // connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return stringStatus; }

                // The transaction is started on the manager's connection after a successful open.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read; other tables are ignored.
                for (int intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intI];

                    // Rows whose dml_indicator is empty are skipped without any call. blnContinue
                    // is set only where it is declared, so in practice the test rests on the
                    // indicator alone.
                    if (objDataRow["dml_indicator"].ToString() != "" && blnContinue == true)
                    {
                        #region Set OracleParameters
                        // OraclParameters must be assigned before SaveData, and stringCommand is
                        // returned by the same call, so these two steps have to stay in this order
                        // for each row.
                        objODBManager.OraclParameters = PCL0920A0_Category1R1V1(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") { return (stringStatus); }
                        #endregion
                        #region Save Rows
                        // A failed row returns at once, which skips the commit below and leaves
                        // the rows already saved uncommitted.
                        stringResult = objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") { return (stringStatus); }
                        #endregion
                    }
                }
                // Commit is reached only after every marked row has returned SUCCESS.
                objOracleTransaction.Commit();

                // Here stringStatus is the status from the last SaveData call. If no row had an
                // indicator, it is still the SUCCESS that OpenConnection returned.
                return stringStatus;
            }
            #region Catch Statement
            catch (InvalidOperationException exceptionInvalidOperation)
            {
                // On an exception the method returns null rather than a status string; the status
                // and messages come from the Exception helper.
                objCommonFunction.Exception(stringInfo, exceptionInvalidOperation, out stringStatus, out stringOutputResult);

                exceptionInvalidOperation = null;

                return null;
            }
            catch (Exception exceptionGeneralException)
            {
                objCommonFunction.Exception(stringInfo, exceptionGeneralException, out stringStatus, out stringOutputResult);

                exceptionGeneralException = null;

                return null;
            }
            #endregion

            finally
            {
                // The finally block runs on every exit, including the early status returns, so the
                // connection is disposed after each call.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
            #endregion
        }

        /// <summary>
        /// Create Parameter
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0920A0_Category1R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            #region Declaration
            // The command text is assigned before the try, so the out value is set even when
            // parameter building fails.
            stringCommandText = "PCL0920A0.Category_1";
            #endregion

            #region Execution
            try
            {

                // The 36 slots are fixed by position. Slot 0 is the return value, filled last.
                // Slots 4 to 18 are left for ReferenceFieldInfo, which is given start index 4, and
                // slots 22 to 27 for AuditTrialInfo, which starts at 22. p_be_id reads
                // stringInfo[1], so stringInfo needs at least two elements.
                OracleParameter[] oraParam = new OracleParameter[36];

                //[Input]
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2); oraParam[1].Value = stringInfo[1];
                // Row values go through ToString, so a DBNull column arrives as an empty string
                // rather than a null.
                oraParam[2] = new OracleParameter("p_id", OracleDbType.NVarchar2); oraParam[2].Value = objDataRow["id"].ToString();
                oraParam[3] = new OracleParameter("p_description", OracleDbType.NVarchar2); oraParam[3].Value = objDataRow["description"].ToString();

                //[Reference key,Ref. No.,Ref. Date]           
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);

                // On a helper failure this returns null while stringStatus keeps the helper's
                // status. The caller checks that status before it uses the array.
                if (stringStatus != "SUCCESS") { return null; }

                oraParam[19] = new OracleParameter("p_delmark", OracleDbType.NVarchar2); oraParam[19].Value = objDataRow["delmark"].ToString();

                // Every saved row is sent as UNSEND with the APPLICATION source, whatever the row
                // holds.
                oraParam[20] = new OracleParameter("p_gw_status", OracleDbType.NVarchar2); oraParam[20].Value = "UNSEND";
                oraParam[21] = new OracleParameter("g_data_source", OracleDbType.NVarchar2); oraParam[21].Value = "APPLICATION";
                //[Common Field]
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return null; }

                oraParam[28] = new OracleParameter("g_module_name", OracleDbType.NVarchar2); oraParam[28].Value = "COLLOBORATION";
                //[Common Mandatory Input]
                oraParam[29] = new OracleParameter("p_update_id", OracleDbType.NVarchar2); oraParam[29].Value = "Y";
                // The row's rowid is passed through as text. p_commit is "N", and the commit
                // itself is made by the caller's transaction.
                oraParam[30] = new OracleParameter("p_rowid", OracleDbType.NVarchar2); oraParam[30].Value = objDataRow["rowid"].ToString();
                oraParam[31] = new OracleParameter("p_commit", OracleDbType.NVarchar2); oraParam[31].Value = "N";
                //[Output]
                oraParam[32] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100); oraParam[32].Direction = ParameterDirection.InputOutput; oraParam[32].Value = stringErrorCode;
                // The sizes, 100 for the code and 4000 for each message, set how much text the
                // procedure can write back into these InputOutput parameters.
                oraParam[33] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000); oraParam[33].Direction = ParameterDirection.InputOutput; oraParam[33].Value = stringErrorMsg;
                oraParam[34] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000); oraParam[34].Direction = ParameterDirection.InputOutput; oraParam[34].Value = stringErrorDetails;
                // This is the same indicator the save loop tests as non-empty before calling this
                // builder.
                oraParam[35] = new OracleParameter("p_dml_indicator", OracleDbType.NVarchar2, 1); oraParam[35].Value = objDataRow["dml_indicator"].ToString();


                // The return value takes slot 0, so it comes first in the array even though it is
                // built last.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255); oraParam[0].Direction = ParameterDirection.ReturnValue;


                // SUCCESS is set only after every slot, including those filled by the helpers, is
                // in place.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return oraParam;
            }
            #region Catch Statement
            catch (Exception exceptionGeneralException)
            {
                objCommonFunction.Exception(stringInfo, exceptionGeneralException, out stringStatus, out stringOutputResult);
                exceptionGeneralException = null;
                return null;
            }
            #endregion
            finally
            {
            }
            #endregion
        }

        /// <summary>
        /// Get List Category 1.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0920A1_GetCategory1ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] sqlParam;
            DataSet dataSetResult = new DataSet();
            intTotal = 0;

            // Command text and type are set on the shared manager before the try; the non-split
            // path's GetDataAdapter call depends on them.
            objODBManager._stringCommand = "PCL0920A1.get_Category_1_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] stringExpressionTypes = null;


            #region Declaration

            #endregion
            #region Execution
            try
            {
                dataSetResult = new DataSet();

                // "---" separates a condition from an order-by. For example,
                // "status='A'---description" splits into ["status='A'", "description"] and is
                // passed on with an order-by. "status='A'---" gives an empty second part, which
                // becomes a null order-by. Any parts after the second are ignored.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    stringExpressionTypes = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);

                    if (stringExpression.Replace("---", "") != "")
                    {
                        dataSetResult = PCL0920A1_GetCategory1Lists1R1V1(stringExpressionTypes[0], ((stringExpressionTypes.Length) > 1 && stringExpressionTypes[1] != "") ? stringExpressionTypes[1] : null, stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
                    }
                    else
                    {
                        // Only "---" with nothing around it reaches this branch; the message goes
                        // in slot 1 of a three element array.
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Error in Expression Split Fn.";
                    }

                    // The split path returns here, either with the delegate's result or with the
                    // empty DataSet made above, whose status was set to FAILED.
                    return dataSetResult;
                }

                //[Input]
                sqlParam = new OracleParameter[7];
                sqlParam[0] = new OracleParameter("p_be_id", OracleDbType.NVarchar2); sqlParam[0].Value = stringInfo[1];
                sqlParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal); sqlParam[1].Value = intRecordFrom;
                sqlParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal); sqlParam[2].Value = intRecordTo;
                sqlParam[3] = new OracleParameter("p_condition", OracleDbType.NVarchar2); sqlParam[3].Value = stringExpression;
                //[Output]

                sqlParam[4] = new OracleParameter("p_count", OracleDbType.Decimal); sqlParam[4].Direction = ParameterDirection.Output; sqlParam[4].Value = intTotal;
                sqlParam[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); sqlParam[5].Direction = ParameterDirection.Output;
                sqlParam[6] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000); sqlParam[6].Direction = ParameterDirection.InputOutput; sqlParam[6].Value = stringErrorMsg;

                // Unlike the split path, a failed status on this path returns null.
                dataSetResult = objODBManager.GetDataAdapter(sqlParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return null; }

                // p_count is read only after GetDataAdapter has run. A value of "25" gives
                // intTotal 25; an unparsable value makes TryParse set intTotal to 0.
                int.TryParse(sqlParam[4].Value.ToString(), out intTotal);

                sqlParam = null;
                return dataSetResult;
            }
            #region Catch Statement
            catch (Exception exceptionGeneralException)
            {
                objCommonFunction.Exception(stringInfo, exceptionGeneralException, out stringStatus, out stringOutputResult);
                exceptionGeneralException = null;
                return null;
            }
            #endregion
            finally
            {

                // The return value is captured before finally runs, so setting the local to null
                // does not change what the caller receives.
                dataSetResult = null;
            }
            #endregion

        }

        /// <summary>
        /// Get Complete Last Category 1.
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0920A1_GetCategory1LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] sqlParam;
            DataSet dataSetResult = new DataSet();

            // This targets the all-columns procedure for one id, and unlike the list calls it has
            // no paging or count parameters.
            objODBManager._stringCommand = "PCL0920A1.get_Category_1_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;


            #region Declaration

            #endregion
            #region Execution
            try
            {
                //[Input]
                sqlParam = new OracleParameter[8];

                // The inputs here carry an explicit size of 950 and an explicit Input direction,
                // where the list methods leave both unset.
                sqlParam[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2, 950); sqlParam[1].Direction = ParameterDirection.Input; sqlParam[1].Value = stringInfo[1];
                sqlParam[2] = new OracleParameter("p_id", OracleDbType.NVarchar2, 950); sqlParam[2].Direction = ParameterDirection.Input; sqlParam[2].Value = stringID;


                //[Output]
                sqlParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); sqlParam[3].Direction = ParameterDirection.InputOutput;
                // It sends the same module constant that the save builder uses.
                sqlParam[4] = new OracleParameter("g_module_name", OracleDbType.NVarchar2, 950); sqlParam[4].Direction = ParameterDirection.Input; sqlParam[4].Value = "COLLOBORATION";

                sqlParam[5] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100); sqlParam[5].Direction = ParameterDirection.InputOutput; sqlParam[5].Value = stringErrorCode;
                sqlParam[6] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000); sqlParam[6].Direction = ParameterDirection.InputOutput; sqlParam[6].Value = stringErrorMsg;
                sqlParam[7] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000); sqlParam[7].Direction = ParameterDirection.InputOutput; sqlParam[7].Value = stringErrorDetails;

                //[Return]
                sqlParam[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255); sqlParam[0].Direction = ParameterDirection.ReturnValue;

                // The cursor is declared InputOutput here, whereas the list methods declare it
                // Output.
                dataSetResult = objODBManager.GetDataAdapter(sqlParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }


                sqlParam = null;
                return dataSetResult;
            }
            #region Catch Statement
            catch (Exception exceptionGeneralException)
            {
                objCommonFunction.Exception(stringInfo, exceptionGeneralException, out stringStatus, out stringOutputResult);
                exceptionGeneralException = null;
                return null;
            }
            #endregion
            finally
            {
                dataSetResult = null;
            }
            #endregion

        }

        /// <summary>
        /// Get List Category 1.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0920A1_GetCategory1Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] sqlParam;
            DataSet dataSetResult = new DataSet();
            intTotal = 0;

            // It uses the same procedure name as the list method, but with eight parameters,
            // because p_order_by is inserted at index 4.
            objODBManager._stringCommand = "PCL0920A1.get_Category_1_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;


            #region Declaration

            #endregion
            #region Execution
            try
            {

                //[Input]
                sqlParam = new OracleParameter[8];

                sqlParam[0] = new OracleParameter("p_be_id", OracleDbType.NVarchar2); sqlParam[0].Value = stringInfo[1];
                sqlParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal); sqlParam[1].Value = intRecordFrom;
                sqlParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal); sqlParam[2].Value = intRecordTo;
                sqlParam[3] = new OracleParameter("p_condition", OracleDbType.NVarchar2); sqlParam[3].Value = stringExpression;
                // When called from the split path, stringOrderby is null if nothing followed the
                // "---".
                sqlParam[4] = new OracleParameter("p_order_by", OracleDbType.NVarchar2); sqlParam[4].Value = stringOrderby;

                //[Output]

                sqlParam[5] = new OracleParameter("p_count", OracleDbType.Decimal); sqlParam[5].Direction = ParameterDirection.Output; sqlParam[5].Value = intTotal;
                sqlParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); sqlParam[6].Direction = ParameterDirection.Output;
                sqlParam[7] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000); sqlParam[7].Direction = ParameterDirection.InputOutput; sqlParam[7].Value = stringErrorMsg;

                dataSetResult = objODBManager.GetDataAdapter(sqlParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }


                // The count sits at index 5 here, one later than in the method without ordering,
                // because p_order_by sits at index 4.
                int.TryParse(sqlParam[5].Value.ToString(), out intTotal);

                sqlParam = null;
                return dataSetResult;
            }
            #region Catch Statement
            catch (Exception exceptionGeneralException)
            {
                objCommonFunction.Exception(stringInfo, exceptionGeneralException, out stringStatus, out stringOutputResult);
                exceptionGeneralException = null;
                return null;
            }
            #endregion
            finally
            {
                // As in the other readers, the returned DataSet is already captured when this
                // finally block runs.
                dataSetResult = null;

            }
            #endregion

        }
        #endregion
    }
}
