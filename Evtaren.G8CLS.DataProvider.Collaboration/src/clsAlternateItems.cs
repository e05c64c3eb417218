/*
 * Saves alternate-item rows to an Oracle stored procedure inside one transaction and reads
 * alternate items back for list and form views. The save method opens the shared manager's
 * connection, starts a transaction and walks the table named "t2". For each row with a non-empty
 * dml_indicator it gets a parameter array from PCL0508A0_AlternateItemsR1V1, sets it on the
 * manager and calls SaveData, returning at the first status other than "SUCCESS" and committing
 * only after the loop. The read methods set the procedure name and command type on the manager
 * before GetDataAdapter, and the list read also returns a total count. Status flows back through
 * out strings, and exceptions are routed to the common helper with a null return.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using System.Data.SqlClient;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Summary description for Items.
    /// </summary>
    public class clsAlternateItems
    {
        #region Variables & Instances

        /// <summary>
        /// One manager per instance carries the connection, command and parameters between steps,
        /// so overlapping calls on one instance would overwrite each other's settings.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// The save method declares a local with this name, so its SaveData result is stored in the
        /// local and this field is left unchanged.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// These error fields supply the starting values of the InputOutput error parameters.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion Variables & Instances

        #region Constructor & Destructor

        public clsAlternateItems()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }//End of the constructor() Method Definition

        // Destructor
        ~clsAlternateItems()
        {

        }//End of the Destructor Method Definition

        #endregion Constructor & Destructor
        #region PCL0508A0  R1
        /// <summary>
        /// Returns the status string on a normal end, "SUCCESS" after Commit or the first failing
        /// status, and null after any exception.
        /// </summary>
        public string PCL0508_AlternateItemsManipulationR1V1(DataSet objDataSet, string[] stringInfo,
             out string stringStatus, out string[] stringOutputResult)
        {
            int intRowIndex;
            OracleTransaction objOraclTransaction;
            DataRow dr;
            string stringCommadText;
            string stringPrimaryID = string.Empty;
            bool boolInputFlag = true;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns before a transaction exists, and the finally block still
                // disposes the connection.
                if (stringStatus != "SUCCESS") return stringStatus;
                // BeginTransaction needs the connection opened just above; on a closed connection
                // it raises InvalidOperationException, handled by the first catch.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The table is looked up by the name "t2"; if the DataSet has no such table the
                // lookup yields null, the Rows access throws, and the general catch returns null.
                for (intRowIndex = 0; intRowIndex < objDataSet.Tables["t2"].Rows.Count; intRowIndex++)
                {
                    dr = objDataSet.Tables["t2"].Rows[intRowIndex];
                    // Only rows with a non-empty dml_indicator are sent; with three rows whose
                    // values are non-empty, empty and non-empty, two calls to SaveData are made.
                    if ((dr["dml_indicator"].ToString() != "") && boolInputFlag)
                    {
                        // SaveData is given only the command text, so the row's parameters must
                        // first replace the previous row's on the manager.
                        objODBManager.OraclParameters = PCL0508A0_AlternateItemsR1V1(dr, stringInfo,
                            out stringCommadText, out stringStatus, out stringOutputResult);
                        // Returning at this point or after SaveData skips Commit, so nothing saved
                        // in this call is committed by this method.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringPrimaryID = objODBManager.SaveData(stringCommadText, stringInfo,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }//End of if(dr["dml_indicator"].ToString() != "")
                }//End of for(intRowIndex = 0; intRowIndex < objDataSet.Tables["t2"].Rows.Count; intRowIndex++)
                // Commit runs only when every sent row returned "SUCCESS"; with no rows it still
                // commits and returns the status from OpenConnection.
                objOraclTransaction.Commit();
                return stringStatus;
            }//End of try
            catch (InvalidOperationException exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }//End of catch
            finally
            {
                // The finally block runs on every return path, so the connection is disposed even
                // after an early status return or an exception.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                dr = null;
                objDataSet = null;
            }//End of finally
        }//End of PCL0508A0_AlternateItemsManipulationR1V1

        //PCL0508A0_AlternateItemsManipulation, Subclass for Parameter input R1
        public OracleParameter[] PCL0508A0_AlternateItemsR1V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command name is assigned before the try, so it is set even if building the
            // parameters throws.
            stringCommandText = "PCL0508A0.alternate_item";

            try
            {
                // Slot 0 takes the return value and is filled last, while slots 1 to 36 follow the
                // procedure's parameter order; the helper calls fill the gaps, so the array length
                // and slot numbers must stay in step with them.
                OracleParameter[] objOracleParameter = new OracleParameter[37];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two elements; a shorter array, or a DataRow
                // without a named column, throws and ends in the catch with a null result.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["bei_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["name"].ToString();

                // Reference fields are written from slot 5; slot 20 is the next one set here, so
                // slots 5 to 19 are left to the helper. A non-success status returns null, and the
                // save loop returns that status.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                // Audit fields start at slot 23 and may fill up to slot 28, since slot 29 is set
                // next.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[29].Value = "COLLOBORATION";

                objOracleParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "Y";

                objOracleParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["rowid"].ToString();

                objOracleParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The procedure is asked not to commit; the save method commits once after all
                // rows.
                objOracleParameter[32].Value = "N";

                // The sizes cap what the procedure can write back: 100 characters for the code,
                // 4000 for the message and the details.
                objOracleParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorCode;

                objOracleParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorMsg;

                objOracleParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorDetails;

                // The indicator is passed with a size of one character.
                objOracleParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[36].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success this method returns a null output array, so callers must not index it
                // without checking.
                stringOutputResult = null;
                return objOracleParameter;
            }//End of try
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }//End of Catch block
            finally
            {
            }//End of finally block

        }//End of PCL0508A0_AlternateItems

        //For Form view data load
        public DataSet PCL0508A1_GetAlternateItemsLastRecordR1V1(string stringID,
           string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // The command name and type are set on the shared manager before the try, since
            // GetDataAdapter takes only the parameter array.
            objODBManager._stringCommand = "PCL0508A1.get_alternate_item_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;


            try
            {
                // Slot 0 holds the return value and is filled after slots 1 to 8.
                OracleParameter[] objOracleParameter = new OracleParameter[9];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;

                // Two ref cursors are requested, in slots 3 and 4, both declared InputOutput.
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;

                objOracleParameter[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                objOracleParameter[5].Value = "COLLOBORATION";

                objOracleParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorCode;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                objOracleParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorDetails;


                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                //For FormView
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,
                    out stringStatus, out stringOutputResult);
                // On a non-success status null is returned and the status explains the failure.
                if (stringStatus != "SUCCESS") return null;

                return objDataSet;
            }//End of try
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Nulling the local after the return value is chosen does not affect the DataSet
                // handed back.
                objDataSet = null;
            }//End of finally block
        }//End of PCL0508A1_GetAlternateItemsLastRecordR1


        // For List Views data load
        public DataSet PCL0508A1_GetAlternateItemsListsR1V1(string stringExpression, string stringOrderby,
               string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
               out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet;
            // intTotal is set to 0 before anything else, so it holds 0 on every early or exception
            // return.
            intTotal = 0;

            // GetDataAdapter receives only the parameter array, so the procedure name and command
            // type must be on the manager first.
            objODBManager._stringCommand = "PCL0508A1.get_alternate_item_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objOracleParameter = new OracleParameter[8];

                // In this list call slot 0 is p_be_id and there is no return-value parameter,
                // unlike the save and form-view calls.
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;


                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderby;

                // The count is an output; its value is read only after GetDataAdapter returns.
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                // The rows for the list arrive through this output ref cursor.
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                //For List View
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,
                             out stringStatus, out stringOutputResult);
                // A failed status returns null with intTotal still 0.
                if (stringStatus != "SUCCESS") return null;

                // The count is parsed from its text form: "125" gives 125, and a value that does
                // not parse leaves intTotal at 0.
                Int32.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);
                return objDataSet;
            }//End of try
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not change the DataSet already chosen for
                // return.
                objDataSet = null;
            }//End of finally block
        }//End of PCL0508A1_GetAlternateItemLists
        #endregion PCL0508A0  R1
    }
}
