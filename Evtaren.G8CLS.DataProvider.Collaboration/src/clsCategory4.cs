/*
 * Saves and reads Category_4 records through Oracle stored procedures, using one shared
 * clsOracleDataBaseManager and one clsCommonFunction helper. For saving,
 * PCL0923_Category4ManipulationR1V1 opens a connection and starts a transaction. For each marked
 * row, PCL0923A0_Category4R1V1 builds the parameters, which are placed on the manager and sent
 * with SaveData, and a commit follows once every row has gone through. The list and lookup methods
 * first set the command name and type on the manager's shared fields, then build their parameters
 * and call GetDataAdapter. Every step reports through an out status string compared with
 * "SUCCESS", and any exception is passed to clsCommonFunction.Exception with null returned.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCategory4
    {
        /// <summary>
        /// The same manager instance serves every method, so each method sets _stringCommand,
        /// _objCommandType or OraclParameters on it just before the call that reads them.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        private string stringPrimaryID;
        /// <summary>
        /// These supply the starting values of the InputOutput error parameters that the procedures
        /// are given in the builder and reader methods.
        /// </summary>
        private string stringErrorCode, stringErrorMsg, stringErrorDetails;
        /// <summary>
        /// Each instance creates its own manager and helper, so the connection and command settings
        /// are not shared between instances.
        /// </summary>
        public clsCategory4()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();

        }
        ~clsCategory4()
        {
        }
        /// <summary>
        /// Returns the status of the last SaveData call, or the OpenConnection status if no row was
        /// sent. On the first failure it returns that status text without committing, and it
        /// returns null if an exception is thrown. Only the first table of objDataSet is read.
        /// </summary>
        public string PCL0923_Category4ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommand;
            string stringReturnValue = string.Empty;
            bool Start = true;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is started on the manager's connection after OpenConnection
                // succeeds, so an early return leaves it uncommitted.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int ctrep = 0; ctrep < objDataSet.Tables[0].Rows.Count; ctrep++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[ctrep];

                    // Rows with an empty dml_indicator are skipped. With three rows whose
                    // indicators are "I", "" and "U", the builder and SaveData run twice.
                    if (objDataRow["dml_indicator"].ToString() != "" && Start)
                    {
                        // The builder's array is assigned to the manager's OraclParameters before
                        // SaveData is called, so the two calls must stay in this order for each
                        // row.
                        objODBManager.OraclParameters = PCL0923A0_Category4R1V1(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringReturnValue = objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }

                }
                // Reached only when every marked row returned "SUCCESS", so either all of them are
                // committed or none are.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early status returns and the exception
                // handlers, so the connection is always released.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
        }
        /// <summary>
        /// Fills a 37-slot array in the order the procedure's parameters are listed, with slot 0
        /// holding the function's return value. Starting at slot 4 and slot 22, the helper calls
        /// get the array to write into. The next slots this method fills itself are 19 and 28, so
        /// slots 4–18 and 22–27 are left to those helpers.
        /// </summary>
        public OracleParameter[] PCL0923A0_Category4R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block so the caller receives the command name even when null is
            // returned.
            stringCommandText = "PCL0923A0.Category_4";
            try
            {
                OracleParameter[] arrayOracleParameter = new OracleParameter[37];
                arrayOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent as p_be_id here and in every reader method, so callers
                // must supply at least two entries.
                arrayOracleParameter[1].Value = stringInfo[1];
                arrayOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The id is trimmed, but the description is sent as stored in the row.
                arrayOracleParameter[2].Value = objDataRow["id"].ToString().Trim();


                arrayOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                arrayOracleParameter[3].Value = objDataRow["description"].ToString();

                // If the helper reports anything other than "SUCCESS", null is returned and its
                // status and output reach the caller unchanged.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrayOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                arrayOracleParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrayOracleParameter[19].Value = objDataRow["delmark"].ToString();
                arrayOracleParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status, the data source and the module name are fixed values rather
                // than values read from the row.
                arrayOracleParameter[20].Value = "UNSEND";




                arrayOracleParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                arrayOracleParameter[21].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, arrayOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                arrayOracleParameter[28] = new OracleParameter("p_margin_percentage", OracleDbType.Double);
                // An empty margin is sent as null. Otherwise it is converted with the current
                // culture, so "12.5" becomes 12.5. Text that is not a number throws, and the catch
                // block below returns null.
                if (objDataRow["margin_percentage"].ToString() == "") arrayOracleParameter[28].Value = null;
                else arrayOracleParameter[28].Value = Convert.ToDouble(objDataRow["margin_percentage"].ToString());
                arrayOracleParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrayOracleParameter[29].Value = "COLLOBORATION";
                arrayOracleParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always sent as "Y".
                arrayOracleParameter[30].Value = "Y";
                arrayOracleParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid is sent as text so the procedure can locate an existing row.
                arrayOracleParameter[31].Value = objDataRow["rowid"].ToString();
                arrayOracleParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N". The commit is made by the caller's transaction once all rows
                // are done.
                arrayOracleParameter[32].Value = "N";
                // The error parameters are InputOutput with sizes of 100 and 4000, which bounds
                // the text the procedure can write back into them.
                arrayOracleParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayOracleParameter[33].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[33].Value = stringErrorCode;
                arrayOracleParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOracleParameter[34].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[34].Value = stringErrorMsg;
                arrayOracleParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayOracleParameter[35].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[35].Value = stringErrorDetails;
                // The row's dml_indicator is passed through as a one-character value. It is the
                // same field the caller checks to decide whether the row is sent at all.
                arrayOracleParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                arrayOracleParameter[36].Value = objDataRow["dml_indicator"].ToString();
                // The return value parameter is placed in slot 0 but created last. Its slot, not
                // the order of creation, decides its position in the array.
                arrayOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The status is set only after every slot has been built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrayOracleParameter;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns one page of records, rows intRecordFrom to intRecordTo, along with the total
        /// count in intTotal. An expression containing "---" is split into a condition and an
        /// order-by, and handled by PCL0923A1_GetCategory4Lists1R1V1.
        /// </summary>
        public DataSet PCL0923A1_GetCategory4ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrayOracleParameter;
            DataSet objResultDataSet = new DataSet();
            intTotal = 0;
            // Set before the try block on the shared manager. GetDataAdapter is only called after
            // these two fields are assigned.
            objODBManager._stringCommand = "PCL0923A1.get_Category_4_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] stringarr = null;
            try
            {
                objResultDataSet = new DataSet();
                // For "status='A'---description", the condition is "status='A'" and the order-by
                // is "description". Text after a second "---" is ignored, and "abc---" gives an
                // empty order-by.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    stringarr = stringExpression.Split(new[] { "---" }, StringSplitOptions.None);
                    objResultDataSet = PCL0923A1_GetCategory4Lists1R1V1(stringarr[0], stringarr[1], stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
                    return objResultDataSet;
                }
                // This form has no p_order_by, so it uses seven slots with the count in slot 4.
                arrayOracleParameter = new OracleParameter[7];
                arrayOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrayOracleParameter[0].Value = stringInfo[1];
                arrayOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayOracleParameter[1].Value = intRecordFrom;
                arrayOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayOracleParameter[2].Value = intRecordTo;
                arrayOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayOracleParameter[3].Value = stringExpression;
                arrayOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                arrayOracleParameter[4].Direction = ParameterDirection.Output;
                // p_count is an output parameter. The 0 assigned here is only its initial value
                // before the procedure runs.
                arrayOracleParameter[4].Value = intTotal;
                arrayOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrayOracleParameter[5].Direction = ParameterDirection.Output;
                arrayOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOracleParameter[6].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[6].Value = stringErrorMsg;
                objResultDataSet = objODBManager.GetDataAdapter(arrayOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count is read back from slot 4 after the call. If the value cannot be
                // parsed, TryParse leaves intTotal at 0.
                int.TryParse(arrayOracleParameter[4].Value.ToString(), out intTotal);

                arrayOracleParameter = null;
                return objResultDataSet;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clearing the local here does not affect the return value, because the reference
                // being returned was already evaluated.
                objResultDataSet = null;
            }
        }

        /// <summary>
        /// Reads, through get_Category_4_all, the records for one id under the business entity in
        /// stringInfo[1], and returns the DataSet filled from the procedure's cursor. Returns null
        /// on a failed status or an exception.
        /// </summary>
        public DataSet PCL0923A1_GetCategory4LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrayOracleParameter;
            DataSet objResultDataSet = new DataSet();
            objODBManager._stringCommand = "PCL0923A1.get_Category_4_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {

                arrayOracleParameter = new OracleParameter[8];
                arrayOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                arrayOracleParameter[1].Direction = ParameterDirection.Input;
                arrayOracleParameter[1].Value = stringInfo[1];
                arrayOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                arrayOracleParameter[2].Direction = ParameterDirection.Input;
                arrayOracleParameter[2].Value = stringID;
                // Unlike the list readers, here the cursor is an InputOutput parameter and slot 0
                // holds a function return value.
                arrayOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrayOracleParameter[3].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                arrayOracleParameter[4].Direction = ParameterDirection.Input;
                // The module name matches the value the save builder sends.
                arrayOracleParameter[4].Value = "COLLOBORATION";
                arrayOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayOracleParameter[5].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[5].Value = stringErrorCode;
                arrayOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOracleParameter[6].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[6].Value = stringErrorMsg;
                arrayOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayOracleParameter[7].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[7].Value = stringErrorDetails;
                arrayOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Errors written to the error parameters are not read back here; only the
                // manager's status decides success.
                objResultDataSet = objODBManager.GetDataAdapter(arrayOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                arrayOracleParameter = null;
                return objResultDataSet;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objResultDataSet = null;
            }
        }
        /// <summary>
        /// Same as the list reader, but with p_order_by added at slot 4. The count moves to slot 5
        /// and the cursor to slot 6, so the array has eight slots.
        /// </summary>
        public DataSet PCL0923A1_GetCategory4Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrayOracleParameter;
            DataSet objResultDataSet = new DataSet();
            intTotal = 0;
            objODBManager._stringCommand = "PCL0923A1.get_Category_4_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {

                arrayOracleParameter = new OracleParameter[8];
                arrayOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrayOracleParameter[0].Value = stringInfo[1];
                arrayOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrayOracleParameter[1].Value = intRecordFrom;
                arrayOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrayOracleParameter[2].Value = intRecordTo;
                arrayOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrayOracleParameter[3].Value = stringExpression;
                arrayOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrayOracleParameter[4].Value = stringOrderby;
                // p_count sits at slot 5 in this form because p_order_by comes before it.
                arrayOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                arrayOracleParameter[5].Direction = ParameterDirection.Output;
                arrayOracleParameter[5].Value = intTotal;
                arrayOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrayOracleParameter[6].Direction = ParameterDirection.Output;
                arrayOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOracleParameter[7].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[7].Value = stringErrorMsg;
                objResultDataSet = objODBManager.GetDataAdapter(arrayOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Reads the count from slot 5, not slot 4 as in the seven-slot form. Changing
                // either array's layout means changing the index used here as well.
                int.TryParse(arrayOracleParameter[5].Value.ToString(), out intTotal);

                arrayOracleParameter = null;
                return objResultDataSet;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The DataSet has already been handed to the caller when this local is cleared.
                objResultDataSet = null;
            }
        }
    }
}
