/*
 * Saves and queries product-type master rows in Oracle through stored procedures, either for one
 * business unit or for several units inside a single transaction. Each save method opens a
 * connection on the shared objODBManager and begins a transaction. It then turns every qualifying
 * DataRow into an OracleParameter array through one of the builder methods, hands that array to
 * objODBManager.OraclParameters, calls SaveData, and commits once at the end. The multi-unit saves
 * write each target unit into stringInfo[1] before building, because every builder binds p_be_id
 * from that slot, and put the caller's unit back in finally. The two queries set command text and
 * type on the same manager and read a DataSet back through GetDataAdapter. Status flows out
 * through stringStatus and stringOutputResult, and each method's outer catch hands the exception
 * to objCommonFunction.Exception and returns null.
 */
using System;
using System.Configuration;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Data access for the product-type master. Each manipulation method opens a connection through
    /// objODBManager, makes one stored-procedure call per row inside one Oracle transaction, and
    /// commits only after every call has reported "SUCCESS".
    /// </summary>
    public class clsItemTypes
    {
        /// <summary>
        /// Shared by every method. OpenConnection, OraclParameters, _stringCommand and
        /// DisposeConnection all act on this one object, so concurrent calls on the same instance
        /// would overwrite each other's command and parameters.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Every catch block in the class reports through this object's Exception method, which
        /// fills stringStatus and stringOutputResult. The builders also use it to fill two fixed
        /// slot ranges: ReferenceFieldInfo starts at index 4, and AuditTrialInfo or AuditTrialInfo1
        /// starts at index 22. That is why slots 4 to 18 and 22 to 27 are never assigned in the
        /// builders themselves.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Set only by the SaveData overload in PCL0501_ItemTypesManipulationCMR1V1 and read back
        /// there after the commit. As a field, it keeps its last value across calls on the same
        /// instance.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// stringErrorCode, stringErrorMsg and stringErrorDetails are never assigned in this class.
        /// Every InputOutput error parameter therefore goes in as null and only carries back what
        /// the procedure writes.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        /// <summary>
        /// Each instance gets its own manager and helper. No connection is opened until a method
        /// calls OpenConnection.
        /// </summary>
        public clsItemTypes()
        {
            // Created once per instance rather than per call. OpenConnection, BeginTransaction on
            // its objOraclConnection, SaveData, GetDataAdapter and DisposeConnection all go
            // through this one object for every method on the instance.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// The finalizer body is empty. Connections opened through OpenConnection in this class are
        /// handed back by DisposeConnection in each save method's finally block, not here.
        /// </summary>
        ~clsItemTypes()
        {

        }

        /// <summary>
        /// Saves every row of the first table for the business unit in stringInfo[1]. Returns
        /// "SUCCESS" after the commit. When a step reports any other status, returns that status
        /// and does not commit. On a caught exception, returns null, with stringStatus and
        /// stringOutputResult filled by objCommonFunction.Exception.
        /// </summary>
        public string PCL0501_ItemTypesManipulationR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Declared outside the try so finally can clear it. It stays null when OpenConnection
            // fails, and the only call this method makes on it is Commit after the loop.
            OracleTransaction objOT = null;
            DataRow objDataRow;
            // The five-element array is replaced by the result of Select before anything reads it,
            // so its starting size has no bearing on how many rows are processed.
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {

                // The connection must be open before BeginTransaction. On failure nothing has
                // started yet, so returning the status is enough.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed OpenConnection returns here before any transaction exists. finally
                // still runs and calls DisposeConnection with the same stringInfo.
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Rows are sent in DML_INDICATOR order, not table order. With single-letter
                // indicators such as "I" and "U", every "I" row reaches the procedure before any
                // "U" row. Rows with an empty indicator sort to the front and are skipped below.
                arrDataRow = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                // The transaction starts on the connection OpenConnection has just opened. An
                // exception thrown here goes to the catch below, which returns null with the
                // status filled by Exception.
                objOT = objODBManager.objOraclConnection.BeginTransaction();

                // Walks the array returned by Select, which is a fixed snapshot of the current
                // rows. Select with an empty filter leaves out rows in the Deleted state, so a row
                // removed from the table before the call is never read or sent.
                for (intCount = 0; intCount < arrDataRow.Length; intCount++)
                {
                    objDataRow = arrDataRow[intCount];

                    // An empty indicator marks a row with no pending change; such a row costs no
                    // database call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // On failure the builder sets stringStatus and returns null. Checking the
                        // status before SaveData keeps a null parameter array from being executed.
                        objODBManager.OraclParameters = PCL0501A0_ItemTypes(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // Any non-"SUCCESS" status ends the method before Commit.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // Reached only when every row returned "SUCCESS", so this method commits all the
                // rows together or none of them.
                objOT.Commit();
                // After a full loop this is the status of the last SaveData, already known to be
                // "SUCCESS". When no row has an indicator, no SaveData runs and the value is still
                // the "SUCCESS" set by OpenConnection.
                return stringStatus;

            }

            catch (Exception ex)
            {

                // The null return is what tells a caught exception apart from a reported failure
                // status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // Setting ex to null only drops the local reference. The exception is not
                // rethrown, so the caller learns of it only through the null return and the two
                // out values.
                ex = null;
                return null;

            }

            finally
            {
                // Runs on every exit path, including the early returns, so the connection is
                // released whether or not Commit was reached.
                objODBManager.DisposeConnection(stringInfo);
                // Clearing these locals has no effect outside the method. The step in this finally
                // that affects anything beyond the method is the DisposeConnection call above.
                arrDataRow = null;
                objOT = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// Builds the 49 parameters, slots 0 to 48, for PCL0501A0.product_type from one row. Every
        /// column named here must exist in the row's table; otherwise the indexer throws and the
        /// catch returns null.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL0501A0_ItemTypes(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            // Assigned before the try, so the out value is set even when the catch returns null.
            // The calling loop passes it to SaveData as the name of the procedure to run.
            stringCommandText = "PCL0501A0.product_type";

            try
            {
                // Size 49 covers slots 0 to 48, and the highest slot set below is 48. Adding a
                // parameter means growing this size and shifting every later slot.
                Oracle.DataAccess.Client.OracleParameter[] arrOracleParameter = new Oracle.DataAccess.Client.OracleParameter[49];

                // Slots follow the procedure's parameter list. If the command binds by position,
                // changing the order here changes which value each procedure argument receives.
                arrOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] carries the business-unit id. Multi-unit callers overwrite it
                // before each call, so this is the unit being processed, not necessarily the
                // caller's own.
                arrOracleParameter[1].Value = stringInfo[1];

                // Apart from p_be_id, which comes from stringInfo[1], and the slots the two
                // helpers fill, every value in the array is either read from this one DataRow or
                // is a fixed literal.
                arrOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // ToString turns a DBNull id into an empty string, so a missing id reaches the
                // procedure as "" rather than failing here.
                arrOracleParameter[2].Value = objDataRow["id"].ToString();

                arrOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[3].Value = objDataRow["description"].ToString();

                // Slots 4 to 18 are not set in this method. ReferenceFieldInfo receives the
                // starting index 4 and the same array, and slot 19 is the next one written here. A
                // non-"SUCCESS" status from it stops the build.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                // A failed helper stops the build with a null array. The status and result the
                // helper produced pass unchanged to the calling loop, which returns that status
                // without calling SaveData.
                if (stringStatus != "SUCCESS")
                    return null;

                // Multi-unit callers may change the row's DELMARK just before this builder runs.
                arrOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[19].Value = objDataRow["delmark"].ToString();

                // p_gw_status and g_data_source are fixed for every row saved through this
                // builder.
                arrOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[20].Value = "UNSEND";

                arrOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[21].Value = "APPLICATION";

                // Slots 22 to 27 are left to AuditTrialInfo, starting at index 22; slot 28 is the
                // next one written here.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                // Same early return as after ReferenceFieldInfo. A failed audit fill leaves slots
                // 28 to 48 and slot 0 unset, and the partly filled array is discarded.
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // host_sys_id, like the other text columns, is sent as its ToString value. This
                // builder makes no length or format check on it.
                arrOracleParameter[28].Value = objDataRow["host_sys_id"].ToString();

                arrOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_coo_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[29].Value = objDataRow["coo_required"].ToString();

                arrOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_coa_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[30].Value = objDataRow["coa_required"].ToString();

                arrOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_standard_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["standard_lot_weight"].ToString() == "")
                    arrOracleParameter[31].Value = 0;
                else
                    arrOracleParameter[31].Value = Convert.ToDouble(objDataRow["standard_lot_weight"].ToString());

                arrOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_max_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                // Same empty-to-0 rule as the standard weight. The three weights are converted
                // separately, and nothing here relates minimum, standard and maximum to one
                // another.
                if (objDataRow["max_lot_weight"].ToString() == "")
                    arrOracleParameter[32].Value = 0;
                else
                    arrOracleParameter[32].Value = Convert.ToDouble(objDataRow["max_lot_weight"].ToString());

                arrOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_min_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                // The minimum follows the same rule. A blank minimum and a blank maximum both
                // reach the procedure as 0.
                if (objDataRow["min_lot_weight"].ToString() == "")
                    arrOracleParameter[33].Value = 0;
                else
                    arrOracleParameter[33].Value = Convert.ToDouble(objDataRow["min_lot_weight"].ToString());

                arrOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Reference ids such as spec_id and shape_id pass through as text. This builder
                // does not check that they exist.
                arrOracleParameter[34].Value = objDataRow["spec_id"].ToString();

                arrOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_shape_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[35].Value = objDataRow["shape_id"].ToString();

                arrOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[36].Value = objDataRow["hs_code_1"].ToString();

                arrOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[37].Value = objDataRow["hs_code_2"].ToString();

                arrOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_vat_whs_req", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // This column is named in upper case while most others are lower case.
                // DataColumnCollection lookup tries an exact match first and then a
                // case-insensitive one, so a column named vat_whs_req still resolves.
                arrOracleParameter[38].Value = objDataRow["VAT_WHS_REQ"].ToString();

                arrOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[39].Value = objDataRow["remarks"].ToString();

                arrOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_sword_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[40].Value = objDataRow["sword_name"].ToString();

                arrOracleParameter[41] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // g_module_name is a fixed literal, the same for every row and every unit saved
                // through this builder.
                arrOracleParameter[41].Value = "COLLABORATION";

                arrOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_update_id is always "Y" from this builder; no column of the row affects it.
                arrOracleParameter[42].Value = "Y";

                arrOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The row's rowid column is sent as text, and an empty or DBNull rowid goes as an
                // empty string.
                arrOracleParameter[43].Value = objDataRow["rowid"].ToString();

                // Sent as "N" on every row. The only commit in this class is objOT.Commit after
                // the loop.
                arrOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[44].Value = "N";

                // The error outputs are InputOutput with explicit sizes: 100 characters for the
                // code and 4000 for the message and details. The size bounds what is read back.
                arrOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                arrOracleParameter[45].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[45].Value = stringErrorCode;

                arrOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[46].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[46].Value = stringErrorMsg;

                arrOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[47].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[47].Value = stringErrorDetails;

                // Declared with size 1, matching single-letter indicators such as "I" or "U".
                arrOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // PCL0501_ItemTypesManipulationR1V1, the caller of this builder in this class,
                // skips rows with an empty indicator. So this slot always receives a non-empty
                // value from that caller, and the parameter is declared with size 1.
                arrOracleParameter[48].Value = objDataRow["dml_indicator"].ToString();

                // Created last but placed at slot 0, so the function's return value comes first in
                // the array, ahead of every input.
                arrOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2,255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // "SUCCESS" is set only after all slots are filled, so a caller never receives a
                // partly built array with a success status.
                stringStatus = "SUCCESS";
                // Clearing stringOutputResult means anything the helpers wrote to it on their
                // successful runs does not reach the caller.
                stringOutputResult = null;
                // Slots 0 to 3, 19 to 21 and 28 to 48 are set here, and slots 4 to 18 and 22 to 27
                // hold what the helpers left. The caller stores the array in
                // objODBManager.OraclParameters for the next SaveData.
                return arrOracleParameter;
            }

            catch (Exception ex)
            {
                // Any exception while building ends here, for example a missing column or an
                // unparsable weight. The null return, plus the status set by Exception, makes the
                // calling loop return before SaveData.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            finally
            {

            }
        }

        /// <summary>
        /// Returns one page of product types for the unit in stringInfo[1], filtered by
        /// stringExpression and sorted by stringOrderBy, with the total count in intTotal. Returns
        /// null when GetDataAdapter reports a failure or an exception is caught; intTotal stays 0
        /// in both cases.
        /// </summary>
        public DataSet PCL0501A1_GetItemTypesListsR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out  int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] arrOracleParameters;
            // Starts as an empty DataSet. GetDataAdapter's result replaces it on success, and the
            // failure paths return null, so this initial instance never reaches the caller.
            DataSet objDataset = new System.Data.DataSet();
            // An out parameter must be assigned on every path. Setting it first leaves it at 0 on
            // the failure returns.
            intTotal = 0;
            // Command text and type live on the shared manager and are set before the try, so they
            // are in place when GetDataAdapter runs.
            objODBManager._stringCommand = "PCL0501A1.get_product_types_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight slots, 0 to 7, with no ReturnValue entry. p_be_id sits at slot 0 here,
                // whereas the save builders and PCL0501A1_GetItemTypeLastRecordR1V1 reserve slot 0
                // for the function result.
                arrOracleParameters = new Oracle.DataAccess.Client.OracleParameter[8];

                arrOracleParameters[0] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // This method does not write to stringInfo, so the unit bound here is the caller's
                // own.
                arrOracleParameters[0].Value = stringInfo[1];

                // intRecordFrom and intRecordTo are passed through unchanged; the procedure
                // decides how they bound the page.
                arrOracleParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrOracleParameters[1].Value = intRecordFrom;

                arrOracleParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrOracleParameters[2].Value = intRecordTo;

                arrOracleParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringExpression and stringOrderBy are bound as Varchar2 values rather than
                // joined into command text in this method. How they shape the result is decided on
                // the database side.
                arrOracleParameters[3].Value = stringExpression;

                arrOracleParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameters[4].Value = stringOrderBy;

                // Output only, so the value assigned on the next line is not sent; it is read back
                // after the call.
                arrOracleParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrOracleParameters[5].Direction = ParameterDirection.Output;
                arrOracleParameters[5].Value = intTotal;

                // The cursor is declared Output, so nothing is bound into it before the call. It
                // is the only RefCursor in this array.
                arrOracleParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                arrOracleParameters[6].Direction = ParameterDirection.Output;

                arrOracleParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameters[7].Direction = ParameterDirection.InputOutput;
                arrOracleParameters[7].Value = stringErrorMsg;

                // Status is checked before p_count is read. After a failed call the count is never
                // parsed, and intTotal keeps the 0 set before the try.
                objDataset = objODBManager.GetDataAdapter(arrOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The count comes back as a provider value, hence ToString and TryParse. If it
                // does not parse, intTotal becomes 0 instead of throwing.
                Int32.TryParse(arrOracleParameters[5].Value.ToString(), out intTotal);
                return objDataset;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // As in the save methods, an exception yields a null DataSet. Because intTotal was
                // set to 0 before the try, the out value is defined on this path too.
                return null;
            }

            finally
            {

                // Clearing locals here does not affect the value already returned. In C# the
                // return value is fixed before finally runs, so the caller still receives the
                // DataSet.
                stringOrderBy = null;
                arrOracleParameters = null;
                objDataset = null;
                arrOracleParameters = null;
            }

        }

        /// <summary>
        /// Looks up product types for stringID in the unit stringInfo[1]. The DataSet from
        /// GetDataAdapter is returned without checking stringStatus, so callers must check
        /// stringStatus themselves. Null comes back only when an exception is caught.
        /// </summary>
        public DataSet PCL0501A1_GetItemTypeLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] arrOracleParameters;
            // Replaced by GetDataAdapter's result before it is returned. Only the catch path
            // returns anything other than that result.
            DataSet objDataset = new DataSet();

            // Written onto the shared manager, so they stay there until the next query method on
            // this instance overwrites them.
            objODBManager._stringCommand = "PCL0501A1.get_product_types_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {

                // Eight slots, 0 to 7, with the function's return value at slot 0.
                arrOracleParameters = new Oracle.DataAccess.Client.OracleParameter[8];

                arrOracleParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                // The caller's unit from stringInfo[1], bound with the same declared size of 950
                // used for the other inputs of this query.
                arrOracleParameters[1].Value = stringInfo[1];

                arrOracleParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                // stringID is bound exactly as given, with no trimming or empty check before the
                // call.
                arrOracleParameters[2].Value = stringID;

                // The cursor is bound InputOutput here, unlike the Output cursor in
                // PCL0501A1_GetItemTypesListsR1V1.
                arrOracleParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                arrOracleParameters[3].Direction = ParameterDirection.InputOutput;

                arrOracleParameters[4] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                // Input is already the default direction of a new OracleParameter, so this line
                // only makes it explicit.
                arrOracleParameters[4].Direction = ParameterDirection.Input;
                arrOracleParameters[4].Value = "COLLOBORATION";

                arrOracleParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                arrOracleParameters[5].Direction = ParameterDirection.InputOutput;
                arrOracleParameters[5].Value = stringErrorCode;

                arrOracleParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameters[6].Direction = ParameterDirection.InputOutput;
                arrOracleParameters[6].Value = stringErrorMsg;

                arrOracleParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameters[7].Direction = ParameterDirection.InputOutput;
                arrOracleParameters[7].Value = stringErrorDetails;

                arrOracleParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2,255);
                arrOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataset = objODBManager.GetDataAdapter(arrOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                return objDataset;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

                arrOracleParameters = null;
                objDataset = null;
                arrOracleParameters = null;
            }
        }

        /// <summary>
        /// Saves the rows once for each unit in stringBusinessUnits, then once for each unit in
        /// stringBusinessUnitsUnChecked with inserted and updated rows delete-marked, all in one transaction.
        /// Return values follow PCL0501_ItemTypesManipulationR1V1.
        /// </summary>
        public string PCL0501_ItemTypesManipulationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText;
            int intCount;
            // Holds the caller's stringInfo[1]. Arrays are passed by reference, so every unit
            // written into stringInfo[1] below is visible in the caller's own array until finally
            // puts this value back.
            string stringBackupBEID = "";

            try
            {
                // Taken before OpenConnection, so finally can restore the caller's unit on every
                // path, including an exception raised while a loop holds another unit in
                // stringInfo[1].
                stringBackupBEID = stringInfo[1];
                // OpenConnection receives stringInfo while slot 1 still holds the caller's unit,
                // before any loop has changed it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Sorted once and reused for every checked unit, so each unit receives the rows in
                // the same DML_INDICATOR order.
                arrDataRow = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOT = objODBManager.objOraclConnection.BeginTransaction();
                // stringBusinessUnits must not be null: foreach over null throws, and the catch
                // returns null. An empty array saves nothing for checked units.
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    // The builder reads the unit from stringInfo[1], so this assignment decides
                    // which unit each row is written for.
                    stringInfo[1] = stringBusinessUnit;

                    // The row loop runs inside the unit loop, so each qualifying row is sent once
                    // per checked unit. Example: 4 rows with indicators and 3 checked units give
                    // 12 builder and SaveData calls, all before the unchecked pass starts.
                    for (intCount = 0; intCount < arrDataRow.Length; intCount++)
                    {
                        objDataRow = arrDataRow[intCount];

                        if (objDataRow["dml_indicator"].ToString() != "")
                        {

                            // Both passes use the R2V1 builder. It differs from
                            // PCL0501A0_ItemTypes in filling the audit slots through
                            // AuditTrialInfo1.
                            objODBManager.OraclParameters = PCL0501A0_ItemTypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;

                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }
                    }
                }

                // A null or empty array skips the unchecked pass.
                if (!(stringBusinessUnitsUnChecked == null || stringBusinessUnitsUnChecked.Length <= 0))
                {
                    // Checked units are handled before this pass. The DELMARK change below is
                    // put back on the caller's DataRow as soon as the parameters are built.
                    foreach (string stringBusinessUnit in stringBusinessUnitsUnChecked)
                    {
                        // Each unchecked unit replaces the last checked unit in stringInfo[1], and
                        // the builder binds that value as p_be_id.
                        stringInfo[1] = stringBusinessUnit;

                        // Rows are indexed through Rows directly. Unlike the Select snapshot used
                        // above, this collection also holds rows in the Deleted state, and reading
                        // a field of such a row throws into the catch. This pass therefore expects
                        // a table with no deleted rows.
                        for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                        {
                            // This pass walks the table in its own order, not the DML_INDICATOR
                            // order used for checked units.
                            objDataRow = objDataset.Tables[0].Rows[intCount];

                            // Rows with an empty indicator are skipped for every unchecked unit,
                            // just as on the checked pass.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // For an unchecked unit, an insert or update becomes a delete-mark.
                                // DELMARK is set to "Y" on the row only while the parameters are
                                // built and is then put back, so the caller's DataSet keeps its own
                                // value. "D" rows are sent as they are.
                                object objDelMark = objDataRow["delmark"];
                                // Example: a row with indicator "U" and DELMARK "N" is sent to
                                // each unchecked unit with DELMARK "Y", then set back to "N". A
                                // "D" row is sent with its own DELMARK untouched.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";

                                objODBManager.OraclParameters = PCL0501A0_ItemTypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The restore comes before the status check, so the DataRow gets
                                // its DELMARK back even when the builder fails and the method
                                // returns early.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                // The save uses the parameter values already built, including
                                // DELMARK "Y" for inserts and updates, even though the row itself
                                // has been restored. The values were copied into the parameters as
                                // strings.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                            }
                        }

                    }
                }

                // One commit covers every checked and unchecked unit; a failure for any unit
                // returns before it.
                objOT.Commit();
                // Status of the last SaveData, or OpenConnection's "SUCCESS" when neither pass
                // sent any row.
                return stringStatus;

            }

            catch (Exception ex)
            {

                // Runs before finally, so the exception is reported with the unit being processed
                // in stringInfo[1], not the caller's unit.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;

            }

            finally
            {
                // Runs before stringInfo[1] is restored below. DisposeConnection therefore
                // receives the array with the unit that was current when the method stopped, not
                // the caller's unit.
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                // Puts the caller's unit back even after an early return or exception.
                stringInfo[1] = stringBackupBEID;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// Same 49-slot layout as PCL0501A0_ItemTypes, but AuditTrialInfo1 fills the audit slots
        /// instead of AuditTrialInfo. Used by the multi-unit methods.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL0501A0_ItemTypesR2V1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            // Same command text as PCL0501A0_ItemTypes, so single-unit and multi-unit saves call
            // the same procedure.
            stringCommandText = "PCL0501A0.product_type";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] arrOracleParameter = new Oracle.DataAccess.Client.OracleParameter[49];

                arrOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Holds whichever unit the calling loop has written into stringInfo[1]. In the
                // multi-unit loops this may be a unit other than the caller's own.
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[2].Value = objDataRow["id"].ToString();

                arrOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[3].Value = objDataRow["description"].ToString();

                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // In the unchecked pass of PCL0501_ItemTypesManipulationR2V1, and after a DELMARK
                // or UNDELMARK action in PCL0501_ItemTypesManipulationR1V6, this reads the
                // temporary value the caller wrote into the row.
                arrOracleParameter[19].Value = objDataRow["delmark"].ToString();

                arrOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[20].Value = "UNSEND";

                arrOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[21].Value = "APPLICATION";

                // AuditTrialInfo1 fills slots 22 to 27 here. Keep it distinct from AuditTrialInfo
                // when changing either builder.
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[28].Value = objDataRow["host_sys_id"].ToString();

                arrOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_coo_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[29].Value = objDataRow["coo_required"].ToString();

                arrOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_coa_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[30].Value = objDataRow["coa_required"].ToString();

                arrOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_standard_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                // The three weight conversions repeat the empty-to-0 rule of PCL0501A0_ItemTypes.
                // A weight that does not parse fails the row for the current unit, and in the
                // multi-unit callers that ends the whole call.
                if (objDataRow["standard_lot_weight"].ToString() == "")
                    arrOracleParameter[31].Value = 0;
                else
                    arrOracleParameter[31].Value = Convert.ToDouble(objDataRow["standard_lot_weight"].ToString());

                arrOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_max_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["max_lot_weight"].ToString() == "")
                    arrOracleParameter[32].Value = 0;
                else
                    arrOracleParameter[32].Value = Convert.ToDouble(objDataRow["max_lot_weight"].ToString());

                arrOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_min_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["min_lot_weight"].ToString() == "")
                    arrOracleParameter[33].Value = 0;
                else
                    arrOracleParameter[33].Value = Convert.ToDouble(objDataRow["min_lot_weight"].ToString());

                arrOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[34].Value = objDataRow["spec_id"].ToString();

                arrOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_shape_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[35].Value = objDataRow["shape_id"].ToString();

                arrOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[36].Value = objDataRow["hs_code_1"].ToString();

                arrOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[37].Value = objDataRow["hs_code_2"].ToString();

                arrOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_vat_whs_req", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[38].Value = objDataRow["VAT_WHS_REQ"].ToString();

                arrOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[39].Value = objDataRow["remarks"].ToString();

                arrOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_sword_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[40].Value = objDataRow["sword_name"].ToString();

                arrOracleParameter[41] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[41].Value = "COLLABORATION";

                arrOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[42].Value = "Y";

                arrOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[43].Value = objDataRow["rowid"].ToString();

                arrOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[44].Value = "N";

                arrOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                arrOracleParameter[45].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[45].Value = stringErrorCode;

                arrOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[46].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[46].Value = stringErrorMsg;

                arrOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[47].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[47].Value = stringErrorDetails;

                arrOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The row's own indicator is passed through here, unlike the R3V1 and CM_BU
                // builders, which send a fixed "I".
                arrOracleParameter[48].Value = objDataRow["dml_indicator"].ToString();

                arrOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrOracleParameter;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // PCL0501_ItemTypesManipulationR3V6 does not return on a non-"SUCCESS" status from
                // this builder. It records an error row for that row instead.
                return null;
            }

            finally
            {

            }
        }

        /// <summary>
        /// Sends every row to each unit in stringBusinessUnits through PCL0501A0_ItemTypesR3V1,
        /// which always passes "I" as the indicator. Unlike the other loops, rows are not filtered
        /// on an empty DML_INDICATOR.
        /// </summary>
        public string PCL0501_ItemTypesManipulationR3V1(DataSet objDataset, string[] stringBusinessUnits, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText;
            int intCount;
            // Same role as in PCL0501_ItemTypesManipulationR2V1. It keeps the caller's unit so
            // finally can write it back into the shared stringInfo array.
            string stringBackupBEID = "";

            try
            {
                stringBackupBEID = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                arrDataRow = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOT = objODBManager.objOraclConnection.BeginTransaction();
                // A null stringBusinessUnits makes foreach throw, and the catch returns null. An
                // empty array sends nothing and still reaches Commit, returning OpenConnection's
                // "SUCCESS".
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    stringInfo[1] = stringBusinessUnit;

                    // The row count is read on each turn of the loop. Nothing in the loop adds or
                    // removes rows.
                    for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                    {
                        // Rows are read in table order; the sorted arrDataRow is not read in this
                        // loop.
                        objDataRow = objDataset.Tables[0].Rows[intCount];

                        // With no empty-indicator check, each row costs one call per unit.
                        // Example: 3 rows and 2 units make 6 calls.
                        objODBManager.OraclParameters = PCL0501A0_ItemTypesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // The R3V1 builder reads every column by name for each row. A row that the
                        // other loops would skip for its empty indicator therefore still needs all
                        // columns present and weights that parse.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                objOT.Commit();
                // The status of the final SaveData, or OpenConnection's "SUCCESS" when there were
                // no units or no rows.
                return stringStatus;

            }

            catch (Exception ex)
            {

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;

            }

            finally
            {
                // Called before the restore below, so DisposeConnection sees stringInfo with the
                // last unit processed still in slot 1.
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                // Restores the caller's unit in every case.
                stringInfo[1] = stringBackupBEID;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// Same slots as PCL0501A0_ItemTypesR2V1, but with command text PSC0501A0.product_type and
        /// a fixed "I" indicator.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL0501A0_ItemTypesR3V1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            // Only this builder and PSC0501A0_ItemTypesCM_BUR1V1 set this command text. Every
            // other builder in the class names PCL0501A0.product_type.
            stringCommandText = "PSC0501A0.product_type";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] arrOracleParameter = new Oracle.DataAccess.Client.OracleParameter[49];

                arrOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // PCL0501_ItemTypesManipulationR3V1 sets stringInfo[1] to each listed unit before
                // calling here, while PCL0501_ItemTypesManipulationR2V6 leaves it as the caller's
                // unit.
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[2].Value = objDataRow["id"].ToString();

                arrOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[3].Value = objDataRow["description"].ToString();

                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DELMARK passes through from the row unchanged. The fixed "I" set for the
                // indicator does not alter it.
                arrOracleParameter[19].Value = objDataRow["delmark"].ToString();

                arrOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[20].Value = "UNSEND";

                arrOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[21].Value = "APPLICATION";

                // Audit slots 22 to 27 come from AuditTrialInfo1, matching the R2V1 builder rather
                // than PCL0501A0_ItemTypes.
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[28].Value = objDataRow["host_sys_id"].ToString();

                arrOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_coo_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[29].Value = objDataRow["coo_required"].ToString();

                arrOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_coa_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[30].Value = objDataRow["coa_required"].ToString();

                arrOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_standard_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["standard_lot_weight"].ToString() == "")
                    arrOracleParameter[31].Value = 0;
                else
                    arrOracleParameter[31].Value = Convert.ToDouble(objDataRow["standard_lot_weight"].ToString());

                arrOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_max_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["max_lot_weight"].ToString() == "")
                    arrOracleParameter[32].Value = 0;
                else
                    arrOracleParameter[32].Value = Convert.ToDouble(objDataRow["max_lot_weight"].ToString());

                arrOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_min_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["min_lot_weight"].ToString() == "")
                    arrOracleParameter[33].Value = 0;
                else
                    arrOracleParameter[33].Value = Convert.ToDouble(objDataRow["min_lot_weight"].ToString());

                arrOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[34].Value = objDataRow["spec_id"].ToString();

                arrOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_shape_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[35].Value = objDataRow["shape_id"].ToString();

                arrOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[36].Value = objDataRow["hs_code_1"].ToString();

                arrOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[37].Value = objDataRow["hs_code_2"].ToString();

                arrOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_vat_whs_req", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[38].Value = objDataRow["VAT_WHS_REQ"].ToString();

                arrOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[39].Value = objDataRow["remarks"].ToString();

                arrOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_sword_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[40].Value = objDataRow["sword_name"].ToString();

                arrOracleParameter[41] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[41].Value = "COLLABORATION";

                arrOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[42].Value = "Y";

                arrOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid is still read from the row and sent, even though the indicator slot always
                // carries "I".
                arrOracleParameter[43].Value = objDataRow["rowid"].ToString();

                arrOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[44].Value = "N";

                arrOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                arrOracleParameter[45].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[45].Value = stringErrorCode;

                arrOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[46].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[46].Value = stringErrorMsg;

                arrOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[47].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[47].Value = stringErrorDetails;

                arrOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The row's own DML_INDICATOR is ignored; every row is sent as "I".
                arrOracleParameter[48].Value = "I";

                arrOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrOracleParameter;
            }

            catch (Exception ex)
            {
                // A failed build returns null here. Both callers of this builder then return the
                // status before SaveData.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            finally
            {

            }
        }

        /// <summary>
        /// Saves each row for every business unit listed in the application settings, then for the
        /// caller's own unit. NoOfBE gives the number of configured units and BE_ID1 to BE_IDn
        /// their ids. All calls share one transaction.
        /// </summary>
        public string PCL0501_ItemTypesManipulationR1V6(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText = string.Empty;
            string stringRestore = string.Empty;
            string stringDmlIndicator = string.Empty;
            string stringDelMark = string.Empty;
            string stringB_ID = string.Empty;
            string stringBU_IDs = string.Empty;
            int intCount, intCount1;
            // The starting 5 is overwritten from NoOfBE before any loop runs. If that read throws,
            // the catch returns before the value is used.
            int iNoOfBE = 5;
            // Not changed anywhere in this method, so the action block below depends only on
            // whether stringBU_IDs is empty.
            bool bFlagDELMARK = true;

            try
            {
                // A missing NoOfBE key makes ToString throw, and non-numeric text or a value
                // outside the Int16 range makes Convert throw. Either way the catch returns null
                // before any connection is opened.
                iNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());

                // The caller's unit, used for the final pass and restored in finally.
                stringRestore = stringInfo[1];


                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Started once, before the row loop, so the passes for every unit and every row
                // share this one transaction.
                objOT = objODBManager.objOraclConnection.BeginTransaction();


                // Rows in table order, with all units handled for one row before the next row
                // starts. PCL0501_ItemTypesManipulationR2V1 nests the other way round, sending all
                // rows for one unit before moving to the next unit.
                for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intCount];
                    // Runs NoOfBE + 1 passes per row. Example with NoOfBE = 2: pass 1 uses BE_ID1,
                    // pass 2 uses BE_ID2, and pass 3 uses the caller's unit.
                    for (intCount1 = 1; intCount1 <= iNoOfBE + 1; intCount1++)
                    {
                        // The snapshot is taken at the start of each pass. So each unit starts
                        // from the row as the caller sent it, not as the previous pass left it.
                        stringDmlIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringDelMark = objDataRow["DELMARK"].ToString();

                        // Passes 1 to NoOfBE read a setting and a row column; the final pass reads
                        // neither. Example: with NoOfBE = 0 the loop runs once, for the caller's
                        // unit only, and no BE_ID setting is read. With NoOfBE = -1 the condition
                        // fails at once, no pass runs, and nothing is saved.
                        if (intCount1 != iNoOfBE + 1)
                        {
                            // The setting value is used twice, as the unit id and as the name of
                            // the column holding that unit's action. A missing setting or a
                            // missing column throws, and the catch returns null.
                            stringB_ID = ConfigurationManager.AppSettings["BE_ID" + (intCount1).ToString()].ToString();
                            stringBU_IDs = objDataRow[stringB_ID].ToString();
                        }

                        // The last pass always runs for the caller's unit. "NORMAL" is non-empty
                        // and matches none of the actions below, so the row goes out unchanged.
                        if (intCount1 == iNoOfBE + 1)
                        {
                            stringInfo[1] = stringRestore;
                            stringBU_IDs = "NORMAL";
                        }
                        else
                        {
                            // A configured pass puts the configured id into stringInfo[1], which
                            // the builder then binds as p_be_id. The caller's array shows this
                            // value until the final pass or finally replaces it.
                            stringInfo[1] = stringB_ID;
                        }

                        // An empty action column skips this unit for this row.
                        if (bFlagDELMARK && stringBU_IDs.Length > 0)
                        {
                            // Each unit gets its own action. "DELMARK" sends DELMARK "Y",
                            // "UNDELMARK" sends "N", and "I" turns an update into an insert for
                            // that unit only. Any other non-empty value sends the row unchanged.
                            // Example: a row with DML_INDICATOR "U" and "I" in the BE_ID1 column
                            // is inserted for BE_ID1 and updated for the caller's unit.
                            if (stringBU_IDs == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringBU_IDs == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (stringBU_IDs == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";



                            // Checked after the action is applied; a row with no indicator is
                            // skipped for every unit.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // The R2V1 builder reads DELMARK and DML_INDICATOR from the row as
                                // the action left them, so the procedure receives the per-unit
                                // values. An "I" action on a row whose indicator is already "I" or
                                // "D" changes nothing.
                                objODBManager.OraclParameters = PCL0501A0_ItemTypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                // Each unit's SaveData runs inside the shared transaction. A
                                // failure for any unit returns at once, before the two restore
                                // assignments below run.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                // Undoes the per-unit changes after a successful save, so the next
                                // pass sees the original indicator and DELMARK.
                                objDataRow["DML_INDICATOR"] = stringDmlIndicator;
                                objDataRow["DELMARK"] = stringDelMark;

                                // Clearing the snapshots has no effect on the next pass, which
                                // takes fresh copies from the row at its start.
                                stringDelMark = "";
                                stringDmlIndicator = "";
                            }

                        }
                    }
                }

                // Commits all units for all rows together.
                objOT.Commit();
                // The status of the last SaveData run, or OpenConnection's "SUCCESS" when no pass
                // sent any row.
                return stringStatus;

            }

            catch (Exception ex)
            {

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // Exception runs before finally, so stringInfo[1] may still hold a configured id
                // when the failure is reported. finally puts the caller's unit back afterwards.
                return null;

            }

            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                stringInfo[1] = stringRestore;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// Saves rows for the caller's unit only, through PCL0501A0_ItemTypesR3V1. Each row with a
        /// non-empty DML_INDICATOR is sent to PSC0501A0.product_type as "I".
        /// </summary>
        public string PCL0501_ItemTypesManipulationR2V6(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                arrDataRow = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOT = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    // Rows go in table order; the sorted arrDataRow is not read here.
                    objDataRow = objDataset.Tables[0].Rows[intCount];
                    // Uses the upper-case name, which resolves through the case-insensitive
                    // fallback to the column the other loops call dml_indicator. The check only
                    // decides whether the row is sent, because the R3V1 builder fixes the value it
                    // sends.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0501A0_ItemTypesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // One commit covers all rows for the caller's unit. An empty table, or one whose
                // rows all have an empty indicator, still commits and returns OpenConnection's
                // "SUCCESS".
                objOT.Commit();
                return stringStatus;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            finally
            {
                // Runs on every path, including the early returns after a failed build or save,
                // before any of the local resets.
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// Single-unit save that collects per-row failures instead of stopping. Returns a DataSet
        /// with one table, "ERRORS" (columns BE_ID, ID, ERROR_MSG), and commits only when that
        /// table is empty. Returns null when the connection fails or an exception is caught.
        /// </summary>
        public DataSet PCL0501_ItemTypesManipulationR3V6(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText = string.Empty;
            string stringRestore = string.Empty;
            string stringDmlIndicator = string.Empty;
            string stringDelMark = string.Empty;
            string stringB_ID = string.Empty;
            string stringBU_IDs;
            int intCount, intCount1;
            int iNoOfBE = 5;
            // Stays null until the loop ends. Every early return and the catch return null instead
            // of an errors table.
            DataSet dsBEWiseErrors = null;
            DataTable dtBEWiseErrors = null;
            DataColumn dcSBE_ID = null;
            DataColumn dcSID = null;
            DataColumn dcERROR_MSG = null;
            DataRow drBE_WiseErrors = null;
            // Not changed anywhere in this method. Together with the fixed "NORMAL", this means
            // the action block is entered for every row.
            bool bFlagDELMARK = true;

            try
            {
                // The three columns are created without a DataType, so each defaults to string and
                // holds text.
                dcSBE_ID = new DataColumn();
                dcSBE_ID.ColumnName = "BE_ID";

                dcSID = new DataColumn();
                dcSID.ColumnName = "ID";

                dcERROR_MSG = new DataColumn();
                dcERROR_MSG.ColumnName = "ERROR_MSG";

                // The table name and namespace are both "ERRORS"; callers that look the table up
                // by name depend on this.
                dtBEWiseErrors = new DataTable();
                dtBEWiseErrors.TableName = "ERRORS";
                dtBEWiseErrors.Namespace = "ERRORS";
                // Added in the order BE_ID, ID, ERROR_MSG, which is the order a caller sees when
                // reading the table's columns by index.
                dtBEWiseErrors.Columns.Add(dcSBE_ID);
                dtBEWiseErrors.Columns.Add(dcSID);
                dtBEWiseErrors.Columns.Add(dcERROR_MSG);

                // Reads the same NoOfBE setting as PCL0501_ItemTypesManipulationR1V6, with the
                // same failure cases, although only the caller's unit is used below.
                iNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());

                // Each row sets stringInfo[1] back to this value, and finally writes it once more.
                stringRestore = stringInfo[1];
                
                // OpenConnection receives stringInfo with the caller's unit in slot 1, the only
                // unit this method uses.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Returns null rather than the status, to match the DataSet return type;
                // stringStatus carries the reason.
                if (stringStatus != "SUCCESS")
                    return null;

                objOT = objODBManager.objOraclConnection.BeginTransaction();

                // There is no inner unit loop as in PCL0501_ItemTypesManipulationR1V6, so each row
                // with an indicator costs exactly one build and one SaveData.
                for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    // Rows are read in table order, so the ERRORS rows appear in the same order as
                    // the failing input rows.
                    objDataRow = objDataset.Tables[0].Rows[intCount];

                    // A snapshot is taken for every row, but only rows with a non-empty indicator
                    // reach the restore assignments below.
                    stringDmlIndicator = objDataRow["DML_INDICATOR"].ToString();
                    stringDelMark = objDataRow["DELMARK"].ToString();

                    // Every row in this method is saved for the caller's unit.
                    stringInfo[1] = stringRestore;
                    // Fixed to "NORMAL" on every row, so none of the DELMARK, UNDELMARK or "I"
                    // branches below applies. The row is sent with its own DELMARK and indicator.
                    stringBU_IDs = "NORMAL";

                    if (bFlagDELMARK && stringBU_IDs.Length > 0)
                    {
                        if (stringBU_IDs == "DELMARK")
                            objDataRow["DELMARK"] = "Y";
                        else if (stringBU_IDs == "UNDELMARK")
                            objDataRow["DELMARK"] = "N";
                        else if (stringBU_IDs == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            objDataRow["DML_INDICATOR"] = "I";



                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            // The builder binds stringInfo[1], which holds the caller's unit, as
                            // p_be_id, and fills the audit slots through AuditTrialInfo1.
                            objODBManager.OraclParameters = PCL0501A0_ItemTypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // A failed build does not end the method. The error is recorded here
                            // and the method carries on without returning.
                            if (stringStatus != "SUCCESS")
                            {
                                drBE_WiseErrors = dtBEWiseErrors.NewRow();
                                // BE_ID records stringInfo[1], which in this method always holds
                                // the caller's unit.
                                drBE_WiseErrors["BE_ID"] = stringInfo[1];
                                // ID is read with the upper-case name and resolves to the same
                                // column the builders read as id.
                                drBE_WiseErrors["ID"] = objDataRow["ID"].ToString();
                                // The message comes from slot 1 only when the array has more than
                                // two entries, that is at least three. With null or fewer entries,
                                // the error row gets an empty message.
                                drBE_WiseErrors["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                // NewRow only creates a detached row with the table's columns. It
                                // joins the table when Rows.Add runs here.
                                dtBEWiseErrors.Rows.Add(drBE_WiseErrors);
                            }

                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // A failed save is recorded and the loop goes on, so one call can
                            // report every failing row.
                            if (stringStatus != "SUCCESS")
                            {
                                // A save failure gets its own error row, so one input row produces
                                // two error rows when both its build and its save fail.
                                drBE_WiseErrors = dtBEWiseErrors.NewRow();
                                drBE_WiseErrors["BE_ID"] = stringInfo[1];
                                drBE_WiseErrors["ID"] = objDataRow["ID"].ToString();
                                drBE_WiseErrors["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                dtBEWiseErrors.Rows.Add(drBE_WiseErrors);
                            }

                            // Restores the indicator and DELMARK after each row.
                            objDataRow["DML_INDICATOR"] = stringDmlIndicator;
                            objDataRow["DELMARK"] = stringDelMark;

                            stringDelMark = "";
                            stringDmlIndicator = "";
                        }

                    }
                }

                // Created only after the loop finishes without an exception, so a thrown exception
                // never hands back a partial error list.
                dsBEWiseErrors = new DataSet();
                // After this Add the new DataSet holds exactly one table, so the commit check
                // below reads ERRORS as Tables[0].
                dsBEWiseErrors.Tables.Add(dtBEWiseErrors);

                // Commits only when no error row was recorded. With any error row, the DataSet is
                // still returned and the transaction is not committed here.
                if (dsBEWiseErrors != null && dsBEWiseErrors.Tables.Count > 0 && dsBEWiseErrors.Tables[0].Rows.Count == 0)
                    objOT.Commit();

                // This path always returns a non-null DataSet, and callers tell success from
                // failure by its ERRORS row count. A null return means the connection failed or an
                // exception was caught.
                return dsBEWiseErrors;

            }

            catch (Exception ex)
            {

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // An exception discards the errors collected so far. The caller receives null and
                // the exception details instead.
                return null;

            }

            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                // Writes back the value each row already set, so stringInfo[1] ends the call as it
                // began even after an exception.
                stringInfo[1] = stringRestore;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
                // Only the local references are cleared; the DataSet returned above has already
                // been handed to the caller.
                dsBEWiseErrors = null;
                dcSBE_ID = null;
                dcERROR_MSG = null;
                dcSID = null;
                dtBEWiseErrors = null;
                drBE_WiseErrors = null;

            }

        }

        /// <summary>
        /// Same flow as PCL0501_ItemTypesManipulationR1V1, using PCL0501A0_ItemTypesR1V9 with its
        /// two GL code parameters.
        /// </summary>
        public string PCL0501_ItemTypesManipulationR1V9(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                arrDataRow = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOT = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < arrDataRow.Length; intCount++)
                {
                    objDataRow = arrDataRow[intCount];

                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The R1V9 builder needs revenue_gl_code and cost_gl_code in the row's
                        // table. A missing column makes it return null, and this loop returns the
                        // status before any SaveData for that row.
                        objODBManager.OraclParameters = PCL0501A0_ItemTypesR1V9(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                objOT.Commit();
                return stringStatus;

            }

            catch (Exception ex)
            {

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;

            }

            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// 51 slots, 0 to 50. p_revenue_gl_code and p_cost_gl_code take slots 41 and 42, which
        /// moves every later parameter two places on from the 49-slot layout.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL0501A0_ItemTypesR1V9(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            stringCommandText = "PCL0501A0.product_type";

            try
            {
                // 51 slots. ReferenceFieldInfo and AuditTrialInfo still start at 4 and 22, because
                // the two GL codes are inserted after slot 40.
                Oracle.DataAccess.Client.OracleParameter[] arrOracleParameter = new Oracle.DataAccess.Client.OracleParameter[51];

                arrOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[2].Value = objDataRow["id"].ToString();

                arrOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[3].Value = objDataRow["description"].ToString();

                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[19].Value = objDataRow["delmark"].ToString();

                arrOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[20].Value = "UNSEND";

                arrOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[21].Value = "APPLICATION";

                // Uses AuditTrialInfo, as PCL0501A0_ItemTypes does, not the AuditTrialInfo1 used
                // by the multi-unit builders.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[28].Value = objDataRow["host_sys_id"].ToString();

                arrOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_coo_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[29].Value = objDataRow["coo_required"].ToString();

                arrOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_coa_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[30].Value = objDataRow["coa_required"].ToString();

                arrOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_standard_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["standard_lot_weight"].ToString() == "")
                    arrOracleParameter[31].Value = 0;
                else
                    arrOracleParameter[31].Value = Convert.ToDouble(objDataRow["standard_lot_weight"].ToString());

                arrOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_max_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["max_lot_weight"].ToString() == "")
                    arrOracleParameter[32].Value = 0;
                else
                    arrOracleParameter[32].Value = Convert.ToDouble(objDataRow["max_lot_weight"].ToString());

                arrOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_min_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["min_lot_weight"].ToString() == "")
                    arrOracleParameter[33].Value = 0;
                else
                    arrOracleParameter[33].Value = Convert.ToDouble(objDataRow["min_lot_weight"].ToString());

                arrOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[34].Value = objDataRow["spec_id"].ToString();

                arrOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_shape_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[35].Value = objDataRow["shape_id"].ToString();

                arrOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[36].Value = objDataRow["hs_code_1"].ToString();

                arrOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[37].Value = objDataRow["hs_code_2"].ToString();

                arrOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_vat_whs_req", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[38].Value = objDataRow["VAT_WHS_REQ"].ToString();

                arrOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[39].Value = objDataRow["remarks"].ToString();

                arrOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_sword_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[40].Value = objDataRow["sword_name"].ToString();

                // The row must have revenue_gl_code and cost_gl_code columns for this builder.
                arrOracleParameter[41] = new Oracle.DataAccess.Client.OracleParameter("p_revenue_gl_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // A DBNull GL code is sent as an empty string, like the other text columns.
                arrOracleParameter[41].Value = objDataRow["revenue_gl_code"].ToString();

                arrOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("p_cost_gl_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[42].Value = objDataRow["cost_gl_code"].ToString();

                // From here on every slot is two higher than in the 49-slot builders:
                // g_module_name is at 43 instead of 41, and p_commit is at 46 instead of 44.
                arrOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[43].Value = "COLLABORATION";

                arrOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[44].Value = "Y";

                arrOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[45].Value = objDataRow["rowid"].ToString();

                arrOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[46].Value = "N";

                arrOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                arrOracleParameter[47].Direction = ParameterDirection.InputOutput;
                // The three error parameters move to slots 47, 48 and 49, keeping the sizes 100,
                // 4000 and 4000.
                arrOracleParameter[47].Value = stringErrorCode;

                arrOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[48].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[48].Value = stringErrorMsg;

                arrOracleParameter[49] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[49].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[49].Value = stringErrorDetails;

                arrOracleParameter[50] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // p_dml_indicator ends the array at slot 50, the highest index a 51-slot array
                // allows.
                arrOracleParameter[50].Value = objDataRow["dml_indicator"].ToString();

                arrOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrOracleParameter;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            finally
            {

            }
        }

        /// <summary>
        /// Same flow as PCL0501_ItemTypesManipulationR1V1, using PCL0501A0_ItemTypesR1V14.
        /// </summary>
        public string PCL0501_ItemTypesManipulationR1V14(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                arrDataRow = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOT = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < arrDataRow.Length; intCount++)
                {
                    objDataRow = arrDataRow[intCount];

                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The R1V14 builder needs org_mul_factor as well as both GL code columns,
                        // so the row's table must carry all three.
                        objODBManager.OraclParameters = PCL0501A0_ItemTypesR1V14(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                objOT.Commit();
                return stringStatus;

            }

            catch (Exception ex)
            {

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;

            }

            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// 52 slots, 0 to 51. p_org_mul_factor goes at 43 after the GL codes, so every later slot
        /// sits three places on from the 49-slot layout; for example, p_dml_indicator is at 51
        /// instead of 48.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL0501A0_ItemTypesR1V14(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            stringCommandText = "PCL0501A0.product_type";

            try
            {
                // 52 slots. The helpers still start at 4 and 22, because all three added
                // parameters come after slot 40.
                Oracle.DataAccess.Client.OracleParameter[] arrOracleParameter = new Oracle.DataAccess.Client.OracleParameter[52];

                arrOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[2].Value = objDataRow["id"].ToString();

                arrOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[3].Value = objDataRow["description"].ToString();

                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[19].Value = objDataRow["delmark"].ToString();

                arrOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[20].Value = "UNSEND";

                arrOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[21].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[28].Value = objDataRow["host_sys_id"].ToString();

                arrOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_coo_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[29].Value = objDataRow["coo_required"].ToString();

                arrOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_coa_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[30].Value = objDataRow["coa_required"].ToString();

                arrOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_standard_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["standard_lot_weight"].ToString() == "")
                    arrOracleParameter[31].Value = 0;
                else
                    arrOracleParameter[31].Value = Convert.ToDouble(objDataRow["standard_lot_weight"].ToString());

                arrOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_max_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["max_lot_weight"].ToString() == "")
                    arrOracleParameter[32].Value = 0;
                else
                    arrOracleParameter[32].Value = Convert.ToDouble(objDataRow["max_lot_weight"].ToString());

                arrOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_min_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["min_lot_weight"].ToString() == "")
                    arrOracleParameter[33].Value = 0;
                else
                    arrOracleParameter[33].Value = Convert.ToDouble(objDataRow["min_lot_weight"].ToString());

                arrOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[34].Value = objDataRow["spec_id"].ToString();

                arrOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_shape_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[35].Value = objDataRow["shape_id"].ToString();

                arrOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[36].Value = objDataRow["hs_code_1"].ToString();

                arrOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[37].Value = objDataRow["hs_code_2"].ToString();

                arrOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_vat_whs_req", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[38].Value = objDataRow["VAT_WHS_REQ"].ToString();

                arrOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[39].Value = objDataRow["remarks"].ToString();

                arrOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_sword_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[40].Value = objDataRow["sword_name"].ToString();

                arrOracleParameter[41] = new Oracle.DataAccess.Client.OracleParameter("p_revenue_gl_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[41].Value = objDataRow["revenue_gl_code"].ToString();

                arrOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("p_cost_gl_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[42].Value = objDataRow["cost_gl_code"].ToString();

                // A blank factor is sent as 0, as with the lot weights; non-numeric text throws
                // and the builder returns null.
                arrOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("p_org_mul_factor", Oracle.DataAccess.Client.OracleDbType.Double);
                // Same text test as the weights: "", including DBNull, sends 0. Example: "1.5"
                // sends 1.5 under a culture with a dot decimal separator.
                if (objDataRow["org_mul_factor"].ToString() == "")
                    arrOracleParameter[43].Value = 0;
                else
                    arrOracleParameter[43].Value = Convert.ToDouble(objDataRow["org_mul_factor"].ToString());
                

                // g_module_name moves to 44 here, three places on from the 49-slot layout.
                arrOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[44].Value = "COLLABORATION";

                arrOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[45].Value = "Y";

                arrOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[46].Value = objDataRow["rowid"].ToString();

                arrOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_commit is still "N", now at slot 47.
                arrOracleParameter[47].Value = "N";

                arrOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                arrOracleParameter[48].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[48].Value = stringErrorCode;

                arrOracleParameter[49] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[49].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[49].Value = stringErrorMsg;

                arrOracleParameter[50] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[50].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[50].Value = stringErrorDetails;

                arrOracleParameter[51] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // p_dml_indicator at 51 is the last slot of the 52-slot array.
                arrOracleParameter[51].Value = objDataRow["dml_indicator"].ToString();

                arrOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrOracleParameter;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            finally
            {

            }
        }

        /// <summary>
        /// Saves the rows for the caller's unit and hands back the id from p_id_1. After the
        /// commit, stringOutputResult is a new three-slot array with the id in slot 0.
        /// </summary>
        public string PCL0501_ItemTypesManipulationCMR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The sorted array is built, but the loop below reads Rows in table order. That
                // order decides which row's id ends up in stringOutputResult[0].
                arrDataRow = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                objOT = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intCount];

                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The CMR1V1 builder adds p_sync_status and the p_id_1 output, so the
                        // row's table needs a sync_status column.
                        objODBManager.OraclParameters = PCL0501A0_ItemTypesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // This SaveData overload writes the p_id_1 output into stringPrimaryID,
                        // overwriting it on each row.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID ,stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                objOT.Commit();
                // Replaces whatever SaveData left in stringOutputResult. With several rows, slot 0
                // holds the id of the last row saved. Example: rows A, B, C saved in that order
                // give C's id.
                stringOutputResult = new string[3];
                // stringPrimaryID is a field, so when no row was sent this slot holds whatever the
                // last save on this instance left, or null on a new instance.
                stringOutputResult[0] = stringPrimaryID;
                // stringStatus is the last SaveData status or, when no row was sent,
                // OpenConnection's "SUCCESS".
                return stringStatus;

            }

            catch (Exception ex)
            {

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // On an exception the caller gets null and whatever Exception put in
                // stringOutputResult, not the id array built after the commit.
                return null;

            }

            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// 51 slots, 0 to 50. p_sync_status sits at 41, and p_id_1 is an extra output at 50, after
        /// p_dml_indicator.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL0501A0_ItemTypesCMR1V1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            stringCommandText = "PCL0501A0.product_type";

            try
            {
                // 51 slots like the R1V9 builder, but laid out differently: p_sync_status is at 41
                // and p_id_1 at 50, in place of the two GL codes.
                Oracle.DataAccess.Client.OracleParameter[] arrOracleParameter = new Oracle.DataAccess.Client.OracleParameter[51];

                arrOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[2].Value = objDataRow["id"].ToString();

                arrOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[3].Value = objDataRow["description"].ToString();

                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[19].Value = objDataRow["delmark"].ToString();

                arrOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[20].Value = "UNSEND";

                arrOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[21].Value = "APPLICATION";

                // Audit slots come from AuditTrialInfo1 here, as in the multi-unit builders,
                // although the caller saves for one unit only.
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[28].Value = objDataRow["host_sys_id"].ToString();

                arrOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_coo_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[29].Value = objDataRow["coo_required"].ToString();

                arrOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_coa_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[30].Value = objDataRow["coa_required"].ToString();

                arrOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_standard_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["standard_lot_weight"].ToString() == "")
                    arrOracleParameter[31].Value = 0;
                else
                    arrOracleParameter[31].Value = Convert.ToDouble(objDataRow["standard_lot_weight"].ToString());

                arrOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_max_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["max_lot_weight"].ToString() == "")
                    arrOracleParameter[32].Value = 0;
                else
                    arrOracleParameter[32].Value = Convert.ToDouble(objDataRow["max_lot_weight"].ToString());

                arrOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_min_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["min_lot_weight"].ToString() == "")
                    arrOracleParameter[33].Value = 0;
                else
                    arrOracleParameter[33].Value = Convert.ToDouble(objDataRow["min_lot_weight"].ToString());

                arrOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[34].Value = objDataRow["spec_id"].ToString();

                arrOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_shape_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[35].Value = objDataRow["shape_id"].ToString();

                arrOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[36].Value = objDataRow["hs_code_1"].ToString();

                arrOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[37].Value = objDataRow["hs_code_2"].ToString();

                arrOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_vat_whs_req", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[38].Value = objDataRow["VAT_WHS_REQ"].ToString();

                arrOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[39].Value = objDataRow["remarks"].ToString();

                arrOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_sword_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[40].Value = objDataRow["sword_name"].ToString();

                arrOracleParameter[41] = new Oracle.DataAccess.Client.OracleParameter("p_sync_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // A DBNull sync_status is sent as an empty string, like the other text columns.
                arrOracleParameter[41].Value = objDataRow["sync_status"].ToString();

                // From g_module_name on, every slot is one higher than in the 49-slot layout, up
                // to p_dml_indicator at 49.
                arrOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[42].Value = "COLLABORATION";

                arrOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[43].Value = "Y";

                arrOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[44].Value = objDataRow["rowid"].ToString();

                arrOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[45].Value = "N";

                arrOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                arrOracleParameter[46].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[46].Value = stringErrorCode;

                arrOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[47].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[47].Value = stringErrorMsg;

                arrOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[48].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[48].Value = stringErrorDetails;

                arrOracleParameter[49] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                arrOracleParameter[49].Value = objDataRow["dml_indicator"].ToString();

                // Output only, so the value assigned here is not sent. The size 950 bounds the id
                // read back.
                arrOracleParameter[50] = new Oracle.DataAccess.Client.OracleParameter("p_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                arrOracleParameter[50].Direction = ParameterDirection.Output;
                arrOracleParameter[50].Value = stringPrimaryID;

                arrOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrOracleParameter;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            finally
            {

            }
        }

        /// <summary>
        /// Saves rows for the caller's unit through PSC0501A0_ItemTypesCM_BUR1V1. A failure to
        /// begin the transaction is reported with a fixed message instead of reaching the outer
        /// catch.
        /// </summary>
        public string PCL0501_ItemTypesManipulationCM_BUR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOT = null;
            DataRow objDataRow;
            DataRow[] arrDataRow = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                arrDataRow = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                // BeginTransaction has its own try, so this failure returns the status from
                // Exception with " DB Connection Not Configured." in slot 1, rather than the null
                // from the outer catch.
                try
                {
                    objOT = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception ex)
                {
                    objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    // Slot 1 of the array that Exception produced is overwritten with fixed text.
                    // stringStatus keeps the value Exception gave it.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    // finally still runs after this return, so DisposeConnection is called for the
                    // connection opened above.
                    return stringStatus;
                }

                // Table order. Each row with a non-empty indicator is sent once for the caller's
                // unit, and as "I" because of the builder used.
                for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intCount];

                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PSC0501A0_ItemTypesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // One commit covers every row. With no row sent it still runs, and the method
                // returns OpenConnection's "SUCCESS".
                objOT.Commit();
                return stringStatus;

            }

            catch (Exception ex)
            {

                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // Any exception other than one from BeginTransaction ends up here and returns
                // null.
                return null;

            }

            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                arrDataRow = null;
                objOT = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }

        }

        /// <summary>
        /// Same layout as PCL0501A0_ItemTypesR3V1: command PSC0501A0.product_type, audit slots
        /// filled by AuditTrialInfo1, and a fixed "I" indicator.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSC0501A0_ItemTypesCM_BUR1V1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            stringCommandText = "PSC0501A0.product_type";

            try
            {
                // 49 slots in the same positions as PCL0501A0_ItemTypes. Only the command text,
                // the audit helper and the fixed indicator differ.
                Oracle.DataAccess.Client.OracleParameter[] arrOracleParameter = new Oracle.DataAccess.Client.OracleParameter[49];

                arrOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[2].Value = objDataRow["id"].ToString();

                arrOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[3].Value = objDataRow["description"].ToString();

                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DELMARK passes from the row unchanged; only the indicator value is fixed in this
                // builder.
                arrOracleParameter[19].Value = objDataRow["delmark"].ToString();

                arrOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[20].Value = "UNSEND";

                arrOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[21].Value = "APPLICATION";

                // AuditTrialInfo1 fills slots 22 to 27, as in PCL0501A0_ItemTypesR3V1.
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, arrOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[28].Value = objDataRow["host_sys_id"].ToString();

                arrOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_coo_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[29].Value = objDataRow["coo_required"].ToString();

                arrOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_coa_required", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[30].Value = objDataRow["coa_required"].ToString();

                arrOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_standard_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["standard_lot_weight"].ToString() == "")
                    arrOracleParameter[31].Value = 0;
                else
                    arrOracleParameter[31].Value = Convert.ToDouble(objDataRow["standard_lot_weight"].ToString());

                arrOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_max_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["max_lot_weight"].ToString() == "")
                    arrOracleParameter[32].Value = 0;
                else
                    arrOracleParameter[32].Value = Convert.ToDouble(objDataRow["max_lot_weight"].ToString());

                arrOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_min_lot_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["min_lot_weight"].ToString() == "")
                    arrOracleParameter[33].Value = 0;
                else
                    arrOracleParameter[33].Value = Convert.ToDouble(objDataRow["min_lot_weight"].ToString());

                arrOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[34].Value = objDataRow["spec_id"].ToString();

                arrOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_shape_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[35].Value = objDataRow["shape_id"].ToString();

                arrOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[36].Value = objDataRow["hs_code_1"].ToString();

                arrOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_hs_code_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[37].Value = objDataRow["hs_code_2"].ToString();

                arrOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_vat_whs_req", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[38].Value = objDataRow["VAT_WHS_REQ"].ToString();

                arrOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[39].Value = objDataRow["remarks"].ToString();

                arrOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_sword_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[40].Value = objDataRow["sword_name"].ToString();

                arrOracleParameter[41] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[41].Value = "COLLABORATION";

                arrOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[42].Value = "Y";

                arrOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[43].Value = objDataRow["rowid"].ToString();

                arrOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrOracleParameter[44].Value = "N";

                arrOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                arrOracleParameter[45].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[45].Value = stringErrorCode;

                arrOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[46].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[46].Value = stringErrorMsg;

                arrOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrOracleParameter[47].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[47].Value = stringErrorDetails;

                arrOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The row's own DML_INDICATOR only decides whether the row is sent; the value sent
                // is always "I".
                arrOracleParameter[48].Value = "I";

                arrOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // On success, PCL0501_ItemTypesManipulationCM_BUR1V1 stores the array in
                // objODBManager.OraclParameters for the SaveData that follows.
                return arrOracleParameter;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // An exception while building, such as a missing column or an unparsable weight,
                // returns null, and the caller returns the status that Exception set.
                return null;
            }

            finally
            {

            }
        }


    }
}
