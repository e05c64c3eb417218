/*
 * Writes service profile headers from table 0 of a DataSet and their service rows from table 1 to
 * Oracle through stored procedures, and reads profile lists and records back. Each manipulation
 * method opens a connection on the shared objODBManager and begins one transaction. A builder
 * turns each row into a positional OracleParameter array, which is assigned to OraclParameters
 * before SaveData runs, and one Commit follows the loop. The variants differ in which business
 * units they repeat rows for (by rewriting stringInfo[1] and restoring it in finally) and in which
 * builders and package names they use. Read methods set a command name and type on the manager and
 * pass a parameter array to GetDataAdapter.
 */
using System;
using System.Data;

using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;
using System.Configuration;

namespace Evtaren.G8CLS.DataProvider.Collaboration {
    /// <summary>
    /// Every public method reports through out parameters: stringStatus carries "SUCCESS" or a
    /// failure status, and stringOutputResult carries messages. A caught exception is passed to
    /// objCommonFunction.Exception, which fills both outs, and the method then returns null instead
    /// of its normal result.
    /// </summary>
    public class clsServiceProfiles {
        #region " Class variable Decelaration"

        /// <summary>
        /// Holds the connection and the pending command state for every method on this instance.
        /// Command text, command type, parameters and the open connection are all set here by one
        /// call and read by the next SaveData or GetDataAdapter. Two calls running at once on one
        /// instance would therefore share this state.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Filled only through the SaveData overload with an out ID in the CMR1V1 path. It then
        /// seeds the p_id_1 output parameter and is returned in stringOutputResult[0]. Being a
        /// field, it keeps the value of the last such save on this instance.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// These three fields, with the two lines below, seed the InputOutput error parameters of
        /// every procedure call. The procedures can write back into those parameter objects, but
        /// nothing in the shown methods copies the results back into the fields.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        #endregion

        #region " Constructor & Destructor "

        /// <summary>
        /// Both helpers are created once per instance and reused by every call. The connection
        /// itself is not opened here; each manipulation method opens it through OpenConnection and
        /// releases it in its own finally block.
        /// </summary>
        public clsServiceProfiles() {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }



        /// <summary>
        /// The finalizer has an empty body and releases nothing. Connections are released by
        /// DisposeConnection in each manipulation method's finally block.
        /// </summary>
        ~clsServiceProfiles() {


        }

        #endregion


        /// <summary>
        /// Saves the rows of table 0 through PCL0916A0_ServicesProfiles and the rows of table 1
        /// through PCL0916A2_ServicesProfilesService, all under the single business unit already
        /// held in stringInfo[1]. The first failing build or save returns its status at once, so
        /// Commit is reached only when every row with a DML indicator went through. On success the
        /// method returns the status of the last SaveData.
        /// </summary>
        public string PCL0916_ServicesProfilesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDetailsRow = new DataRow[5];
            NameValueCollection objNameValue = new NameValueCollection();
            string stringBEID = string.Empty;

            // The out array is assigned here, but OpenConnection replaces it straight away. Each
            // builder and SaveData call that follows overwrites it again.
            stringOutputResult = new string[3];

            string stringCommandText;


            try {
                // Opening must come first, because BeginTransaction below reads objOraclConnection
                // from the manager. When the open fails, its status is returned and no transaction
                // exists.
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return stringStatus; }


                // Table 1 is optional here. With a single table, objDetailsRow keeps its five
                // empty slots, but the loop below never reaches index 1, so those slots are not
                // read.
                if (objDataSet.Tables.Count > 1) {
                    // The empty filter keeps every current row, and the sort orders them by
                    // indicator string. For example, rows marked "U", "", "D" and "I" come back as
                    // "", "D", "I" and "U". Detail deletes are therefore sent before inserts, and
                    // inserts before updates, while table 0 keeps its stored order.
                    objDetailsRow = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                }


                // One transaction spans both tables, so a failure on a detail row also leaves the
                // header saves of this call uncommitted.
                objOraclTransaction = this.objODBManager.objOraclConnection.BeginTransaction();


                // The table index picks the builder: 0 selects the header builder and 1 the
                // service builder. The switch has no other cases, so any table beyond index 1 is
                // walked but nothing is saved for it.
                for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                    if (objDataSet.Tables[inti].Rows.Count > 0) {
                        // The bound switches source by table. For table 0 it is
                        // Tables[0].Rows.Count. For table 1 it is the length of the sorted array,
                        // so a table 1 with 4 rows runs intj from 0 to 3 over the sorted order.
                        for (int intj = 0; intj < (inti == 0 ? objDataSet.Tables[inti].Rows.Count : objDetailsRow.Length); intj++) {
                            if (inti == 0) {
                                objDataRow = objDataSet.Tables[inti].Rows[intj];
                            } else {
                                // For table 1 the index walks the sorted copy of its current
                                // rows, which bounds the loop.
                                objDataRow = objDetailsRow[intj];
                            }
                            // A row whose dml_indicator is empty or DBNull (DBNull.ToString()
                            // gives "") is unchanged, so it is skipped and sends no call.
                            if (objDataRow["dml_indicator"].ToString() != "") {
                                switch (inti) {
                                    case 0:
                                        // SaveData receives only the command text, so the
                                        // parameter array has to be on the manager before it runs.
                                        // Each row replaces the previous row's array. The builder
                                        // also sets stringCommandText to the package procedure
                                        // name.
                                        this.objODBManager.OraclParameters = PCL0916A0_ServicesProfiles(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        // A builder that fails returns null parameters together
                                        // with a non-SUCCESS status. Returning here keeps SaveData
                                        // from running with a null array.
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                    case 1:
                                        this.objODBManager.OraclParameters = PCL0916A2_ServicesProfilesService(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;

                                }
                            }
                        }
                    }
                }

                // Reached only after every row succeeded. Each builder passes "N" for p_commit,
                // which leaves the commit to this single call.
                objOraclTransaction.Commit();

                // Holds the status of the last SaveData. When no row had an indicator, it is the
                // status OpenConnection returned.
                return stringStatus;
            }
            catch (Exception e) {
                // The exception's details reach the caller only through the stringStatus and
                // stringOutputResult that Exception fills. The return value is null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                // Runs on every path, including the early status returns and the catch. The null
                // assignments that follow do not affect a value that has already been returned.
                this.objODBManager.DisposeConnection(stringInfo);
                objNameValue = null;
                stringBEID = null;
                stringCommandText = null;
                objOraclTransaction = null;
                objDataRow = null;
                objDetailsRow = null;
            }
        }

        /// <summary>
        /// Builds the 36-slot parameter array for the service profile header procedure from one
        /// DataRow. Slot positions are fixed and match the procedure's argument order, so
        /// reordering or inserting a slot shifts every later argument. A missing column in the row
        /// throws and ends in the catch.
        /// </summary>
        public OracleParameter[] PCL0916A0_ServicesProfiles(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PCL0916A0.service_profiles";
            try {
                // Slot 0 is reserved for the return value, which is set last. Slots 1 to 35 are
                // the procedure arguments.
                OracleParameter[] objOraclePara = new OracleParameter[36];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                // The business unit comes from stringInfo[1] and not from the row. Callers that
                // loop over business units rewrite stringInfo[1] before each call so that the same
                // row is sent under each unit.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();



                // The explicit assignments resume at slot 19, so slots 4 to 18 are left to this
                // call, which receives the start index 4 and the same array. Its status is checked
                // before anything else is added.
                this.objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["delmark"].ToString();

                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status and data source are fixed literals on every save, whatever
                // the row holds.
                objOraclePara[20].Value = "UNSEND";
                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                // The explicit assignments resume at slot 28, so slots 22 to 27 are left to
                // AuditTrialInfo, which starts at index 22.
                this.objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[28].Value = "COLLABORATION";
                objOraclePara[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[29].Value = "Y";
                objOraclePara[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["rowid"].ToString();
                objOraclePara[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" for p_commit matches the calling method's own transaction, which commits
                // once after all rows.
                objOraclePara[31].Value = "N";
                // The three error parameters have sizes 100, 4000 and 4000 and are InputOutput, so
                // the procedure can write up to those lengths back into them.
                objOraclePara[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[32].Direction = ParameterDirection.InputOutput;
                objOraclePara[32].Value = stringErrorCode;
                objOraclePara[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[33].Direction = ParameterDirection.InputOutput;
                objOraclePara[33].Value = stringErrorMsg;
                objOraclePara[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = ParameterDirection.InputOutput;
                objOraclePara[34].Value = stringErrorDetails;
                objOraclePara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's own indicator is forwarded here, so the procedure receives the
                // operation the row carries. The R3V1 and CM_BU builders send a fixed "I" in this
                // slot instead.
                objOraclePara[35].Value = objDataRow["dml_indicator"].ToString();


                // The return value is a Varchar2 of size 255 in slot 0. It is added last, but its
                // position in the array is first.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after both helper calls passed and every slot was filled.
                // stringOutputResult is cleared to null on this path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                // Any exception thrown while reading columns ends here, for example an
                // "ArgumentException" for a column the row does not have. Null is returned, and
                // the caller sees the status Exception set.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// Builds the 45-slot parameter array for the service detail procedure from one row of
        /// table 1. Slots 1 to 12 carry the profile and detail identifiers, the currency and tax
        /// identifiers, the pricing fields and the exchange rate, in the procedure's fixed order.
        /// </summary>
        public OracleParameter[] PCL0916A2_ServicesProfilesService(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PCL0916A2.service_profile_service";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[45];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_serpfs_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["serpfs_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["beser_id"].ToString();
                objOraclePara[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["description"].ToString();
                objOraclePara[6] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["becur_id"].ToString();
                objOraclePara[7] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["betat_id"].ToString();
                objOraclePara[8] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["pricing_type"].ToString();
                objOraclePara[9] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["tax_allowed"].ToString();
                objOraclePara[10] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["serg_id"].ToString();
                objOraclePara[11] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOraclePara[11].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraclePara[12] = new OracleParameter("p_billing_group", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["billing_group"].ToString();

                // Explicit assignments resume at slot 28, so this call with start index 13 is left
                // slots 13 to 27.
                this.objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["delmark"].ToString();
                objOraclePara[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[29].Value = "UNSEND";
                objOraclePara[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[30].Value = "APPLICATION";

                // Slots 31 to 36 are left to AuditTrialInfo. The explicit assignments resume at
                // 37.
                this.objCommonFunction.AuditTrialInfo(31, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[37] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[37].Value = "COLLABORATION";
                objOraclePara[38] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[38].Value = "Y";
                objOraclePara[39] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[39].Value = objDataRow["rowid"].ToString();
                objOraclePara[40] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[40].Value = "N";
                objOraclePara[41] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[41].Direction = ParameterDirection.InputOutput;
                objOraclePara[41].Value = stringErrorCode;
                objOraclePara[42] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[42].Direction = ParameterDirection.InputOutput;
                objOraclePara[42].Value = stringErrorMsg;
                objOraclePara[43] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[43].Direction = ParameterDirection.InputOutput;
                objOraclePara[43].Value = stringErrorDetails;
                objOraclePara[44] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // This slot forwards the row's own indicator, the same rule as in the header
                // builder.
                objOraclePara[44].Value = objDataRow["dml_indicator"].ToString();

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// Returns one page of service profiles for the business unit in stringInfo[1], plus the
        /// total number of matches in intTotal. Only this read method uses no ReturnValue slot, so
        /// its parameters start at index 0.
        /// </summary>
        public DataSet PCL0916A1_GetServicesProfilesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult) {
            // Assigned first so that the out parameter has a value on every path, including the
            // catch and the early null return.
            intTotal = 0;
            DataSet objDataSet;
            OracleParameter[] objOraclePara;
            try {
                // The command name and type are stored on the shared manager, which GetDataAdapter
                // then uses with the parameter array passed to it.
                this.objODBManager._stringCommand = "PCL0916A1.get_service_profile_lists";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePara = new OracleParameter[8];

                objOraclePara[0] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];
                // The record bounds are passed straight through as Int32, with no check here. For
                // example, from 1 and to 20 would ask the procedure for the first twenty records.
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;
                // The filter expression and the ordering are passed to the procedure as plain
                // strings, unchanged.
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringExpression;
                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderBy;
                // p_count is an output parameter. Its initial value of 0 is replaced by what the
                // procedure writes, and that is read back after GetDataAdapter.
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[5].Value = intTotal;
                // The ref cursor returns the page of rows, which GetDataAdapter loads into the
                // returned DataSet.
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;


                // When the status is not SUCCESS, null is returned and intTotal stays 0.
                objDataSet = this.objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return null; }

                // TryParse sets intTotal to 0 when the output value cannot be parsed. A count of
                // "37" becomes 37.
                int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                // These are local assignments only. The DataSet reference has already been chosen
                // as the return value, so the caller still receives it.
                stringOrderBy = null;
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        /// <summary>
        /// Reads the profile identified by stringID for the business unit in stringInfo[1], through
        /// two ref cursors. The status from GetDataAdapter is not checked here, so the caller must
        /// check stringStatus before using the returned DataSet.
        /// </summary>
        public DataSet PCL0916A1_GetServicesProfilesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraclePara;
            try {
                this.objODBManager._stringCommand = "PCL0916A1.get_service_profile_all";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePara = new OracleParameter[9];


                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringID;
                // Two InputOutput ref cursors are supplied, p_cursor and p_cursor_1, and
                // GetDataAdapter receives both in one parameter array.
                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[3].Direction = ParameterDirection.InputOutput;
                objOraclePara[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclePara[4].Direction = ParameterDirection.InputOutput;
                objOraclePara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[5].Direction = ParameterDirection.Input;
                objOraclePara[5].Value = "COLLOBORATION";
                objOraclePara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorCode;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;
                objOraclePara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction = ParameterDirection.InputOutput;
                objOraclePara[8].Value = stringErrorDetails;
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet is returned whatever status GetDataAdapter reported.
                objDataSet = this.objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        /// <summary>
        /// Returns a page from a list procedure in another package, with the total in intTotal. It
        /// shares the paging pattern of the profile list method but sends no order-by argument.
        /// </summary>
        public DataSet PCL0803A1_GetContractServiceGroupingListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult) {
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // The command name and type are set before the try block, on the shared manager.
            this.objODBManager._stringCommand = "PLO0901A4.get_qtn_type_list";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;
            try {
                objOraclePara = new OracleParameter[10];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordFrom;
                objOraclePara[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[3].Value = intRecordTo;
                objOraclePara[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringExpression;
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[5].Value = intTotal;
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;
                objOraclePara[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorCode;
                objOraclePara[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction = ParameterDirection.InputOutput;
                objOraclePara[8].Value = stringErrorMsg;
                objOraclePara[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[9].Direction = ParameterDirection.InputOutput;
                objOraclePara[9].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // A non-SUCCESS status returns null and leaves intTotal at 0.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // The count is read from slot 5, which is the same position as in the profile list
                // method, although the slot layouts differ because slot 0 here holds the return
                // value.
                int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// Saves every row once for each business unit in stringBusinessUnits, all in one
        /// transaction. It then repeats the rows for each unit in stringBusinessUnitsUnChecked with
        /// the delete mark forced to "Y", except for rows whose indicator is "D". The first failure
        /// returns its status without reaching Commit.
        /// </summary>
        public string PCL0916_ServicesProfilesManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDetailsRow = new DataRow[5];
            NameValueCollection objNameValue = new NameValueCollection();
            string stringBEID = string.Empty;

            stringOutputResult = new string[3];
            string stringCommandText;
            string stringCurrentBEID = "";

            try {
                // The caller's business unit is kept so that finally can put it back. stringInfo
                // is the caller's own array, and the loops below overwrite its slot 1.
                stringCurrentBEID = stringInfo[1];
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return stringStatus; }

                // Tables[1] is read without a count check, so the DataSet must have at least two
                // tables. With fewer, an exception is raised here, before the transaction is
                // begun.
                objDetailsRow = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = this.objODBManager.objOraclConnection.BeginTransaction();

                // A null stringBusinessUnits makes foreach throw, which lands in the catch. An
                // empty array saves nothing for checked units.
                foreach (string stringBU in stringBusinessUnits) {

                    // Every builder reads the business unit from stringInfo[1], so rewriting it
                    // here is what sends the same rows under each unit. With units "A" and "B",
                    // each row is sent twice: first under "A", then under "B".
                    stringInfo[1] = stringBU;

                    for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                        if (objDataSet.Tables[inti].Rows.Count > 0) {
                            for (int intj = 0; intj < (inti == 0 ? objDataSet.Tables[inti].Rows.Count : objDetailsRow.Length); intj++) {
                                if (inti == 0) {
                                    objDataRow = objDataSet.Tables[inti].Rows[intj];
                                } else {
                                    // The sorted copy holds the current rows of Tables[1], and
                                    // its length bounds the loop.
                                    objDataRow = objDetailsRow[intj];
                                }
                                if (objDataRow["dml_indicator"].ToString() != "") {
                                    switch (inti) {
                                        case 0:
                                            this.objODBManager.OraclParameters = PCL0916A0_ServicesProfilesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                            this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                            break;
                                        case 1:
                                            this.objODBManager.OraclParameters = PCL0916A2_ServicesProfilesServiceR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                            this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                            break;

                                    }
                                }
                            }
                        }
                    }

                }

                // Unchecked units are optional. Both null and an empty array skip this block.
                if ((stringBusinessUnitsUnChecked != null) && (stringBusinessUnitsUnChecked.Length > 0)) {

                    foreach (string stringBU in stringBusinessUnitsUnChecked) {

                        stringInfo[1] = stringBU;

                        for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                            if (objDataSet.Tables[inti].Rows.Count > 0) {
                                for (int intj = 0; intj < (inti == 0 ? objDataSet.Tables[inti].Rows.Count : objDetailsRow.Length); intj++) {
                                    if (inti == 0) {
                                        objDataRow = objDataSet.Tables[inti].Rows[intj];
                                    } else {
                                        objDataRow = objDetailsRow[intj];
                                    }
                                    if (objDataRow["dml_indicator"].ToString() != "") {
                                        // The current delete mark is kept so that it can be
                                        // written back after the parameters are built. The switch
                                        // then changes it only for rows whose indicator is not
                                        // "D".
                                        object objDelMark = objDataRow["delmark"];
                                        switch (inti) {
                                            case 0:
                                                // The delete mark is set on the caller's row and is
                                                // put back once the parameters are built. "D" rows
                                                // go out unchanged.
                                                if (objDataRow["dml_indicator"].ToString() != "D") { objDataRow["delmark"] = "Y"; }
                                                this.objODBManager.OraclParameters = PCL0916A0_ServicesProfilesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                                if (objDataRow["dml_indicator"].ToString() != "D") { objDataRow["delmark"] = objDelMark; }
                                                if (stringStatus != "SUCCESS") { return stringStatus; }
                                                this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") { return stringStatus; }
                                                break;
                                            case 1:
                                                // The same rule applies to detail rows. They come
                                                // from the sorted copy, which holds the same DataRow
                                                // objects as the caller's table.
                                                if (objDataRow["dml_indicator"].ToString() != "D") { objDataRow["delmark"] = "Y"; }
                                                this.objODBManager.OraclParameters = PCL0916A2_ServicesProfilesServiceR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                                if (objDataRow["dml_indicator"].ToString() != "D") { objDataRow["delmark"] = objDelMark; }
                                                if (stringStatus != "SUCCESS") { return stringStatus; }
                                                this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") { return stringStatus; }
                                                break;

                                        }
                                    }
                                }
                            }
                        }

                    }



                }

                // One commit covers the checked and the unchecked units together.
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                this.objODBManager.DisposeConnection(stringInfo);
                objNameValue = null;
                // stringInfo[1] is restored on every exit, so the caller gets back its own
                // business unit even after a failure or an exception.
                stringInfo[1] = stringCurrentBEID;
                stringBEID = null;
                stringCommandText = null;
                objOraclTransaction = null;
                objDataRow = null;
                objDetailsRow = null;
            }
        }

        /// <summary>
        /// This builder matches PCL0916A0_ServicesProfiles slot for slot. The only difference is
        /// that the audit slots 22 to 27 are filled by AuditTrialInfo1 instead of AuditTrialInfo.
        /// </summary>
        public OracleParameter[] PCL0916A0_ServicesProfilesR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PCL0916A0.service_profiles";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[36];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();



                this.objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["delmark"].ToString();

                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[20].Value = "UNSEND";
                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                // AuditTrialInfo1 fills the audit slots starting at index 22. The explicit
                // assignments resume at 28.
                this.objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[28].Value = "COLLABORATION";
                objOraclePara[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[29].Value = "Y";
                objOraclePara[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["rowid"].ToString();
                objOraclePara[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[31].Value = "N";
                objOraclePara[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[32].Direction = ParameterDirection.InputOutput;
                objOraclePara[32].Value = stringErrorCode;
                objOraclePara[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[33].Direction = ParameterDirection.InputOutput;
                objOraclePara[33].Value = stringErrorMsg;
                objOraclePara[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = ParameterDirection.InputOutput;
                objOraclePara[34].Value = stringErrorDetails;
                objOraclePara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[35].Value = objDataRow["dml_indicator"].ToString();


                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// This builder matches PCL0916A2_ServicesProfilesService slot for slot, except that the
        /// audit slots 31 to 36 come from AuditTrialInfo1.
        /// </summary>
        public OracleParameter[] PCL0916A2_ServicesProfilesServiceR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PCL0916A2.service_profile_service";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[45];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_serpfs_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["serpfs_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["beser_id"].ToString();
                objOraclePara[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["description"].ToString();
                objOraclePara[6] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["becur_id"].ToString();
                objOraclePara[7] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["betat_id"].ToString();
                objOraclePara[8] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["pricing_type"].ToString();
                objOraclePara[9] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["tax_allowed"].ToString();
                objOraclePara[10] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["serg_id"].ToString();
                objOraclePara[11] = new OracleParameter("p_exrate", OracleDbType.Double);
                // The same rule applies as in the first detail builder: an empty or non-numeric
                // exrate throws during the conversion and fails this row.
                objOraclePara[11].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraclePara[12] = new OracleParameter("p_billing_group", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["billing_group"].ToString();

                this.objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["delmark"].ToString();
                objOraclePara[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[29].Value = "UNSEND";
                objOraclePara[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[30].Value = "APPLICATION";

                // AuditTrialInfo1 fills slots 31 to 36. The explicit assignments resume at 37.
                this.objCommonFunction.AuditTrialInfo1(31, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[37] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[37].Value = "COLLABORATION";
                objOraclePara[38] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[38].Value = "Y";
                objOraclePara[39] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[39].Value = objDataRow["rowid"].ToString();
                objOraclePara[40] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[40].Value = "N";
                objOraclePara[41] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[41].Direction = ParameterDirection.InputOutput;
                objOraclePara[41].Value = stringErrorCode;
                objOraclePara[42] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[42].Direction = ParameterDirection.InputOutput;
                objOraclePara[42].Value = stringErrorMsg;
                objOraclePara[43] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[43].Direction = ParameterDirection.InputOutput;
                objOraclePara[43].Value = stringErrorDetails;
                objOraclePara[44] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[44].Value = objDataRow["dml_indicator"].ToString();

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// Saves every row of every table once for each business unit in stringBusinessUnits, using
        /// the R3V1 builders. Those builders target the PSC packages and send a fixed "I" as the
        /// DML indicator. Rows are not filtered on their indicator here, so unchanged rows are sent
        /// too.
        /// </summary>
        public string PCL0916_ServicesProfilesManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDetailsRow = new DataRow[5];
            NameValueCollection objNameValue = new NameValueCollection();
            string stringBEID = string.Empty;

            stringOutputResult = new string[3];
            string stringCommandText;
            string stringCurrentBEID = "";
            try {
                stringCurrentBEID = stringInfo[1];
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return stringStatus; }

                // At least two tables are required, because Tables[1] is read before the
                // transaction begins.
                objDetailsRow = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                foreach (string stringBU in stringBusinessUnits) {

                    stringInfo[1] = stringBU;

                    for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                        if (objDataSet.Tables[inti].Rows.Count > 0) {
                            // Both tables are walked in their stored order, and every row is sent.
                            // For example, two units and a DataSet with 1 header and 3 detail rows
                            // produce 8 procedure calls.
                            for (int intj = 0; intj < objDataSet.Tables[inti].Rows.Count; intj++) {

                                objDataRow = objDataSet.Tables[inti].Rows[intj];

                                switch (inti) {
                                    case 0:
                                        // A header row becomes an insert call for the current
                                        // unit, whatever indicator the row carries.
                                        this.objODBManager.OraclParameters = PCL0916A0_ServicesProfilesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                    case 1:
                                        this.objODBManager.OraclParameters = PCL0916A2_ServicesProfilesServiceR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;

                                }

                            }
                        }
                    }
                }
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                this.objODBManager.DisposeConnection(stringInfo);
                objNameValue = null;
                // stringInfo[1] is restored here after the per-unit overwrites.
                stringInfo[1] = stringCurrentBEID;
                stringBEID = null;
                stringCommandText = null;
                objOraclTransaction = null;
                objDataRow = null;
                objDetailsRow = null;
            }
        }

        /// <summary>
        /// This builder uses the same 36-slot layout as the R2V1 header builder, with audit slots
        /// filled by AuditTrialInfo1. It differs in two ways: the command targets the PSC0916A0
        /// package, and slot 35 is always "I".
        /// </summary>
        public OracleParameter[] PCL0916A0_ServicesProfilesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PSC0916A0.service_profiles";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[36];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();



                this.objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["delmark"].ToString();

                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[20].Value = "UNSEND";
                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[28].Value = "COLLABORATION";
                objOraclePara[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[29].Value = "Y";
                objOraclePara[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["rowid"].ToString();
                objOraclePara[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[31].Value = "N";
                objOraclePara[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[32].Direction = ParameterDirection.InputOutput;
                objOraclePara[32].Value = stringErrorCode;
                objOraclePara[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[33].Direction = ParameterDirection.InputOutput;
                objOraclePara[33].Value = stringErrorMsg;
                objOraclePara[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = ParameterDirection.InputOutput;
                objOraclePara[34].Value = stringErrorDetails;
                objOraclePara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is fixed to insert, so callers of this builder get an insert call
                // even for rows marked "U" or "D".
                objOraclePara[35].Value = "I";


                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// This builder uses the same 45-slot layout as the R2V1 detail builder, sends it to the
        /// PSC0916A2 package, and fixes the indicator in slot 44 to "I".
        /// </summary>
        public OracleParameter[] PCL0916A2_ServicesProfilesServiceR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PSC0916A2.service_profile_service";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[45];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_serpfs_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["serpfs_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["beser_id"].ToString();
                objOraclePara[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["description"].ToString();
                objOraclePara[6] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["becur_id"].ToString();
                objOraclePara[7] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["betat_id"].ToString();
                objOraclePara[8] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["pricing_type"].ToString();
                objOraclePara[9] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["tax_allowed"].ToString();
                objOraclePara[10] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["serg_id"].ToString();
                objOraclePara[11] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOraclePara[11].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraclePara[12] = new OracleParameter("p_billing_group", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["billing_group"].ToString();

                this.objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["delmark"].ToString();
                objOraclePara[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[29].Value = "UNSEND";
                objOraclePara[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[30].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(31, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[37] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[37].Value = "COLLABORATION";
                objOraclePara[38] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[38].Value = "Y";
                objOraclePara[39] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[39].Value = objDataRow["rowid"].ToString();
                objOraclePara[40] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[40].Value = "N";
                objOraclePara[41] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[41].Direction = ParameterDirection.InputOutput;
                objOraclePara[41].Value = stringErrorCode;
                objOraclePara[42] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[42].Direction = ParameterDirection.InputOutput;
                objOraclePara[42].Value = stringErrorMsg;
                objOraclePara[43] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[43].Direction = ParameterDirection.InputOutput;
                objOraclePara[43].Value = stringErrorDetails;
                objOraclePara[44] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The fixed insert indicator overrides whatever the detail row carries.
                objOraclePara[44].Value = "I";


                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// Fetches the service profile tables for the business unit in stringInfo[1] through two
        /// ref cursors, one for profiles and one for their services. The returned status is not
        /// checked here and is left for the caller.
        /// </summary>
        public DataSet PCL0916A1_GetServicesProfilesTablesR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraclePara;
            try {
                this.objODBManager._stringCommand = "PLO0905A0.get_service_profile_tables";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePara = new OracleParameter[7];


                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];
                // The two cursors are InputOutput ref cursors in slots 2 and 3, after the business
                // unit in slot 1.
                objOraclePara[2] = new OracleParameter("p_service_profile", OracleDbType.RefCursor, 950);
                objOraclePara[2].Direction = ParameterDirection.InputOutput;
                objOraclePara[3] = new OracleParameter("p_service_profile_service", OracleDbType.RefCursor, 950);
                objOraclePara[3].Direction = ParameterDirection.InputOutput;
                objOraclePara[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[4].Direction = ParameterDirection.InputOutput;
                objOraclePara[4].Value = stringErrorCode;
                objOraclePara[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[5].Direction = ParameterDirection.InputOutput;
                objOraclePara[5].Value = stringErrorMsg;
                objOraclePara[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorDetails;
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet is returned as GetDataAdapter produced it. On failure, that may be
                // whatever the manager returns together with a non-SUCCESS status.
                objDataSet = this.objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        /// <summary>
        /// This methode is used in Business Unit Setup to Manipulate Service Profies Details, these are performed on every configured business unit first and finally on the logged in business unit.
        /// </summary>
        public string PCL0916_ServicesProfilesManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

            // Each row is sent once for each configured business unit and then once more for the
            // current unit. Before each send, the row's DELMARK or DML_INDICATOR may be adjusted
            // according to an action column named after the unit. Both tables are walked in stored
            // order, and the R2V1 builders are used.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDetailsRow = new DataRow[5];
            NameValueCollection objNameValue = new NameValueCollection();
            string stringCurrentBEID = "";
            string stringBEConfigParam = string.Empty;
            string stringBEAction = string.Empty;
            string stringDMLIndicotor = string.Empty;
            string stringDelmark = string.Empty;
            string stringCurrentFunctionStatus = string.Empty;
            string stringCommandText;

            int intK, intl;

            // The initial value of 5 is replaced from configuration before any use.
            short shortNoOfBU = 5;
            bool blnLoop = true;

            try {

                // NoOfBE must be present in appSettings, because a missing key yields null and the
                // ToString call then throws into the catch. A value that does not fit Int16 also
                // throws.
                shortNoOfBU = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringCurrentBEID = stringInfo[1];

                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return stringStatus; }

                objOraclTransaction = this.objODBManager.objOraclConnection.BeginTransaction();


                // No row-count guard is needed here, because the loop bounds themselves stop at
                // zero rows.
                for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {

                    for (intl = 0; intl < objDataSet.Tables[inti].Rows.Count; intl++) {
                        objDataRow = objDataSet.Tables[inti].Rows[intl];

                        // This loop makes N + 1 passes over each row. With NoOfBE = 2, intK = 1
                        // and 2 use settings BE_ID1 and BE_ID2, and intK = 3 is the pass for the
                        // current unit.
                        for (intK = 1; intK <= shortNoOfBU + 1; intK++) {
                            // The row's indicator and delete mark are taken at the start of each
                            // pass. A successful save below writes them back, so an adjustment
                            // made for one unit is not carried into the next pass.
                            stringDMLIndicotor = objDataRow["DML_INDICATOR"].ToString();
                            stringDelmark = objDataRow["DELMARK"].ToString();

                            if (intK != shortNoOfBU + 1) {
                                // The value of setting BE_IDk serves two purposes: it names a
                                // column in the row, whose value is the action for that unit, and
                                // it becomes the business unit sent to the procedure. The column
                                // must exist in both tables, otherwise reading it throws.
                                stringBEConfigParam = ConfigurationManager.AppSettings["BE_ID" + intK.ToString()].ToString();
                                stringBEAction = objDataRow[stringBEConfigParam].ToString();
                            }
                            // The final pass restores the caller's unit and uses the action
                            // "NORMAL", so the row goes out with its own indicator and delete
                            // mark.
                            if (intK == shortNoOfBU + 1) {
                                stringInfo[1] = stringCurrentBEID;
                                stringBEAction = "NORMAL";

                            } else { stringInfo[1] = stringBEConfigParam; }
                            // An empty action column means the row is not sent for that unit.
                            // blnLoop is set to true at declaration and is not changed in this
                            // method.
                            if (blnLoop && (stringBEAction.Length > 0)) {

                                // The actions work as follows. DELMARK sets the mark to "Y",
                                // UNDELMARK sets it to "N", and "I" turns a "U" row into an
                                // insert. Any other action, including "NORMAL", sends the row
                                // unchanged. For example, a row marked "U" whose action column
                                // holds "I" is sent as an insert for that unit only.
                                if (stringBEAction == "DELMARK") { objDataRow["DELMARK"] = "Y"; } else {
                                    if (stringBEAction == "UNDELMARK") { objDataRow["DELMARK"] = "N"; } else {
                                        if ((stringBEAction == "I") && (objDataRow["DML_INDICATOR"].ToString() == "U")) {
                                            objDataRow["DML_INDICATOR"] = "I";
                                        }
                                    }
                                }

                                // The indicator is checked after any action has been applied, so
                                // an empty indicator still skips the save.
                                if (objDataRow["DML_INDICATOR"].ToString() != "") {
                                    switch (inti) {
                                        case 0:
                                            // The R2V1 builder reads the adjusted DELMARK and
                                            // DML_INDICATOR from the row at this point, which is
                                            // why the adjustments are made before the call.
                                            this.objODBManager.OraclParameters = PCL0916A0_ServicesProfilesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                            this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }

                                            // The snapshot is put back into the caller's row. The
                                            // locals are cleared and then taken fresh at the start
                                            // of the next pass.
                                            objDataRow["DML_INDICATOR"] = stringDMLIndicotor;
                                            objDataRow["DELMARK"] = stringDelmark;
                                            stringDelmark = "";
                                            stringDMLIndicotor = "";
                                            break;
                                        case 1:
                                            this.objODBManager.OraclParameters = PCL0916A2_ServicesProfilesServiceR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                            this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }

                                            objDataRow["DML_INDICATOR"] = stringDMLIndicotor;
                                            objDataRow["DELMARK"] = stringDelmark;
                                            stringDelmark = "";
                                            stringDMLIndicotor = "";
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                // A single commit covers every unit and both tables. Any earlier failure returns
                // before this line.
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                this.objODBManager.DisposeConnection(stringInfo);
                objNameValue = null;
                // stringInfo[1] was rewritten on each configured pass, so it is set back to the
                // caller's unit here.
                stringInfo[1] = stringCurrentBEID;
                stringCommandText = null;
                objOraclTransaction = null;
                objDataRow = null;
                objDetailsRow = null;
            }
        }

        /// <summary>
        /// Sends every row with a non-empty DML_INDICATOR to the PSC packages through the R3V1
        /// builders, under the single business unit in stringInfo[1]. Because those builders fix
        /// the indicator to "I", each such row becomes an insert call.
        /// </summary>
        public string PCL0916_ServicesProfilesManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDetailsRow = new DataRow[5];
            NameValueCollection objNameValue = new NameValueCollection();
            string stringBEID = string.Empty;

            stringOutputResult = new string[3];
            string stringCommandText;
            string stringCurrentBEID = "";
            try {
                stringCurrentBEID = stringInfo[1];
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return stringStatus; }

                // Reading Tables[1] here requires a second table, even though the loop below walks
                // Tables directly in stored order.
                objDetailsRow = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                    if (objDataSet.Tables[inti].Rows.Count > 0) {
                        for (int intj = 0; intj < objDataSet.Tables[inti].Rows.Count; intj++) {

                            objDataRow = objDataSet.Tables[inti].Rows[intj];

                            if (objDataRow["DML_INDICATOR"].ToString() != "") {
                                switch (inti) {
                                    case 0:
                                        // Whatever indicator the row carries, the R3V1 header
                                        // builder sends "I". The row's indicator only decides
                                        // whether the row is sent at all.
                                        this.objODBManager.OraclParameters = PCL0916A0_ServicesProfilesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;
                                    case 1:
                                        this.objODBManager.OraclParameters = PCL0916A2_ServicesProfilesServiceR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        break;

                                }
                            }
                        }
                    }
                }
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                this.objODBManager.DisposeConnection(stringInfo);
                objNameValue = null;
                stringInfo[1] = stringCurrentBEID;
                stringBEID = null;
                stringCommandText = null;
                objOraclTransaction = null;
                objDataRow = null;
                objDetailsRow = null;
            }
        }

        /// <summary>
        /// Saves both tables under the current business unit with the CMR1V1 builders, which add
        /// p_sync_status and a p_id_1 output. The ID from the header save is returned in
        /// stringOutputResult[0] after the commit.
        /// </summary>
        public string PCL0916_ServicesProfilesManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDetailsRow = new DataRow[5];
            NameValueCollection objNameValue = new NameValueCollection();
            string stringBEID = string.Empty;

            stringOutputResult = new string[3];
            string stringCommandText;
            string stringCurrentBEID = "";

            try {
                stringCurrentBEID = stringInfo[1];

                // The sorted copy of Tables[1] is taken before the connection is opened. A DataSet
                // with one table therefore throws before OpenConnection, and finally still calls
                // DisposeConnection.
                objDetailsRow = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return stringStatus; }
                objOraclTransaction = this.objODBManager.objOraclConnection.BeginTransaction();


                for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                    if (objDataSet.Tables[inti].Rows.Count > 0) {
                        for (int intj = 0; intj < objDataSet.Tables[inti].Rows.Count; intj++) {
                            objDataRow = objDataSet.Tables[inti].Rows[intj];

                            if (objDataRow["DML_INDICATOR"].ToString() != "") {
                                switch (inti) {
                                    case 0:
                                        this.objODBManager.OraclParameters = PCL0916A0_ServicesProfilesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // Only header saves use the overload that returns an ID
                                        // into stringPrimaryID. With several header rows, the last
                                        // one's ID is what remains.
                                        this.objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;
                                    case 1:
                                        this.objODBManager.OraclParameters = PCL0916A2_ServicesProfilesServiceCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // Detail rows use the plain SaveData, so they leave
                                        // stringPrimaryID as the header save set it.
                                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        break;

                                }
                            }
                        }
                    }
                }

                objOraclTransaction.Commit();
                // The output array is rebuilt after the commit, so slot 0 holds the primary ID,
                // and whatever the last SaveData wrote to stringOutputResult is dropped.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
                this.objODBManager.DisposeConnection(stringInfo);
                objNameValue = null;
                stringInfo[1] = stringCurrentBEID;
                stringBEID = null;
                stringCommandText = null;
                objOraclTransaction = null;
                objDataRow = null;
                objDetailsRow = null;
            }
        }

        /// <summary>
        /// Builds a 38-slot header array. Compared with the other header builders, p_sync_status is
        /// inserted at slot 28, which moves the remaining arguments up by one, and a p_id_1 output
        /// is added at slot 37.
        /// </summary>
        public OracleParameter[] PCL0916A0_ServicesProfilesCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PCL0916A0.service_profiles";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[38];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();



                this.objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["delmark"].ToString();

                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[20].Value = "UNSEND";
                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // The row must carry a sync_status column. Its value is passed as text, and a
                // DBNull value becomes "".
                objOraclePara[28] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["sync_status"].ToString();

                objOraclePara[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[29].Value = "COLLABORATION";
                objOraclePara[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[30].Value = "Y";
                objOraclePara[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["rowid"].ToString();
                objOraclePara[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[32].Value = "N";
                objOraclePara[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[33].Direction = ParameterDirection.InputOutput;
                objOraclePara[33].Value = stringErrorCode;
                objOraclePara[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = ParameterDirection.InputOutput;
                objOraclePara[34].Value = stringErrorMsg;
                objOraclePara[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[35].Direction = ParameterDirection.InputOutput;
                objOraclePara[35].Value = stringErrorDetails;
                objOraclePara[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[36].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is an Output Varchar2 of size 950. The value assigned before the call is
                // stringPrimaryID, and after the call SaveData's out ID overload supplies the
                // result to the caller.
                objOraclePara[37] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraclePara[37].Direction = ParameterDirection.Output;
                objOraclePara[37].Value = this.stringPrimaryID;
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// Builds a 47-slot detail array, which is the R2V1 detail layout with p_sync_status
        /// inserted at slot 37 and a p_id_1 output at slot 46.
        /// </summary>
        public OracleParameter[] PCL0916A2_ServicesProfilesServiceCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PCL0916A2.service_profile_service";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[47];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_serpfs_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["serpfs_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["beser_id"].ToString();
                objOraclePara[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["description"].ToString();
                objOraclePara[6] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["becur_id"].ToString();
                objOraclePara[7] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["betat_id"].ToString();
                objOraclePara[8] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["pricing_type"].ToString();
                objOraclePara[9] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["tax_allowed"].ToString();
                objOraclePara[10] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["serg_id"].ToString();
                objOraclePara[11] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOraclePara[11].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraclePara[12] = new OracleParameter("p_billing_group", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["billing_group"].ToString();

                this.objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["delmark"].ToString();
                objOraclePara[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[29].Value = "UNSEND";
                objOraclePara[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[30].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(31, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // sync_status is inserted after the audit slots 31 to 36, so g_module_name and the
                // fields after it sit one slot later than in the 45-slot builders.
                objOraclePara[37] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                objOraclePara[37].Value = objDataRow["sync_status"].ToString();

                objOraclePara[38] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[38].Value = "COLLABORATION";
                objOraclePara[39] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[39].Value = "Y";
                objOraclePara[40] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[40].Value = objDataRow["rowid"].ToString();
                objOraclePara[41] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[41].Value = "N";
                objOraclePara[42] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[42].Direction = ParameterDirection.InputOutput;
                objOraclePara[42].Value = stringErrorCode;
                objOraclePara[43] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[43].Direction = ParameterDirection.InputOutput;
                objOraclePara[43].Value = stringErrorMsg;
                objOraclePara[44] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[44].Direction = ParameterDirection.InputOutput;
                objOraclePara[44].Value = stringErrorDetails;
                objOraclePara[45] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[45].Value = objDataRow["dml_indicator"].ToString();
                // Detail saves call SaveData without the ID overload, so this output is not read
                // back by the calling method.
                objOraclePara[46] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraclePara[46].Direction = ParameterDirection.Output;
                objOraclePara[46].Value = this.stringPrimaryID;
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }


        /// <summary>
        /// This methode is use in Central and Business Manipulation
        /// </summary>
        public string PSC0916_ServicesProfilesManipulationCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) {

            // Unlike the other manipulation methods, a failing row does not stop the batch. Each
            // failure adds a row to objDataSetResult.Tables[0] with the unit, keys, message and
            // running counts, the remaining rows are still attempted, and the transaction is
            // committed at the end. The return value is the status of the last row processed.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow = null;
            DataRow[] objDetailsRow = new DataRow[5];
            DataRow objResultDataRow;
            NameValueCollection objNameValue = new NameValueCollection();
            string stringBEID = string.Empty;

            stringOutputResult = new string[3];
            string stringCommandText;
            string stringCurrentBEID = "";

            // These are running counters across the whole call. Every result row records the
            // values current at the moment it is written.
            int intTotal = 0;
            int intSucess = 0;
            int intFailure = 0;
            string stringParentKeyfilterName = "";
            string stringParentKeyValue = "";
            string stringChildKeyFilterName = "";
            string stringChildKeyValue = "";
            try {

                // This loop finds the first row of the first non-empty table, so that the outer
                // catch has a row to report SERPF_ID and CMS_SEQ_ID from if it fires before the
                // main loop.
                for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                    if (objDataSet.Tables[inti].Rows.Count > 0) {
                        objDataRow = objDataSet.Tables[inti].Rows[0];
                        break;
                    }
                }


                stringCurrentBEID = stringInfo[1];

                // The sorted detail copy is taken before opening, so a second table is required.
                // It is used only by the two failure-report loops below, while the main save loop
                // walks Tables in stored order.
                objDetailsRow = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // When the connection cannot be opened, nothing is saved. Each row with an
                // indicator gets a failure row carrying its SERPF_ID, and the counts run up, for
                // example 1/0/1, then 2/0/2, then 3/0/3 for three rows.
                if (stringStatus != "SUCCESS") {
                    for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                        if (objDataSet.Tables[inti].Rows.Count > 0) {
                            for (int intj = 0; intj < (inti == 0 ? objDataSet.Tables[inti].Rows.Count : objDetailsRow.Length); intj++) {
                                if (inti == 0) {
                                    objDataRow = objDataSet.Tables[inti].Rows[intj];
                                } else {
                                    objDataRow = objDetailsRow[intj];
                                }
                                if (objDataRow["dml_indicator"].ToString() != "") {
                                    intTotal = intTotal + 1;
                                    intFailure = intFailure + 1;
                                    objResultDataRow = objDataSetResult.Tables[0].NewRow();
                                    objResultDataRow["BE_ID"] = stringInfo[1];
                                    objResultDataRow["ID"] = objDataRow["SERPF_ID"].ToString();
                                    objResultDataRow["TABLE_NAME"] = "";
                                    objResultDataRow["PARENT_COLUMN"] = "";
                                    objResultDataRow["CHILD_COLUMN"] = "";
                                    objResultDataRow["PARENT_VALUE"] = objDataRow["SERPF_ID"].ToString();
                                    objResultDataRow["CHILD_VALUE"] = "";
                                    objResultDataRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    // The message is taken from stringOutputResult[1] only when
                                    // the array has more than two entries. Otherwise the message
                                    // is empty.
                                    objResultDataRow["ERROR_MSG"] = (stringOutputResult!=null && stringOutputResult.Length>2)?stringOutputResult[1]:"";
                                    objResultDataRow["TOT_COUNT"] = intTotal;
                                    objResultDataRow["SUCC_COUNT"] = intSucess;
                                    objResultDataRow["ERR_COUNT"] = intFailure;
                                    objDataSetResult.Tables[0].Rows.Add(objResultDataRow);
                                }
                            }
                        }
                    }
                    return stringStatus;
                }

                // A failure to begin the transaction is caught here, so it does not reach the
                // outer catch. It is reported row by row with a fixed message, and the status set
                // by Exception is returned.
                try {
                    objOraclTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                } catch (Exception err) {
                    // DB Connection is not working , may open connection is not valid for this BE ID
                    objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                    for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                        if (objDataSet.Tables[inti].Rows.Count > 0) {
                            for (int intj = 0; intj < (inti == 0 ? objDataSet.Tables[inti].Rows.Count : objDetailsRow.Length); intj++) {
                                if (inti == 0) {
                                    objDataRow = objDataSet.Tables[inti].Rows[intj];
                                } else {
                                    objDataRow = objDetailsRow[intj];
                                }
                                if (objDataRow["dml_indicator"].ToString() != "") {
                                    intTotal = intTotal + 1;
                                    intFailure = intFailure + 1;
                                    objResultDataRow = objDataSetResult.Tables[0].NewRow();
                                    objResultDataRow["BE_ID"] = stringInfo[1];
                                    objResultDataRow["ID"] = objDataRow["SERPF_ID"].ToString();
                                    objResultDataRow["TABLE_NAME"] = "";
                                    objResultDataRow["PARENT_COLUMN"] = "";
                                    objResultDataRow["CHILD_COLUMN"] = "";
                                    objResultDataRow["PARENT_VALUE"] = objDataRow["SERPF_ID"].ToString();
                                    objResultDataRow["CHILD_VALUE"] = "";
                                    objResultDataRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    // Each row in this path gets the same fixed message, whatever
                                    // stringOutputResult holds.
                                    objResultDataRow["ERROR_MSG"] = " DB Connection Not Configured.";
                                    objResultDataRow["TOT_COUNT"] = intTotal;
                                    objResultDataRow["SUCC_COUNT"] = intSucess;
                                    objResultDataRow["ERR_COUNT"] = intFailure;
                                    objDataSetResult.Tables[0].Rows.Add(objResultDataRow);
                                }
                            }
                        }
                    }
                    err = null;
                    return stringStatus;
                }


                // Rows are saved in stored table order. A failed build or save is recorded and the
                // loop moves on, so later rows are still attempted within the same transaction.
                for (int inti = 0; inti < objDataSet.Tables.Count; inti++) {
                    if (objDataSet.Tables[inti].Rows.Count > 0) {
                        for (int intj = 0; intj < objDataSet.Tables[inti].Rows.Count; intj++) {
                            objDataRow = objDataSet.Tables[inti].Rows[intj];

                            if (objDataRow["dml_indicator"].ToString() != "") {
                                intTotal = intTotal + 1;
                                switch (inti) {
                                    case 0:
                                        // The key columns fix what the result row identifies.
                                        // Header rows use SERPF_ID as both parent and child key,
                                        // while detail rows use SERPF_ID as parent and BESER_ID as
                                        // child.
                                        stringParentKeyfilterName = "SERPF_ID";
                                        stringChildKeyFilterName = "SERPF_ID";
                                        this.objODBManager.OraclParameters = PSC0916A0_ServicesProfilesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        // SaveData runs only when the builder succeeded. Otherwise
                                        // the builder's failing status flows straight into the
                                        // result check below.
                                        if (stringStatus == "SUCCESS") {
                                            this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                    case 1:
                                        stringParentKeyfilterName = "SERPF_ID";
                                        stringChildKeyFilterName = "BESER_ID";
                                        this.objODBManager.OraclParameters = PSC0916A2_ServicesProfilesServiceCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS") {
                                            this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                }
                                // The key values are read after the save, so both key columns must
                                // exist in the row, or the read throws into the outer catch.
                                stringChildKeyValue = objDataRow[stringChildKeyFilterName].ToString();
                                stringParentKeyValue = objDataRow[stringParentKeyfilterName].ToString();
                                // A failed row adds one result row, with ID and CHILD_VALUE set to
                                // the child key and the table name taken from the DataRow's own
                                // table.
                                if (stringStatus != "SUCCESS") {
                                    intFailure = intFailure + 1;
                                    objResultDataRow = objDataSetResult.Tables[0].NewRow();
                                    objResultDataRow["BE_ID"] = stringInfo[1];
                                    objResultDataRow["ID"] = stringChildKeyValue;
                                    objResultDataRow["TABLE_NAME"] = objDataRow.Table.TableName;
                                    objResultDataRow["PARENT_COLUMN"] = stringParentKeyfilterName;
                                    objResultDataRow["CHILD_COLUMN"] = stringChildKeyFilterName;
                                    objResultDataRow["PARENT_VALUE"] = stringParentKeyValue;
                                    objResultDataRow["CHILD_VALUE"] = stringChildKeyValue;
                                    objResultDataRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    objResultDataRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                    objResultDataRow["TOT_COUNT"] = intTotal;
                                    objResultDataRow["SUCC_COUNT"] = intSucess;
                                    objResultDataRow["ERR_COUNT"] = intFailure;
                                    objDataSetResult.Tables[0].Rows.Add(objResultDataRow);
                                } else {
                                    // SAVING WHEN SUCCESS
                                    intSucess = intSucess + 1;
                                    // SAVING TOTAL COUNT AND SUCCESS COUNT
                                    if ((objDataSetResult != null) && (objDataSetResult.Tables.Count > 0) && (objDataSetResult.Tables[0].Rows.Count > 0)) {
                                        // A success adds no new result row. Instead, every earlier
                                        // result row with the same CMS_SEQ_ID gets the new totals.
                                        // Quotes are doubled so that the value stays inside the
                                        // filter's string literal. For example, a failure followed
                                        // by two successes for sequence "A" leaves one row with
                                        // TOT 3, SUCC 2 and ERR 1.
                                        DataRow[] objFilterRow = objDataSetResult.Tables[0].Select("CMS_SEQ_ID='" + objDataRow["CMS_SEQ_ID"].ToString().Replace("'", "''") + "'");
                                        if ((objFilterRow != null) && (objFilterRow.Length > 0)) {
                                            foreach (DataRow objDetRow in objFilterRow) {
                                                objDetRow["TOT_COUNT"] = intTotal;
                                                objDetRow["SUCC_COUNT"] = intSucess;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                // The commit runs even when some rows failed, so rows that succeeded are kept. The
                // result table records which rows did not go through.
                objOraclTransaction.Commit();

                // This returns the status of the last row processed, not a summary of the batch.
                // Callers need objDataSetResult to see per-row outcomes.
                return stringStatus;
            }
            catch (Exception e) {
                // An exception from anywhere in the main path adds one result row. It reports the
                // row objDataRow last pointed to, which is either the one being processed or,
                // before the loops, the one found by the pre-scan.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                objResultDataRow = objDataSetResult.Tables[0].NewRow();
                objResultDataRow["BE_ID"] = stringInfo[1];
                objResultDataRow["ID"] = objDataRow["SERPF_ID"].ToString();
                objResultDataRow["TABLE_NAME"] = "";
                objResultDataRow["PARENT_COLUMN"] = "";
                objResultDataRow["CHILD_COLUMN"] = "";
                objResultDataRow["PARENT_VALUE"] = objDataRow["SERPF_ID"].ToString();
                objResultDataRow["CHILD_VALUE"] = "";
                objResultDataRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                objResultDataRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                // This catch writes zero counts, unlike the per-row failures, which carry the
                // running totals.
                objResultDataRow["TOT_COUNT"] = 0;
                objResultDataRow["SUCC_COUNT"] = 0;
                objResultDataRow["ERR_COUNT"] = 0;
                objDataSetResult.Tables[0].Rows.Add(objResultDataRow);
                e = null;
                return null;
            }
            finally {
                this.objODBManager.DisposeConnection(stringInfo);
                objNameValue = null;
                // stringInfo[1] is not rewritten in this method. It is restored here to the value
                // saved at the start.
                stringInfo[1] = stringCurrentBEID;
                stringBEID = null;
                stringCommandText = null;
                objOraclTransaction = null;
                objDataRow = null;
                objDetailsRow = null;
                objResultDataRow = null;
            }
        }

        /// <summary>
        /// Builds the header array with the same 36-slot layout as the R3V1 header builder: it
        /// calls the PSC0916A0 package, fills the audit slots with AuditTrialInfo1, and fixes the
        /// indicator.
        /// </summary>
        public OracleParameter[] PSC0916A0_ServicesProfilesCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PSC0916A0.service_profiles";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[36];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["description"].ToString();



                this.objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["delmark"].ToString();

                objOraclePara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[20].Value = "UNSEND";
                objOraclePara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[28].Value = "COLLABORATION";
                objOraclePara[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[29].Value = "Y";
                objOraclePara[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["rowid"].ToString();
                objOraclePara[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[31].Value = "N";
                objOraclePara[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[32].Direction = ParameterDirection.InputOutput;
                objOraclePara[32].Value = stringErrorCode;
                objOraclePara[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[33].Direction = ParameterDirection.InputOutput;
                objOraclePara[33].Value = stringErrorMsg;
                objOraclePara[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = ParameterDirection.InputOutput;
                objOraclePara[34].Value = stringErrorDetails;
                objOraclePara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is always "I" here. The row's own indicator is used only by the
                // calling loop to decide whether the row is sent at all.
                objOraclePara[35].Value = "I";


                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

        /// <summary>
        /// Builds the detail array with the same 45-slot layout and the same PSC0916A2 package as
        /// the R3V1 detail builder, with a fixed insert indicator.
        /// </summary>
        public OracleParameter[] PSC0916A2_ServicesProfilesServiceCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult) {
            stringCommandText = "PSC0916A2.service_profile_service";
            try {
                OracleParameter[] objOraclePara = new OracleParameter[45];

                objOraclePara[1] = new OracleParameter("p_serpf_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_serpf_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["serpf_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_serpfs_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["serpfs_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["beser_id"].ToString();
                objOraclePara[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["description"].ToString();
                objOraclePara[6] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["becur_id"].ToString();
                objOraclePara[7] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["betat_id"].ToString();
                objOraclePara[8] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["pricing_type"].ToString();
                objOraclePara[9] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["tax_allowed"].ToString();
                objOraclePara[10] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["serg_id"].ToString();
                objOraclePara[11] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOraclePara[11].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraclePara[12] = new OracleParameter("p_billing_group", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["billing_group"].ToString();

                this.objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["delmark"].ToString();
                objOraclePara[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[29].Value = "UNSEND";
                objOraclePara[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[30].Value = "APPLICATION";

                this.objCommonFunction.AuditTrialInfo1(31, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraclePara[37] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[37].Value = "COLLABORATION";
                objOraclePara[38] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[38].Value = "Y";
                objOraclePara[39] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[39].Value = objDataRow["rowid"].ToString();
                objOraclePara[40] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[40].Value = "N";
                objOraclePara[41] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[41].Direction = ParameterDirection.InputOutput;
                objOraclePara[41].Value = stringErrorCode;
                objOraclePara[42] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[42].Direction = ParameterDirection.InputOutput;
                objOraclePara[42].Value = stringErrorMsg;
                objOraclePara[43] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[43].Direction = ParameterDirection.InputOutput;
                objOraclePara[43].Value = stringErrorDetails;
                objOraclePara[44] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Every detail row sent through this builder is passed as an insert, whatever
                // indicator it carries.
                objOraclePara[44].Value = "I";


                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception e) {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally {
            }
        }

    }
}
