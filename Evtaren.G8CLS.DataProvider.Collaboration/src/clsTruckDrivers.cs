/*
 * Saves and reads truck-driver records through Oracle stored procedures. It uses one
 * clsOracleDataBaseManager for connections and calls, and one clsCommonFunction for date
 * conversion, shared parameter blocks and error reporting. The save path walks the rows of table
 * t2 in a DataSet and builds an 84-slot parameter array for each changed row with
 * PCL1110B0_TruckDriversR1V1. It hands each array to the manager and commits one transaction once
 * the loop ends. The two read methods set the manager's command name and type, bind their inputs
 * and cursors, and return the DataSet that GetDataAdapter produces. Each public method reports its
 * outcome through the stringStatus out parameter, where "SUCCESS" means success.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one manager and one helper, so all methods called on an instance share
    /// the same manager object and its command, parameter and connection state.
    /// </summary>
    public class clsTruckDrivers
    {
        /// <summary>
        /// The save path sets OraclParameters on this manager and opens and disposes its
        /// connection. The read methods set _stringCommand and _objCommandType on it before calling
        /// GetDataAdapter, so those two steps must stay in that order.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// These fields are only read in this class, as the starting values of the InputOutput
        /// error parameters, and nothing here assigns them, so they hold null.
        /// </summary>
        string stringErrorCode, stringErrorMsg, stringErrorDetails;
        public clsTruckDrivers()
        {   
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsTruckDrivers()
        {   
        }
        /// <summary>
        /// Saves every changed row of table t2 inside one transaction. It returns the final status
        /// string on success, the failing status on an early stop, and null when an exception is
        /// caught; stringStatus carries the outcome in every case.
        /// </summary>
        public string PCL1110_TruckDriversManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool bolOk = true;
            try
            {
                // stringInfo is passed to every manager and helper call; index 1 is also bound as
                // p_be_id by each parameter builder in this class.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is started on the manager's connection, so it covers every
                // SaveData call made in the loop below.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intRecordNumber = 0; intRecordNumber < objDataSet.Tables["t2"].Rows.Count; intRecordNumber++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intRecordNumber];
                    // DBNull.ToString() returns an empty string, so rows whose indicator is
                    // missing or empty are skipped. For example, with three rows where only the
                    // second has an empty indicator, only the first and third are sent.
                    if (objDataRow["dml_indicator"].ToString() != "" && bolOk)    // New, Modified Or Deleted Row
                    {
                        // The parameters go onto the shared manager before SaveData, which
                        // receives only the command text. The builder's status is checked rather
                        // than its array, because the builder returns null on failure.
                        objODBManager.OraclParameters = PCL1110B0_TruckDriversR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // Returning here skips the Commit below, and the finally block still
                        // disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // One commit covers all rows saved in the loop. If no row has an indicator, the
                // commit still runs and the SUCCESS status from OpenConnection is returned.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException err)			 
            {
                // The common Exception helper fills stringStatus and stringOutputResult. The
                // method then returns null, so callers must read stringStatus instead of the
                // return value.
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            catch (Exception err)			 
            {
                // Same handling as the InvalidOperationException branch above, for any other
                // exception.
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns, so the connection opened
                // above always reaches DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                stringReturnValue = null;
            }
        }

        /// <summary>
        /// Builds the parameter array for PCL1110B0.truck_drivers from one DataRow. It sets
        /// stringCommandText for the caller and returns null with a non-SUCCESS status if a date
        /// conversion, a shared block or an exception fails.
        /// </summary>
        public OracleParameter[] PCL1110B0_TruckDriversR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try block, so the caller receives it even when
            // building fails.
            stringCommandText = "PCL1110B0.truck_drivers";
            try
            {
                // Slot 0 holds the return value and is filled last. Slots 1 to 37 are row fields,
                // and 38 to 66 are left to ReferenceFieldInfo29. Slots 67 to 69 are fixed values,
                // 70 to 75 are left to AuditTrialInfo, and 76 to 83 hold module, control and error
                // parameters.
                OracleParameter[] objOraclParameter = new OracleParameter[84];
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, ParameterDirection.Input);
                // The business-entity id comes from the session array, not from the row.
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new OracleParameter("p_truck_no", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[2].Value = objDataRow["truck_no"].ToString();

                objOraclParameter[3] = new OracleParameter("p_driver", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[3].Value = objDataRow["driver"].ToString();

                objOraclParameter[4] = new OracleParameter("p_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[4].Value = objDataRow["id"].ToString();

                objOraclParameter[5] = new OracleParameter("p_available_date", OracleDbType.Date, ParameterDirection.Input);
                // An empty or DBNull date column is bound as null. Any other text goes through
                // ConvertToOracleDate, whose status is checked at once.
                if (objDataRow["available_date"].ToString() == "") objOraclParameter[5].Value = null;
                else
                {
                    objOraclParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["available_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed conversion stops building here, with stringStatus and
                    // stringOutputResult as the helper left them.
                    if (stringStatus != "SUCCESS") return null;
                }
                objOraclParameter[6] = new OracleParameter("p_vechile_no", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[6].Value = objDataRow["vechile_no"].ToString();

                objOraclParameter[7] = new OracleParameter("p_description", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[7].Value = objDataRow["description"].ToString();

                objOraclParameter[8] = new OracleParameter("p_type", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[8].Value = objDataRow["type"].ToString();

                objOraclParameter[9] = new OracleParameter("p_status", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[9].Value = objDataRow["status"].ToString();

                objOraclParameter[10] = new OracleParameter("p_birthdate", OracleDbType.Date, ParameterDirection.Input);
                if (objDataRow["birthdate"].ToString() == "") objOraclParameter[10].Value = null;
                else
                {
                    // Same conversion and early return as available_date, applied to birthdate.
                    objOraclParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objOraclParameter[11] = new OracleParameter("p_gender", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[11].Value = objDataRow["gender"].ToString();

                objOraclParameter[12] = new OracleParameter("p_address", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[12].Value = objDataRow["address"].ToString();

                objOraclParameter[13] = new OracleParameter("p_telephone", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[13].Value = objDataRow["telephone"].ToString();

                objOraclParameter[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[14].Value = objDataRow["telephone_2"].ToString();

                objOraclParameter[15] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[15].Value = objDataRow["telephone_mobile"].ToString();

                objOraclParameter[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclParameter[17] = new OracleParameter("p_facsimile", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[17].Value = objDataRow["facsimile"].ToString();

                objOraclParameter[18] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[18].Value = objDataRow["facsimile_2"].ToString();

                objOraclParameter[19] = new OracleParameter("p_contact_person", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[19].Value = objDataRow["contact_person"].ToString();

                objOraclParameter[20] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[20].Value = objDataRow["contact_person_2"].ToString();

                objOraclParameter[21] = new OracleParameter("p_website_address", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[21].Value = objDataRow["website_address"].ToString();

                objOraclParameter[22] = new OracleParameter("p_email_address", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[22].Value = objDataRow["email_address"].ToString();

                objOraclParameter[23] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[23].Value = objDataRow["email_address_2"].ToString();

                objOraclParameter[24] = new OracleParameter("p_becty_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[24].Value = objDataRow["becty_id"].ToString();

                objOraclParameter[25] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[25].Value = objDataRow["bectyl_id"].ToString();

                objOraclParameter[26] = new OracleParameter("p_zip_code", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[26].Value = objDataRow["zip_code"].ToString();

                objOraclParameter[27] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[27].Value = objDataRow["becty_id_1"].ToString();

                objOraclParameter[28] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[28].Value = objDataRow["bectyl_id_1"].ToString();

                objOraclParameter[29] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[29].Value = objDataRow["zip_code_1"].ToString();

                objOraclParameter[30] = new OracleParameter("p_district", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[30].Value = objDataRow["district"].ToString();

                objOraclParameter[31] = new OracleParameter("p_district_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[31].Value = objDataRow["district_1"].ToString();

                objOraclParameter[32] = new OracleParameter("p_remarks", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[32].Value = objDataRow["remarks"].ToString();

                objOraclParameter[33] = new OracleParameter("p_name", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[33].Value = objDataRow["name"].ToString();

                objOraclParameter[34] = new OracleParameter("p_short_name", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[34].Value = objDataRow["short_name"].ToString();

                objOraclParameter[35] = new OracleParameter("p_city", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[35].Value = objDataRow["city"].ToString();

                objOraclParameter[36] = new OracleParameter("p_city_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[36].Value = objDataRow["city_1"].ToString();

                objOraclParameter[37] = new OracleParameter("p_status_reason", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[37].Value = objDataRow["status_reason"].ToString();

                // ReferenceFieldInfo29 is told to start at index 38, and the next explicit slot is
                // 67, which leaves 29 slots (38 through 66) for it to fill in the shared array.
                objCommonFunction.ReferenceFieldInfo29(38, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter[67] = new OracleParameter("p_delmark", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[67].Value = objDataRow["delmark"].ToString();

                objOraclParameter[68] = new OracleParameter("p_gw_status", OracleDbType.Varchar2, ParameterDirection.Input);
                // Every saved row is sent with gw_status "UNSEND" and data source "APPLICATION",
                // whatever the row holds.
                objOraclParameter[68].Value = "UNSEND";

                objOraclParameter[69] = new OracleParameter("g_data_source", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[69].Value = "APPLICATION";       

                // AuditTrialInfo starts at index 70, and the next explicit slot is 76, which
                // leaves six slots (70 through 75) for the audit block.
                objCommonFunction.AuditTrialInfo(70, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter[76] = new OracleParameter("g_module_name", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[76].Value = "COLLABORATION";
   
                objOraclParameter[77] = new OracleParameter("p_update_id", OracleDbType.Varchar2, ParameterDirection.Input);
                // p_update_id is always sent as "Y".
                objOraclParameter[77].Value = "Y";

                objOraclParameter[78] = new OracleParameter("p_rowid", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[78].Value = objDataRow["rowid"].ToString();

                objOraclParameter[79] = new OracleParameter("p_commit", OracleDbType.Varchar2, ParameterDirection.Input);
                // p_commit is sent as "N". The single commit for all rows happens in
                // PCL1110_TruckDriversManipulationR1V1 after its loop.
                objOraclParameter[79].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write text back of up to those lengths.
                objOraclParameter[80] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[80].Direction = ParameterDirection.InputOutput;
                objOraclParameter[80].Value = stringErrorCode;

                objOraclParameter[81] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[81].Direction = ParameterDirection.InputOutput;
                objOraclParameter[81].Value = stringErrorMsg;

                objOraclParameter[82] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[82].Direction = ParameterDirection.InputOutput;
                objOraclParameter[82].Value = stringErrorDetails;

                // The size of 1 matches a single-character indicator taken from the same column
                // that the save loop tests for emptiness.
                objOraclParameter[83] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameter[83].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter sits at index 0 but is created last, after every
                // other slot is filled.
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success the output array is a fresh three-element array whose entries are
                // null.
                stringOutputResult = new string[3];
                return objOraclParameter;
            }
            catch (Exception err)			
            {
                // Exceptions are reported through the common helper, and null is returned so that
                // the caller's status check stops the save loop.
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Reads one page of truck-driver rows through PCL1130A1.get_TruckDrivers_list. It returns
        /// the resulting DataSet and, in intRecordCount, the count that the procedure writes to
        /// p_count.
        /// </summary>
        public DataSet PCL1130A1_GetTruckDriversListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameter;
            DataSet objDataSet = new DataSet();

            // The count starts at 0, so it stays 0 on every failure path, because it is only
            // overwritten after a successful call.
            intRecordCount = 0;
            // The command name and type are set on the shared manager before the try block;
            // GetDataAdapter below runs with them.
            objODBManager._stringCommand = "PCL1130A1.get_TruckDrivers_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objOraclParameter = new OracleParameter[8];                                              
                objOraclParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[0].Value = stringInfo[1];

                objOraclParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32, ParameterDirection.Input);
                // The from and to record numbers pass through unchanged as Int32 values; this
                // method does no range checking.
                objOraclParameter[1].Value = intRecordFrom;

                objOraclParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32, ParameterDirection.Input);
                objOraclParameter[2].Value = intRecordTo;

                objOraclParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2, ParameterDirection.Input);
                // The filter and sort strings are passed as plain Varchar2 inputs, exactly as the
                // caller supplies them.
                objOraclParameter[3].Value = stringExpression;

                objOraclParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[4].Value = stringOrderBy;

                objOraclParameter[5] = new OracleParameter("p_count", OracleDbType.Int32, ParameterDirection.Output);
                // The count parameter is output-only, so the 0 set here is just an initial value.
                objOraclParameter[5].Value = intRecordCount;

                // The ref cursor is declared as an Output parameter, and its rows come back
                // through GetDataAdapter.
                objOraclParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameter[6].Direction = ParameterDirection.Output;
                objOraclParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorMsg;

                // GetDataAdapter receives only the parameters; the command comes from the manager
                // fields set above.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The output value is read through ToString and TryParse. If parsing fails,
                // TryParse sets intRecordCount to 0 instead of throwing.
                int.TryParse(objOraclParameter[5].Value.ToString(), out intRecordCount);

                objOraclParameter = null;
                return objDataSet;
            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {   
                // The return value has already been taken when finally runs, so clearing the local
                // does not change what the caller receives.
                objDataSet = null;
            }
        }
        /// <summary>
        /// Fetches data for one id through PCL1110B1.get_truck_driver_all. The argument named
        /// stringTruckNo is bound to p_id, not to a truck-number parameter, and p_driver_id is
        /// always null.
        /// </summary>
        public DataSet PCL1110B1_GetTruckDriversLastRecordR1V1(string stringTruckNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameter;
            DataSet objDataSet = new DataSet();

            // As in the list method, the command name and type are placed on the shared manager
            // before the parameters are built.
            objODBManager._stringCommand = "PCL1110B1.get_truck_driver_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Ten slots are used: the return value at 0, three inputs, two cursors, the module
                // name and three error parameters.
                objOraclParameter = new OracleParameter[10];                                              
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameter[2].Value = stringTruckNo;

                objOraclParameter[3] = new OracleParameter("p_driver_id", OracleDbType.Varchar2, ParameterDirection.Input);
                // p_driver_id is always bound as null, so only p_be_id and p_id carry values from
                // the caller.
                objOraclParameter[3].Value = null;

                // The two cursor parameters p_cursor and p_cursor_1 are declared InputOutput,
                // unlike the Output cursor in the list method.
                objOraclParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclParameter[4].Direction = ParameterDirection.InputOutput;
                objOraclParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclParameter[5].Direction = ParameterDirection.InputOutput;
                
                objOraclParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameter[6].Direction = ParameterDirection.Input;
                // The module-name value here is spelled "COLLOBORATION", which differs from the
                // "COLLABORATION" sent by PCL1110B0_TruckDriversR1V1.
                objOraclParameter[6].Value = "COLLOBORATION";
                objOraclParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorCode;

                objOraclParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[8].Direction = ParameterDirection.InputOutput;
                objOraclParameter[8].Value = stringErrorMsg;

                objOraclParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[9].Direction = ParameterDirection.InputOutput;
                objOraclParameter[9].Value = stringErrorDetails;

                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;	                
            
                // The DataSet is built by GetDataAdapter from these parameters and the command set
                // above. A non-SUCCESS status returns null.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter = null;
                return objDataSet;
            }
            catch (Exception err)
            {
                // Exceptions are reported through the common helper, and null is returned with the
                // helper's status.
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {   
                // The returned DataSet was captured before finally runs, so setting the local to
                // null has no effect on the caller.
                objDataSet = null;
            }
        }
    }
}
