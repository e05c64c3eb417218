/*
 * Moves location rows between DataSets and Oracle stored procedures. Each builder turns one
 * DataRow into a positional OracleParameter array, and its caller stores that array in
 * objODBManager.OraclParameters just before SaveData runs the named command, so every build must
 * be followed by its own save. The save methods open one connection, begin one transaction and
 * walk Tables[0], some of them once per business unit by rewriting stringInfo[1], and commit only
 * after the whole walk. Every method reports through the stringStatus out value, compared with
 * "SUCCESS", and passes caught exceptions to objCommonFunction.Exception. stringPrimaryID carries
 * generated IDs between calls.
 */
using System;
using System.Data;
using System.Configuration;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Data access for location records. Each save method opens a connection through objODBManager,
    /// starts one transaction on it, saves the rows of objDataSet.Tables[0] one by one through a
    /// stored procedure, and commits once the loop finishes. Calls pass state through instance
    /// fields: the command, type and parameters on objODBManager, and stringPrimaryID. One instance
    /// therefore serves one call at a time.
    /// </summary>
    public class clsLocation
    {
        /// <summary>
        /// Shared by every method of this instance. The save methods open and dispose its
        /// connection; the list methods set its command name and type before reading.
        /// </summary>
        private clsOracleDataBaseManager objODBManager = new clsOracleDataBaseManager();

        /// <summary>
        /// Shared helper for the status path. Every catch block in this class passes its exception
        /// here to get stringStatus and stringOutputResult, and the builders call it to fill the
        /// placeholder slots 44 to 58 and 62 to 67 of their parameter arrays from the row and
        /// stringInfo.
        /// </summary>
        private clsCommonFunction objCommonFunction = new clsCommonFunction();

        /// <summary>
        /// Set by each SaveData call that has an out ID, and read back as the p_id_1 value in the
        /// builders and as stringOutputResult[0] after a commit. As an instance field, it keeps its
        /// value between calls on the same object.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// Each builder sends these three fields as the starting values of its p_error_code,
        /// p_error_msg and p_error_details slots, and the read methods send some of them the same
        /// way. None of the methods here assigns them.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #region Deconstructor
        /// <summary>
        /// The body is empty. The two helper objects above are created by their field initializers,
        /// which run before it, so each instance gets its own manager and its own helper.
        /// </summary>
        public clsLocation() { }
        /// <summary>
        /// The finalizer body is empty. Connections are released by the DisposeConnection call in
        /// each save method's finally block, not when the object is collected.
        /// </summary>
        ~clsLocation() { }
        #endregion

        #region PCL0704_LocationManipulationR1V1
        /// <summary>
        /// Saves every row of Tables[0] that has a non-empty dml_indicator, in one transaction,
        /// under the business unit in stringInfo[1]. Returns the status string ("SUCCESS" or the
        /// failing step's status), or null when an exception was caught; then stringStatus and
        /// stringOutputResult come from the Exception handler. An empty table still commits.
        /// </summary>
        public string PCL0704_LocationManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            // Row index into Tables[0]. A null DataSet, or one with no tables, throws when the
            // loop first reads Tables[0]. That happens after BeginTransaction, so the catch
            // returns null and nothing from this call is committed.
            int intCount;
            try
            {
                // The connection must open before BeginTransaction; a failed open returns its own
                // status without touching the rows.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns the open's own status and output. finally still runs
                // DisposeConnection on this path, before any transaction has begun.
                if (stringStatus != "SUCCESS") return stringStatus;
                // SaveData is not handed this transaction object. The rows are covered by the
                // Commit below only as long as SaveData runs on objOraclConnection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Rows.Count is read again on each pass. The loop neither adds nor removes rows,
                // so it visits indexes 0 to Count - 1 once each; a table of three rows gives at
                // most three builds and three saves.
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    // Rows are taken by index in table order, so saves reach the procedure in the
                    // order the caller's table holds them, and a failure at row k leaves rows k+1
                    // onward unsent.
                    objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];

                    // An empty dml_indicator, including DBNull, which ToString turns into "",
                    // marks a row that is left out of the save.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's array is stored on objODBManager and picked up by the
                        // following SaveData call, so these two calls must stay paired and in this
                        // order.
                        objODBManager.OraclParameters = PCL0704A0_Location(objDataRow, stringInfo,out stringCommandText, out stringStatus, out stringOutputResult);
                        // Any non-success status returns at once, before Commit; the finally block
                        // still disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // The command text, "PCL0704A0.location", comes from the builder through
                        // its out argument, so the builder also decides which procedure SaveData
                        // runs, not just which values it sends.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A save failure returns before Commit, so rows saved earlier in this call
                        // are not committed by this method when finally disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every row built and saved with SUCCESS, so stringStatus here
                // is the last save's status, or the OpenConnection status for an empty table.
                objOracleTransaction.Commit();
                // stringOutputResult is returned as the last SaveData left it. Unlike the
                // ID-returning save methods, R1V1 does not replace it with a new array after the
                // commit.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Every exception ends here, including a FormatException from a numeric column,
                // and the method returns null rather than a status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // Clearing the local reference does not affect the handler, which has already
                // received the exception.
                objException = null;
                // Callers tell a caught exception apart by this null return. A failure reported by
                // OpenConnection, a builder or SaveData comes back as its non-null status string
                // instead.
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the loop and the
                // catch.
                objODBManager.DisposeConnection(stringInfo);
                // These resets only touch locals and run after the return value is fixed, so they
                // change neither the returned status nor the out values.
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Builds the positional parameter array for PCL0704A0.location from one row. It has 77
        /// slots (0 to 76) and no p_id_1, so it pairs with the SaveData overload that returns no
        /// primary ID. Returns null with a non-success status when a helper or a conversion fails.
        /// </summary>
        public OracleParameter[] PCL0704A0_Location(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before try so the out value is set on every path, including the catch,
            // where the method returns null without building the array.
            stringCommandText = "PCL0704A0.location";
            try
            {
                #region OracleParameter
                // Code below addresses these entries by index. Adding, removing or reordering an
                // entry shifts every index after it. The null entries are placeholders: slots 44
                // to 58 (15 slots) and 62 to 67 (6 slots) are handed to the helper methods below.
                OracleParameter[] objParameter =
                {
                    new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                    new OracleParameter("p_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_no", OracleDbType.Varchar2),
                    new OracleParameter("p_bezon_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_bezont_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_type", OracleDbType.Varchar2),
                    new OracleParameter("p_qty_in_location", OracleDbType.Double),
                    new OracleParameter("p_qty_reserved", OracleDbType.Double),
                    new OracleParameter("p_qty_delivered", OracleDbType.Double),
                    new OracleParameter("p_qty_available", OracleDbType.Double),
                    new OracleParameter("p_qty_po", OracleDbType.Double),
                    new OracleParameter("p_qty_mfg", OracleDbType.Double),
                    new OracleParameter("p_qty_expected", OracleDbType.Double),
                    new OracleParameter("p_qty_in_transit", OracleDbType.Double),
                    new OracleParameter("p_qty_demand", OracleDbType.Double),
                    new OracleParameter("p_qty_system_reserved", OracleDbType.Double),
                    new OracleParameter("p_current_weight", OracleDbType.Double),
                    new OracleParameter("p_current_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_weight", OracleDbType.Double),
                    new OracleParameter("p_maximum_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_qty", OracleDbType.Double),
                    new OracleParameter("p_current_no_of_items", OracleDbType.Double),
                    new OracleParameter("p_trans_status", OracleDbType.Varchar2),
                    new OracleParameter("p_internal_loc_no", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_allowed", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_sequence_no", OracleDbType.Varchar2),
                    new OracleParameter("p_description", OracleDbType.Varchar2),
                    new OracleParameter("p_check_digit", OracleDbType.Varchar2),
                    new OracleParameter("p_remarks", OracleDbType.Varchar2),
                    new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                    new OracleParameter("p_belcat_id", OracleDbType.Varchar2),
                    new OracleParameter("p_current_qty", OracleDbType.Double),
                    new OracleParameter("p_maximum_no_of_sku", OracleDbType.Double),
                    new OracleParameter("p_beserpo_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_lot_id", OracleDbType.Varchar2),
                    new OracleParameter("p_level1", OracleDbType.Varchar2),
                    new OracleParameter("p_level2", OracleDbType.Varchar2),
                    new OracleParameter("p_level3", OracleDbType.Varchar2),
                    new OracleParameter("p_level4", OracleDbType.Varchar2),
                    new OracleParameter("p_level5", OracleDbType.Varchar2),
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    new OracleParameter("p_delmark", OracleDbType.Varchar2),
                    new OracleParameter("p_gw_status", OracleDbType.Varchar2),
                    new OracleParameter("g_data_source", OracleDbType.Varchar2),
                    null, null, null, null, null, null,
                    new OracleParameter("p_host_sys_id", OracleDbType.Varchar2),
                    new OracleParameter("g_module_name", OracleDbType.Varchar2),
                    new OracleParameter("p_update_id", OracleDbType.Varchar2),
                    new OracleParameter("p_rowid", OracleDbType.Varchar2),
                    new OracleParameter("p_commit", OracleDbType.Varchar2),
                    new OracleParameter("p_error_code", OracleDbType.Varchar2, 20),
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950),
                    new OracleParameter("p_error_details", OracleDbType.Varchar2, 950),
                    new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1)
                };
                #endregion

                #region References
                // returnValue is declared first so it sits at index 0 and receives the function
                // result.
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // p_be_id comes from the call context, stringInfo[1], not from the row. The
                // multi-unit save methods rewrite stringInfo[1] before each pass, which is how the
                // same row is saved once per unit.
                objParameter[1].Value = stringInfo[1];
                // ToString turns DBNull into an empty string, so a missing id goes to the
                // procedure as an empty string, not as DBNull.Value. The same holds for every text
                // slot filled this way below.
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3].Value = objDataRow["locl_id"].ToString();
                objParameter[4].Value = objDataRow["locl_level_no"].ToString();
                objParameter[5].Value = objDataRow["bezon_id"].ToString();
                // The row's own be_id column goes to p_locl_be_id, not to p_be_id.
                objParameter[6].Value = objDataRow["be_id"].ToString();
                objParameter[7].Value = objDataRow["bezont_id"].ToString();
                objParameter[8].Value = objDataRow["locl_level_id"].ToString();
                objParameter[9].Value = objDataRow["loc_type"].ToString();
                objParameter[10].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                objParameter[11].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                objParameter[12].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                objParameter[13].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                objParameter[14].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                objParameter[15].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                objParameter[16].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                objParameter[17].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                objParameter[18].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                objParameter[19].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                objParameter[20].Value = Convert.ToDouble(objDataRow["current_weight"].ToString());
                objParameter[21].Value = Convert.ToDouble(objDataRow["current_volume"].ToString());
                objParameter[22].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                objParameter[23].Value = Convert.ToDouble(objDataRow["maximum_volume"].ToString());
                objParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                objParameter[25].Value = Convert.ToDouble(objDataRow["current_no_of_items"].ToString());
                // Slots 26 to 34 take the column text as it stands, without parsing, so an empty
                // value passes through here and only the procedure can reject it.
                objParameter[26].Value = objDataRow["trans_status"].ToString();
                objParameter[27].Value = objDataRow["internal_loc_no"].ToString();
                objParameter[28].Value = objDataRow["pick_allowed"].ToString();
                objParameter[29].Value = objDataRow["pick_sequence_no"].ToString();
                objParameter[30].Value = objDataRow["description"].ToString();
                objParameter[31].Value = objDataRow["check_digit"].ToString();
                objParameter[32].Value = objDataRow["remarks"].ToString();
                objParameter[33].Value = objDataRow["bedc_id"].ToString();
                objParameter[34].Value = objDataRow["belcat_id"].ToString();
                objParameter[35].Value = objDataRow["current_qty"].ToString();
                objParameter[36].Value = objDataRow["maximum_no_of_sku"].ToString();
                objParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objParameter[38].Value = objDataRow["loc_lot_id"].ToString();
                objParameter[39].Value = objDataRow["level1"].ToString();
                objParameter[40].Value = objDataRow["level2"].ToString();
                objParameter[41].Value = objDataRow["level3"].ToString();
                objParameter[42].Value = objDataRow["level4"].ToString();
                objParameter[43].Value = objDataRow["level5"].ToString();
                // ReferenceFieldInfo receives the array with start index 44, the first of the 15
                // null slots 44 to 58. p_delmark at 59 is set right after them.
                objCommonFunction.ReferenceFieldInfo(44, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                // A helper failure returns null with the helper's status and output still in the
                // out values. The calling save method checks that status and returns it before
                // SaveData runs.
                if (stringStatus != "SUCCESS") return null;
                // The value is copied from the row at this point. Callers that set delmark on the
                // row for one save have to do so before calling the builder; a change made
                // afterwards is not sent.
                objParameter[59].Value = objDataRow["delmark"].ToString();
                // Every save sends p_gw_status "UNSEND" and g_data_source "APPLICATION" regardless
                // of the row.
                objParameter[60].Value = "UNSEND";
                objParameter[61].Value = "APPLICATION";
                // AuditTrialInfo receives start index 62, the first of the six null slots 62 to
                // 67. p_host_sys_id follows at 68.
                objCommonFunction.AuditTrialInfo(62, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // host_sys_id, like every column read here, must exist in the row's table. A
                // missing column makes the DataRow indexer throw, and the catch returns null.
                objParameter[68].Value = objDataRow["host_sys_id"].ToString();
                // g_module_name is the same fixed text for every row this builder sends; nothing
                // in the row or in stringInfo changes it.
                objParameter[69].Value = "COLLABORATION";
                // p_update_id is sent as the fixed "Y", not as a value from the row or from
                // stringInfo.
                objParameter[70].Value = "Y";
                // The row's rowid column goes to p_rowid as text; a DBNull becomes "" like the
                // other text columns.
                objParameter[71].Value = objDataRow["rowid"].ToString();
                // p_commit is sent as "N"; the commit for all rows is issued once, from C#, after
                // the loop.
                objParameter[72].Value = "N";
                // In this builder the three error slots keep the default Input direction, so only
                // these starting values are sent and nothing is read back into the array for them.
                objParameter[73].Value = stringErrorCode;
                objParameter[74].Value = stringErrorMsg;
                objParameter[75].Value = stringErrorDetails;

                // The row's dml_indicator is passed through. The parameter is declared with size
                // 1, so callers send a single-character code such as "I" or "U".
                objParameter[76].Value = objDataRow["dml_indicator"].ToString();
                #endregion
                // Success is set only after every slot is filled, replacing whatever status the
                // two helpers left.
                stringStatus = "SUCCESS";
                // The helpers' output is dropped on success; a successful build hands the caller a
                // null stringOutputResult.
                stringOutputResult = null;
                // The array is created fresh on each call, so no values carry over from one row to
                // the next. The caller stores it on objODBManager.OraclParameters for the
                // following SaveData.
                return objParameter;
            }
            catch (Exception objException)
            {
                // On any exception while filling slots the array is discarded and null is
                // returned. The caller checks the handler's status before it uses the array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally { }
        }
        #endregion

        #region PCL0704_LocationM_R4V1
        /// <summary>
        /// Reads one page of locations for the business unit in stringInfo[1]. intRecordFrom and
        /// intRecordTo are passed straight to the procedure as the record range. stringExpression
        /// and stringOrderBy go in as the p_condition and p_order_by text. intTotal receives the
        /// count from p_count and stays 0 on any failure. Returns null when GetDataAdapter reports
        /// a non-success status or an exception is caught.
        /// </summary>
        public DataSet PCL0704A1_GetLocationListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet made here is replaced by GetDataAdapter's result. On every failure
            // path the method returns null instead of it.
            DataSet objDataSet = new DataSet();
            // Set before try so the out value is defined on every path. It changes only through
            // the TryParse after a successful read.
            intTotal = 0;
            OracleParameter[] objParameter;
            try
            {
                // The command name and type are set as state on objODBManager; GetDataAdapter then
                // uses them with the parameters passed to it.
                objODBManager._stringCommand = "PCL0704A1.get_location_lists";
                // Both settings stay on objODBManager after this call returns. The other read
                // method overwrites both before its own GetDataAdapter call, so the two methods do
                // not pick up each other's command.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Unlike the get_location_all and PCL0704A0.location arrays, this one has no
                // returnValue entry at index 0, so p_be_id is the first parameter.
                objParameter = new OracleParameter[]{
                    new OracleParameter("p_be_id", OracleDbType.Varchar2),
                        new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                        new OracleParameter("p_condition", OracleDbType.Varchar2),
                        new OracleParameter("p_order_by", OracleDbType.Varchar2),
                        new OracleParameter("p_count", OracleDbType.Int32),
                        new OracleParameter("p_cursor", OracleDbType.RefCursor, 500),
                        new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000)};

                objParameter[0].Value = stringInfo[1];
                // The range is not checked. An intRecordFrom greater than intRecordTo, or negative
                // values, are passed on exactly as given.
                objParameter[1].Value = intRecordFrom;
                objParameter[2].Value = intRecordTo;
                // The caller's condition and order text are bound as parameter values; this method
                // does not join them into a command string.
                objParameter[3].Value = stringExpression;
                objParameter[4].Value = stringOrderBy;
                objParameter[5].Direction = ParameterDirection.Output;
                // A value assigned to an Output parameter is not sent to the procedure; the count
                // is read back from this slot after the call.
                objParameter[5].Value = intTotal;
                objParameter[6].Direction = ParameterDirection.Output;
                // p_error_msg is InputOutput with room for 4000 characters. After the call this
                // method reads only p_count back; the message slot is not read.
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On a non-success status the method returns null with intTotal still 0, so a
                // failed read never reports a count.
                if (stringStatus != "SUCCESS") return null;
                #region Output

                // TryParse leaves intTotal at 0 when the returned value does not parse, so an
                // unreadable count reads as zero records rather than failing the call. ToString is
                // used because the provider can hand back an Oracle numeric type rather than an
                // int.
                Int32.TryParse(objParameter[5].Value.ToString(), out intTotal);
                #endregion

                return objDataSet;
            }
            catch (Exception objException)
            {
                // An exception raised anywhere in the try, including during GetDataAdapter, also
                // leaves intTotal at 0 and returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the parameter affects only this method's copy of the reference; the
                // caller's string is unchanged.
                stringOrderBy = null;
                
                objParameter = null;
                // Clearing the local does not affect the DataSet the caller receives; C# evaluates
                // the return expression before finally runs.
                objDataSet = null;
                objParameter = null;
            }
        }

        /// <summary>
        /// Fetches one location by stringID, for the business unit in stringInfo[1], through the
        /// p_cursor result. The status from GetDataAdapter is passed back unchanged, and the
        /// DataSet is returned either way, so callers must check stringStatus.
        /// </summary>
        public DataSet PCL0704A1_GetLocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PCL0704A1.get_location_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // This array is filled slot by slot rather than with an initializer. Its eight
                // slots are numbered 0 to 7, and the Direction and Value lines below must use the
                // same numbering.
                objParameter = new OracleParameter[8];
                // The ReturnValue direction given to slot 0 below means get_location_all is called
                // as a function whose result lands in this slot. This method does not read that
                // result.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                // The cursor slot is given InputOutput direction below and no value, whereas the
                // list method above uses Output for its cursor.
                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,950);
                objParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2,950);

                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // Slots 1, 2 and 4 are set to Input explicitly. Input is also the default
                // direction for a new OracleParameter.
                objParameter[1].Direction = ParameterDirection.Input;
                objParameter[2].Direction = ParameterDirection.Input;
                objParameter[3].Direction = ParameterDirection.InputOutput;
                objParameter[4].Direction = ParameterDirection.Input;
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[7].Direction = ParameterDirection.InputOutput;

                // p_be_id comes from stringInfo[1], so the record is looked up under the caller's
                // current business unit, as in the list method.
                objParameter[1].Value = stringInfo[1];
                // stringID is passed unchanged; a null or empty ID is not checked here.
                objParameter[2].Value = stringID;
                objParameter[4].Value = "COLLOBORATION";
                // The three error slots are InputOutput, so the procedure can write values into
                // them, but this method does not read them back.
                objParameter[5].Value = stringErrorCode;
                objParameter[6].Value = stringErrorMsg;
                objParameter[7].Value = stringErrorDetails;

                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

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
                objParameter = null;
                objDataSet = null;
                objParameter = null;
            }
        }
        #endregion

        #region PCL0704_LocationManipulationR2V1
        /// <summary>
        /// Like R1V1, but the builder adds a p_id_1 output, and SaveData returns the generated
        /// primary ID. On success, stringOutputResult is replaced by a three-slot array whose index
        /// 0 holds the ID from the last row saved. With several rows, earlier IDs are not returned.
        /// </summary>
        public string PCL0704_LocationManipulationR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCount;
            try
            {
                // Same open, begin and loop order as R1V1. Only the builder, the SaveData overload
                // and the output handling after Commit differ.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];

                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The R2V1 builder puts the current stringPrimaryID into its p_id_1 slot,
                        // but that slot is Output, so the value is not sent to the procedure.
                        objODBManager.OraclParameters = PCL0704A0_LocationR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // This overload writes the generated ID into stringPrimaryID after each
                        // saved row. Example: three rows with dml_indicator set produce three IDs
                        // in turn, and only the third is left when the loop ends.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOracleTransaction.Commit();
                // Commit has already run at this point. stringStatus holds the last save's status,
                // or the OpenConnection status when no row was saved.
                if (stringStatus == "SUCCESS")
                {
                    // Three slots, with only index 0 set; indexes 1 and 2 stay null.
                    stringOutputResult = new string[3];
                    // If no row was saved, stringPrimaryID still holds whatever an earlier call on
                    // this instance left, or null on a new instance, and that is what index 0
                    // reports.
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                // An exception can come after some SaveData calls have run. Commit is not reached
                // on this path, so those rows are not committed by this method, and the caller
                // gets null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Same 77 leading slots as PCL0704A0_Location, plus p_id_1 at index 77 as an Output, and
        /// InputOutput direction on the three error slots 73 to 75; 78 slots in all.
        /// </summary>
        public OracleParameter[] PCL0704A0_LocationR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same command text as the R1V1 builder. Only the array shape differs, so the command
            // name alone does not tell the two builders apart.
            stringCommandText = "PCL0704A0.location";
            try
            {
                #region OracleParameter
                // Indexes match PCL0704A0_Location up to 76. The extra p_id_1 entry is appended
                // last, so no existing index moves.
                OracleParameter[] objParameter =
                {
                    new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                    new OracleParameter("p_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_no", OracleDbType.Varchar2),
                    new OracleParameter("p_bezon_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_bezont_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_type", OracleDbType.Varchar2),
                    new OracleParameter("p_qty_in_location", OracleDbType.Double),
                    new OracleParameter("p_qty_reserved", OracleDbType.Double),
                    new OracleParameter("p_qty_delivered", OracleDbType.Double),
                    new OracleParameter("p_qty_available", OracleDbType.Double),
                    new OracleParameter("p_qty_po", OracleDbType.Double),
                    new OracleParameter("p_qty_mfg", OracleDbType.Double),
                    new OracleParameter("p_qty_expected", OracleDbType.Double),
                    new OracleParameter("p_qty_in_transit", OracleDbType.Double),
                    new OracleParameter("p_qty_demand", OracleDbType.Double),
                    new OracleParameter("p_qty_system_reserved", OracleDbType.Double),
                    new OracleParameter("p_current_weight", OracleDbType.Double),
                    new OracleParameter("p_current_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_weight", OracleDbType.Double),
                    new OracleParameter("p_maximum_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_qty", OracleDbType.Double),
                    new OracleParameter("p_current_no_of_items", OracleDbType.Double),
                    new OracleParameter("p_trans_status", OracleDbType.Varchar2),
                    new OracleParameter("p_internal_loc_no", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_allowed", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_sequence_no", OracleDbType.Varchar2),
                    new OracleParameter("p_description", OracleDbType.Varchar2),
                    new OracleParameter("p_check_digit", OracleDbType.Varchar2),
                    new OracleParameter("p_remarks", OracleDbType.Varchar2),
                    new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                    new OracleParameter("p_belcat_id", OracleDbType.Varchar2),
                    new OracleParameter("p_current_qty", OracleDbType.Double),
                    new OracleParameter("p_maximum_no_of_sku", OracleDbType.Double),
                    new OracleParameter("p_beserpo_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_lot_id", OracleDbType.Varchar2),
                    new OracleParameter("p_level1", OracleDbType.Varchar2),
                    new OracleParameter("p_level2", OracleDbType.Varchar2),
                    new OracleParameter("p_level3", OracleDbType.Varchar2),
                    new OracleParameter("p_level4", OracleDbType.Varchar2),
                    new OracleParameter("p_level5", OracleDbType.Varchar2),
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    new OracleParameter("p_delmark", OracleDbType.Varchar2),
                    new OracleParameter("p_gw_status", OracleDbType.Varchar2),
                    new OracleParameter("g_data_source", OracleDbType.Varchar2),
                    null, null, null, null, null, null,
                    new OracleParameter("p_host_sys_id", OracleDbType.Varchar2),
                    new OracleParameter("g_module_name", OracleDbType.Varchar2),
                    new OracleParameter("p_update_id", OracleDbType.Varchar2),
                    new OracleParameter("p_rowid", OracleDbType.Varchar2),
                    new OracleParameter("p_commit", OracleDbType.Varchar2),
                    new OracleParameter("p_error_code", OracleDbType.Varchar2, 20) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_details", OracleDbType.Varchar2, 950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1),
                    new OracleParameter("p_id_1", OracleDbType.Varchar2, 950 ) { Direction = ParameterDirection.Output }

                };
                #endregion

                #region References
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objParameter[1].Value = stringInfo[1];
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3].Value = objDataRow["locl_id"].ToString();
                objParameter[4].Value = objDataRow["locl_level_no"].ToString();
                objParameter[5].Value = objDataRow["bezon_id"].ToString();
                objParameter[6].Value = objDataRow["be_id"].ToString();
                objParameter[7].Value = objDataRow["bezont_id"].ToString();
                objParameter[8].Value = objDataRow["locl_level_id"].ToString();
                objParameter[9].Value = objDataRow["loc_type"].ToString();
                objParameter[10].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                objParameter[11].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                objParameter[12].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                objParameter[13].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                objParameter[14].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                objParameter[15].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                objParameter[16].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                objParameter[17].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                objParameter[18].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                objParameter[19].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                objParameter[20].Value = Convert.ToDouble(objDataRow["current_weight"].ToString());
                objParameter[21].Value = Convert.ToDouble(objDataRow["current_volume"].ToString());
                objParameter[22].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                objParameter[23].Value = Convert.ToDouble(objDataRow["maximum_volume"].ToString());
                objParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                objParameter[25].Value = Convert.ToDouble(objDataRow["current_no_of_items"].ToString());
                objParameter[26].Value = objDataRow["trans_status"].ToString();
                objParameter[27].Value = objDataRow["internal_loc_no"].ToString();
                objParameter[28].Value = objDataRow["pick_allowed"].ToString();
                objParameter[29].Value = objDataRow["pick_sequence_no"].ToString();
                objParameter[30].Value = objDataRow["description"].ToString();
                objParameter[31].Value = objDataRow["check_digit"].ToString();
                objParameter[32].Value = objDataRow["remarks"].ToString();
                objParameter[33].Value = objDataRow["bedc_id"].ToString();
                objParameter[34].Value = objDataRow["belcat_id"].ToString();
                objParameter[35].Value = objDataRow["current_qty"].ToString();
                objParameter[36].Value = objDataRow["maximum_no_of_sku"].ToString();
                objParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objParameter[38].Value = objDataRow["loc_lot_id"].ToString();
                objParameter[39].Value = objDataRow["level1"].ToString();
                objParameter[40].Value = objDataRow["level2"].ToString();
                objParameter[41].Value = objDataRow["level3"].ToString();
                objParameter[42].Value = objDataRow["level4"].ToString();
                objParameter[43].Value = objDataRow["level5"].ToString();
                objCommonFunction.ReferenceFieldInfo(44, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[59].Value = objDataRow["delmark"].ToString();
                objParameter[60].Value = "UNSEND";
                objParameter[61].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo(62, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[68].Value = objDataRow["host_sys_id"].ToString();
                objParameter[69].Value = "COLLABORATION";
                objParameter[70].Value = "Y";
                objParameter[71].Value = objDataRow["rowid"].ToString();
                objParameter[72].Value = "N";
                // Here slots 73 to 75 are InputOutput, so these fields set only what goes in.
                // Whatever the procedure writes back stays in the array stored on objODBManager.
                objParameter[73].Value = stringErrorCode;
                objParameter[74].Value = stringErrorMsg;
                objParameter[75].Value = stringErrorDetails;
                objParameter[76].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is Output, so assigning it sends nothing to the procedure; a value the
                // procedure writes replaces this one.
                objParameter[77].Value = stringPrimaryID;
                #endregion
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally { }
        }
        #endregion

        #region PCL0704_LocationManipulationR3V1
        /// <summary>
        /// Saves the rows once per unit in stringBusinessUnits, then once per unit in
        /// stringBusinessUnitsUnChecked with inserts and updates turned into delete marks, all in one
        /// transaction. stringInfo[1] is rewritten for each unit and restored in finally. The
        /// caller's DataSet is changed in place: insert rows get their id replaced.
        /// </summary>
        public string PCL0704_LocationManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCount;
            // Starts empty and is set from stringInfo[1] as the first step inside try; finally
            // writes it back to stringInfo[1].
            string stringBusinessUnitTemp = "";
            string[] stringIdTemp = null;
            try
            {
                // Saved first, so finally can put the caller's business unit back whatever path
                // the method leaves by.
                stringBusinessUnitTemp = stringInfo[1];
                // One slot per row index, each starting null, so the ?? below turns an unset slot
                // into an empty id. A table of four rows gives slots 0 to 3, and a row keeps the
                // same slot in every unit's pass.
                stringIdTemp = new string[objDataSet.Tables[0].Rows.Count];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                #region Check Mark
                // An empty stringBusinessUnits skips this pass. If the unchecked list is
                // non-empty, only delete marks are sent, and stringOutputResult[0] repeats
                // whatever stringPrimaryID already held.
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    // The builder reads p_be_id from stringInfo[1], so overwriting it here directs
                    // each pass to a different business unit.
                    stringInfo[1] = stringBusinessUnit;
                    // For each unit, every row is visited in table order. With units U1 and U2 and
                    // rows R0 and R1 the saves run U1/R0, U1/R1, U2/R0, U2/R1.
                    for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                    {
                        objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // An insert row takes its own entry of stringIdTemp as its id. Each
                            // entry starts empty and is set only after that row's save under the
                            // unit "PMSG". Units listed before "PMSG" therefore insert with an
                            // empty id, and units after it reuse the ID generated for the same row
                            // under "PMSG". Example: units
                            // {"PMSG", "U2"} with one insert row; the PMSG save returns ID X, and
                            // U2's insert is sent with id X. The new id stays in the caller's row
                            // after return.
                            if (objDataRow["dml_indicator"].ToString() == "I")
                                objDataRow["id"] = stringIdTemp[intCount] ?? "";
                            // The R3V1 builder reads the row after the id overwrite above, so the
                            // id sent for an insert row is the one taken from stringIdTemp.
                            objODBManager.OraclParameters = PCL0704A0_LocationR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            // Every checked save updates stringPrimaryID, including saves of
                            // update and delete rows, so the value captured for "PMSG" below is
                            // whatever the procedure returned for that particular row.
                            objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            // The match is exact and case-sensitive, so a unit listed as "pmsg"
                            // captures nothing. If "PMSG" appears twice in the list, its second
                            // pass overwrites the captured ID for each row.
                            if (stringInfo[1] == "PMSG") stringIdTemp[intCount] = stringPrimaryID;
                        }
                    }
                }
                // A null or empty unchecked list skips the second pass entirely.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    // This pass runs after every checked unit. The delmark "Y" written into
                    // insert and update rows below is put back once the parameters are built.
                    foreach (string stringBusinessUnit in stringBusinessUnitsUnChecked)
                    {
                        // From here stringInfo[1] moves through the unchecked units; finally still
                        // restores the caller's value.
                        stringInfo[1] = stringBusinessUnit;
                        for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                        {
                            objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Insert and update rows become delete marks; "D" rows keep their
                                // values. The delmark change is made on the caller's row and is
                                // put back once the parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";
                                objODBManager.OraclParameters = PCL0704A0_LocationR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The restore comes before the status check, so a failed build
                                // still leaves the caller's delmark as it was. The builder catches
                                // its own exceptions, so this line is reached after every build.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // This overload returns no ID, so stringPrimaryID keeps the value
                                // from the last checked save, and that is what
                                // stringOutputResult[0] reports.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                #endregion
                // Commit runs once, after both passes. Either every unit in both lists is saved
                // and committed, or an early return leaves all of them uncommitted by this method.
                objOracleTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);

                // stringInfo belongs to the caller. Restoring index 1 here undoes the per-unit
                // overwrites on every exit path, including early returns and exceptions.
                stringInfo[1] = stringBusinessUnitTemp;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// Same layout as PCL0704A0_LocationR2V1 (78 slots, p_id_1 at 77), but it calls
        /// AuditTrialInfo1 instead of AuditTrialInfo for slots 62 to 67.
        /// </summary>
        public OracleParameter[] PCL0704A0_LocationR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0704A0.location";
            try
            {
                #region OracleParameter
                OracleParameter[] objParameter =
                {
                    new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                    new OracleParameter("p_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_no", OracleDbType.Varchar2),
                    new OracleParameter("p_bezon_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_bezont_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_type", OracleDbType.Varchar2),
                    new OracleParameter("p_qty_in_location", OracleDbType.Double),
                    new OracleParameter("p_qty_reserved", OracleDbType.Double),
                    new OracleParameter("p_qty_delivered", OracleDbType.Double),
                    new OracleParameter("p_qty_available", OracleDbType.Double),
                    new OracleParameter("p_qty_po", OracleDbType.Double),
                    new OracleParameter("p_qty_mfg", OracleDbType.Double),
                    new OracleParameter("p_qty_expected", OracleDbType.Double),
                    new OracleParameter("p_qty_in_transit", OracleDbType.Double),
                    new OracleParameter("p_qty_demand", OracleDbType.Double),
                    new OracleParameter("p_qty_system_reserved", OracleDbType.Double),
                    new OracleParameter("p_current_weight", OracleDbType.Double),
                    new OracleParameter("p_current_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_weight", OracleDbType.Double),
                    new OracleParameter("p_maximum_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_qty", OracleDbType.Double),
                    new OracleParameter("p_current_no_of_items", OracleDbType.Double),
                    new OracleParameter("p_trans_status", OracleDbType.Varchar2),
                    new OracleParameter("p_internal_loc_no", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_allowed", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_sequence_no", OracleDbType.Varchar2),
                    new OracleParameter("p_description", OracleDbType.Varchar2),
                    new OracleParameter("p_check_digit", OracleDbType.Varchar2),
                    new OracleParameter("p_remarks", OracleDbType.Varchar2),
                    new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                    new OracleParameter("p_belcat_id", OracleDbType.Varchar2),
                    new OracleParameter("p_current_qty", OracleDbType.Double),
                    new OracleParameter("p_maximum_no_of_sku", OracleDbType.Double),
                    new OracleParameter("p_beserpo_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_lot_id", OracleDbType.Varchar2),
                    new OracleParameter("p_level1", OracleDbType.Varchar2),
                    new OracleParameter("p_level2", OracleDbType.Varchar2),
                    new OracleParameter("p_level3", OracleDbType.Varchar2),
                    new OracleParameter("p_level4", OracleDbType.Varchar2),
                    new OracleParameter("p_level5", OracleDbType.Varchar2),
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    new OracleParameter("p_delmark", OracleDbType.Varchar2),
                    new OracleParameter("p_gw_status", OracleDbType.Varchar2),
                    new OracleParameter("g_data_source", OracleDbType.Varchar2),
                    null, null, null, null, null, null,
                    new OracleParameter("p_host_sys_id", OracleDbType.Varchar2),
                    new OracleParameter("g_module_name", OracleDbType.Varchar2),
                    new OracleParameter("p_update_id", OracleDbType.Varchar2),
                    new OracleParameter("p_rowid", OracleDbType.Varchar2),
                    new OracleParameter("p_commit", OracleDbType.Varchar2),
                    new OracleParameter("p_error_code", OracleDbType.Varchar2,20) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2,950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_details", OracleDbType.Varchar2,950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1),
                    new OracleParameter("p_id_1", OracleDbType.Varchar2, 950 ) { Direction = ParameterDirection.Output }
                };
                #endregion

                #region References
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objParameter[1].Value = stringInfo[1];
                // For insert rows sent by PCL0704_LocationManipulationR3V1, this id has just been
                // replaced from stringIdTemp, so it may be empty or the ID returned for "PMSG".
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3].Value = objDataRow["locl_id"].ToString();
                objParameter[4].Value = objDataRow["locl_level_no"].ToString();
                objParameter[5].Value = objDataRow["bezon_id"].ToString();
                objParameter[6].Value = objDataRow["be_id"].ToString();
                objParameter[7].Value = objDataRow["bezont_id"].ToString();
                objParameter[8].Value = objDataRow["locl_level_id"].ToString();
                objParameter[9].Value = objDataRow["loc_type"].ToString();
                objParameter[10].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                objParameter[11].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                objParameter[12].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                objParameter[13].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                objParameter[14].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                objParameter[15].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                objParameter[16].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                objParameter[17].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                objParameter[18].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                objParameter[19].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                objParameter[20].Value = Convert.ToDouble(objDataRow["current_weight"].ToString());
                objParameter[21].Value = Convert.ToDouble(objDataRow["current_volume"].ToString());
                objParameter[22].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                objParameter[23].Value = Convert.ToDouble(objDataRow["maximum_volume"].ToString());
                objParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                objParameter[25].Value = Convert.ToDouble(objDataRow["current_no_of_items"].ToString());
                objParameter[26].Value = objDataRow["trans_status"].ToString();
                objParameter[27].Value = objDataRow["internal_loc_no"].ToString();
                objParameter[28].Value = objDataRow["pick_allowed"].ToString();
                objParameter[29].Value = objDataRow["pick_sequence_no"].ToString();
                objParameter[30].Value = objDataRow["description"].ToString();
                objParameter[31].Value = objDataRow["check_digit"].ToString();
                objParameter[32].Value = objDataRow["remarks"].ToString();
                objParameter[33].Value = objDataRow["bedc_id"].ToString();
                objParameter[34].Value = objDataRow["belcat_id"].ToString();
                objParameter[35].Value = objDataRow["current_qty"].ToString();
                objParameter[36].Value = objDataRow["maximum_no_of_sku"].ToString();
                objParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objParameter[38].Value = objDataRow["loc_lot_id"].ToString();
                objParameter[39].Value = objDataRow["level1"].ToString();
                objParameter[40].Value = objDataRow["level2"].ToString();
                objParameter[41].Value = objDataRow["level3"].ToString();
                objParameter[42].Value = objDataRow["level4"].ToString();
                objParameter[43].Value = objDataRow["level5"].ToString();
                objCommonFunction.ReferenceFieldInfo(44, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Callers may have set delmark on the row for this build alone: the unchecked pass
                // of PCL0704_LocationManipulationR3V1 and the DELMARK and UNDELMARK cases of R1V6
                // change it before the call.
                objParameter[59].Value = objDataRow["delmark"].ToString();
                objParameter[60].Value = "UNSEND";
                objParameter[61].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(62, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[68].Value = objDataRow["host_sys_id"].ToString();
                objParameter[69].Value = "COLLABORATION";
                objParameter[70].Value = "Y";
                objParameter[71].Value = objDataRow["rowid"].ToString();
                objParameter[72].Value = "N";
                objParameter[73].Value = stringErrorCode;
                objParameter[74].Value = stringErrorMsg;
                objParameter[75].Value = stringErrorDetails;
                // dml_indicator is sent as the row holds it now. In R1V6 that may be "I", written
                // over an original "U" for the current unit only.
                objParameter[76].Value = objDataRow["dml_indicator"].ToString();
                objParameter[77].Value = stringPrimaryID;
                #endregion
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally { }
        }
        #region 

        /// <summary>
        /// Saves every row once per unit in stringBusinessUnits through the PSC0704A0 builder.
        /// Unlike the other save methods, it does not check dml_indicator: every row is sent, and
        /// the builder always marks it as an insert. An empty stringBusinessUnits saves nothing and
        /// still commits.
        /// </summary>
        public string PCL0704_LocationManipulationR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCount;
            string stringBusinessUnitTemp = "";
            try
            {
                // Captured before OpenConnection, so the caller's unit is put back by finally even
                // when the open fails.
                stringBusinessUnitTemp = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                #region Check Mark
                // There is no dml_indicator check in this loop, so each row is saved under each
                // unit. Two units and three rows give six saves in one transaction.
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    stringInfo[1] = stringBusinessUnit;
                    for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                    {
                        objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];
                        // The R4V1 builder sends every row as an insert to PSC0704A0.location, so
                        // rows marked for update or delete in the caller's table are still sent as
                        // inserts here.
                        objODBManager.OraclParameters = PCL0704A0_LocationR4V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Unlike PCL0704_LocationManipulationR3V1, no generated ID is carried from
                        // one unit to the next; each unit's save sends the row's own id.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                #endregion
                objOracleTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    // Index 0 holds the ID from the last row of the last unit. Example: units U1
                    // and U2 with rows R0 and R1 leave the ID from the U2/R1 save.
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);

                stringInfo[1] = stringBusinessUnitTemp;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// Same layout as PCL0704A0_LocationR3V1, but it targets package PSC0704A0 and ignores the
        /// row's dml_indicator.
        /// </summary>
        public OracleParameter[] PCL0704A0_LocationR4V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The package here is PSC0704A0, not the PCL0704A0 used by the other location
            // builders.
            stringCommandText = "PSC0704A0.location";
            try
            {
                #region OracleParameter
                OracleParameter[] objParameter =
                {
                    new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                    new OracleParameter("p_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_no", OracleDbType.Varchar2),
                    new OracleParameter("p_bezon_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_bezont_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_type", OracleDbType.Varchar2),
                    new OracleParameter("p_qty_in_location", OracleDbType.Double),
                    new OracleParameter("p_qty_reserved", OracleDbType.Double),
                    new OracleParameter("p_qty_delivered", OracleDbType.Double),
                    new OracleParameter("p_qty_available", OracleDbType.Double),
                    new OracleParameter("p_qty_po", OracleDbType.Double),
                    new OracleParameter("p_qty_mfg", OracleDbType.Double),
                    new OracleParameter("p_qty_expected", OracleDbType.Double),
                    new OracleParameter("p_qty_in_transit", OracleDbType.Double),
                    new OracleParameter("p_qty_demand", OracleDbType.Double),
                    new OracleParameter("p_qty_system_reserved", OracleDbType.Double),
                    new OracleParameter("p_current_weight", OracleDbType.Double),
                    new OracleParameter("p_current_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_weight", OracleDbType.Double),
                    new OracleParameter("p_maximum_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_qty", OracleDbType.Double),
                    new OracleParameter("p_current_no_of_items", OracleDbType.Double),
                    new OracleParameter("p_trans_status", OracleDbType.Varchar2),
                    new OracleParameter("p_internal_loc_no", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_allowed", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_sequence_no", OracleDbType.Varchar2),
                    new OracleParameter("p_description", OracleDbType.Varchar2),
                    new OracleParameter("p_check_digit", OracleDbType.Varchar2),
                    new OracleParameter("p_remarks", OracleDbType.Varchar2),
                    new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                    new OracleParameter("p_belcat_id", OracleDbType.Varchar2),
                    new OracleParameter("p_current_qty", OracleDbType.Double),
                    new OracleParameter("p_maximum_no_of_sku", OracleDbType.Double),
                    new OracleParameter("p_beserpo_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_lot_id", OracleDbType.Varchar2),
                    new OracleParameter("p_level1", OracleDbType.Varchar2),
                    new OracleParameter("p_level2", OracleDbType.Varchar2),
                    new OracleParameter("p_level3", OracleDbType.Varchar2),
                    new OracleParameter("p_level4", OracleDbType.Varchar2),
                    new OracleParameter("p_level5", OracleDbType.Varchar2),
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    new OracleParameter("p_delmark", OracleDbType.Varchar2),
                    new OracleParameter("p_gw_status", OracleDbType.Varchar2),
                    new OracleParameter("g_data_source", OracleDbType.Varchar2),
                    null, null, null, null, null, null,
                    new OracleParameter("p_host_sys_id", OracleDbType.Varchar2),
                    new OracleParameter("g_module_name", OracleDbType.Varchar2),
                    new OracleParameter("p_update_id", OracleDbType.Varchar2),
                    new OracleParameter("p_rowid", OracleDbType.Varchar2),
                    new OracleParameter("p_commit", OracleDbType.Varchar2),
                    new OracleParameter("p_error_code", OracleDbType.Varchar2,20) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2,950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_details", OracleDbType.Varchar2,950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1),
                    new OracleParameter("p_id_1", OracleDbType.Varchar2, 950 ) { Direction = ParameterDirection.Output }
                };
                #endregion

                #region References
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objParameter[1].Value = stringInfo[1];
                // The row's id is sent as it stands, alongside the fixed "I" indicator set further
                // down.
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3].Value = objDataRow["locl_id"].ToString();
                objParameter[4].Value = objDataRow["locl_level_no"].ToString();
                objParameter[5].Value = objDataRow["bezon_id"].ToString();
                objParameter[6].Value = objDataRow["be_id"].ToString();
                objParameter[7].Value = objDataRow["bezont_id"].ToString();
                objParameter[8].Value = objDataRow["locl_level_id"].ToString();
                objParameter[9].Value = objDataRow["loc_type"].ToString();
                objParameter[10].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                objParameter[11].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                objParameter[12].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                objParameter[13].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                objParameter[14].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                objParameter[15].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                objParameter[16].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                objParameter[17].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                objParameter[18].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                objParameter[19].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                objParameter[20].Value = Convert.ToDouble(objDataRow["current_weight"].ToString());
                objParameter[21].Value = Convert.ToDouble(objDataRow["current_volume"].ToString());
                objParameter[22].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                objParameter[23].Value = Convert.ToDouble(objDataRow["maximum_volume"].ToString());
                objParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                objParameter[25].Value = Convert.ToDouble(objDataRow["current_no_of_items"].ToString());
                objParameter[26].Value = objDataRow["trans_status"].ToString();
                objParameter[27].Value = objDataRow["internal_loc_no"].ToString();
                objParameter[28].Value = objDataRow["pick_allowed"].ToString();
                objParameter[29].Value = objDataRow["pick_sequence_no"].ToString();
                objParameter[30].Value = objDataRow["description"].ToString();
                objParameter[31].Value = objDataRow["check_digit"].ToString();
                objParameter[32].Value = objDataRow["remarks"].ToString();
                objParameter[33].Value = objDataRow["bedc_id"].ToString();
                objParameter[34].Value = objDataRow["belcat_id"].ToString();
                objParameter[35].Value = objDataRow["current_qty"].ToString();
                objParameter[36].Value = objDataRow["maximum_no_of_sku"].ToString();
                objParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objParameter[38].Value = objDataRow["loc_lot_id"].ToString();
                objParameter[39].Value = objDataRow["level1"].ToString();
                objParameter[40].Value = objDataRow["level2"].ToString();
                objParameter[41].Value = objDataRow["level3"].ToString();
                objParameter[42].Value = objDataRow["level4"].ToString();
                objParameter[43].Value = objDataRow["level5"].ToString();
                objCommonFunction.ReferenceFieldInfo(44, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[59].Value = objDataRow["delmark"].ToString();
                objParameter[60].Value = "UNSEND";
                objParameter[61].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(62, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[68].Value = objDataRow["host_sys_id"].ToString();
                objParameter[69].Value = "COLLABORATION";
                objParameter[70].Value = "Y";
                objParameter[71].Value = objDataRow["rowid"].ToString();
                objParameter[72].Value = "N";
                objParameter[73].Value = stringErrorCode;
                objParameter[74].Value = stringErrorMsg;
                objParameter[75].Value = stringErrorDetails;
                // p_dml_indicator is fixed at "I"; this builder never reads the row's
                // dml_indicator column.
                objParameter[76].Value = "I";
                // stringPrimaryID here is the ID from the previous save on this instance, since
                // the save loops assign it after each row. As an Output slot it is not sent.
                objParameter[77].Value = stringPrimaryID;
                #endregion
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally { }
        }
        #endregion
        #endregion

        #region PCL0704_LocationManipulationR1V6
        /// <summary>
        /// Saves each row once per business unit listed in configuration, then once under the
        /// caller's own unit, all in one transaction. For each configured unit, a column in the row
        /// named after that unit decides what is sent. Returns the status, or null after any
        /// exception, including a missing NoOfBE or BE_ID setting.
        /// </summary>
        public string PCL0704_LocationManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            // BE_ID holds the unit name read from configuration and BE_ID_COL the row's value in
            // the column of that name. Both are replaced on each configured pass.
            string BE_ID = string.Empty;
            string BE_ID_COL = string.Empty;
            string stringTransactionStatus = string.Empty;
            string stringTranDelmarkIndicator = string.Empty;
            string stringCommandText;
            string stringBusinessUnitTemp = string.Empty;
            int intCount, intCount_1;
            short shortNoOfBEs = 5;
            bool oParameterFlag = true;

            try
            {
                // AppSettings["NoOfBE"] must exist and parse as a short. A missing key makes
                // ToString throw, and the method returns null through the catch. The initial 5 is
                // always replaced before use.
                shortNoOfBEs = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // Captured after NoOfBE is read. It is used for the final pass of every row and by
                // finally.
                stringBusinessUnitTemp = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Rows form the outer loop here, so all passes of row 0 run before row 1.
                // PCL0704_LocationManipulationR3V1 and R4V1 put units in the outer loop instead.
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {

                    objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];

                    // Runs NoOfBE + 1 times per row. Passes 1 to NoOfBE use the units in
                    // AppSettings "BE_ID1" to "BE_ID<NoOfBE>"; the last pass uses the caller's own
                    // unit. Example: NoOfBE = 2 with BE_ID1 = "U1" and BE_ID2 = "U2" gives passes
                    // U1, U2 and then the original stringInfo[1], so at most three saves per row.
                    for (intCount_1 = 1; intCount_1 <= shortNoOfBEs + 1; intCount_1++)
                    {
                        // The row's DML_INDICATOR and DELMARK are captured at the start of every
                        // pass, so the changes made for one unit can be undone after its save.
                        stringTransactionStatus = objDataRow["DML_INDICATOR"].ToString();
                        stringTranDelmarkIndicator = objDataRow["DELMARK"].ToString();
                        // Keys are read as "BE_ID" plus the pass number, so NoOfBE = 3 needs
                        // BE_ID1, BE_ID2 and BE_ID3. A missing key gives null, its ToString
                        // throws, and the catch returns null.
                        if (intCount_1 != shortNoOfBEs + 1)
                        {
                            // The AppSettings value is both the business unit and the name of a
                            // column in the row. A unit without a matching column makes the
                            // DataRow indexer throw, and the whole call returns null through the
                            // catch.
                            BE_ID = ConfigurationManager.AppSettings["BE_ID" + intCount_1.ToString()].ToString();
                            // A DBNull in that column becomes "", which the length check below
                            // treats as a skip for this unit.
                            BE_ID_COL = objDataRow[BE_ID].ToString();
                        }
                        if (intCount_1 == shortNoOfBEs + 1)
                        {
                            // The captured value is written back for the final pass rather than
                            // read again, so this pass uses the caller's original unit even though
                            // earlier passes overwrote stringInfo[1].
                            stringInfo[1] = stringBusinessUnitTemp;
                            // "NORMAL" is non-empty and matches none of the codes below, so the
                            // final pass always saves the row as it arrived, under the caller's
                            // unit.
                            BE_ID_COL = "NORMAL";
                        }
                        else
                            stringInfo[1] = BE_ID;
                        // An empty value in the unit's column skips that unit for this row.
                        if (oParameterFlag && BE_ID_COL.Length > 0)
                        {
                            // Column values: "DELMARK" sends the row with DELMARK "Y", "UNDELMARK"
                            // sends it with "N", and "I" turns an update row into an insert for
                            // this unit only. Any other non-empty value saves the row unchanged.
                            // The comparisons are exact and case-sensitive.
                            if (BE_ID_COL == "DELMARK") objDataRow["DELMARK"] = "Y";
                            else if (BE_ID_COL == "UNDELMARK") objDataRow["DELMARK"] = "N";
                            else if (BE_ID_COL == "I" && (objDataRow["DML_INDICATOR"].ToString() == "U")) objDataRow["DML_INDICATOR"] = "I";
                            // A row with an empty DML_INDICATOR is not saved under any unit.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // Uses the R3V1 builder, so the per-unit DELMARK and DML_INDICATOR
                                // set just above are what gets sent.
                                objODBManager.OraclParameters = PCL0704A0_LocationR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // Every saved pass overwrites stringPrimaryID, so after the loops
                                // it holds the ID from the last saved pass, which is the
                                // caller's-unit pass of the last row when that row has a
                                // DML_INDICATOR.
                                objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // Puts back the values captured at the start of the pass, so the
                                // next unit, and the caller, see the row as it came in.
                                objDataRow["DML_INDICATOR"] = stringTransactionStatus;
                                objDataRow["DELMARK"] = stringTranDelmarkIndicator;
                                // Clearing these two is tidy-up only; the next pass captures both
                                // values again at its start.
                                stringTranDelmarkIndicator = "";
                                stringTransactionStatus = "";
                            }
                        }
                    }
                }
                // One commit covers every row under every unit. With NoOfBE = 2 and two rows, up
                // to six saves are in the transaction.
                objOracleTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                stringInfo[1] = stringBusinessUnitTemp;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion

        #region PCL0704_LocationManipulationR2V6
        /// <summary>
        /// Saves rows with a non-empty DML_INDICATOR through the PSC0704A0 builder under
        /// stringInfo[1], which sends each one as an insert. On success, returns the last generated
        /// ID in stringOutputResult[0].
        /// </summary>
        public string PCL0704_LocationManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCount;
            try
            {
                // This method takes no unit list and never changes stringInfo, so every row goes
                // to PSC0704A0.location under the caller's stringInfo[1].
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];

                    // DML_INDICATOR in upper case reaches the same column as dml_indicator in
                    // other methods: a DataRow lookup by name tries an exact match first and then
                    // a case-insensitive one.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // PCL0704A0_LocationR4V1 ignores DML_INDICATOR, so the check above is what
                        // decides which rows are sent.
                        objODBManager.OraclParameters = PCL0704A0_LocationR4V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Each saved row overwrites stringPrimaryID, so only the last row's ID
                        // reaches stringOutputResult[0].
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOracleTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion

        #region PCL0704_LocationManipulationR3V6
        /// <summary>
        /// Saves each row under the caller's unit. Instead of stopping at the first failure, it
        /// records failed rows in an "ERRORS" table with BE_ID, ID and ERROR_MSG. The table is
        /// returned even when empty. Returns null when the connection cannot be opened or an
        /// exception is caught.
        /// </summary>
        public DataSet PCL0704_LocationManipulationR3V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringTransactionStatus = string.Empty;
            string stringTranDelmarkIndicator = string.Empty;
            string stringCommandText;
            string stringBusinessUnitTemp = string.Empty;
            int intCount;
            short shortNoOfBEs = 5;
            // The returned DataSet holds only the ERRORS table built here, not the caller's rows.
            DataSet objErrorDataSet = null;
            DataTable objErrorTable = null;
            DataRow objErrorRow = null;

            try
            {
                // TableName and Namespace are both "ERRORS"; the Namespace is the XML namespace
                // the table uses when the DataSet is written as XML.
                objErrorTable = new DataTable();
                objErrorTable.TableName = "ERRORS";
                objErrorTable.Namespace = "ERRORS";
                // The three columns are added without a type, so they hold strings. BE_ID takes
                // the unit in effect for the failed row and ID the row's ID column.
                objErrorTable.Columns.Add(new DataColumn("BE_ID"));
                objErrorTable.Columns.Add(new DataColumn("ID"));
                objErrorTable.Columns.Add(new DataColumn("ERROR_MSG"));
                // A missing NoOfBE key throws here, and the method returns null through the catch.
                shortNoOfBEs = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringBusinessUnitTemp = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Unlike the other save methods, a failed open returns null rather than the
                // status.
                if (stringStatus != "SUCCESS") return null;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];
                    stringTransactionStatus = objDataRow["DML_INDICATOR"].ToString();
                    stringTranDelmarkIndicator = objDataRow["DELMARK"].ToString();
                    stringInfo[1] = stringBusinessUnitTemp;
                    // Rows with an empty DML_INDICATOR are neither saved nor listed in ERRORS.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // Uses the R3V1 builder, so rows go to PCL0704A0.location with their own
                        // DML_INDICATOR.
                        objODBManager.OraclParameters = PCL0704A0_LocationR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            objErrorRow = objErrorTable.NewRow();
                            // BE_ID is the unit in stringInfo[1], which this method resets to the
                            // caller's unit before each row.
                            objErrorRow["BE_ID"] = stringInfo[1];
                            objErrorRow["ID"] = objDataRow["ID"].ToString();
                            // The message is read from index 1 only when the output array has at
                            // least three entries, the shape used for results in this file.
                            // Otherwise ERROR_MSG is left empty.
                            objErrorRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                            objErrorTable.Rows.Add(objErrorRow);
                        }
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            // A save failure is recorded the same way, and the loop goes on to the
                            // next row instead of returning.
                            objErrorRow = objErrorTable.NewRow();
                            objErrorRow["BE_ID"] = stringInfo[1];
                            objErrorRow["ID"] = objDataRow["ID"].ToString();
                            objErrorRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                            objErrorTable.Rows.Add(objErrorRow);
                        }
                        objDataRow["DML_INDICATOR"] = stringTransactionStatus;
                        objDataRow["DELMARK"] = stringTranDelmarkIndicator;
                        stringTranDelmarkIndicator = "";
                        stringTransactionStatus = "";
                    }
                }
                // The error table is placed in a new DataSet only after the loop, so a caller gets
                // a one-table DataSet whenever the loop completes, with zero rows when nothing
                // failed.
                objErrorDataSet = new DataSet();
                objErrorDataSet.Tables.Add(objErrorTable);
                // Any error row prevents the commit, so this method commits either every row or
                // none of them.
                if (objErrorDataSet.Tables[0].Rows.Count == 0) objOracleTransaction.Commit();
                // The returned table, not stringStatus, tells whether anything failed.
                // stringStatus reflects only the last step run.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return objErrorDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                stringInfo[1] = stringBusinessUnitTemp;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
                // Clearing these locals does not affect the returned DataSet; the return value is
                // taken before finally runs.
                objErrorDataSet = null;
                objErrorTable = null;
                objErrorRow = null;
            }
        }
        #endregion

        #region PCL0704_LocationManipulationCMR1V1
        /// <summary>
        /// Same flow as R2V1, but through the CMR1V1 builder, which also sends the row's
        /// sync_status.
        /// </summary>
        public string PCL0704_LocationManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];

                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0704A0_LocationCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // stringPrimaryID is overwritten by each row's save; with no saved rows,
                        // index 0 below reports the value left by an earlier call on this
                        // instance.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOracleTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Adds p_sync_status at index 69, right after p_host_sys_id. Every slot from g_module_name
        /// on is one higher than in the other builders. That gives 79 slots, with p_dml_indicator
        /// at 77 and p_id_1 at 78.
        /// </summary>
        public OracleParameter[] PCL0704A0_LocationCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0704A0.location";
            try
            {
                #region OracleParameter
                // Example of the shifted indexes: p_commit, at 72 in the 78-slot builders, is at
                // 73 here and receives the "N" below; the three error slots move to 74 to 76.
                OracleParameter[] objParameter =
                {
                    new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                    new OracleParameter("p_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_no", OracleDbType.Varchar2),
                    new OracleParameter("p_bezon_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_bezont_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_type", OracleDbType.Varchar2),
                    new OracleParameter("p_qty_in_location", OracleDbType.Double),
                    new OracleParameter("p_qty_reserved", OracleDbType.Double),
                    new OracleParameter("p_qty_delivered", OracleDbType.Double),
                    new OracleParameter("p_qty_available", OracleDbType.Double),
                    new OracleParameter("p_qty_po", OracleDbType.Double),
                    new OracleParameter("p_qty_mfg", OracleDbType.Double),
                    new OracleParameter("p_qty_expected", OracleDbType.Double),
                    new OracleParameter("p_qty_in_transit", OracleDbType.Double),
                    new OracleParameter("p_qty_demand", OracleDbType.Double),
                    new OracleParameter("p_qty_system_reserved", OracleDbType.Double),
                    new OracleParameter("p_current_weight", OracleDbType.Double),
                    new OracleParameter("p_current_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_weight", OracleDbType.Double),
                    new OracleParameter("p_maximum_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_qty", OracleDbType.Double),
                    new OracleParameter("p_current_no_of_items", OracleDbType.Double),
                    new OracleParameter("p_trans_status", OracleDbType.Varchar2),
                    new OracleParameter("p_internal_loc_no", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_allowed", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_sequence_no", OracleDbType.Varchar2),
                    new OracleParameter("p_description", OracleDbType.Varchar2),
                    new OracleParameter("p_check_digit", OracleDbType.Varchar2),
                    new OracleParameter("p_remarks", OracleDbType.Varchar2),
                    new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                    new OracleParameter("p_belcat_id", OracleDbType.Varchar2),
                    new OracleParameter("p_current_qty", OracleDbType.Double),
                    new OracleParameter("p_maximum_no_of_sku", OracleDbType.Double),
                    new OracleParameter("p_beserpo_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_lot_id", OracleDbType.Varchar2),
                    new OracleParameter("p_level1", OracleDbType.Varchar2),
                    new OracleParameter("p_level2", OracleDbType.Varchar2),
                    new OracleParameter("p_level3", OracleDbType.Varchar2),
                    new OracleParameter("p_level4", OracleDbType.Varchar2),
                    new OracleParameter("p_level5", OracleDbType.Varchar2),
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    new OracleParameter("p_delmark", OracleDbType.Varchar2),
                    new OracleParameter("p_gw_status", OracleDbType.Varchar2),
                    new OracleParameter("g_data_source", OracleDbType.Varchar2),
                    null, null, null, null, null, null,
                    new OracleParameter("p_host_sys_id", OracleDbType.Varchar2),
                    new OracleParameter("p_sync_status", OracleDbType.Varchar2),
                    new OracleParameter("g_module_name", OracleDbType.Varchar2),
                    new OracleParameter("p_update_id", OracleDbType.Varchar2),
                    new OracleParameter("p_rowid", OracleDbType.Varchar2),
                    new OracleParameter("p_commit", OracleDbType.Varchar2),
                    new OracleParameter("p_error_code", OracleDbType.Varchar2, 20) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_details", OracleDbType.Varchar2, 950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1),
                    new OracleParameter("p_id_1", OracleDbType.Varchar2, 950 ) { Direction = ParameterDirection.Output }

                };
                #endregion

                #region References
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objParameter[1].Value = stringInfo[1];
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3].Value = objDataRow["locl_id"].ToString();
                objParameter[4].Value = objDataRow["locl_level_no"].ToString();
                objParameter[5].Value = objDataRow["bezon_id"].ToString();
                objParameter[6].Value = objDataRow["be_id"].ToString();
                objParameter[7].Value = objDataRow["bezont_id"].ToString();
                objParameter[8].Value = objDataRow["locl_level_id"].ToString();
                objParameter[9].Value = objDataRow["loc_type"].ToString();
                objParameter[10].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                objParameter[11].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                objParameter[12].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                objParameter[13].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                objParameter[14].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                objParameter[15].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                objParameter[16].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                objParameter[17].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                objParameter[18].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                objParameter[19].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                objParameter[20].Value = Convert.ToDouble(objDataRow["current_weight"].ToString());
                objParameter[21].Value = Convert.ToDouble(objDataRow["current_volume"].ToString());
                objParameter[22].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                objParameter[23].Value = Convert.ToDouble(objDataRow["maximum_volume"].ToString());
                objParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                objParameter[25].Value = Convert.ToDouble(objDataRow["current_no_of_items"].ToString());
                objParameter[26].Value = objDataRow["trans_status"].ToString();
                objParameter[27].Value = objDataRow["internal_loc_no"].ToString();
                objParameter[28].Value = objDataRow["pick_allowed"].ToString();
                objParameter[29].Value = objDataRow["pick_sequence_no"].ToString();
                objParameter[30].Value = objDataRow["description"].ToString();
                objParameter[31].Value = objDataRow["check_digit"].ToString();
                objParameter[32].Value = objDataRow["remarks"].ToString();
                objParameter[33].Value = objDataRow["bedc_id"].ToString();
                objParameter[34].Value = objDataRow["belcat_id"].ToString();
                objParameter[35].Value = objDataRow["current_qty"].ToString();
                objParameter[36].Value = objDataRow["maximum_no_of_sku"].ToString();
                objParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objParameter[38].Value = objDataRow["loc_lot_id"].ToString();
                objParameter[39].Value = objDataRow["level1"].ToString();
                objParameter[40].Value = objDataRow["level2"].ToString();
                objParameter[41].Value = objDataRow["level3"].ToString();
                objParameter[42].Value = objDataRow["level4"].ToString();
                objParameter[43].Value = objDataRow["level5"].ToString();
                objCommonFunction.ReferenceFieldInfo(44, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[59].Value = objDataRow["delmark"].ToString();
                objParameter[60].Value = "UNSEND";
                objParameter[61].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(62, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[68].Value = objDataRow["host_sys_id"].ToString();
                // The row must have a sync_status column; a missing column throws, and the builder
                // returns null with the Exception handler's status.
                objParameter[69].Value = objDataRow["sync_status"].ToString();
                objParameter[70].Value = "COLLABORATION";
                objParameter[71].Value = "Y";
                objParameter[72].Value = objDataRow["rowid"].ToString();
                objParameter[73].Value = "N";
                objParameter[74].Value = stringErrorCode;
                objParameter[75].Value = stringErrorMsg;
                objParameter[76].Value = stringErrorDetails;
                objParameter[77].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is at 78 here, not 77. It is Output, so stringPrimaryID is not sent.
                objParameter[78].Value = stringPrimaryID;
                #endregion
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally { }
        }
        #endregion

        #region PSC0704_LocationManipulationCM_BUR1V1
        /// <summary>
        /// Same flow as CMR1V1, but through the PSC0704A0 builder, and with a separate failure path
        /// when BeginTransaction throws.
        /// </summary>
        public string PSC0704_LocationManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // A BeginTransaction failure gets its own message and returns the status set by
                // the Exception handler rather than null.
                try
                {
                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    // The handler fills stringStatus and stringOutputResult from the
                    // BeginTransaction exception before the message at index 1 is replaced.
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    objException = null;
                    // Writing index 1 assumes the Exception handler left an array of at least two
                    // entries. If it did not, the exception raised here is caught by the outer
                    // catch, and the method returns null.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }
                // Rows are walked only after the transaction exists; a BeginTransaction failure
                // returns before any row is built.
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = (DataRow)objDataSet.Tables[0].Rows[intCount];

                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PSC0704A0_LocationCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // As in the other save methods, Commit runs only after every row with a
                // DML_INDICATOR has built and saved with SUCCESS.
                objOracleTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Same 78-slot layout as PCL0704A0_LocationR4V1, also against PSC0704A0, and always
        /// sending "I" as p_dml_indicator.
        /// </summary>
        public OracleParameter[] PSC0704A0_LocationCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0704A0.location";
            try
            {
                #region OracleParameter
                OracleParameter[] objParameter =
                {
                    new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                    new OracleParameter("p_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_no", OracleDbType.Varchar2),
                    new OracleParameter("p_bezon_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_be_id", OracleDbType.Varchar2),
                    new OracleParameter("p_bezont_id", OracleDbType.Varchar2),
                    new OracleParameter("p_locl_level_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_type", OracleDbType.Varchar2),
                    new OracleParameter("p_qty_in_location", OracleDbType.Double),
                    new OracleParameter("p_qty_reserved", OracleDbType.Double),
                    new OracleParameter("p_qty_delivered", OracleDbType.Double),
                    new OracleParameter("p_qty_available", OracleDbType.Double),
                    new OracleParameter("p_qty_po", OracleDbType.Double),
                    new OracleParameter("p_qty_mfg", OracleDbType.Double),
                    new OracleParameter("p_qty_expected", OracleDbType.Double),
                    new OracleParameter("p_qty_in_transit", OracleDbType.Double),
                    new OracleParameter("p_qty_demand", OracleDbType.Double),
                    new OracleParameter("p_qty_system_reserved", OracleDbType.Double),
                    new OracleParameter("p_current_weight", OracleDbType.Double),
                    new OracleParameter("p_current_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_weight", OracleDbType.Double),
                    new OracleParameter("p_maximum_volume", OracleDbType.Double),
                    new OracleParameter("p_maximum_qty", OracleDbType.Double),
                    new OracleParameter("p_current_no_of_items", OracleDbType.Double),
                    new OracleParameter("p_trans_status", OracleDbType.Varchar2),
                    new OracleParameter("p_internal_loc_no", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_allowed", OracleDbType.Varchar2),
                    new OracleParameter("p_pick_sequence_no", OracleDbType.Varchar2),
                    new OracleParameter("p_description", OracleDbType.Varchar2),
                    new OracleParameter("p_check_digit", OracleDbType.Varchar2),
                    new OracleParameter("p_remarks", OracleDbType.Varchar2),
                    new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                    new OracleParameter("p_belcat_id", OracleDbType.Varchar2),
                    new OracleParameter("p_current_qty", OracleDbType.Double),
                    new OracleParameter("p_maximum_no_of_sku", OracleDbType.Double),
                    new OracleParameter("p_beserpo_id", OracleDbType.Varchar2),
                    new OracleParameter("p_loc_lot_id", OracleDbType.Varchar2),
                    new OracleParameter("p_level1", OracleDbType.Varchar2),
                    new OracleParameter("p_level2", OracleDbType.Varchar2),
                    new OracleParameter("p_level3", OracleDbType.Varchar2),
                    new OracleParameter("p_level4", OracleDbType.Varchar2),
                    new OracleParameter("p_level5", OracleDbType.Varchar2),
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    new OracleParameter("p_delmark", OracleDbType.Varchar2),
                    new OracleParameter("p_gw_status", OracleDbType.Varchar2),
                    new OracleParameter("g_data_source", OracleDbType.Varchar2),
                    null, null, null, null, null, null,
                    new OracleParameter("p_host_sys_id", OracleDbType.Varchar2),
                    new OracleParameter("g_module_name", OracleDbType.Varchar2),
                    new OracleParameter("p_update_id", OracleDbType.Varchar2),
                    new OracleParameter("p_rowid", OracleDbType.Varchar2),
                    new OracleParameter("p_commit", OracleDbType.Varchar2),
                    new OracleParameter("p_error_code", OracleDbType.Varchar2, 20) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_error_details", OracleDbType.Varchar2, 950) { Direction = ParameterDirection.InputOutput },
                    new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1),
                    new OracleParameter("p_id_1", OracleDbType.Varchar2, 950 ) { Direction = ParameterDirection.Output }

                };
                #endregion

                #region References
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                objParameter[1].Value = stringInfo[1];
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3].Value = objDataRow["locl_id"].ToString();
                objParameter[4].Value = objDataRow["locl_level_no"].ToString();
                objParameter[5].Value = objDataRow["bezon_id"].ToString();
                objParameter[6].Value = objDataRow["be_id"].ToString();
                objParameter[7].Value = objDataRow["bezont_id"].ToString();
                objParameter[8].Value = objDataRow["locl_level_id"].ToString();
                objParameter[9].Value = objDataRow["loc_type"].ToString();
                objParameter[10].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                objParameter[11].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                objParameter[12].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                objParameter[13].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                objParameter[14].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                objParameter[15].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                objParameter[16].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                objParameter[17].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                objParameter[18].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                objParameter[19].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                objParameter[20].Value = Convert.ToDouble(objDataRow["current_weight"].ToString());
                objParameter[21].Value = Convert.ToDouble(objDataRow["current_volume"].ToString());
                objParameter[22].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                objParameter[23].Value = Convert.ToDouble(objDataRow["maximum_volume"].ToString());
                objParameter[24].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                objParameter[25].Value = Convert.ToDouble(objDataRow["current_no_of_items"].ToString());
                objParameter[26].Value = objDataRow["trans_status"].ToString();
                objParameter[27].Value = objDataRow["internal_loc_no"].ToString();
                objParameter[28].Value = objDataRow["pick_allowed"].ToString();
                objParameter[29].Value = objDataRow["pick_sequence_no"].ToString();
                objParameter[30].Value = objDataRow["description"].ToString();
                objParameter[31].Value = objDataRow["check_digit"].ToString();
                objParameter[32].Value = objDataRow["remarks"].ToString();
                objParameter[33].Value = objDataRow["bedc_id"].ToString();
                objParameter[34].Value = objDataRow["belcat_id"].ToString();
                objParameter[35].Value = objDataRow["current_qty"].ToString();
                objParameter[36].Value = objDataRow["maximum_no_of_sku"].ToString();
                objParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objParameter[38].Value = objDataRow["loc_lot_id"].ToString();
                objParameter[39].Value = objDataRow["level1"].ToString();
                objParameter[40].Value = objDataRow["level2"].ToString();
                objParameter[41].Value = objDataRow["level3"].ToString();
                objParameter[42].Value = objDataRow["level4"].ToString();
                objParameter[43].Value = objDataRow["level5"].ToString();
                objCommonFunction.ReferenceFieldInfo(44, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[59].Value = objDataRow["delmark"].ToString();
                objParameter[60].Value = "UNSEND";
                objParameter[61].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(62, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[68].Value = objDataRow["host_sys_id"].ToString();
                objParameter[69].Value = "COLLABORATION";
                objParameter[70].Value = "Y";
                objParameter[71].Value = objDataRow["rowid"].ToString();
                objParameter[72].Value = "N";
                objParameter[73].Value = stringErrorCode;
                objParameter[74].Value = stringErrorMsg;
                objParameter[75].Value = stringErrorDetails;
                // Fixed at "I": the row's DML_INDICATOR only decides, in the caller, whether the
                // row is sent at all.
                objParameter[76].Value = "I";
                // stringPrimaryID from the previous save on this instance; as an Output slot it is
                // not sent.
                objParameter[77].Value = stringPrimaryID;
                #endregion
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally { }
        }
        #endregion
    }
}
