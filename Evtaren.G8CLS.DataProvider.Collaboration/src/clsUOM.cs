/*
 * Writes unit-of-measure rows from a DataSet to an Oracle database through stored procedures, and
 * reads them back as a paged list or a single record. Each manipulation method opens a connection
 * on the shared manager and starts a transaction. It then walks the table's rows, gets an
 * OracleParameter array and a command name from a matching builder method, and hands both to
 * SaveData. It commits only after every SaveData call it made reported "SUCCESS", and its finally
 * block disposes the connection on every exit path. The R2V1, R3V1 and R1V6 variants repeat the
 * rows once per business-entity ID by overwriting stringInfo[1], and put the caller's value back
 * in finally. Failures come back through the stringStatus and stringOutputResult out parameters,
 * with null as the return value when an exception was caught.
 */
using System;
using System.Linq;
using Evtaren.G8.DbManager;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance creates one database manager and one helper in its constructor, and every
    /// method reuses them. Command text, parameters and the connection that one call sets on the
    /// manager are therefore the same objects the next call on this instance works with.
    /// </summary>
    public class clsUOM
    {

        /// <summary>
        /// Shared by all methods. The write loops store a builder's array in its OraclParameters
        /// property just before SaveData runs it, and the read methods set _stringCommand and
        /// _objCommandType on it before calling GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// stringPrimaryID receives the ID from the SaveData overload used in the CM path and is
        /// copied into the p_id_1 parameter. The three error strings are not assigned anywhere in
        /// this class, so every InputOutput error parameter built from them starts out null.
        /// </summary>
        string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;


        /// <summary>
        /// Creates the manager and helper once; no connection is opened here, because each write
        /// method opens and disposes its own.
        /// </summary>
        public clsUOM()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        /// <summary>
        /// The finalizer does nothing; the connection is released by DisposeConnection in each
        /// write method's finally block, not here.
        /// </summary>
        ~clsUOM()
        {
        }
        /// <summary>
        /// Saves every row with a non-empty DML indicator in one transaction, using PCL0104A0_UOM
        /// for the parameters and the caller's stringInfo[1] as the entity ID throughout. Returns
        /// the status of the last SaveData call on success and the first failing status otherwise.
        /// After an exception it returns null and the real status is in stringStatus.
        /// </summary>
        public string PCL0104_UOMManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            DataRow[] foundRows = new DataRow[5];
            string stringCommandText;
            int count;
            try
            {
                // OpenConnection must succeed before BeginTransaction, which reads
                // objOraclConnection from the manager; on failure that status is returned as is
                // and nothing has been sent.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // The empty filter returns the current rows (deleted rows are left out), and the
                // loop is bounded by foundRows.Length. Sorting by DML_INDICATOR fixes the call
                // order: rows marked "D" go before "I", which go before "U". Rows with an empty
                // indicator sort first and are skipped.
                foundRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // The transaction object is kept only so Commit can be called after the loop; it
                // is not passed to the builder or to SaveData in this method.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (count = 0; count < foundRows.Length; count++)
                {
                    objDataRow = foundRows[count];
                    // A DBNull indicator also turns into an empty string through ToString, so null
                    // and blank indicators are both skipped.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder returns the parameter array and, through stringCommandText,
                        // the procedure name. If building fails, the method returns before
                        // SaveData and before Commit, so nothing in this transaction is committed.
                        objODBManager.OraclParameters = PCL0104A0_UOM(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // One stored-procedure call per row; the first failure ends the loop, so
                        // rows later in the sort order are never sent.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Commit is reached only when every row that has an indicator was saved. With no
                // such rows the loop sends nothing, and stringStatus still holds the "SUCCESS"
                // from OpenConnection.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception,
                // and the method then returns null, so callers must read stringStatus rather than
                // the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the connection is
                // disposed whether or not Commit ran; nulling the locals afterwards has no effect
                // on what was already returned.
                objODBManager.DisposeConnection(stringInfo);
                foundRows = null;
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                count = 0;
            }
        }
        /// <summary>
        /// to set parameter for database procedure
        /// </summary>
        /// <returns>Array of OracleParamter to call database command</returns>
        public OracleParameter[] PCL0104A0_UOM(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out parameter holds the procedure name even when building
            // the array fails.
            stringCommandText = "PCL0104A0.uom";
            try
            {
                // The 39 slots are laid out as follows. Slot 0 is the return value, slots 1 to 6
                // carry the UOM fields, and 7 to 21 are left to ReferenceFieldInfo. Slots 22 to 24
                // hold delmark, gateway status and data source, 25 to 30 are left to
                // AuditTrialInfo, and 31 to 38 hold module, update flag, rowid, commit flag, the
                // error fields and the indicator.
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                // p_be_id comes from stringInfo[1], which the multi-entity loops overwrite before
                // each call; R1V1 passes the caller's value unchanged.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                // base_qty is converted from its string form with the current culture. An empty or
                // DBNull value throws a FormatException, which the catch turns into a null array;
                // "2.5" becomes 2.5 where the decimal separator is a dot.
                objOracleParameter[4] = new OracleParameter("p_base_qty", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["base_qty"].ToString());

                objOracleParameter[5] = new OracleParameter("p_plural_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["plural_description"].ToString();

                objOracleParameter[6] = new OracleParameter("p_uom_label", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["uom_label"].ToString();

                // ReferenceFieldInfo receives the array and 7 as its starting slot, since slots 7
                // to 21 are not set anywhere else in this builder; a non-SUCCESS status from it
                // stops the build with a null array.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // p_delmark is read from the row as it stands at call time, which is why the R2V1
                // and R1V6 loops change DELMARK on the row just before building and put it back
                // afterwards.
                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["delmark"].ToString();

                // p_gw_status and g_data_source are fixed strings, identical for every row and
                // every entity.
                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";

                objOracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";

                // AuditTrialInfo fills from slot 25 onward; its status is checked after the call,
                // and a failure returns null with the status it set.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "COLLABORATION";

                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";

                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();

                // p_commit is fixed to "N" for every row, while this class calls Commit once on
                // the transaction after the whole loop.
                objOracleParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000 so the
                // procedure can write text back; their returned values are not read anywhere in
                // this class.
                objOracleParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorCode;

                objOracleParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorMsg;

                objOracleParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorDetails;

                // Declared with size 1 and carrying the row's indicator as it is; the R3V1 and PSC
                // builders send a fixed "I" here instead.
                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[38].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but stored in slot 0, ahead of all
                // the procedure's inputs.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Status and output are set only after every slot is filled, replacing whatever
                // the two helper calls left in them.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Any exception here, such as a missing column or a non-numeric base_qty, gives a
                // status from Exception and a null array, which the callers detect through
                // stringStatus.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fetches one window of UOM rows for the entity in stringInfo[1], filtered by
        /// stringExpression and sorted by stringOrderBy, and reports the total count through
        /// intTotal. intTotal is set to 0 first, so it has that value whenever the method returns
        /// early.
        /// </summary>
        public DataSet PCL0104A1_GetUOMListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
                                                        int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                // The command name and type are stored on the shared manager, where GetDataAdapter
                // picks them up; they stay set until the next read method replaces them.
                objODBManager._stringCommand = "PCL0104A1.get_uom_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameter = new OracleParameter[8];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                // The record bounds are passed through unchanged; how the window is cut is decided
                // by the procedure.
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                // stringExpression and stringOrderBy are sent as plain text for the procedure to
                // apply.
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                // p_count is Output; assigning the current intTotal (0) only gives the parameter a
                // starting value, and the procedure's count comes back in the same slot.
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                // GetDataAdapter fills the DataSet from this ref-cursor output. This array has no
                // return-value slot, unlike the get_uom_all call below.
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                // On a non-SUCCESS status the method returns null and intTotal stays 0.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read back from the parameter after the call. If its text does not
                // parse as an int, TryParse leaves intTotal at 0 instead of throwing; a value
                // printed as "57" gives intTotal 57.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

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
                // Setting objDataSet to null here does not affect the caller, because the return
                // value was taken before finally ran.
                stringOrderBy = null;
                objOracleParameter = null;
                objDataSet = null;
                objOracleParameter = null;
            }
        }

        /// <summary>
        /// to get perticular uom slast record
        /// </summary>
        /// <param name="stringID">string id of uom</param>
        public DataSet PCL0104A1_GetUOMLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Loads the UOM whose id is stringID for the entity in stringInfo[1] through
            // get_uom_all. The DataSet is returned whatever status GetDataAdapter reports, so the
            // caller must check stringStatus before using it.
            OracleParameter[] objOracleParameter;
            DataSet objDataSet = new DataSet();
            try
            {
                // Overwrites the command name and type that any earlier read left on the shared
                // manager.
                objODBManager._stringCommand = "PCL0104A1.get_uom_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameter = new OracleParameter[8];
                // This call places a return value in slot 0 ahead of the inputs, and every string
                // parameter is given an explicit size of 950.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                // The cursor is InputOutput here, where get_uom_lists declares it Output; no input
                // value is assigned to it.
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = "COLLOBORATION";

                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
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
                objOracleParameter = null;
                objDataSet = null;
                objOracleParameter = null;
            }
        }
        /// <summary>
        /// Saves the rows once for each entity in stringBusinessUnits. It then saves them once more
        /// for each entity in stringBusinessUnitsUnChecked, with inserts and updates sent as
        /// deletion-marked, all in one transaction. For example, two checked and one unchecked
        /// entity with three indicated rows give nine SaveData calls, and any failure returns
        /// before Commit.
        /// </summary>
        public string PCL0104_UOMManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            DataRow[] foundRows = new DataRow[5];
            string stringCommandText, stringBusinessUnitID, stringBusinessUnitIDRemove = "";
            int count;
            try
            {
                // The caller's entity ID is saved first because stringInfo[1] is overwritten per
                // entity below. Finally writes it back on every exit path, including a failed
                // OpenConnection.
                stringBusinessUnitIDRemove = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Sorted once and reused for every checked entity; the unchecked pass below walks
                // Rows in stored order instead.
                foundRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // A null stringBusinessUnits throws here and ends in the catch block; an empty
                // array goes straight to the unchecked pass.
                foreach (string stringBusinessUnitIDXX in stringBusinessUnits)
                {
                    stringBusinessUnitID = stringBusinessUnitIDXX;
                    // Both the builder (as p_be_id) and SaveData receive stringInfo, so every call
                    // in this pass carries the current entity.
                    stringInfo[1] = stringBusinessUnitID;

                    for (count = 0; count < foundRows.Length; count++)
                    {
                        objDataRow = foundRows[count];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // Uses the R2V1 builder, whose audit slots come from AuditTrialInfo1;
                            // in this pass the row is sent exactly as the caller left it.
                            objODBManager.OraclParameters = PCL0104A0_UOMR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }
                    }
                }
                // Null and empty unchecked arrays are both skipped.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string stringBusinessUnitsUnCheckedXX in stringBusinessUnitsUnChecked)
                    {
                        stringBusinessUnitID = stringBusinessUnitsUnCheckedXX;
                        stringInfo[1] = stringBusinessUnitID;

                        // Indexes Rows directly, so rows come in stored order, not sorted by
                        // indicator as in the checked pass.
                        for (count = 0; count < objDataSet.Tables[0].Rows.Count; count++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[count];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // For an unchecked unit, an insert or update is sent with the
                                // deletion mark set. The change is made on the caller's row and is
                                // put back once the parameters are built. "D" rows are sent
                                // unchanged.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";

                                objODBManager.OraclParameters = PCL0104A0_UOMR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The deletion mark is put back before the status check, so a
                                // failed build also leaves the caller's row as it was.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                            }
                        }
                    }
                }

                // One Commit covers both passes, so a failure in the unchecked pass also leaves
                // the checked pass uncommitted.
                objTransaction.Commit();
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
                foundRows = null;
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                // Restores the caller's entity ID so stringInfo looks as it did before the call.
                stringInfo[1] = stringBusinessUnitIDRemove;
                count = 0;
            }
        }

        /// <summary>
        /// to set parameter for database procedure
        /// </summary>
        /// <returns>Array of OracleParamter to call database command</returns>
        public OracleParameter[] PCL0104A0_UOMR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same slots and values as PCL0104A0_UOM; the only difference is that the audit slots
            // from 25 are filled by AuditTrialInfo1 instead of AuditTrialInfo.
            stringCommandText = "PCL0104A0.uom";
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_base_qty", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["base_qty"].ToString());

                objOracleParameter[5] = new OracleParameter("p_plural_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["plural_description"].ToString();

                objOracleParameter[6] = new OracleParameter("p_uom_label", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["uom_label"].ToString();

                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["delmark"].ToString();

                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";

                objOracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "COLLABORATION";

                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";

                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();

                objOracleParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "N";

                objOracleParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorCode;

                objOracleParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorMsg;

                objOracleParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorDetails;

                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[38].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sends every row, for each entity in stringBusinessUnits, through the R3V1 builder, which
        /// always passes "I" as the indicator. Unlike the other loops this one does not check
        /// DML_INDICATOR, so rows with an empty indicator are sent too.
        /// </summary>
        public string PCL0104_UOMManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            DataRow[] foundRows = new DataRow[5];
            string stringCommandText, stringBusinessUnitID, stringBusinessUnitIDRemove = "";
            int count;
            try
            {
                stringBusinessUnitIDRemove = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                foundRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                foreach (string stringBusinessUnitIDXX in stringBusinessUnits)
                {
                    stringBusinessUnitID = stringBusinessUnitIDXX;
                    // Each entity gets the full sorted row set; stringInfo[1] carries the entity
                    // to the builder and to SaveData.
                    stringInfo[1] = stringBusinessUnitID;

                    for (count = 0; count < foundRows.Length; count++)
                    {
                        objDataRow = foundRows[count];
                        // No indicator filter here, and the builder ignores the row's indicator
                        // anyway.
                        objODBManager.OraclParameters = PCL0104A0_UOMR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // One Commit for all entities and rows; the first failure returns before it.
                objTransaction.Commit();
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
                foundRows = null;
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                stringInfo[1] = stringBusinessUnitIDRemove;
                count = 0;
            }
        }

        /// <summary>
        /// to set parameter for database procedure
        /// </summary>
        /// <returns>Array of OracleParamter to call database command</returns>
        public OracleParameter[] PCL0104A0_UOMR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Matches PCL0104A0_UOMR2V1 except in two points. The command name is PSC0104A0.uom,
            // and p_dml_indicator is fixed to "I", so every row reaches the procedure as an
            // insert.
            stringCommandText = "PSC0104A0.uom";
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_base_qty", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["base_qty"].ToString());

                objOracleParameter[5] = new OracleParameter("p_plural_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["plural_description"].ToString();

                objOracleParameter[6] = new OracleParameter("p_uom_label", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["uom_label"].ToString();

                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["delmark"].ToString();

                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";

                objOracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "COLLABORATION";

                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";

                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();

                objOracleParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "N";

                objOracleParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorCode;

                objOracleParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorMsg;

                objOracleParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorDetails;

                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The fixed "I" replaces the row's own indicator, so a row marked "D" or "U" is
                // still sent as "I".
                objOracleParameter[38].Value = "I";

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        /// <summary>
        /// PCL0104_UOMManipulationR1V6
        /// </summary>
        public string PCL0104_UOMManipulationR1V6(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Pushes each row to every entity listed in configuration and then to the caller's own
            // entity. A per-entity column in the row decides whether the row is sent for that
            // entity and how its DELMARK or DML_INDICATOR is changed first.
            OracleTransaction objTransaction;
            DataRow objDataRow;
            DataRow[] foundRows = new DataRow[5];
            string stringCommandText, stringDMLIndicator = string.Empty;
            string stringBEID = string.Empty, stringBERowValue = string.Empty;
            string stringBERowDelmark = string.Empty, stringBEIDSource = string.Empty;
            int count, countBECount;
            // The starting value 5 is replaced by the NoOfBE setting before use. A missing setting
            // throws from ToString and a non-numeric one from Convert.ToInt16, and both end in the
            // catch block.
            short shortCount = 5;
            bool booRowAvailableFlag = true;
            try
            {
                //Id of that many BE,s site is using
                shortCount = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["NoOfBE"].ToString());

                // The caller's entity ID is kept for the final pass and for finally, since
                // stringInfo[1] changes on each pass.
                stringBEIDSource = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Walks Rows in stored order, without the indicator sort the other write methods
                // use.
                for (count = 0; count < objDataSet.Tables[0].Rows.Count; count++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[count];
                    // Runs shortCount + 1 passes per row. For example, NoOfBE = 2 gives passes 1,
                    // 2 and 3: passes 1 and 2 read the settings BE_ID1 and BE_ID2, and pass 3 uses
                    // the caller's entity with the value "NORMAL".
                    for (countBECount = 1; countBECount <= shortCount + 1; countBECount++)
                    {
                        // The indicator and delmark are read fresh on every pass so they can be
                        // put back after that pass changes them.
                        stringDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringBERowDelmark = objDataRow["DELMARK"].ToString();

                        if (countBECount != shortCount + 1)
                        {
                            // The setting's value is both the entity ID and the name of a column
                            // in the row, and that column's text decides this pass; a row without
                            // such a column makes the indexer throw.
                            stringBEID = System.Configuration.ConfigurationManager.AppSettings["BE_ID" + countBECount.ToString()].ToString();
                            stringBERowValue = objDataRow[stringBEID].ToString();
                        }
                        if (countBECount == shortCount + 1)
                        {
                            stringInfo[1] = stringBEIDSource;
                            // The final pass always has a non-empty value, so a row with an
                            // indicator is sent at least once, for the caller's entity.
                            stringBERowValue = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringBEID;
                        // An empty column value skips the row for that entity. "DELMARK" sets
                        // DELMARK to "Y", "UNDELMARK" sets it to "N", "I" may turn an update into
                        // an insert, and any other text, including "NORMAL", sends the row
                        // unchanged.
                        if (booRowAvailableFlag && stringBERowValue.Length > 0)
                        {
                            if (stringBERowValue == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringBERowValue == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (stringBERowValue == "I")
                            {
                                // Only "U" is turned into "I"; a "D" row stays a delete even when
                                // the column says "I".
                                if (objDataRow["DML_INDICATOR"].ToString() == "U")
                                    objDataRow["DML_INDICATOR"] = "I";
                            }
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // Uses the R2V1 builder, so the p_delmark and p_dml_indicator sent
                                // are the values just written on the row.
                                objODBManager.OraclParameters = PCL0104A0_UOMR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                                //return before value
                                objDataRow["DML_INDICATOR"] = stringDMLIndicator;
                                // Restoring after each send keeps one entity's changes from
                                // carrying into the next pass, which reads the row again at its
                                // top.
                                objDataRow["DELMARK"] = stringBERowDelmark;
                                stringBERowDelmark = "";
                                stringDMLIndicator = "";
                            }

                        }
                    }
                }
                // One Commit covers every row and every entity pass.
                objTransaction.Commit();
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
                foundRows = null;
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                // Only stringInfo[1] is restored here; the row's DML_INDICATOR and DELMARK are put
                // back only after a successful send.
                stringInfo[1] = stringBEIDSource;
                count = 0;
            }
        }
        /// <summary>
        /// Same flow as R1V1 but builds with PCL0104A0_UOMR3V1. Each row with a non-empty indicator
        /// goes to PSC0104A0.uom as an insert, for the entity in stringInfo[1], which this method
        /// does not change.
        /// </summary>
        public string PCL0104_UOMManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            DataRow[] foundRows = new DataRow[5];
            string stringCommandText;
            int count;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                foundRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (count = 0; count < foundRows.Length; count++)
                {
                    objDataRow = foundRows[count];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0104A0_UOMR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                objTransaction.Commit();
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
                foundRows = null;
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                count = 0;
            }
        }
        /// <summary>
        /// PCL0104_UOMManipulationCMR1V1
        /// </summary>
        public string PCL0104_UOMManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as R1V1, but each row goes through the PCL0104A0_UOMCMR1V1 builder and a
            // SaveData overload that also writes an ID into the stringPrimaryID field.
            OracleTransaction objTransaction;
            DataRow objDataRow;
            DataRow[] foundRows = new DataRow[5];
            string stringCommandText;
            int count;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                foundRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (count = 0; count < foundRows.Length; count++)
                {
                    objDataRow = foundRows[count];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0104A0_UOMCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // stringPrimaryID is a field, so each saved row overwrites it. After the
                        // loop it holds the ID from the last row in sort order; with rows "D" then
                        // "I", that is the "I" row's ID. The value also carries over to the next
                        // call on this instance.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                objTransaction.Commit();
                // A new three-element array replaces whatever SaveData put in stringOutputResult;
                // only element 0 is set, and elements 1 and 2 stay null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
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
                foundRows = null;
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                count = 0;
            }
        }
        /// <summary>
        /// to set parameter for database procedure
        /// </summary>
        /// <returns>Array of OracleParamter to call database command</returns>
        public OracleParameter[] PCL0104A0_UOMCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the same procedure name as PCL0104A0_UOM, with two more parameters.
            stringCommandText = "PCL0104A0.uom";
            try
            {
                // Has 41 slots instead of 39. p_sync_status is inserted at 31, which moves the
                // module, update, rowid, commit, error and indicator slots up by one, and p_id_1
                // is added at 40.
                OracleParameter[] objOracleParameter = new OracleParameter[41];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_base_qty", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["base_qty"].ToString());

                objOracleParameter[5] = new OracleParameter("p_plural_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["plural_description"].ToString();

                objOracleParameter[6] = new OracleParameter("p_uom_label", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["uom_label"].ToString();

                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["delmark"].ToString();

                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";

                objOracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[31] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // sync_status is read from the row, so the DataSet for this path must have that
                // column; without it the indexer throws and the build returns null.
                objOracleParameter[31].Value = objDataRow["sync_status"].ToString();

                objOracleParameter[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "COLLABORATION";

                objOracleParameter[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "Y";

                objOracleParameter[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[34].Value = objDataRow["rowid"].ToString();

                objOracleParameter[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "N";

                objOracleParameter[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorCode;

                objOracleParameter[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorMsg;

                objOracleParameter[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[38].Direction = ParameterDirection.InputOutput;
                objOracleParameter[38].Value = stringErrorDetails;

                objOracleParameter[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[39].Value = objDataRow["dml_indicator"].ToString();

                // p_id_1 is declared Output with size 950. Its Value is taken from the
                // stringPrimaryID field, which holds the previous row's ID, or null on the first
                // row of a new instance.
                objOracleParameter[40] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOracleParameter[40].Direction = ParameterDirection.Output;
                objOracleParameter[40].Value = stringPrimaryID;


                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        /// <summary>
        /// PSC0104_UOMManipulationCM_BUR1V1
        /// </summary>
        public string PSC0104_UOMManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as R1V1 with the PSC0104A0_UOMCM_BUR1V1 builder, except that a failure in
            // BeginTransaction is caught separately and reported with a fixed connection message.
            OracleTransaction objTransaction;
            DataRow objDataRow;
            DataRow[] foundRows = new DataRow[5];
            string stringCommandText;
            int count;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                foundRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                // This inner catch returns the status from Exception instead of null. It then
                // places a fixed text in the second element of the output array that Exception has
                // just filled.
                try
                {
                    objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    objException = null;
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }
                for (count = 0; count < foundRows.Length; count++)
                {
                    objDataRow = foundRows[count];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PSC0104A0_UOMCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                objTransaction.Commit();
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
                foundRows = null;
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                count = 0;
            }
        }
        /// <summary>
        /// PSC0104A0_UOMCM_BUR1V1
        /// </summary>
        public OracleParameter[] PSC0104A0_UOMCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same slots, procedure name and fixed "I" indicator as PCL0104A0_UOMR3V1; the two
            // builders differ only in their method names.
            stringCommandText = "PSC0104A0.uom";
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_base_qty", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["base_qty"].ToString());

                objOracleParameter[5] = new OracleParameter("p_plural_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["plural_description"].ToString();

                objOracleParameter[6] = new OracleParameter("p_uom_label", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["uom_label"].ToString();

                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["delmark"].ToString();

                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";

                objOracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "COLLABORATION";

                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";

                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();

                objOracleParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "N";

                objOracleParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorCode;

                objOracleParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorMsg;

                objOracleParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorDetails;

                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Every row is sent as an insert whatever its DML_INDICATOR, although the calling
                // loop still skips rows whose indicator is empty.
                objOracleParameter[38].Value = "I";

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
    }
}
