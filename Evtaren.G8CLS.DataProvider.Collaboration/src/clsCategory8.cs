/*
 * Writes and reads Category_8 records through Oracle stored procedures, and each public method
 * reports through its out status and output array rather than by throwing.
 * PCL0927_Category8ManipulationR1V1 opens a connection and starts one transaction. For each row of
 * the first table that carries a dml_indicator, it builds parameters with PCL0927A0_Category8R1V1
 * and saves them, committing once at the end. The list readers page through
 * PCL0927A1.get_Category_8_lists, and PCL0927A1_GetCategory8ListsR1V1 hands off to
 * PCL0927A1_GetCategory8Lists1R1V1 when the expression carries an order part after "---". All
 * methods share the manager and helper created in the constructor, and the readers set the
 * procedure name on the manager's fields before fetching.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// This class file content all the function related with Category_8.
    /// </summary>
    public class clsCategory8
    {
        /// <summary>
        /// Shared by every method. The manipulation method opens and disposes its connection here,
        /// and the readers set its command name and type fields before calling GetDataAdapter, so
        /// two calls on one instance would overwrite each other's command settings.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies the exception handler that fills the out status and output on any caught
        /// exception, and the helpers that fill the reference-field and audit slots of the save
        /// parameters.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        string stringPrimaryID;

        /// <summary>
        /// Only read, never assigned in this class, so the error parameters built from them start
        /// out null; the procedures get them as InputOutput slots.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
       

        /// <summary>
        /// constructor.
        /// </summary>
        public clsCategory8()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }


        /// <summary>
        /// Finalize.
        /// </summary>
        ~clsCategory8()
        { }



        #region Category_8 Entry


        /// <summary>
        /// PCL0927_Category8ManipulationR1V1
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0927_Category8ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturn = string.Empty;
            bool status = true;

            try
            {
                // A connection failure is reported through stringStatus and returned as is, before
                // any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != clsStatusManager.StringSuccess) return stringStatus;

                // One transaction spans all rows, so rows saved earlier are committed only
                // together with later ones at the Commit below.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowCount];

                    // Rows whose dml_indicator is empty are skipped, and so are rows holding
                    // DBNull, which ToString turns into an empty string; the indicator itself
                    // travels to the procedure as p_dml_indicator.
                    if (objDataRow["dml_indicator"].ToString() != "" && status == true)
                    {
                        objODBManager.OraclParameters = this.PCL0927A0_Category8R1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failing row returns at once and skips the Commit, while the finally
                        // block still disposes the connection. Example: with three marked rows, a
                        // failure on the second leaves the first saved but not committed here.
                        if (stringStatus != clsStatusManager.StringSuccess) return stringStatus;

                        // SaveData receives the procedure name built by PCL0927A0_Category8R1V1
                        // and the parameters placed on the manager just before.
                        stringReturn = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != clsStatusManager.StringSuccess) return stringStatus;
                    }
                }
                // Reached only when every marked row saved with a success status, so the returned
                // status is the last save's value, or the connection's value if no row was marked.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Exceptions return null rather than a status string; callers see the status and
                // detail only through the out values that Exception fills.
                objCommonFunction.Exception(stringInfo, objInvalidOperationException, out stringStatus, out stringOutputResult);
                objInvalidOperationException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns; clearing the locals below does
                // not affect the caller's DataSet.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// PCL0927A0_Category8R1V1
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0927A0_Category8R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Name of the stored procedure that the caller hands to SaveData; it is set before the
            // try so this out value is assigned even when an exception returns null.
            stringCommandText = "PCL0927A0.Category_8";
            try
            {
                // Thirty-six slots; slot 0 holds the return value and is filled last, and each
                // helper fills slots starting at the index it is given.
                OracleParameter[] objParameters = new OracleParameter[36];
                // A stringInfo with fewer than two entries throws here and ends in the catch,
                // returning null.
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1]; //User's default BE

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only the id is trimmed; the description goes as stored in the row.
                objParameters[2].Value = objDataRow["id"].ToString().Trim();
                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["description"].ToString();
                // Slots 4 through 18 are left to ReferenceFieldInfo, which gets the start index 4;
                // the next slot this method fills is 19. A non-success status from it returns
                // null, and the caller stops on that status.
                this.objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != clsStatusManager.StringSuccess) return null;

                objParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[19].Value = objDataRow["delmark"].ToString();
                objParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status and data source are fixed values here, not read from the row.
                objParameters[20].Value = "UNSEND";
                objParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[21].Value = "APPLICATION";
                // Same pattern for the audit data: it starts at 22, which leaves slots up to 27
                // before g_module_name at 28.
                this.objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != clsStatusManager.StringSuccess) return null;

                objParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[28].Value = "COLLOBORATION";
                objParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[29].Value = "Y"; //Update Priority
                objParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["rowid"].ToString(); //To Insert/Update Rowid
                objParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The commit is made once by PCL0927_Category8ManipulationR1V1 after all rows, not
                // per row here.
                objParameters[31].Value = "N"; //Commit

                // The three error slots are InputOutput with fixed sizes of 100, 4000 and 4000, so
                // the procedure can write text back into them.
                objParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[32].Direction = ParameterDirection.InputOutput;
                objParameters[32].Value = stringErrorCode;
                objParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[33].Direction = ParameterDirection.InputOutput;
                objParameters[33].Value = stringErrorMsg;
                objParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[34].Direction = ParameterDirection.InputOutput;
                objParameters[34].Value = stringErrorDetails;
                // Size 1 fits a one-character indicator; the row value is passed untrimmed.
                objParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[35].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 is created only after every earlier step succeeded, so an early return
                // yields null, never a partly filled array.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = clsStatusManager.StringSuccess;
                stringOutputResult = null;

                return objParameters;
            }
            catch (Exception objException)
            {
                // Any exception, including a column missing from the row, returns null with the
                // status set by Exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            { }
        }

        #endregion Category_8 Entry

        /// <summary>
        /// PCL0927A1_GetCategory8ListsR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0927A1_GetCategory8ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // The manager carries the procedure name and type for GetDataAdapter, which receives
            // only the parameters, so these fields must be set before that call.
            objODBManager._stringCommand = "PCL0927A1.get_Category_8_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] arrStrBrokenToMultLines = null;
            try
            {
                objDataSet = new DataSet();
                // A null expression skips the split and is sent as a null condition. With "---",
                // the text before the first marker is the condition and the text after it is the
                // order. For example, "status = 'A'---id" gives the condition "status = 'A'" and
                // the order "id", and any piece after a second marker is dropped.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    // if expression contain order_by then call another method..
                    arrStrBrokenToMultLines = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);
                    // Empty pieces keep their place, so "---description" gives an empty condition
                    // and the order description.
                    objDataSet = PCL0927A1_GetCategory8Lists1R1V1(arrStrBrokenToMultLines[0], arrStrBrokenToMultLines[1], stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }

                // Seven parameters, with no return-value slot and no p_order_by; the Lists1
                // variant adds p_order_by at index 4 and shifts the count, cursor and error slots
                // up by one.
                objParameters = new OracleParameter[7];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1]; //User's Default BE
                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[1].Value = intRecordFrom;
                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;
                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;
                // Output only; its value is read back into intTotal after the fetch.
                objParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[4].Direction = ParameterDirection.Output;
                objParameters[4].Value = intTotal;
                objParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[5].Direction = ParameterDirection.Output;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != clsStatusManager.StringSuccess) return null;
                // If the count does not parse, TryParse leaves intTotal at 0; for a Value of 125,
                // the caller gets 125.
                int.TryParse(objParameters[4].Value.ToString(), out intTotal);
                objParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The return value is already taken, so clearing the local here does not null the
                // DataSet the caller receives.
                objDataSet = null;
            }
        }

        /// <summary>
        /// PCL0927A1_GetCategory8LastRecordR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0927A1_GetCategory8LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            // Uses get_Category_8_all with the given id; unlike the list readers, it has no paging
            // or count and returns the procedure's cursor as the DataSet.
            objODBManager._stringCommand = "PCL0927A1.get_Category_8_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Slot 0 is the return value and is set last; the cursor is InputOutput here,
                // unlike the Output cursor of the list readers.
                objParameters = new OracleParameter[8];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameters[1].Direction = ParameterDirection.Input;
                objParameters[1].Value = stringInfo[1]; //User's Default BE

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameters[2].Direction = ParameterDirection.Input;
                objParameters[2].Value = stringID;

                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameters[3].Direction = ParameterDirection.InputOutput;

                objParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameters[4].Direction = ParameterDirection.Input;
                objParameters[4].Value = "COLLOBORATION";

                objParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorCode;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;

                objParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorDetails;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                // Error values that the procedure writes back are not read from the parameters;
                // only the stringStatus from GetDataAdapter decides success.
                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != clsStatusManager.StringSuccess) return null;
                objParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// PCL0927A1_GetCategory8Lists1R1V1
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
        public DataSet PCL0927A1_GetCategory8Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            // intTotal starts at 0, so it is set even on the null and exception returns.
            intTotal = 0;
            // Same procedure name as in PCL0927A1_GetCategory8ListsR1V1, which calls this method
            // after splitting its expression.
            objODBManager._stringCommand = "PCL0927A1.get_Category_8_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            
            try
            {
                objParameters = new OracleParameter[8];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1]; //User's Default BE
                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[1].Value = intRecordFrom;
                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;
                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;
                objParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // Either piece may be empty and is passed as given, so an expression of "---"
                // alone sends an empty condition and an empty order.
                objParameters[4].Value = stringOrderby;

                objParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[5].Direction = ParameterDirection.Output;
                objParameters[5].Value = intTotal;
                objParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[6].Direction = ParameterDirection.Output;

                objParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != clsStatusManager.StringSuccess) return null;
                // The count is read from slot 5 here, since p_order_by takes slot 4.
                int.TryParse(objParameters[5].Value.ToString(), out intTotal);
                objParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
    }
}
