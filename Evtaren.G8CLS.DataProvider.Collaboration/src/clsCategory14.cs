/*
 * Reads and saves records through Oracle stored procedures, with each call's result signalled by a
 * status string that must equal "SUCCESS" before the code goes on. The save path opens a
 * connection, begins a transaction, and for every row carrying a DML indicator builds a 36-slot
 * parameter array and hands it to the database manager's SaveData; the transaction is committed
 * only after the loop. The read paths store the procedure name and command type on the shared
 * manager instance and then call GetDataAdapter, so those settings carry over between calls on the
 * same object. Exceptions are passed to the common helper, which fills the status outputs, and the
 * method then returns null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCategory14
    {
        /// <summary>
        /// Shared by every method; the read methods write _stringCommand and _objCommandType onto
        /// it, and GetDataAdapter is called after those fields are set.
        /// </summary>
        clsOracleDataBaseManager objODBManager = null;
        clsCommonFunction objCommonFunction = null;
        string stringPrimaryID;
        /// <summary>
        /// These error fields supply the starting values of the InputOutput error parameters sent
        /// to the procedures.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        #region constructor

        /// <summary>
        /// Each instance builds its own database manager and helper, so command settings written by
        /// one instance do not reach another.
        /// </summary>
        public clsCategory14()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCategory14()
        {

        }

        #endregion

        /// <summary>
        /// Saves every row of the first table whose dml_indicator is non-empty inside one
        /// transaction, returning the last status, or null after an exception.
        /// </summary>
        public string PCL0932_Category14ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringSaveResult = string.Empty;
            bool boolContinue = true;

            try
            {
                // The status from OpenConnection is checked before BeginTransaction, because the
                // transaction is taken from the manager's connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Rows are processed in table order, and each row's parameters are built afresh
                // before its SaveData call.
                for (int ROW = 0; ROW < objDataSet.Tables[0].Rows.Count; ROW++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[ROW];

                    // Rows with an empty dml_indicator are skipped, so only rows flagged for a
                    // change reach the procedure.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolContinue == true)
                    {
                        // The parameter array goes onto the manager's OraclParameters before
                        // SaveData, because SaveData receives only the command text, not the
                        // array.
                        objODBManager.OraclParameters = PCL0932A0_Category14R1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                        
                        stringSaveResult = objODBManager.SaveData(stringCommandText, stringInfo,out stringStatus,out  stringOutputResult);

                        // A non-SUCCESS status returns before Commit is reached, and the finally
                        // block still disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }

                }

                // One Commit covers every row saved in the loop; the per-row procedure call is
                // passed "N" for p_commit.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException ex)
            {
                // The helper sets stringStatus and stringOutputResult from the exception, so
                // callers read the outcome from those outputs while the return value is null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus,out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex,out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the loop.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the parameter array for the save procedure from one row, setting the procedure
        /// name through stringCommandText; returns null if either helper call or the building
        /// itself fails.
        /// </summary>
        public OracleParameter[] PCL0932A0_Category14R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0934A0.Category_14";

            try
            {
                // Slots 1 to 35 hold the inputs in the procedure's parameter order, and slot 0 is
                // kept for the return value.
                OracleParameter[] objOraclePara = new OracleParameter[36];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo is passed as p_be_id here and in every read method.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only the id is trimmed, so surrounding spaces in it are not sent to the
                // procedure.
                objOraclePara[2].Value = objDataRow["id"].ToString().Trim();
                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();

                //Collaboration Reference
                //4
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                //Start from 19
                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Slots 4 through 18 are not assigned in this method; the ReferenceFieldInfo call
                // above is given start index 4, and it returns null when its status is not
                // SUCCESS.
                objOraclePara[19].Value = objDataRow["delmark"].ToString();
                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every saved row is sent with the fixed status "UNSEND" and data source
                // "APPLICATION", whatever the row holds.
                objOraclePara[20].Value = "UNSEND";
                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                // AuditTrialInfo gets start index 22, and slots 23 to 27 are not assigned here
                // before slot 28 is set.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objOraclePara[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[28].Value = "COLLOBORATION";
                objOraclePara[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[29].Value = "Y";
                objOraclePara[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["rowid"].ToString();
                objOraclePara[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[31].Value = "N";
                // The explicit sizes of 100 and 4000 set how long a value the procedure can write
                // back into these InputOutput parameters.
                objOraclePara[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[32].Direction = ParameterDirection.InputOutput;
                objOraclePara[32].Value = this.stringErrorCode;
                objOraclePara[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[33].Direction = ParameterDirection.InputOutput;
                objOraclePara[33].Value = this.stringErrorMsg;
                objOraclePara[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = ParameterDirection.InputOutput;
                objOraclePara[34].Value = this.stringErrorDetails;
                objOraclePara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Size 1 fits a single-character indicator taken from the row's dml_indicator
                // column.
                objOraclePara[35].Value = objDataRow["dml_indicator"].ToString();

                // The return-value slot is filled last but sits at index 0, so it comes first in
                // the array.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // A fresh three-element array with null entries replaces whatever the helper calls
                // above wrote into this output.
                stringOutputResult = new string[3];

                return objOraclePara;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex,out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one page of list records between intRecordFrom and intRecordTo, with the total
        /// count in intTotal; an expression containing "---" is passed to the variant that also
        /// takes an ordering.
        /// </summary>
        public DataSet PCL0932A1_GetCategory14ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // The command name is set on the shared manager before the try block, so it is in
            // place even on the "---" path, where the called method then overwrites it.
            objODBManager._stringCommand = "PCL0934a1.get_Category_14_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] stringExpressionArray = null;

            try
            {
                objDataSet = new DataSet();

                // For example, "a---b" splits into "a" as the condition and "b" as the order by;
                // in "a---b---c" the third part is ignored.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    stringExpressionArray = stringExpression.Split(new string[] { "---" }, System.StringSplitOptions.None);
                    objDataSet = PCL0932A1_GetCategory14Lists1R1V1(stringExpressionArray[0], stringExpressionArray[1], stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }

                // Unlike the save array, this one has no return-value slot; index 0 is p_be_id.
                objOraclePara = new OracleParameter[7];

                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringExpression;
                objOraclePara[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[4].Direction = ParameterDirection.Output;
                // Only the Output direction matters for p_count; the count written back is read
                // after the call.
                objOraclePara[4].Value = intTotal;
                // The ref cursor output supplies the rows that GetDataAdapter places into the
                // returned DataSet.
                objOraclePara[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = this.stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // If the count can't be parsed as an int, TryParse sets intTotal to 0.
                if (stringStatus == "SUCCESS") int.TryParse(objOraclePara[4].Value.ToString(), out intTotal);
                objOraclePara = null;
                return objDataSet;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex,out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing the local here doesn't affect the caller, because the return value has
                // already been taken.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Fetches the record matching stringID as a DataSet, returning null when the adapter call
        /// fails or throws.
        /// </summary>
        public DataSet PCL0931A1_GetCategory14LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            // Sets the shared manager's command name, replacing any name left there by an earlier
            // call on this instance.
            objODBManager._stringCommand = "PCL0934A1.get_Category_14_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraclePara = new OracleParameter[8];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringID;
                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Here the cursor is declared InputOutput with size 950, unlike the Output cursors
                // in the list methods.
                objOraclePara[3].Direction = ParameterDirection.InputOutput;
                objOraclePara[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[4].Direction = ParameterDirection.Input;
                objOraclePara[4].Value = "COLLOBORATION";
                objOraclePara[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[5].Direction = ParameterDirection.InputOutput;
                objOraclePara[5].Value = this.stringErrorCode;
                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = this.stringErrorMsg;
                objOraclePara[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = this.stringErrorDetails;

                // Slot 0 takes the function's return value, so GetDataAdapter receives eight
                // parameters with it first.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclePara = null;
                return objDataSet;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex,out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Same paging query as the list method but with p_order_by added, which moves p_count,
        /// p_cursor and p_error_msg up by one slot.
        /// </summary>
        public DataSet PCL0932A1_GetCategory14Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            objODBManager._stringCommand = "PCL0934A1.get_Category_14_lists";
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
                // The order-by text is passed to the procedure just as the caller gave it, after
                // the split on "---".
                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderby;
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[5].Value = intTotal;
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = this.stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // The count is read from slot 5 here, not slot 4 as in the list method without
                // ordering, because p_order_by sits at index 4.
                if (stringStatus == "SUCCESS") int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);
                objOraclePara = null;
                return objDataSet;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex,out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
    }
}
