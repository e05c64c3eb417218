/*
 * Writes and reads driver records through Oracle stored procedures in the PCL1130A0 and PCL1130A1
 * packages. Each Manipulation method opens a connection on the shared manager and starts a
 * transaction. For each row of the first table with a non-empty dml_indicator, it gets a
 * positional parameter array from the matching PCL1130A0_Drivers builder, assigns it to the
 * manager and calls SaveData, then commits once after the loop. The R1V1, R1V14 and R1V23 pairs
 * differ only in the row columns they send: R1V14 adds status_reason, and R1V23 adds status_reason
 * and area, which shifts the trailing parameter slots. The two query methods set the manager's
 * command name and type, fill a parameter array and get a DataSet back through GetDataAdapter.
 * Every step reports through a stringStatus out value, and each caller goes on only while it
 * equals SUCCESS.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// One instance owns one database manager and one helper, and every method works through those
    /// same two objects. The command name, command type and parameter properties that one call sets
    /// on the manager are what the next call finds there, until it overwrites them.
    /// </summary>
    public class clsDrivers
    {
        /// <summary>
        /// Shared by all methods. The manipulation methods open and dispose its connection on each
        /// call, while the query methods hand it the command fields set just before GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies date conversion, the reference and audit parameter blocks, and the mapping of
        /// an exception into stringStatus and stringOutputResult used in every catch block.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Their current values are sent as the starting values of the p_error_code, p_error_msg
        /// and p_error_details InputOutput parameters in the builders and in the last-record query.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        /// <summary>
        /// Both helpers exist from construction on, and no method creates or replaces them.
        /// </summary>
        public clsDrivers()
		{
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
		}
        ~clsDrivers()
        {
        }

        /// <summary>
        /// Saves every marked row of the first table in one transaction, using the R1V1 parameter
        /// layout. It returns SUCCESS only when the connection opened and each marked row was built
        /// and saved with SUCCESS. At the first failing step it returns that status at once and
        /// skips Commit. On an exception it returns null, with stringStatus set by the helper. With
        /// zero rows, or no row carrying an indicator, nothing is sent, the empty transaction is
        /// committed, and the OpenConnection status is returned.
        /// </summary>
        public string PCL1130_DriversManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringCommandText;
            // Receives the value SaveData returns for each row; each save replaces the previous
            // one.
            string stringRowID = string.Empty;

            // A constant true, so the row test below comes down to the dml_indicator check alone.
            const bool blnCommit = true;
            int intRecordID;

            try
            {
                // The connection must be open before BeginTransaction reads objOraclConnection. A
                // failed open returns its status before any transaction exists, and the finally
                // block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction covers the whole batch. Each row is sent with p_commit set to N,
                // and Commit runs only after the loop.
                objTrans = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is walked, in row order.
                for (intRecordID = 0; intRecordID < objDataSet.Tables[0].Rows.Count; intRecordID++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRecordID];
                    // A DBNull dml_indicator also turns into an empty string through ToString, so
                    // such a row is skipped like one with an empty indicator. The same indicator
                    // text is later sent as p_dml_indicator.
                    if ((objDataRow["dml_indicator"].ToString() != "" && blnCommit == true))
                    {
                        //InsertUpdateData
                        objODBManager.OraclParameters = PCL1130A0_DriversR1V1(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        // When the builder fails it returns a null array together with a
                        // non-SUCCESS status, so this return keeps a null array from reaching
                        // SaveData.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData receives only the command text, so the parameters reach it
                        // through the OraclParameters property assigned just above. These two
                        // statements must stay in this order.
                        stringRowID = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                }

                // Reached only when every marked row saved with SUCCESS. The status returned is
                // therefore the last SaveData status, or the OpenConnection status when no row was
                // marked.
                objTrans.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objException)
            {
                // Both catch blocks map the exception into stringStatus and stringOutputResult
                // through the helper. The null return value, rather than a status string, marks
                // the exception path for callers.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns, so the connection is
                // disposed whether or not Commit was reached.
                objODBManager.DisposeConnection(stringInfo);
                objTrans = null;
                objDataRow = null;
                stringCommandText = null;
                intRecordID = 0;
            }
        }

        /// <summary>
        /// Builds the 74-slot parameter array for PCL1130A0.drivers from one row and returns it
        /// with SUCCESS, with the procedure name in stringCommandText. Slot 0 is the return value
        /// and slots 1 to 33 are driver fields. Slots 34 to 56 are left to ReferenceFieldInfo23, 57
        /// to 59 hold fixed flags, and 60 to 65 are left to AuditTrialInfo. Slots 66 to 73 carry
        /// the module, rowid, commit, error and indicator fields. Any failing status or exception
        /// returns null with that status.
        /// </summary>
        public OracleParameter[] PCL1130A0_DriversR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Must equal the highest index used plus one. p_dml_indicator sits at 73, so the
            // length is 74; a smaller value makes that assignment throw, and the method returns
            // through the catch block.
            const int intFieldLength = 74;
            OracleParameter[] objOraclParameters = new OracleParameter[intFieldLength];

            // Assigned before the try block, so the out value is set even when building fails.
            stringCommandText = "PCL1130A0.drivers";

            try
            {
                // Each column is read with ToString, so a DBNull column is sent as an empty string
                // rather than a database null. A column missing from the row's table throws and
                // ends in the catch block. The business entity id comes from stringInfo[1], not
                // from the row.
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_vechile_no", OracleDbType.Varchar2); objOraclParameters[3].Value = objDataRow["vechile_no"].ToString();
                objOraclParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2); objOraclParameters[4].Value = objDataRow["description"].ToString();
                objOraclParameters[5] = new OracleParameter("p_type", OracleDbType.Varchar2); objOraclParameters[5].Value = objDataRow["type"].ToString();
                objOraclParameters[6] = new OracleParameter("p_status", OracleDbType.Varchar2); objOraclParameters[6].Value = objDataRow["status"].ToString();
                // Birthdate is the only Date-typed parameter, so the raw text is not passed
                // through. Non-empty text goes through ConvertToOracleDate, while empty or DBNull
                // leaves Value null. For example, a row with no birthdate sets null and building
                // goes on, but a conversion that reports a non-SUCCESS status returns null at
                // once.
                objOraclParameters[7] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraclParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraclParameters[7].Value = null;
                objOraclParameters[8] = new OracleParameter("p_gender", OracleDbType.Varchar2); objOraclParameters[8].Value = objDataRow["gender"].ToString();
                objOraclParameters[9] = new OracleParameter("p_address", OracleDbType.Varchar2); objOraclParameters[9].Value = objDataRow["address"].ToString();
                objOraclParameters[10] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objOraclParameters[10].Value = objDataRow["telephone"].ToString();
                objOraclParameters[11] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objOraclParameters[11].Value = objDataRow["telephone_2"].ToString();
                objOraclParameters[12] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objOraclParameters[12].Value = objDataRow["telephone_mobile"].ToString();
                objOraclParameters[13] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objOraclParameters[13].Value = objDataRow["telephone_mobile_2"].ToString();
                objOraclParameters[14] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOraclParameters[14].Value = objDataRow["facsimile"].ToString();
                objOraclParameters[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objOraclParameters[15].Value = objDataRow["facsimile_2"].ToString();
                objOraclParameters[16] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOraclParameters[16].Value = objDataRow["contact_person"].ToString();
                objOraclParameters[17] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objOraclParameters[17].Value = objDataRow["contact_person_2"].ToString();
                objOraclParameters[18] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objOraclParameters[18].Value = objDataRow["website_address"].ToString();
                objOraclParameters[19] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objOraclParameters[19].Value = objDataRow["email_address"].ToString();
                objOraclParameters[20] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objOraclParameters[20].Value = objDataRow["email_address_2"].ToString();
                objOraclParameters[21] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOraclParameters[21].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[22] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOraclParameters[22].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[23] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objOraclParameters[23].Value = objDataRow["zip_code"].ToString();
                objOraclParameters[24] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOraclParameters[24].Value = objDataRow["becty_id_1"].ToString();
                objOraclParameters[25] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); objOraclParameters[25].Value = objDataRow["bectyl_id_1"].ToString();
                objOraclParameters[26] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); objOraclParameters[26].Value = objDataRow["zip_code_1"].ToString();
                objOraclParameters[27] = new OracleParameter("p_district", OracleDbType.Varchar2); objOraclParameters[27].Value = objDataRow["district"].ToString();
                objOraclParameters[28] = new OracleParameter("p_district_1", OracleDbType.Varchar2); objOraclParameters[28].Value = objDataRow["district_1"].ToString();
                objOraclParameters[29] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraclParameters[29].Value = objDataRow["remarks"].ToString();
                objOraclParameters[30] = new OracleParameter("p_name", OracleDbType.Varchar2); objOraclParameters[30].Value = objDataRow["name"].ToString();
                objOraclParameters[31] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOraclParameters[31].Value = objDataRow["short_name"].ToString();
                objOraclParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2); objOraclParameters[32].Value = objDataRow["city"].ToString();
                objOraclParameters[33] = new OracleParameter("p_city_1", OracleDbType.Varchar2); objOraclParameters[33].Value = objDataRow["city_1"].ToString();
                // Fills slots starting at 34. The explicit assignments resume at 57, so 34 to 56
                // belong to this call, and its status is checked before building goes on.
                objCommonFunction.ReferenceFieldInfo23(34, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraclParameters[57] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraclParameters[57].Value = objDataRow["delmark"].ToString();
                // p_gw_status, g_data_source, g_module_name, p_update_id and p_commit are
                // constants sent for every row, whatever the row holds.
                objOraclParameters[58] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraclParameters[58].Value = "UNSEND";
                objOraclParameters[59] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraclParameters[59].Value = "APPLICATION";
                // Fills slots starting at 60. The explicit assignments resume at 66, leaving 60 to
                // 65 to this call.
                objCommonFunction.AuditTrialInfo(60, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraclParameters[66] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[66].Value = "COLLABORATION";
                objOraclParameters[67] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[67].Value = "Y";
                objOraclParameters[68] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraclParameters[68].Value = objDataRow["rowid"].ToString();
                // N for each row; the single Commit in PCL1130_DriversManipulationR1V1 ends the
                // batch.
                objOraclParameters[69] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraclParameters[69].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. The
                // size caps how many characters the procedure can write back into each one.
                objOraclParameters[70] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclParameters[70].Direction = ParameterDirection.InputOutput; objOraclParameters[70].Value = stringErrorCode;
                objOraclParameters[71] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclParameters[71].Direction = ParameterDirection.InputOutput; objOraclParameters[71].Value = stringErrorMsg;
                objOraclParameters[72] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclParameters[72].Direction = ParameterDirection.InputOutput; objOraclParameters[72].Value = stringErrorDetails;
                // Size 1, so the indicator is sent as a single character. It is the same value the
                // caller tested for emptiness.
                objOraclParameters[73] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[73].Value = objDataRow["dml_indicator"].ToString();
                // Created last but placed in slot 0. The ReturnValue direction marks it as the
                // slot for the procedure's function result.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";

                // On success the output array is a fresh three-element array of nulls, replacing
                // whatever the helper calls above produced.
                stringOutputResult = new string[3];
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // Any exception, including a missing column, comes back as a null array with the
                // helper-set status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fetches one page of driver rows for the business entity in stringInfo[1] through
        /// PCL1130A1.get_drivers_list, returning the DataSet and setting intRecordCount from
        /// p_count. stringExpression and stringOrderBy are passed unchanged as p_condition and
        /// p_order_by. On a failing status or an exception it returns null, and intRecordCount
        /// stays 0.
        /// </summary>
        public DataSet PCL1130A1_GetDriversListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Eight slots, 0 to 7. This layout has no return-value slot, so p_be_id sits at 0.
            const int intFieldLength = 8;       //MAX Number of mandatory input Oracle Parameter fields

            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            // The out parameter must be assigned on every path. This 0 is also the value set on
            // p_count before the call.
            intRecordCount = 0;

            // Set on the shared manager before the try block. They stay set for whatever call uses
            // the manager next.
            objODBManager._stringCommand = "PCL1130A1.get_drivers_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraclParameters = new OracleParameter[intFieldLength];
                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclParameters[0].Value = stringInfo[1];
                // intRecordFrom and intRecordTo are passed as Int32 exactly as given, with no
                // check here.
                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objOraclParameters[1].Value = intRecordFrom;
                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objOraclParameters[2].Value = intRecordTo;
                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOraclParameters[3].Value = stringExpression;
                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objOraclParameters[4].Value = stringOrderBy;
                // Output direction; its value is read back only after GetDataAdapter returns with
                // SUCCESS.
                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32); objOraclParameters[5].Direction = ParameterDirection.Output; objOraclParameters[5].Value = intRecordCount;
                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOraclParameters[6].Direction = ParameterDirection.Output;
                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclParameters[7].Direction = ParameterDirection.InputOutput; objOraclParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count value is turned into text and parsed. If the text is not a valid
                // integer, TryParse sets intRecordCount to 0 and the DataSet is still returned.
                int.TryParse(objOraclParameters[5].Value.ToString(), out intRecordCount);

                objOraclParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clears only the local variable. The return value was already evaluated, so
                // callers still receive the DataSet.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Fetches the driver record with id stringID for the business entity in stringInfo[1]
        /// through PCL1130A1.get_drivers_all. The layout follows the save builders: return value at
        /// 0, inputs from 1, an InputOutput cursor at 3, the module name at 4 and the error
        /// parameters at 5 to 7. There is no count output, and a failing status or exception
        /// returns null.
        /// </summary>
        public DataSet PCL1130A1_GetDriversLastRecordR1V1(string stringID, string[] stringInfo,
                                                                out string stringStatus, out string[] stringOutputResult)
        {
            // Eight slots, 0 to 7. Unlike the list query, slot 0 is taken by the return value
            // here.
            const int intFieldLength = 8;

            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();

            objODBManager._stringCommand = "PCL1130A1.get_drivers_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraclParameters = new OracleParameter[intFieldLength];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); objOraclParameters[1].Direction = ParameterDirection.Input; objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); objOraclParameters[2].Direction = ParameterDirection.Input; objOraclParameters[2].Value = stringID;
                // InputOutput ref cursor given no starting value.
                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objOraclParameters[3].Direction = ParameterDirection.InputOutput;
                objOraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objOraclParameters[4].Direction = ParameterDirection.Input;
                objOraclParameters[4].Value = "COLLOBORATION";
                objOraclParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclParameters[5].Direction = ParameterDirection.InputOutput; objOraclParameters[5].Value = stringErrorCode;
                objOraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclParameters[6].Direction = ParameterDirection.InputOutput; objOraclParameters[6].Value = stringErrorMsg;
                objOraclParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclParameters[7].Direction = ParameterDirection.InputOutput; objOraclParameters[7].Value = stringErrorDetails;
                // Created last but placed in slot 0, as in the save builders.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                // The error parameters are not read back; only the manager's status decides the
                // result.
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clears only the local; the DataSet already chosen as the return value still
                // reaches the caller.
                objDataSet = null;
            }
        }
        /// <summary>
        /// The same batch save as the R1V1 variant, step for step, but each row is built by
        /// PCL1130A0_DriversR1V14. The rows must therefore also carry a status_reason column, or
        /// the build throws and the method returns null.
        /// </summary>
        public string PCL1130_DriversManipulationR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringCommandText;
            string stringRowID = string.Empty;

            const bool blnCommit = true;
            int intRecordID;

            try
            {
                // A failed open returns before any transaction is begun; the finally block still
                // disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Begun only after a SUCCESS open. Any early return below leaves the transaction
                // without a Commit.
                objTrans = objODBManager.objOraclConnection.BeginTransaction();

                for (intRecordID = 0; intRecordID < objDataSet.Tables[0].Rows.Count; intRecordID++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRecordID];
                    // Rows with an empty or DBNull dml_indicator are not sent at all.
                    if ((objDataRow["dml_indicator"].ToString() != "" && blnCommit == true))
                    {
                        //InsertUpdateData
                        objODBManager.OraclParameters = PCL1130A0_DriversR1V14(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        // Stops the batch at the first row that fails to build, before anything is
                        // saved for that row.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // Depends on OraclParameters being assigned by the statement above.
                        stringRowID = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                }

                // Reached only when every marked row saved with SUCCESS.
                objTrans.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // Null return with the helper-set status, as in the general catch below.
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, so each call opens and disposes its own connection.
                objODBManager.DisposeConnection(stringInfo);
                objTrans = null;
                objDataRow = null;
                stringCommandText = null;
                intRecordID = 0;
            }
        }

        /// <summary>
        /// Builds the 75-slot array for the same PCL1130A0.drivers procedure. Slots 0 to 65 match
        /// the R1V1 layout. p_status_reason is inserted at 66, which moves g_module_name through
        /// p_dml_indicator up by one, so p_dml_indicator lands at 74, that is 75 minus 1.
        /// </summary>
        public OracleParameter[] PCL1130A0_DriversR1V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // 74 plus one. Adding a parameter means raising this value and moving every later
            // index.
            const int intFieldLength = 75;
            OracleParameter[] objOraclParameters = new OracleParameter[intFieldLength];

            // Assigned before the try block, so the out value is set on every path.
            stringCommandText = "PCL1130A0.drivers";

            try
            {
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_vechile_no", OracleDbType.Varchar2); objOraclParameters[3].Value = objDataRow["vechile_no"].ToString();
                objOraclParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2); objOraclParameters[4].Value = objDataRow["description"].ToString();
                objOraclParameters[5] = new OracleParameter("p_type", OracleDbType.Varchar2); objOraclParameters[5].Value = objDataRow["type"].ToString();
                objOraclParameters[6] = new OracleParameter("p_status", OracleDbType.Varchar2); objOraclParameters[6].Value = objDataRow["status"].ToString();
                objOraclParameters[7] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // Same birthdate rule: empty or DBNull text sends null, and any other text must
                // convert with SUCCESS.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraclParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraclParameters[7].Value = null;
                objOraclParameters[8] = new OracleParameter("p_gender", OracleDbType.Varchar2); objOraclParameters[8].Value = objDataRow["gender"].ToString();
                objOraclParameters[9] = new OracleParameter("p_address", OracleDbType.Varchar2); objOraclParameters[9].Value = objDataRow["address"].ToString();
                objOraclParameters[10] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objOraclParameters[10].Value = objDataRow["telephone"].ToString();
                objOraclParameters[11] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objOraclParameters[11].Value = objDataRow["telephone_2"].ToString();
                objOraclParameters[12] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objOraclParameters[12].Value = objDataRow["telephone_mobile"].ToString();
                objOraclParameters[13] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objOraclParameters[13].Value = objDataRow["telephone_mobile_2"].ToString();
                objOraclParameters[14] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOraclParameters[14].Value = objDataRow["facsimile"].ToString();
                objOraclParameters[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objOraclParameters[15].Value = objDataRow["facsimile_2"].ToString();
                objOraclParameters[16] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOraclParameters[16].Value = objDataRow["contact_person"].ToString();
                objOraclParameters[17] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objOraclParameters[17].Value = objDataRow["contact_person_2"].ToString();
                objOraclParameters[18] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objOraclParameters[18].Value = objDataRow["website_address"].ToString();
                objOraclParameters[19] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objOraclParameters[19].Value = objDataRow["email_address"].ToString();
                objOraclParameters[20] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objOraclParameters[20].Value = objDataRow["email_address_2"].ToString();
                objOraclParameters[21] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOraclParameters[21].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[22] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOraclParameters[22].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[23] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objOraclParameters[23].Value = objDataRow["zip_code"].ToString();
                objOraclParameters[24] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOraclParameters[24].Value = objDataRow["becty_id_1"].ToString();
                objOraclParameters[25] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); objOraclParameters[25].Value = objDataRow["bectyl_id_1"].ToString();
                objOraclParameters[26] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); objOraclParameters[26].Value = objDataRow["zip_code_1"].ToString();
                objOraclParameters[27] = new OracleParameter("p_district", OracleDbType.Varchar2); objOraclParameters[27].Value = objDataRow["district"].ToString();
                objOraclParameters[28] = new OracleParameter("p_district_1", OracleDbType.Varchar2); objOraclParameters[28].Value = objDataRow["district_1"].ToString();
                objOraclParameters[29] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraclParameters[29].Value = objDataRow["remarks"].ToString();
                objOraclParameters[30] = new OracleParameter("p_name", OracleDbType.Varchar2); objOraclParameters[30].Value = objDataRow["name"].ToString();
                objOraclParameters[31] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOraclParameters[31].Value = objDataRow["short_name"].ToString();
                objOraclParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2); objOraclParameters[32].Value = objDataRow["city"].ToString();
                objOraclParameters[33] = new OracleParameter("p_city_1", OracleDbType.Varchar2); objOraclParameters[33].Value = objDataRow["city_1"].ToString();
                // Fills from 34; the explicit slots resume at 57, as in the R1V1 layout.
                objCommonFunction.ReferenceFieldInfo23(34, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraclParameters[57] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraclParameters[57].Value = objDataRow["delmark"].ToString();
                objOraclParameters[58] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraclParameters[58].Value = "UNSEND";
                objOraclParameters[59] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraclParameters[59].Value = "APPLICATION";
                // Fills from 60; the explicit slots resume at 66, where this layout puts
                // p_status_reason.
                objCommonFunction.AuditTrialInfo(60, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Read straight from the row with ToString, so a DBNull reason is sent as an empty
                // string.
                objOraclParameters[66] = new OracleParameter("p_status_reason", OracleDbType.Varchar2); objOraclParameters[66].Value = objDataRow["status_reason"].ToString();
                objOraclParameters[67] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[67].Value = "COLLABORATION";
                objOraclParameters[68] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[68].Value = "Y";
                objOraclParameters[69] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraclParameters[69].Value = objDataRow["rowid"].ToString();
                // N for each row; the commit happens once in PCL1130_DriversManipulationR1V14.
                objOraclParameters[70] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraclParameters[70].Value = "N";
                objOraclParameters[71] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclParameters[71].Direction = ParameterDirection.InputOutput; objOraclParameters[71].Value = stringErrorCode;
                objOraclParameters[72] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclParameters[72].Direction = ParameterDirection.InputOutput; objOraclParameters[72].Value = stringErrorMsg;
                objOraclParameters[73] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclParameters[73].Direction = ParameterDirection.InputOutput; objOraclParameters[73].Value = stringErrorDetails;
                objOraclParameters[74] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Slot 74 is the last one, one past the R1V1 position because of the inserted
                // p_status_reason.
                objOraclParameters[74].Value = objDataRow["dml_indicator"].ToString();
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";

                // A fresh three-element array of nulls on success.
                stringOutputResult = new string[3];
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // Any exception, such as a missing status_reason column, ends here with a null
                // array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
		
		
		/// <summary>
		/// A third form of the batch save, built by PCL1130A0_DriversR1V23. The rows must carry
		/// both status_reason and area columns.
		/// </summary>
		public string PCL1130_DriversManipulationR1V23(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringCommandText;
            string stringRowID = string.Empty;

            const bool blnCommit = true;
            int intRecordID;

            try
            {
                // A failed open returns its status before any transaction is begun.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction for the batch; early returns below skip the Commit.
                objTrans = objODBManager.objOraclConnection.BeginTransaction();

                for (intRecordID = 0; intRecordID < objDataSet.Tables[0].Rows.Count; intRecordID++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRecordID];
                    // The indicator test alone decides which rows are sent.
                    if ((objDataRow["dml_indicator"].ToString() != "" && blnCommit == true))
                    {
                        //InsertUpdateData
                        objODBManager.OraclParameters = PCL1130A0_DriversR1V23(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        // The first row that fails to build ends the batch with its status.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // Uses the OraclParameters assigned by the statement above, so their order
                        // matters.
                        stringRowID = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                }

                // Reached only when every marked row saved with SUCCESS; with no marked rows the
                // empty transaction is committed.
                objTrans.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objException)
            {
                // Null return value with the helper-set status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, disposing the connection opened at the start.
                objODBManager.DisposeConnection(stringInfo);
                objTrans = null;
                objDataRow = null;
                stringCommandText = null;
                intRecordID = 0;
            }
        }

        /// <summary>
        /// 76-slot array: the R1V14 layout plus p_area at 67, which pushes g_module_name to 68 and
        /// p_dml_indicator to 75. Worked through: R1V1 puts p_dml_indicator at 73, R1V14 at 74 and
        /// R1V23 at 75, each time the last slot of its array.
        /// </summary>
        public OracleParameter[] PCL1130A0_DriversR1V23(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // 75 plus one; every later index must move if a parameter is added.
            const int intFieldLength = 76;
            OracleParameter[] objOraclParameters = new OracleParameter[intFieldLength];

            stringCommandText = "PCL1130A0.drivers";

            try
            {
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_vechile_no", OracleDbType.Varchar2); objOraclParameters[3].Value = objDataRow["vechile_no"].ToString();
                objOraclParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2); objOraclParameters[4].Value = objDataRow["description"].ToString();
                objOraclParameters[5] = new OracleParameter("p_type", OracleDbType.Varchar2); objOraclParameters[5].Value = objDataRow["type"].ToString();
                objOraclParameters[6] = new OracleParameter("p_status", OracleDbType.Varchar2); objOraclParameters[6].Value = objDataRow["status"].ToString();
                objOraclParameters[7] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // Same birthdate rule as the other builders: null for empty or DBNull text,
                // conversion otherwise.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraclParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraclParameters[7].Value = null;
                objOraclParameters[8] = new OracleParameter("p_gender", OracleDbType.Varchar2); objOraclParameters[8].Value = objDataRow["gender"].ToString();
                objOraclParameters[9] = new OracleParameter("p_address", OracleDbType.Varchar2); objOraclParameters[9].Value = objDataRow["address"].ToString();
                objOraclParameters[10] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objOraclParameters[10].Value = objDataRow["telephone"].ToString();
                objOraclParameters[11] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objOraclParameters[11].Value = objDataRow["telephone_2"].ToString();
                objOraclParameters[12] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objOraclParameters[12].Value = objDataRow["telephone_mobile"].ToString();
                objOraclParameters[13] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objOraclParameters[13].Value = objDataRow["telephone_mobile_2"].ToString();
                objOraclParameters[14] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOraclParameters[14].Value = objDataRow["facsimile"].ToString();
                objOraclParameters[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objOraclParameters[15].Value = objDataRow["facsimile_2"].ToString();
                objOraclParameters[16] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOraclParameters[16].Value = objDataRow["contact_person"].ToString();
                objOraclParameters[17] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objOraclParameters[17].Value = objDataRow["contact_person_2"].ToString();
                objOraclParameters[18] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objOraclParameters[18].Value = objDataRow["website_address"].ToString();
                objOraclParameters[19] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objOraclParameters[19].Value = objDataRow["email_address"].ToString();
                objOraclParameters[20] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objOraclParameters[20].Value = objDataRow["email_address_2"].ToString();
                objOraclParameters[21] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOraclParameters[21].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[22] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOraclParameters[22].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[23] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objOraclParameters[23].Value = objDataRow["zip_code"].ToString();
                objOraclParameters[24] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOraclParameters[24].Value = objDataRow["becty_id_1"].ToString();
                objOraclParameters[25] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); objOraclParameters[25].Value = objDataRow["bectyl_id_1"].ToString();
                objOraclParameters[26] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); objOraclParameters[26].Value = objDataRow["zip_code_1"].ToString();
                objOraclParameters[27] = new OracleParameter("p_district", OracleDbType.Varchar2); objOraclParameters[27].Value = objDataRow["district"].ToString();
                objOraclParameters[28] = new OracleParameter("p_district_1", OracleDbType.Varchar2); objOraclParameters[28].Value = objDataRow["district_1"].ToString();
                objOraclParameters[29] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraclParameters[29].Value = objDataRow["remarks"].ToString();
                objOraclParameters[30] = new OracleParameter("p_name", OracleDbType.Varchar2); objOraclParameters[30].Value = objDataRow["name"].ToString();
                objOraclParameters[31] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOraclParameters[31].Value = objDataRow["short_name"].ToString();
                objOraclParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2); objOraclParameters[32].Value = objDataRow["city"].ToString();
                objOraclParameters[33] = new OracleParameter("p_city_1", OracleDbType.Varchar2); objOraclParameters[33].Value = objDataRow["city_1"].ToString();
                // Fills from 34; the explicit slots resume at 57.
                objCommonFunction.ReferenceFieldInfo23(34, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraclParameters[57] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraclParameters[57].Value = objDataRow["delmark"].ToString();
                objOraclParameters[58] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraclParameters[58].Value = "UNSEND";
                objOraclParameters[59] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraclParameters[59].Value = "APPLICATION";
                // Fills from 60; the explicit slots resume at 66 with p_status_reason.
                objCommonFunction.AuditTrialInfo(60, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraclParameters[66] = new OracleParameter("p_status_reason", OracleDbType.Varchar2); objOraclParameters[66].Value = objDataRow["status_reason"].ToString();
                // Like the other row columns, a DBNull area is sent as an empty string.
                objOraclParameters[67] = new OracleParameter("p_area", OracleDbType.Varchar2); objOraclParameters[67].Value = objDataRow["area"].ToString();
                objOraclParameters[68] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[68].Value = "COLLABORATION";
                objOraclParameters[69] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[69].Value = "Y";
                objOraclParameters[70] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraclParameters[70].Value = objDataRow["rowid"].ToString();
                // N for each row; the commit happens once in PCL1130_DriversManipulationR1V23.
                objOraclParameters[71] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraclParameters[71].Value = "N";
                // Error parameters sit at 72 to 74 here, two slots later than in R1V1.
                objOraclParameters[72] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclParameters[72].Direction = ParameterDirection.InputOutput; objOraclParameters[72].Value = stringErrorCode;
                objOraclParameters[73] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclParameters[73].Direction = ParameterDirection.InputOutput; objOraclParameters[73].Value = stringErrorMsg;
                objOraclParameters[74] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclParameters[74].Direction = ParameterDirection.InputOutput; objOraclParameters[74].Value = stringErrorDetails;
                objOraclParameters[75] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[75].Value = objDataRow["dml_indicator"].ToString();
                // The return value again takes slot 0.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";

                // A fresh three-element array of nulls on success.
                stringOutputResult = new string[3];
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // Any exception, including a missing area or status_reason column, returns null
                // with the helper-set status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
    }
}
