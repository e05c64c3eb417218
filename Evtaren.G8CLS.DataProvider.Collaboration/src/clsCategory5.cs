/*
 * Sends rows of a DataSet to the stored procedure PCL0924A0.Category_5, and reads Category 5
 * records back through the PCL0924A1 list and lookup procedures. The manipulation methods open a
 * connection, start a transaction, and build an OracleParameter array for each row that has a
 * dml_indicator. Each array goes onto the shared objODBManager before SaveData runs, and the
 * transaction is committed only after every such row reports SUCCESS. The query methods set the
 * procedure name and command type on that same manager, then pass a parameter array to
 * GetDataAdapter. Every method reports through the out stringStatus and stringOutputResult pairs
 * rather than by throwing.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// The R1V1 and R1V20 methods build the same parameter layout, except that R1V20 adds
    /// p_bepdtt_id at slot 29 and moves every later slot up by one.
    /// </summary>
    public class clsCategory5
    {
        #region Local Variables
        /// <summary>
        /// Shared by every method of one instance: it holds the connection, the pending parameters,
        /// and the command name and type. Two calls on the same instance at once would overwrite
        /// each other's settings.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        private string stringPrimaryID;
        /// <summary>
        /// These error fields are only read in this class: they seed the InputOutput error
        /// parameters that the procedures may write back into.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        #endregion

        #region Constructor And Destructor
        /// <summary>
        /// Both helpers are created once per instance and reused by every call.
        /// </summary>
        public clsCategory5()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCategory5()
        {
        }
        #endregion

        #region ManipulationFunctions
        #region PCL0924_Category5ManipulationR1V1
        /// <summary>
        /// Function PCL0924_Category5ManipulationR1V1 inserts data 
        /// in the database thereby returns output.
        /// </summary>
        /// <param name="objDataSet">DataSet objDataSet to hold input data.</param>
        /// <param name="stringInfo">String Information for Database.</param>
        /// <param name="stringStatus">Status of the Transaction.</param>
        /// <param name="stringOutputResult">Output for other cultures.</param>
        /// <returns>string stringStatus</returns>
        public string PCL0924_Category5ManipulationR1V1(DataSet objDataSet,
                                string[] stringInfo,
                                out string stringStatus,
                                out string[] stringOutputResult)
        {

            // Declared outside the try so the finally block can clear it, whichever path leaves
            // the method.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringString = string.Empty;

            try
            {
                // OpenConnection sets stringStatus and stringOutputResult. Any value other than
                // "SUCCESS" ends the method before a transaction is started, and the finally block
                // still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo,
                                             out stringStatus,
                                             out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // The transaction comes from the manager's open connection, so it must be started
                // after the status check above.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read. A DataSet with no tables throws
                // here, and the general catch below handles it.
                for (int intCounterRow = 0; intCounterRow < objDataSet.Tables[0].Rows.Count; intCounterRow++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCounterRow];

                    // A row whose dml_indicator is empty is skipped. A DBNull value also prints as
                    // "", so it is skipped too. A DataSet with no marked rows goes straight to
                    // Commit.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The row's parameters go onto the shared manager rather than being passed
                        // as an argument. This assignment must therefore come before SaveData for
                        // the same row.
                        objODBManager.OraclParameters = PCL0924A0_Category5R1V1(objDataRow,
                                                                      stringInfo,
                                                                      out stringCommandText,
                                                                      out stringStatus,
                                                                      out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        // Each row is saved on its own call. A failure here returns at once, so
                        // rows already sent in this call stay uncommitted because Commit is never
                        // reached.
                        stringString = objODBManager.SaveData(stringCommandText,
                                                              stringInfo,
                                                              out stringStatus,
                                                              out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }

                // Reached only when every marked row returned SUCCESS. At this point stringStatus
                // can only be "SUCCESS", set either by the last SaveData or by OpenConnection when
                // no rows were marked.
                objOraclTransaction.Commit();
                return stringStatus;
            }

            catch (InvalidOperationException objIOE)
            {
                // Exception fills stringStatus and stringOutputResult from the exception. The
                // method itself returns null, so callers must read the status from the out
                // parameter, not from the return value.
                objCommonFunction.Exception(stringInfo,
                                     objIOE,
                                     out stringStatus,
                                     out stringOutputResult);
                objIOE = null;
                // Null here, unlike the early returns in the try block, which return the status
                // string.
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo,
                                     objException,
                                     out stringStatus,
                                     out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after every return above, including the early ones, so the connection is
                // handed back to the manager on every path.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Function PCL0924A0_Category5R1V1 Prepares all data needed to be 
        /// inserted in database.
        /// </summary>
        /// <param name="objDataRow">DataRow objDataRow to hold input data.</param>
        /// <param name="stringInfo">String Information for Database.</param>
        /// <param name="stringCommandText">CommandText to be executed.</param>
        /// <param name="stringStatus">Status of the Transaction.</param>
        /// <param name="stringOutputResult">Output for other cultures.</param>
        /// <returns>OracleParameter[]</returns>
        public OracleParameter[] PCL0924A0_Category5R1V1(DataRow objDataRow,
                                                    string[] stringInfo,
                                                    out string stringCommandText,
                                                    out string stringStatus,
                                                    out string[] stringOutputResult)
        {
            // The command text is set before the try block, so it is assigned even when building
            // the parameters fails and null is returned.
            stringCommandText = "PCL0924A0.Category_5";

            try
            {
                // There are 37 slots, filled out of order. Slot 0 is set last but sits first, so
                // the position in the array, not the order of assignment, fixes where each
                // parameter appears.
                var objorapar = new OracleParameter[37];

                objorapar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo is used as the p_be_id value here and in every query
                // below. A stringInfo shorter than two elements throws, and the catch below
                // handles it.
                objorapar[1].Value = stringInfo[1];
                objorapar[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only the id is trimmed: " A1 " goes out as "A1", while the description keeps its
                // spaces.
                objorapar[2].Value = objDataRow["id"].ToString().Trim();
                objorapar[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objorapar[3].Value = objDataRow["description"].ToString();
                // ReferenceFieldInfo gets the starting slot 4 and the same array to fill. The next
                // slot this method sets itself is 19, so that helper's entries must stay within 4
                // to 18.
                objCommonFunction.ReferenceFieldInfo(4,
                                                         objDataRow,
                                                         stringInfo,
                                                         objorapar,
                                                         out stringStatus,
                                                         out stringOutputResult);
                // Returning null here leaves the status and output result as ReferenceFieldInfo
                // set them.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }


                // The slots from 19 to 21 are fixed: the delete mark is copied from the row, and
                // every row is sent as "UNSEND" with data source "APPLICATION".
                objorapar[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objorapar[19].Value = objDataRow["delmark"].ToString();
                objorapar[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objorapar[20].Value = "UNSEND";
                objorapar[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objorapar[21].Value = "APPLICATION";

                // AuditTrialInfo fills from slot 22. The next slot set here is 28, so its entries
                // must stay within 22 to 27.
                objCommonFunction.AuditTrialInfo(22,
                                                       objDataRow,
                                                       stringInfo,
                                                       objorapar,
                                                       out stringStatus,
                                                       out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }


                objorapar[28] = new OracleParameter("p_margin_percentage", OracleDbType.Double);
                // An empty or DBNull margin is sent as null. Otherwise the text is parsed with the
                // current culture, so "12.5" goes out as 12.5, while "abc" throws FormatException,
                // which is caught below and null is returned.
                objorapar[28].Value = objDataRow["margin_percentage"].ToString() == "" ? null : (object)Convert.ToDouble(objDataRow["margin_percentage"].ToString());


                objorapar[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objorapar[29].Value = "COLLOBORATION";
                objorapar[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objorapar[30].Value = "Y";
                objorapar[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objorapar[31].Value = objDataRow["rowid"].ToString();
                objorapar[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objorapar[32].Value = "N";
                // The three error parameters are InputOutput, with sizes 100, 4000 and 4000, so
                // the procedure can write its error code, message and details back into them.
                objorapar[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objorapar[33].Value = stringErrorCode;
                objorapar[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objorapar[34].Value = stringErrorMsg;
                objorapar[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);
                objorapar[35].Value = stringErrorDetails;
                // Size 1 fits a single-character indicator. The same value also decided, in the
                // caller, whether this row is sent at all.
                objorapar[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objorapar[36].Value = objDataRow["dml_indicator"].ToString();
                // A ReturnValue parameter receives the result of PCL0924A0.Category_5 when it runs
                // as a function. Its size of 255 limits how much text comes back.
                objorapar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objorapar[0].Direction = ParameterDirection.ReturnValue;
                // Success is set only after every slot has been built. Each helper failure has
                // already returned null with that helper's status.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objorapar;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo,
                                                 objException,
                                                 out stringStatus,
                                                 out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion
        #endregion

        #region QueryFunctions
        #region PCL0924A1_GetCategory5ListsR1V1
        /// <summary>
        /// Function PCL0924A1_GetCategory5ListsR1V1 Returns the records 
        /// stored in the table based on the Expression.
        /// </summary>
        /// <param name="stringExpression">string expression to query.</param>
        ///  <param name="stringInfo">string[] information for database.</param>
        /// <param name="intRecordFrom">int intRecordFrom.</param>
        /// <param name="intRecordTo">int intRecordTo.</param>
        /// <param name="intTotal">int intTotal.</param>
        /// <param name="stringStatus">string stringStatus containing the Status of the Transaction.</param>
        /// <param name="stringOutputResult">string stringOutputResult returning 
        /// the Output in other cultures.</param>
        /// <returns>System.Data.DataSet dsCategory5Lists.</returns>
        public DataSet PCL0924A1_GetCategory5ListsR1V1(string stringExpression,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intTotal,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            // The DataSet created here is replaced by the one made at the start of the try block,
            // and then by the result of the query.
            DataSet dsCategory5Lists = new DataSet();
            intTotal = 0;

            // The procedure name and command type are stored on the shared manager before the
            // parameters are built. Without the "---" separator, only this call's settings are
            // used.
            objODBManager._stringCommand = "PCL0924A1.get_Category_5_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] strsplit = null;
            try
            {
                dsCategory5Lists = new DataSet();
                // A null expression skips the split and is sent as a null condition.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    // Blank pieces are kept, so the first piece is always the condition and the
                    // second the order-by. For "---description", the condition is empty and
                    // "description" goes out as the order-by. For "a---b---c", the piece "c" is
                    // ignored.
                    strsplit = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);
                    // Because the expression contains "---", Split gives at least two pieces, so
                    // index 1 always exists. The two-part method sets its own command name and
                    // returns its own total, status and output result.
                    dsCategory5Lists = PCL0924A1_GetCategory5Lists1R1V1(strsplit[0], strsplit[1],
                         stringInfo, intRecordFrom,
                                                    intRecordTo,
                                                        out intTotal, out stringStatus,
                                                        out stringOutputResult);

                    return dsCategory5Lists;
                }
                // Seven parameters for the condition-only form of get_Category_5_lists, with no
                // p_order_by. The two-part method sends eight.
                var orapar = new[]
                {
                new OracleParameter("p_be_id",OracleDbType.Varchar2),
                new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                new OracleParameter("p_condition",OracleDbType.Varchar2),
                new OracleParameter("p_count",OracleDbType.Int32),
                new OracleParameter("p_cursor",OracleDbType.RefCursor,500),
                new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000,stringErrorMsg,ParameterDirection.InputOutput)};

                orapar[0].Value = stringInfo[1];
                orapar[1].Value = intRecordFrom;
                orapar[2].Value = intRecordTo;
                // The whole expression goes out unchanged as the WHERE condition text.
                orapar[3].Value = stringExpression;
                // p_count is an Output parameter. The 0 placed in it is only a starting value, and
                // the total is read back from it after the call.
                orapar[4].Direction = ParameterDirection.Output;
                orapar[4].Value = intTotal;
                // p_cursor is the output RefCursor from which GetDataAdapter's DataSet is expected
                // to come.
                orapar[5].Direction = ParameterDirection.Output;
                orapar[6].Direction = ParameterDirection.InputOutput;
                orapar[6].Value = stringErrorMsg;
                // On a non-SUCCESS status the method returns null and intTotal stays 0.
                dsCategory5Lists = objODBManager.GetDataAdapter(orapar,
                                                                    stringInfo,
                                                                    out stringStatus,
                                                                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // TryParse leaves intTotal at 0 when the returned count is not an integer string.
                // The call to ToString throws if Value is null, and the catch below handles that.
                int.TryParse(orapar[4].Value.ToString(), out intTotal);

                orapar = null;
                return dsCategory5Lists;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo,
                                 objException,
                                 out stringStatus,
                                 out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local has no effect on the DataSet the return statement has already
                // chosen.
                dsCategory5Lists = null;
            }
        }
        #endregion

        #region PCL0924A1_GetCategory5LastRecordR1V1
        /// <summary>
        /// Looks up Category 5 records by id through PCL0924A1.get_Category_5_all. It returns the
        /// DataSet from GetDataAdapter, or null with the status from the manager or from Exception.
        /// </summary>
        public DataSet PCL0924A1_GetCategory5LastRecordR1V1(string stringID,
                                                            string[] stringInfo,
                                                            out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            DataSet dsCategory5Lists = new DataSet();

            objODBManager._stringCommand = "PCL0924A1.get_Category_5_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // The order here differs from the list procedure: the ReturnValue comes first,
                // then the business entity, the id, the cursor, the module name and the three
                // error parameters. Each one also has a declared size.
                var orapar = new[]
                {
                    new OracleParameter("returnValue",OracleDbType.Varchar2,255),
                    new OracleParameter("p_be_id",OracleDbType.Varchar2,950),
                    new OracleParameter("p_id",OracleDbType.Varchar2,950),
                    new OracleParameter("p_cursor",OracleDbType.RefCursor,950),         
                    new OracleParameter("g_module_name",OracleDbType.Varchar2,950),
                    new OracleParameter("p_error_code",OracleDbType.Varchar2,100,stringErrorCode,ParameterDirection.InputOutput),
                    new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000,stringErrorMsg,ParameterDirection.InputOutput),
                    new OracleParameter("p_error_details",OracleDbType.Varchar2,4000,stringErrorDetails,ParameterDirection.InputOutput)};

                // Slot 0 receives the procedure's function result, which this method never reads.
                orapar[0].Direction = ParameterDirection.ReturnValue;
                orapar[1].Direction = ParameterDirection.Input;
                orapar[1].Value = stringInfo[1];
                orapar[2].Direction = ParameterDirection.Input;
                orapar[2].Value = stringID;
                // The cursor is marked InputOutput here, while the list methods mark theirs
                // Output.
                orapar[3].Direction = ParameterDirection.InputOutput;
                orapar[4].Direction = ParameterDirection.Input;
                // The module name matches the "COLLOBORATION" value that the manipulation methods
                // send.
                orapar[4].Value = "COLLOBORATION";


                // On failure the result is null, and stringStatus is whatever GetDataAdapter set.
                dsCategory5Lists = objODBManager.GetDataAdapter(orapar,
                                                                stringInfo,
                                                                out stringStatus,
                                                                out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                orapar = null;
                return dsCategory5Lists;
            }

            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo,
                                     objException,
                                     out stringStatus,
                                     out stringOutputResult);
                objException = null;
                return null;
            }

            finally
            {
                // As in the list method, clearing this local does not change the returned DataSet.
                dsCategory5Lists = null;
            }
        }
        #endregion

        #region PCL0924A1_GetCategory5Lists1R1V1
        /// <summary>
        /// Function PCL0924A1_GetCategory5Lists1R1V1 Returns the records 
        /// stored in the table based on the Expression.
        /// </summary>
        /// <param name="stringExpression">string expression to query.</param>
        ///  <param name="stringInfo">string[] information for database.</param>
        /// <param name="intRecordFrom">int intRecordFrom.</param>
        /// <param name="intRecordTo">int intRecordTo.</param>
        /// <param name="intTotal">int intTotal.</param>
        /// <param name="stringStatus">string stringStatus containing the Status of the Transaction.</param>
        /// <param name="stringOutputResult">string stringOutputResult returning 
        /// the Output in other cultures.</param>
        /// <returns>System.Data.DataSet dsCategory5Lists.</returns>
        public DataSet PCL0924A1_GetCategory5Lists1R1V1(string stringExpression, string stringOrderby,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intTotal,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            // Called from PCL0924A1_GetCategory5ListsR1V1 with the two pieces of a
            // "condition---orderby" expression, and also callable on its own with them already
            // split.
            DataSet dsCategory5Lists = new DataSet();
            intTotal = 0;

            // It names the same procedure as the condition-only path and differs only by the extra
            // p_order_by parameter.
            objODBManager._stringCommand = "PCL0924A1.get_Category_5_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight parameters. p_order_by sits at slot 4, so the count, cursor and error
                // message move to slots 5, 6 and 7.
                var orapar = new[]
                {
                new OracleParameter("p_be_id",OracleDbType.Varchar2),
                new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                new OracleParameter("p_condition",OracleDbType.Varchar2),
                new OracleParameter("p_order_by",OracleDbType.Varchar2),
                new OracleParameter("p_count",OracleDbType.Int32),
                new OracleParameter("p_cursor",OracleDbType.RefCursor,500),
                new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000,stringErrorMsg,ParameterDirection.InputOutput)};

                orapar[0].Value = stringInfo[1];
                orapar[1].Value = intRecordFrom;
                orapar[2].Value = intRecordTo;
                orapar[3].Value = stringExpression;
                // The order-by text is sent as given. An empty string from "---description" style
                // input is sent as an empty value, not as null.
                orapar[4].Value = stringOrderby;
                orapar[5].Direction = ParameterDirection.Output;
                orapar[5].Value = intTotal;
                orapar[6].Direction = ParameterDirection.Output;
                orapar[7].Direction = ParameterDirection.InputOutput;
                orapar[7].Value = stringErrorMsg;
                dsCategory5Lists = objODBManager.GetDataAdapter(orapar,
                                                                    stringInfo,
                                                                    out stringStatus,
                                                                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // The total is read from slot 5 here, not slot 4 as in the single-part method.
                // Moving one parameter means changing this index as well.
                int.TryParse(orapar[5].Value.ToString(), out intTotal);

                orapar = null;
                // The caller returns this DataSet, total and status directly.
                return dsCategory5Lists;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo,
                                 objException,
                                 out stringStatus,
                                 out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local does not affect the value already returned.
                dsCategory5Lists = null;
            }
        }
        #endregion

        #region PCL0924AR1_Category5V20

        #region PCL0924_Category5ManipulationR1V20
        /// <summary>
        /// Follows the same steps as PCL0924_Category5ManipulationR1V1: open, begin the
        /// transaction, save each marked row, and commit only when every row succeeded. Each row's
        /// parameters come from PCL0924A0_Category5R1V20, which also sends bepdtt_id.
        /// </summary>
        public string PCL0924_Category5ManipulationR1V20(DataSet objDataSet,
                                string[] stringInfo,
                                out string stringStatus,
                                out string[] stringOutputResult)
        {

            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringString = string.Empty;

            try
            {
                objODBManager.OpenConnection(stringInfo,
                                             out stringStatus,
                                             out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // Started only after OpenConnection reports SUCCESS, on the manager's connection.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table is read. Rows with an empty or DBNull dml_indicator are
                // skipped.
                for (int intCounterRow = 0; intCounterRow < objDataSet.Tables[0].Rows.Count; intCounterRow++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCounterRow];

                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The parameter array must be on the shared manager before SaveData runs
                        // for this row.
                        objODBManager.OraclParameters = PCL0924A0_Category5R1V20(objDataRow,
                                                                      stringInfo,
                                                                      out stringCommandText,
                                                                      out stringStatus,
                                                                      out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        // Any non-SUCCESS status returns at once and skips Commit for the whole
                        // set.
                        stringString = objODBManager.SaveData(stringCommandText,
                                                              stringInfo,
                                                              out stringStatus,
                                                              out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }

                // When this commit is reached, stringStatus is "SUCCESS" from the last SaveData,
                // or from OpenConnection when no row was marked.
                objOraclTransaction.Commit();
                return stringStatus;
            }

            catch (InvalidOperationException objIOE)
            {
                objCommonFunction.Exception(stringInfo,
                                     objIOE,
                                     out stringStatus,
                                     out stringOutputResult);
                objIOE = null;
                // A caught exception returns null, and the status comes from Exception through the
                // out parameter.
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo,
                                     objException,
                                     out stringStatus,
                                     out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path, including the early status
                // returns.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
        }
        #endregion

        #region PCL0924A0_Category5R1V20
        /// <summary>
        /// Builds the same parameters as PCL0924A0_Category5R1V1, with p_bepdtt_id inserted at slot
        /// 29, and names the same command, PCL0924A0.Category_5.
        /// </summary>
        public OracleParameter[] PCL0924A0_Category5R1V20(DataRow objDataRow,
                                                    string[] stringInfo,
                                                    out string stringCommandText,
                                                    out string stringStatus,
                                                    out string[] stringOutputResult)
        {
            stringCommandText = "PCL0924A0.Category_5";

            try
            {
                // There are 38 slots, one more than the R1V1 array, because of p_bepdtt_id. Slot 0
                // is again assigned last.
                var objorapar = new OracleParameter[38];

                objorapar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objorapar[1].Value = stringInfo[1];
                objorapar[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objorapar[2].Value = objDataRow["id"].ToString().Trim();
                objorapar[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objorapar[3].Value = objDataRow["description"].ToString();
                // As in R1V1, the helper fills from slot 4, and the next slot set here is 19.
                objCommonFunction.ReferenceFieldInfo(4,
                                                         objDataRow,
                                                         stringInfo,
                                                         objorapar,
                                                         out stringStatus,
                                                         out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }


                objorapar[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objorapar[19].Value = objDataRow["delmark"].ToString();
                objorapar[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objorapar[20].Value = "UNSEND";
                objorapar[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objorapar[21].Value = "APPLICATION";

                // The audit parameters start at slot 22. The next one set here is 28, so the
                // helper's entries must fit in slots 22 to 27.
                objCommonFunction.AuditTrialInfo(22,
                                                       objDataRow,
                                                       stringInfo,
                                                       objorapar,
                                                       out stringStatus,
                                                       out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }


                objorapar[28] = new OracleParameter("p_margin_percentage", OracleDbType.Double);
                // "" or DBNull becomes null. Other text is parsed with the current culture, and
                // text that cannot be parsed throws FormatException into the catch below.
                objorapar[28].Value = objDataRow["margin_percentage"].ToString() == "" ? null : (object)Convert.ToDouble(objDataRow["margin_percentage"].ToString());

                // This is the only added parameter. Because it comes before the module name, every
                // later slot is one higher than in R1V1: for example, p_dml_indicator moves from
                // 36 to 37.
                objorapar[29] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objorapar[29].Value = objDataRow["bepdtt_id"].ToString();
                objorapar[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objorapar[30].Value = "COLLOBORATION";
                objorapar[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objorapar[31].Value = "Y";
                objorapar[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objorapar[32].Value = objDataRow["rowid"].ToString();
                objorapar[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objorapar[33].Value = "N";
                // The error code, message and details are InputOutput, with sizes 100, 4000 and
                // 4000, so the procedure can fill them.
                objorapar[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objorapar[34].Value = stringErrorCode;
                objorapar[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objorapar[35].Value = stringErrorMsg;
                objorapar[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);
                objorapar[36].Value = stringErrorDetails;
                objorapar[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objorapar[37].Value = objDataRow["dml_indicator"].ToString();
                // Assigned last but stored in slot 0, so the return value stays first in the
                // array.
                objorapar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objorapar[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // Status and output result are set only once the full array is built.
                return objorapar;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo,
                                                 objException,
                                                 out stringStatus,
                                                 out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #endregion
        #endregion
    }
}
