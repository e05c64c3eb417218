/*
 * Saves tax type rows (the first DataSet table) and detail rows (table "t2") through Oracle stored
 * procedures, and reads them back through ref cursors. Each save method opens a connection on the
 * shared manager, begins a transaction, gets a row's parameter array and command name from a
 * builder method, stores the array on the manager's OraclParameters, calls SaveData, and reaches
 * Commit only after its row loop. Several variants repeat the saves per business unit by rewriting
 * stringInfo[1], which is restored in finally. Status travels as "SUCCESS" in an out parameter; an
 * exception in an outer catch goes to objCommonFunction.Exception and the method returns null.
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Holds one connection manager and one helper object per instance. Every method works through
    /// them, so calls on the same instance share the manager's connection, OraclParameters and
    /// command fields. Two interleaved calls on one instance would overwrite each other's command
    /// and parameters.
    /// </summary>
    public class clsTaxTypes
    {
        #region Data Members
        /// <summary>
        /// Shared by every method. Save methods open and dispose its connection and begin the
        /// transaction on objOraclConnection. Builders hand their arrays over through
        /// OraclParameters, and read methods set _stringCommand and _objCommandType on it before
        /// calling GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Used for exception reporting, for filling the reference-field and audit slots of the
        /// parameter arrays, and for converting valid_date text to an Oracle date.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Filled only by the SaveData overload that has an out primary id, in the two CMR1V1
        /// methods and the BUR tax type method. Because it is a field, it keeps the last id across
        /// calls on the same instance, and it is the id copied into stringOutputResult[0].
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// stringErrorCode, stringErrorMsg and stringErrorDetails are read into the InputOutput
        /// error parameters but are assigned nowhere in this class, so as fields they keep their
        /// default null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public clsTaxTypes()
        {
            // Each clsTaxTypes instance gets its own manager, so separate instances do not share
            // connection state.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        /// <summary>
        /// destructor
        /// </summary>
        ~clsTaxTypes()
        {
        }
        #endregion

        #region Methods

        #region Tax Types
        /// <summary>
        /// View Page : Collaboration/Tax Types
        /// Real Master and Version 1
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeManipulationR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every tax type row that carries a DML indicator in one transaction. Rows are
            // sorted by indicator, each is turned into parameters by PCL0105A0_tax_type and passed
            // to SaveData, and Commit runs only if every build and save reports "SUCCESS".
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            // This five-slot array is replaced by the result of Select below, so its size puts no
            // limit on how many rows are processed.
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                // If the connection cannot be opened, the method returns before any transaction
                // exists. The finally block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // An empty filter selects all rows, and the sort orders them by indicator text.
                // For example, rows marked U, I, empty and D come back as empty, D, I, U, so
                // deletes are sent before inserts and inserts before updates.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // One transaction covers all rows of the call. Nothing in the loop commits, so the
                // rows stand or fall together at the Commit below.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    // Rows whose indicator is empty, including a DBNull value whose ToString is
                    // empty, are left out entirely. Only rows marked for a change reach the
                    // database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // SaveData is passed only the command name, so the parameter array built
                        // for this row is stored on the shared manager just before it. The
                        // assignment must stay directly ahead of the SaveData call.
                        objODBManager.OraclParameters = PCL0105A0_tax_type(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        // A failed build returns its status at once. Later rows are not processed
                        // and Commit is not reached.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,
                            out stringOutputResult);
                        // The first failing save ends the loop in the same way. Rows already saved
                        // in this call stay in the uncommitted transaction.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every row with an indicator was built and saved. With no such
                // rows, the returned status is the one OpenConnection set.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The handler fills stringStatus and stringOutputResult. The method itself returns
                // null, so callers read the out status rather than the return value on this path.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The finally block runs on every exit, including the early status returns and the
                // exception path, so the connection is disposed each time.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// Method to insert, update, delete and undelete an record into database
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0105A0_tax_type(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out parameter has a value on every path, including
            // the catch, which does not set it.
            stringCommandText = "PCL0105A0.tax_type";
            try
            {
                // The slots are laid out as follows. Index 0 is the return value, 1 to 5 and 21 to
                // 23 and 30 to 40 are set here, and the remaining indices are handed to the two
                // helper calls by their start index.
                OracleParameter[] objOraclParameters = new OracleParameter[41];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id. The multi-unit callers overwrite this element
                // before each build, which is how the same row is saved under different units.
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Column values are passed through ToString, so a DBNull column arrives as an
                // empty string rather than as a database null.
                objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["name"].ToString();
                objOraclParameters[4] = new OracleParameter("p_begl_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["begl_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // The code here sets nothing between index 6 and 20. Those slots are only reached
                // through ReferenceFieldInfo, which is given start index 6.
                objOraclParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();
                objOraclParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and g_data_source get the fixed values "UNSEND" and "APPLICATION"
                // for every row, whatever the row holds.
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // As with the reference fields, slots 24 to 29 are only reached through
                // AuditTrialInfo, called with start index 24. The R1V1 builders use
                // AuditTrialInfo, and the other builders use AuditTrialInfo1.
                objOraclParameters[30] = new OracleParameter("p_priority", OracleDbType.Double);
                objOraclParameters[30].Value = Convert.ToDouble(objDataRow["priority"].ToString());
                objOraclParameters[31] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // Unlike priority, an empty tax_pct is sent as 0 instead of throwing. A value of
                // "12.5" becomes 12.5 under a culture that uses a dot as the decimal separator.
                if (objDataRow["tax_pct"].ToString() != "") objOraclParameters[31].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                else objOraclParameters[31].Value = 0;
                objOraclParameters[32] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["tax_allowed"].ToString();
                objOraclParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "COLLABORATION";
                objOraclParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y" here, and p_commit just below is always "N". The only
                // commit in this class is the Commit call in the calling method after its row
                // loop.
                objOraclParameters[34].Value = "Y";
                objOraclParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["rowid"].ToString();
                objOraclParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[36].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write text back into them. They are seeded from the error fields.
                objOraclParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorCode;
                objOraclParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorMsg;
                objOraclParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorDetails;
                // The size is one character and the value is the row's indicator, for example "U".
                // The R3V1 and BUR builders send a fixed "I" in this slot instead.
                objOraclParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[40].Value = objDataRow["dml_indicator"].ToString();
                // The return value is created last but sits at index 0, so the array order is 0 to
                // 40 whatever order the slots were filled in.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // Reached only after both helper calls returned "SUCCESS". Success resets the
                // output array to null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // Parse errors such as an empty priority end here. The command name is already
                // set, but the returned array is null, and the caller sees the handler's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// To Select a Particular Record from Database based on Filter Condition and Order By Clause
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intTotal"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public DataSet PCL0105A1_GetTaxTypesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Reads one page of tax types for the unit in stringInfo[1]. The filter text, sort
            // text and record range are passed to the procedure, and the total count is returned
            // through intTotal.
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            // intTotal is set to 0 up front so it has a value on the failure and exception paths,
            // where it is not read back.
            intTotal = 0;
            try
            {
                // GetDataAdapter receives only the parameters and stringInfo, so the procedure
                // name and command type are set on the shared manager first.
                objODBManager._stringCommand = "PCL0105A1.get_tax_types_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclParameters = new OracleParameter[8];
                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];
                // p_from_rec_no and p_to_rec_no carry the caller's range unchanged. How the bounds
                // are counted is decided by the procedure.
                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParameters[1].Value = intRecordFrom;
                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;
                // The condition and order-by text are passed as plain string values, so how they
                // are applied is decided inside the procedure.
                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringExpression;
                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderBy;
                // p_count is an Output parameter. Its seed value 0 is replaced by whatever the
                // procedure returns and is read back after the call.
                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[5].Value = intTotal;
                // The ref cursor is the result set that GetDataAdapter fills into the returned
                // DataSet.
                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;
                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters,
                    stringInfo, out stringStatus, out stringOutputResult);
                // On a failed call the method returns null and intTotal keeps 0.
                if (stringStatus != "SUCCESS") return null;
                // The count is read back as text. An output of 137 gives intTotal 137, and a value
                // that does not parse, such as an empty one, leaves intTotal at 0 without
                // throwing.
                int.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Nulling objDataSet here does not affect the caller, because the return value was
                // already taken before finally runs.
                stringOrderBy = null;
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }
        /// <summary>
        /// To Get the Last Inserted Record in the Database
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public DataSet PCL0105A1_GetTaxTypesLastRecordR1V1(string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches the tax type records for one id in the unit from stringInfo[1], using the
            // same manager command fields as the list method.
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0105A1.get_tax_types_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Index 0 is the return value, filled last. Indices 1 to 7 follow the declared
                // order of be_id, id, cursor, module name and the three error parameters.
                objOraclParameters = new OracleParameter[8];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclParameters[1].Direction = ParameterDirection.Input;
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclParameters[2].Direction = ParameterDirection.Input;
                objOraclParameters[2].Value = stringID;
                // Here the cursor is declared InputOutput, while the list method declares its
                // cursor as Output.
                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclParameters[3].Direction = ParameterDirection.InputOutput;
                objOraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameters[4].Direction = ParameterDirection.Input;
                objOraclParameters[4].Value = "COLLOBORATION";
                objOraclParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[5].Direction = ParameterDirection.InputOutput;
                objOraclParameters[5].Value = stringErrorCode;
                objOraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[6].Direction = ParameterDirection.InputOutput;
                objOraclParameters[6].Value = stringErrorMsg;
                objOraclParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorDetails;
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // Unlike the list method, the status is not tested before returning. A DataSet or
                // null comes back either way, and the out status is the only sign of failure.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters,
                    stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The DataSet is nulled after the return value was captured, so the caller still
                // receives it.
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }

        #endregion

        #region Tax Type Details

        /// <summary>
        /// View Page : Collaboration/Tax Types Details
        /// Real Master and Version 1
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeDetailsManipulationR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Works like the tax type save method, but on the table named "t2", with
            // PCL0105A2_tax_type_details building the parameters.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // The table is looked up by name, and the DataTableCollection indexer returns null
                // for an unknown name. A DataSet without "t2" therefore fails with an exception
                // that reaches the catch below.
                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    // As in the tax type loop, rows with an empty indicator are not sent.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The parameters are stored on the manager right before SaveData, which
                        // receives only the command name.
                        objODBManager.OraclParameters = PCL0105A2_tax_type_details(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only when every row with an indicator was built and saved
                // without a non-success status.
                objOraclTransaction.Commit();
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
                // The finally block runs on each of the early returns as well, so the connection
                // is disposed on every path.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// Method to insert, update, delete and undelete an record into database
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0105A2_tax_type_details(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value exists even when the catch returns null.
            stringCommandText = "PCL0105A2.tax_type_details";
            try
            {
                // The detail layout has 40 slots. Index 0 is the return value, 1 to 6 and 22 to 24
                // and 31 to 39 are set here, and 7 to 21 and 25 to 30 are left to
                // ReferenceFieldInfo and AuditTrialInfo.
                OracleParameter[] objOraclParameters = new OracleParameter[40];
                objOraclParameters[1] = new OracleParameter("p_betat_be_id", OracleDbType.Varchar2);
                // The detail key uses the name p_betat_be_id, but like the tax type builder it
                // takes its value from stringInfo[1].
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["betat_id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_valid_date", OracleDbType.Date);
                // An empty valid_date is sent as null. A non-empty one must convert through
                // ConvertToOracleDate, or the build stops and returns null with that status.
                if (objDataRow["valid_date"].ToString().Length > 0)
                {
                    objOraclParameters[3].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["valid_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraclParameters[3].Value = null;
                objOraclParameters[4] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                objOraclParameters[4].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                objOraclParameters[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                // p_selling_rate is always 0 and is not read from the row.
                objOraclParameters[6].Value = 0;
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // Explicit slots resume at 22. ReferenceFieldInfo was started at 7, one later than
                // in the tax type layout.
                objOraclParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[22].Value = objDataRow["delmark"].ToString();
                objOraclParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "UNSEND";
                objOraclParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[24].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // Slots 25 to 30 lie between the audit start index and this slot, and none of them
                // is set directly in this method.
                objOraclParameters[31] = new OracleParameter("p_tax_type_allowed", OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["tax_type_allowed"].ToString();
                objOraclParameters[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[32].Value = "COLLABORATION";
                objOraclParameters[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "Y";
                objOraclParameters[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid column is passed as text. An empty value is sent as an empty
                // string.
                objOraclParameters[34].Value = objDataRow["rowid"].ToString();
                objOraclParameters[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[35].Value = "N";
                objOraclParameters[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[36].Direction = ParameterDirection.InputOutput;
                objOraclParameters[36].Value = stringErrorCode;
                objOraclParameters[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorMsg;
                objOraclParameters[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorDetails;
                // The row's one-character indicator is passed unchanged.
                objOraclParameters[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[39].Value = objDataRow["dml_indicator"].ToString();
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // A conversion or parse failure ends here. The caller gets null parameters and the
                // handler's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// To Select a Particular Record from Database based on Filter Condition
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public DataSet PCL0105A3_GetTaxTypesDetailsListsR1V1(string stringExpression, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Returns the detail rows that match a filter in the unit from stringInfo[1]. There is
            // no paging and no count, unlike the tax type list method.
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                // The procedure name and command type travel on the shared manager, not as
                // arguments to GetDataAdapter.
                objODBManager._stringCommand = "PCL0105A3.get_tax_type_details_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclParameters = new OracleParameter[4];
                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];
                // The filter text is passed as a string value, and how it is applied is decided by
                // the procedure.
                objOraclParameters[1] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringExpression;
                objOraclParameters[2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[2].Direction = ParameterDirection.Output;
                objOraclParameters[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[3].Direction = ParameterDirection.InputOutput;
                objOraclParameters[3].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters,
                    stringInfo, out stringStatus, out stringOutputResult);
                // The status from GetDataAdapter is not checked before returning, so the caller
                // has to test stringStatus.
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }
        /// <summary>
        /// To Get the Last Inserted Record in the Database
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public DataSet PCL0105A3_GetTaxTypesDetailsLastRecordR1V1(string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches the detail records for one tax type id in the current unit, requesting two
            // ref cursors instead of one.
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0105A3.get_tax_type_details_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots are used. Index 0 is the return value, and 1 to 8 are key, id, two
                // cursors, module name and three error parameters.
                objOraclParameters = new OracleParameter[9];
                objOraclParameters[1] = new OracleParameter("p_betat_be_id", OracleDbType.Varchar2, 950);
                objOraclParameters[1].Direction = ParameterDirection.Input;
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betat_id", OracleDbType.Varchar2, 950);
                objOraclParameters[2].Direction = ParameterDirection.Input;
                // The passed stringID fills p_betat_id, the detail table's tax type key, and
                // stringInfo[1] fills the unit.
                objOraclParameters[2].Value = stringID;
                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclParameters[3].Direction = ParameterDirection.InputOutput;
                // The second cursor is also InputOutput. What GetDataAdapter makes of two cursors
                // in the returned DataSet depends on that method.
                objOraclParameters[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclParameters[4].Direction = ParameterDirection.InputOutput;
                objOraclParameters[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameters[5].Direction = ParameterDirection.Input;
                objOraclParameters[5].Value = "COLLOBORATION";
                objOraclParameters[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[6].Direction = ParameterDirection.InputOutput;
                objOraclParameters[6].Value = stringErrorCode;
                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;
                objOraclParameters[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[8].Direction = ParameterDirection.InputOutput;
                objOraclParameters[8].Value = stringErrorDetails;
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters,
                    stringInfo, out stringStatus, out stringOutputResult);
                // As with the other record fetch, the DataSet is returned without checking
                // stringStatus.
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }

        #endregion

        #region Tax Types

        /// <summary>
        /// View Page : Collaboration/Tax Type
        /// Real Master and Version 2
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringBusinessUnits"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every row with an indicator once for each unit in stringBusinessUnits. Then,
            // for each unit in stringBusinessUnitsUnChecked, it saves again with inserts and updates
            // turned into delete marks. All of this runs in one transaction, and the first failure
            // returns without Commit. Example: three checked units, two unchecked units and four
            // rows with indicators make twelve saves and then eight.
            OracleTransaction objOraclTransaction;
            // The row sorting, the empty-indicator skip and the connection handling are the same
            // as in PCL0105_TaxTypeManipulationR1V1. The extra work is the business unit loop,
            // which runs on the caller's stringInfo array.
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            string stringBusinessUnit;
            // The caller's unit is saved here and written back in finally, because stringInfo is
            // the caller's own array and is changed in place during the loops.
            string stringCurrentBusinessUnit = "";
            try
            {
                stringCurrentBusinessUnit = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // The checked-unit pass uses this sorted array. The unchecked pass further down
                // walks the table in its stored order instead.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // A null stringBusinessUnits makes the foreach throw, which lands in the catch.
                // Only the unchecked list is tested for null.
                foreach (string stringBusinessUnitTmp in stringBusinessUnits)
                {
                    stringBusinessUnit = stringBusinessUnitTmp;
                    // The builder reads stringInfo[1] for p_be_id, and SaveData receives the same
                    // array, so this one assignment moves the whole save to the unit of the pass.
                    stringInfo[1] = stringBusinessUnit;
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            objODBManager.OraclParameters = PCL0105A0_tax_typeR2V1(objDataRow, stringInfo, out stringCommandText,
                                out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,
                                out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }
                // A null or empty unchecked list skips the delete-mark pass, so only the checked
                // saves are committed.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string stringBusinessUnitTmp in stringBusinessUnitsUnChecked)
                    {
                        stringBusinessUnit = stringBusinessUnitTmp;
                        stringInfo[1] = stringBusinessUnit;
                        // In this pass, rows come in table order, not sorted by indicator.
                        for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intCount];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The change to delmark is written into the caller's DataRow and
                                // is put back once the parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                // Rows already marked "D" keep their own delmark. Only inserts and
                                // updates are turned into delete marks for the unchecked unit.
                                if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";
                                objODBManager.OraclParameters = PCL0105A0_tax_typeR2V1(objDataRow, stringInfo, out stringCommandText,
                                    out stringStatus, out stringOutputResult);
                                // The old value is put back before the status check, so the
                                // caller's row is unchanged even when the build failed.
                                if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS") return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,
                                    out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // Commit is reached only after both passes finished with every build and save
                // reporting "SUCCESS".
                objOraclTransaction.Commit();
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
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                // This restores the unit saved at the start, so the caller's stringInfo[1] is the
                // same on every exit that got past the first line of the try.
                stringInfo[1] = stringCurrentBusinessUnit;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// View Page : Collaboration/Tax Type
        /// Real Master and Version 2
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringBusinessUnits"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeDetailsManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The same two-pass scheme as PCL0105_TaxTypeManipulationR2V1, applied to the detail
            // table "t2" with PCL0105A2_tax_type_detailsR2V1 building the parameters.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            string stringBusinessUnit;
            string stringCurrentBusinessUnit = "";
            try
            {
                // The caller's unit is kept so finally can write it back after the loops have
                // overwritten stringInfo[1].
                stringCurrentBusinessUnit = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // The checked pass uses the indicator-sorted rows. The unchecked pass further down
                // reads Tables["t2"].Rows in stored order.
                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                foreach (string stringBusinessUnitTmp in stringBusinessUnits)
                {
                    stringBusinessUnit = stringBusinessUnitTmp;
                    // Each checked unit takes stringInfo[1] in turn, and the builder puts it into
                    // p_betat_be_id.
                    stringInfo[1] = stringBusinessUnit;
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            objODBManager.OraclParameters = PCL0105A2_tax_type_detailsR2V1(objDataRow, stringInfo, out stringCommandText,
                                out stringStatus, out stringOutputResult);
                            // The first failed build or save returns at once. Later units and the
                            // unchecked pass are skipped, and Commit is not reached.
                            if (stringStatus != "SUCCESS") return stringStatus;
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }
                // A null or empty unchecked list ends the work after the checked pass.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    // Removing tax code once cancelled from business unit is checked basis
                    foreach (string stringBusinessUnitTmp in stringBusinessUnitsUnChecked)
                    {
                        stringBusinessUnit = stringBusinessUnitTmp;
                        stringInfo[1] = stringBusinessUnit;
                        // The table is read directly, so rows are taken in their stored order.
                        for (intCount = 0; intCount < objDataSet.Tables["t2"].Rows.Count; intCount++)
                        {
                            objDataRow = objDataSet.Tables["t2"].Rows[intCount];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // An insert or update becomes a delete mark for unchecked units. The change
                                // is put back on the caller's row once the parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                // Rows marked "D" are sent with their own delmark. Other rows with
                                // an indicator are sent with delmark "Y" for each unchecked unit.
                                if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";
                                objODBManager.OraclParameters = PCL0105A2_tax_type_detailsR2V1(objDataRow, stringInfo, out stringCommandText,
                                    out stringStatus, out stringOutputResult);
                                // The row's delmark is restored before the status test, so a
                                // failed build still leaves the caller's data as it was.
                                if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS") return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // Commit is reached only after every checked and unchecked save succeeded.
                objOraclTransaction.Commit();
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
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                // This puts back the caller's unit, which the loops replaced for each pass.
                stringInfo[1] = stringCurrentBusinessUnit;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// Insert, Update, Delete and Undelete
        /// PCL0105
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0105A0_tax_typeR2V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the same 41-slot layout as PCL0105A0_tax_type, with the same column reads and
            // the same empty tax_pct fallback. The audit slots are filled by AuditTrialInfo1
            // instead of AuditTrialInfo.
            stringCommandText = "PCL0105A0.tax_type";
            try
            {
                OracleParameter[] objOraclParameters = new OracleParameter[41];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The multi-unit callers and R1V6 set stringInfo[1] before each call, so this slot
                // carries the unit of the current pass.
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["name"].ToString();
                objOraclParameters[4] = new OracleParameter("p_begl_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["begl_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Callers may have changed delmark on the row just before this call, as the
                // unchecked-unit pass and the R1V6 marks do, so the value read here is the changed
                // one.
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();
                objOraclParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // Slots 24 to 29 are only reached through AuditTrialInfo1, which is given start
                // index 24.
                objOraclParameters[30] = new OracleParameter("p_priority", OracleDbType.Double);
                // An empty priority throws here and the builder returns null through its catch.
                // Only tax_pct has an empty-value fallback.
                objOraclParameters[30].Value = Convert.ToDouble(objDataRow["priority"].ToString());
                objOraclParameters[31] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                if (objDataRow["tax_pct"].ToString() != "") objOraclParameters[31].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                else objOraclParameters[31].Value = 0;
                objOraclParameters[32] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["tax_allowed"].ToString();
                objOraclParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "COLLABORATION";
                objOraclParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[34].Value = "Y";
                objOraclParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["rowid"].ToString();
                objOraclParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[36].Value = "N";
                objOraclParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorCode;
                objOraclParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorMsg;
                objOraclParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorDetails;
                objOraclParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's indicator is passed as it stands. R1V6 may have switched it from "U"
                // to "I" before calling.
                objOraclParameters[40].Value = objDataRow["dml_indicator"].ToString();
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // Reached only after both helper calls returned "SUCCESS".
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // Any parse or helper exception ends here with a null array and the handler's
                // status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Insert, Update, Delete and Undelete
        /// PCL0105
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0105A2_tax_type_detailsR2V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the same 40-slot detail layout as PCL0105A2_tax_type_details. The audit slots
            // come from AuditTrialInfo1 instead of AuditTrialInfo.
            stringCommandText = "PCL0105A2.tax_type_details";
            try
            {
                OracleParameter[] objOraclParameters = new OracleParameter[40];
                objOraclParameters[1] = new OracleParameter("p_betat_be_id", OracleDbType.Varchar2);
                // The current pass's unit is read from stringInfo[1], which the multi-unit callers
                // set before each call.
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["betat_id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_valid_date", OracleDbType.Date);
                // An empty valid_date goes out as null. Otherwise ConvertToOracleDate must report
                // "SUCCESS", or the builder returns null.
                if (objDataRow["valid_date"].ToString().Length > 0)
                {
                    objOraclParameters[3].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["valid_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraclParameters[3].Value = null;
                objOraclParameters[4] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // There is no empty fallback for tax_pct here, so an empty value throws and the
                // catch returns null.
                objOraclParameters[4].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                objOraclParameters[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                objOraclParameters[6].Value = 0;
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // This reads the row's delmark at the time of the call, which may be the temporary
                // "Y" set by a caller.
                objOraclParameters[22].Value = objDataRow["delmark"].ToString();
                objOraclParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "UNSEND";
                objOraclParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[24].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objOraclParameters[31] = new OracleParameter("p_tax_type_allowed", OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["tax_type_allowed"].ToString();
                objOraclParameters[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[32].Value = "COLLABORATION";
                objOraclParameters[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "Y";
                objOraclParameters[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[34].Value = objDataRow["rowid"].ToString();
                objOraclParameters[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[35].Value = "N";
                objOraclParameters[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[36].Direction = ParameterDirection.InputOutput;
                objOraclParameters[36].Value = stringErrorCode;
                objOraclParameters[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorMsg;
                objOraclParameters[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorDetails;
                objOraclParameters[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator comes from the row, so callers that rewrite it before the call
                // control what is sent.
                objOraclParameters[39].Value = objDataRow["dml_indicator"].ToString();
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // The status is set to success only after the date conversion and both helpers
                // passed.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region Tax Types

        /// <summary>
        /// View Page : Collaboration/Tax Type
        /// Real Master and Version 3
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringBusinessUnits"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every row of the first table once per unit in stringBusinessUnits, in one
            // transaction. Every row is sent, with no indicator filter, and the builder marks each
            // save as an insert.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            string stringBusinessUnit;
            string stringCurrentBusinessUnit = "";
            try
            {
                // The caller's unit is saved before the loops change stringInfo[1], so finally can
                // restore it.
                stringCurrentBusinessUnit = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // A null unit list throws here into the catch. With two units and three rows, six
                // saves are made.
                foreach (string stringBusinessUnitTmp in stringBusinessUnits)
                {
                    stringBusinessUnit = stringBusinessUnitTmp;
                    stringInfo[1] = stringBusinessUnit;
                    // No sorting and no indicator test are applied. Rows go in table order, and
                    // rows with an empty indicator are saved too.
                    for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intCount];
                        // The R3V1 builder fixes p_dml_indicator to "I", so the row's own
                        // indicator does not reach the save.
                        objODBManager.OraclParameters = PCL0105A0_tax_typeR3V1(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,
                            out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only when all unit and row saves succeeded.
                objOraclTransaction.Commit();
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
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                // This writes the saved unit back into the caller's array on every exit after the
                // first line of the try.
                stringInfo[1] = stringCurrentBusinessUnit;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// View Page : Collaboration/Tax Type
        /// Real Master and Version 3
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringBusinessUnits"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeDetailsManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends every detail row from "t2" once per listed unit, as inserts, in one
            // transaction.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            string stringBusinessUnit;
            string stringCurrentBusinessUnit = "";
            try
            {
                stringCurrentBusinessUnit = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // The rows are sorted by indicator, but no row is skipped, so the sort only
                // decides the order in which rows are sent.
                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                foreach (string stringBusinessUnitTmp in stringBusinessUnits)
                {
                    stringBusinessUnit = stringBusinessUnitTmp;
                    // Each pass sets the unit that the details builder puts into p_betat_be_id.
                    stringInfo[1] = stringBusinessUnit;
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        // Rows with an empty indicator are built too, because the R3V1 details
                        // builder sends a fixed "I".
                        objODBManager.OraclParameters = PCL0105A2_tax_type_detailsR3V1(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only if every save for every unit reported "SUCCESS".
                objOraclTransaction.Commit();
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
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                // This restores the caller's unit, which the loop overwrote.
                stringInfo[1] = stringCurrentBusinessUnit;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// Insert, Update, Delete and Undelete
        /// PCL0105
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0105A0_tax_typeR3V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder names the PSC0105A0 package, while the R1V1 and R2V1 tax type builders
            // name PCL0105A0.
            stringCommandText = "PSC0105A0.tax_type";
            try
            {
                OracleParameter[] objOraclParameters = new OracleParameter[41];
                // The same 41-slot layout as the other tax type builders. Index 40 differs,
                // because it carries a constant instead of the row's indicator.
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["name"].ToString();
                objOraclParameters[4] = new OracleParameter("p_begl_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["begl_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();
                objOraclParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objOraclParameters[30] = new OracleParameter("p_priority", OracleDbType.Double);
                // An empty priority throws and is handled by the catch. An empty tax_pct is sent
                // as 0.
                objOraclParameters[30].Value = Convert.ToDouble(objDataRow["priority"].ToString());
                objOraclParameters[31] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                if (objDataRow["tax_pct"].ToString() != "") objOraclParameters[31].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                else objOraclParameters[31].Value = 0;
                objOraclParameters[32] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["tax_allowed"].ToString();
                objOraclParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "COLLABORATION";
                objOraclParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[34].Value = "Y";
                objOraclParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["rowid"].ToString();
                objOraclParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[36].Value = "N";
                objOraclParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorCode;
                objOraclParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorMsg;
                objOraclParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorDetails;
                objOraclParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Every save built here is sent as an insert, whatever the row's indicator. That
                // is why the R3V1 callers do not filter rows by indicator.
                objOraclParameters[40].Value = "I";
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // On any exception the builder returns null and the handler's status, and the
                // calling loop returns that status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Insert, Update, Delete and Undelete
        /// PCL0105
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0105A2_tax_type_detailsR3V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Targets the PSC0105A2 package, unlike the PCL0105A2 detail builders.
            stringCommandText = "PSC0105A2.tax_type_details";
            try
            {
                // The same 40-slot detail layout as the other detail builders, with a constant
                // indicator at index 39.
                OracleParameter[] objOraclParameters = new OracleParameter[40];
                objOraclParameters[1] = new OracleParameter("p_betat_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["betat_id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_valid_date", OracleDbType.Date);
                if (objDataRow["valid_date"].ToString().Length > 0)
                {
                    objOraclParameters[3].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["valid_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraclParameters[3].Value = null;
                objOraclParameters[4] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // An empty tax_pct throws here, and the catch then returns null.
                objOraclParameters[4].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                objOraclParameters[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                objOraclParameters[6].Value = 0;
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[22].Value = objDataRow["delmark"].ToString();
                objOraclParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "UNSEND";
                objOraclParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[24].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objOraclParameters[31] = new OracleParameter("p_tax_type_allowed", OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["tax_type_allowed"].ToString();
                objOraclParameters[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[32].Value = "COLLABORATION";
                objOraclParameters[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "Y";
                objOraclParameters[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[34].Value = objDataRow["rowid"].ToString();
                objOraclParameters[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[35].Value = "N";
                objOraclParameters[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[36].Direction = ParameterDirection.InputOutput;
                objOraclParameters[36].Value = stringErrorCode;
                objOraclParameters[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorMsg;
                objOraclParameters[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorDetails;
                objOraclParameters[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // A fixed "I" is sent, so every detail save built here is an insert.
                objOraclParameters[39].Value = "I";
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // A conversion or helper exception ends with a null array, and the caller returns
                // the handler's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region Tax Types
        /// <summary>
        /// View Page : Collaboration/Tax Types
        /// Real Master and Version 6
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeManipulationR1V6(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // For each row of the first table, makes one pass per configured business unit and one
            // final pass for the caller's unit. The row's column named after each configured unit
            // holds a mark that decides whether and how the row is saved in that unit.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringDMLIndicator = string.Empty;
            string stringBusinessUnit = string.Empty;
            string stringBusinessUnitIDNew = string.Empty;
            string stringDeleteMark = string.Empty;
            string stringBusinessUnitMark = string.Empty;
            String stringCommandText;
            int intBusinessUnitCount, intCount;
            // The starting value 5 is replaced by the configuration value before use.
            short intBusinessUnitIDCount = 5;
            // This flag stays true throughout, so the save test below depends only on whether the
            // unit's mark is non-empty.
            bool blnDeleteTransferRecord = true;
            try
            {
                // NoOfBE is read from configuration as a short. A missing key makes ToString
                // throw, and a value outside the Int16 range or not a number makes Convert throw.
                // Either way the catch is reached before any connection is opened.
                intBusinessUnitIDCount = (System.Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["NoOfBE"].ToString()));
                // This is the caller's unit. It is used for the final pass of each row and written
                // back into stringInfo[1] in finally.
                stringBusinessUnitIDNew = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Rows are taken in table order. Unlike the R1V1 method, there is no sort by
                // indicator.
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];
                    // The loop runs NoOfBE + 1 passes per row. With NoOfBE 2, passes 1 and 2 use
                    // the units configured under BE_ID1 and BE_ID2, and pass 3 uses the caller's
                    // unit.
                    for (intBusinessUnitCount = 1; intBusinessUnitCount <= intBusinessUnitIDCount + 1; intBusinessUnitCount++)
                    {
                        // The row's current indicator and delmark are captured at the start of
                        // each pass. They are the values restored after a successful save.
                        stringDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringDeleteMark = objDataRow["DELMARK"].ToString();
                        if (intBusinessUnitCount != intBusinessUnitIDCount + 1)
                        {
                            // The configured value under BE_ID plus the pass number serves both as
                            // the unit id and as a column name on the row.
                            stringBusinessUnit = System.Configuration.ConfigurationManager.AppSettings["BE_ID" + intBusinessUnitCount.ToString()].ToString();
                            // A configured unit that has no matching column in the table makes
                            // this indexer throw, which ends in the catch.
                            stringBusinessUnitMark = objDataRow[stringBusinessUnit].ToString();
                        }
                        if (intBusinessUnitCount == intBusinessUnitIDCount + 1)
                        {
                            stringInfo[1] = stringBusinessUnitIDNew;
                            // The final pass always gets the mark "NORMAL", which matches none of
                            // the rewrite cases, so the row is saved under the caller's unit with
                            // its own indicator and delmark.
                            stringBusinessUnitMark = "NORMAL";
                        }
                        else stringInfo[1] = stringBusinessUnit;
                        // An empty mark means the row is not sent for that unit at all.
                        if (blnDeleteTransferRecord && stringBusinessUnitMark.Length > 0)
                        {
                            // "DELMARK" sends delmark "Y", and "UNDELMARK" sends "N". "I" turns an
                            // update into an insert, for example when the row does not yet exist
                            // in that unit. Any other non-empty mark leaves the row as it is.
                            if (stringBusinessUnitMark == "DELMARK") objDataRow["DELMARK"] = "Y";
                            else if (stringBusinessUnitMark == "UNDELMARK") objDataRow["DELMARK"] = "N";
                            else if (stringBusinessUnitMark == "I" && objDataRow["DML_INDICATOR"].ToString() == "U") objDataRow["DML_INDICATOR"] = "I";
                            // The indicator is tested after the possible rewrite, so a row with an
                            // empty indicator is not saved in any pass, whatever its marks are.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // The R2V1 builder reads p_be_id from stringInfo[1], set above for
                                // this pass, and passes the possibly rewritten indicator and
                                // delmark.
                                objODBManager.OraclParameters = PCL0105A0_tax_typeR2V1(objDataRow, stringInfo, out stringCommandText,
                                    out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,
                                    out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // The row is restored only after a successful save. A failure
                                // returns with the rewritten values still in the caller's row.
                                objDataRow["DML_INDICATOR"] = stringDMLIndicator;
                                objDataRow["DELMARK"] = stringDeleteMark;
                                // The captured copies are cleared, and the next pass captures them
                                // again from the restored row.
                                stringDeleteMark = "";
                                stringDMLIndicator = "";
                            }
                        }
                    }
                }
                // Commit is reached only when every pass for every row succeeded or was skipped.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                // The caller's unit is written back. If the try failed before that unit was
                // captured, the empty-string default is written instead.
                stringInfo[1] = stringBusinessUnitIDNew;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// View Page : Collaboration/Tax Types Details
        /// Real Master and Version 6
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeDetailsManipulationR1V6(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Applies the same configured-unit pass scheme as PCL0105_TaxTypeManipulationR1V6 to
            // the detail rows in "t2", reading each unit's mark from the detail row's column of
            // that name.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringDMLIndicator = string.Empty;
            string stringBusinessUnit = string.Empty;
            string stringBusinessUnitIDNew = string.Empty;
            string stringDeleteMark = string.Empty;
            string stringBusinessUnitMark = string.Empty;
            String stringCommandText;
            int intBusinessUnitCount, intCount;
            short intBusinessUnitIDCount = 5;
            bool blnDeleteTransferRecord = true;
            try
            {
                // The number of configured units comes from NoOfBE. A missing or invalid value
                // throws into the catch before the connection opens.
                intBusinessUnitIDCount = (System.Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["NoOfBE"].ToString()));
                stringBusinessUnitIDNew = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Detail rows are processed in table order, and all passes for a row finish before
                // the next row starts.
                for (intCount = 0; intCount < objDataSet.Tables["t2"].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intCount];
                    // There are NoOfBE configured passes, then one pass with the caller's unit and
                    // the mark "NORMAL".
                    for (intBusinessUnitCount = 1; intBusinessUnitCount <= intBusinessUnitIDCount + 1; intBusinessUnitCount++)
                    {
                        stringDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringDeleteMark = objDataRow["DELMARK"].ToString();
                        if (intBusinessUnitCount != intBusinessUnitIDCount + 1)
                        {
                            // The configured value under BE_ID plus the pass number is both the
                            // target unit and the column holding this row's mark for it.
                            stringBusinessUnit = System.Configuration.ConfigurationManager.AppSettings["BE_ID" + intBusinessUnitCount.ToString()].ToString();
                            stringBusinessUnitMark = objDataRow[stringBusinessUnit].ToString();
                        }
                        if (intBusinessUnitCount == intBusinessUnitIDCount + 1)
                        {
                            stringInfo[1] = stringBusinessUnitIDNew;
                            stringBusinessUnitMark = "NORMAL";
                        }
                        else stringInfo[1] = stringBusinessUnit;
                        // A blank mark skips the row for that unit.
                        if (blnDeleteTransferRecord && stringBusinessUnitMark.Length > 0)
                        {
                            // The same mark rules as in the tax type method: "DELMARK" gives "Y",
                            // "UNDELMARK" gives "N", and "I" turns a "U" row into an insert.
                            if (stringBusinessUnitMark == "DELMARK") objDataRow["DELMARK"] = "Y";
                            else if (stringBusinessUnitMark == "UNDELMARK") objDataRow["DELMARK"] = "N";
                            else if (stringBusinessUnitMark == "I" && objDataRow["DML_INDICATOR"].ToString() == "U") objDataRow["DML_INDICATOR"] = "I";
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // The detail builder puts stringInfo[1] into p_betat_be_id, so
                                // each pass saves under its own unit.
                                objODBManager.OraclParameters = PCL0105A2_tax_type_detailsR2V1(objDataRow, stringInfo, out stringCommandText,
                                    out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // The original indicator and delmark are restored after each
                                // successful save, so the next unit's mark starts from the row as
                                // it was given.
                                objDataRow["DML_INDICATOR"] = stringDMLIndicator;
                                objDataRow["DELMARK"] = stringDeleteMark;
                                stringDeleteMark = "";
                                stringDMLIndicator = "";
                            }
                        }
                    }
                }
                // Commit is reached after all passes for all rows completed without a non-success
                // status.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                // This restores the caller's unit in stringInfo[1] after the passes changed it.
                stringInfo[1] = stringBusinessUnitIDNew;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion

        #region Tax Types
        /// <summary>
        /// View Page : Collaboration/Tax Types
        /// Related Master and Version 2
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeManipulationR2V6(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Saves each row of the first table that has an indicator in the caller's unit, as an
            // insert through the R3V1 builder. The unit is not changed, and the rows are not
            // sorted.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // The rows are read from the table directly, in stored order.
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];
                    // Upper-case column names reach the same column as the lower-case names in the
                    // builders, because DataRow name lookup ignores case unless two columns differ
                    // only by case.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The R3V1 builder sends a fixed "I" and the PSC0105A0 command, so a row
                        // marked "U" or "D" is still sent as an insert.
                        objODBManager.OraclParameters = PCL0105A0_tax_typeR3V1(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,
                            out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only when all filtered rows were saved successfully.
                objOraclTransaction.Commit();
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
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// View Page : Collaboration/Tax Types Details
        /// Related Master and Version 2
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeDetailsManipulationR2V6(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Saves detail rows from "t2" that have an indicator, as inserts, in the caller's
            // unit, in indicator order.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // The sort only sets the order. The R3V1 details builder sends "I" whatever the
                // row holds.
                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The builder targets PSC0105A2 and reads the unit from the unchanged
                        // stringInfo[1].
                        objODBManager.OraclParameters = PCL0105A2_tax_type_detailsR3V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus,
                            out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only when every filtered row saved successfully.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion

        #region Tax Types
        /// <summary>
        /// View Page : Collaboration/Tax Types
        /// Mini Master and Version 1
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypesManipulationCMR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Like the R1V1 tax type save, but it uses the CMR1V1 builder, which adds sync_status
            // and an output id. It returns the id from the last save in stringOutputResult[0].
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // The rows are sorted by indicator, so with mixed rows the id reported at the end
                // belongs to the row that sorts last.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0105A0_tax_typeCMR1V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // This SaveData overload writes an id into the class field
                        // stringPrimaryID, and each save overwrites it.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTransaction.Commit();
                // The result array has three slots, and only index 0 is filled. When no row had an
                // indicator, no save ran and the field keeps any id from an earlier call on this
                // instance.
                stringOutputResult = new String[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// Method to insert, update, delete and undelete an record into database
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0105A0_tax_typeCMR1V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends to the same PCL0105A0.tax_type command as the R1V1 builder, but the array is
            // two slots longer.
            stringCommandText = "PCL0105A0.tax_type";
            try
            {
                // There are 43 slots. The layout matches the R1V1 builder up to index 32, then
                // p_sync_status at 33 moves the rest up by one, and p_id_1 is added at 42.
                OracleParameter[] objOraclParameters = new OracleParameter[43];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["name"].ToString();
                objOraclParameters[4] = new OracleParameter("p_begl_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["begl_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();
                objOraclParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objOraclParameters[30] = new OracleParameter("p_priority", OracleDbType.Double);
                // An empty priority throws into the catch. An empty tax_pct below falls back to 0.
                objOraclParameters[30].Value = Convert.ToDouble(objDataRow["priority"].ToString());
                objOraclParameters[31] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                if (objDataRow["tax_pct"].ToString() != "") objOraclParameters[31].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                else objOraclParameters[31].Value = 0;
                objOraclParameters[32] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["tax_allowed"].ToString();
                objOraclParameters[33] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // sync_status is read from the row. A table without that column makes the indexer
                // throw, and the builder returns null.
                objOraclParameters[33].Value = objDataRow["sync_status"].ToString();
                objOraclParameters[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[34].Value = "COLLABORATION";
                objOraclParameters[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[35].Value = "Y";
                objOraclParameters[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[36].Value = objDataRow["rowid"].ToString();
                objOraclParameters[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[37].Value = "N";
                objOraclParameters[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorCode;
                objOraclParameters[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorMsg;
                objOraclParameters[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[40].Direction = ParameterDirection.InputOutput;
                objOraclParameters[40].Value = stringErrorDetails;
                objOraclParameters[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's own indicator is sent, so unlike the BUR builder this one can update
                // and delete as well as insert.
                objOraclParameters[41].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is an Output parameter of size 950, seeded from stringPrimaryID, which
                // holds the id from the previous save.
                objOraclParameters[42] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraclParameters[42].Direction = ParameterDirection.Output;
                objOraclParameters[42].Value = stringPrimaryID;
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // Success is set only after both helpers passed and every column read and
                // conversion worked.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// View Page : Collaboration/Tax Types Details
        /// Mini Master and Version 1
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PCL0105_TaxTypeDetailsManipulationCMR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // The detail counterpart of PCL0105_TaxTypesManipulationCMR1V1. It saves "t2" rows
            // with an indicator in one transaction and returns the last saved id in
            // stringOutputResult[0].
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // The rows are sorted by indicator, which also decides whose id is reported at the
                // end.
                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0105A2_tax_type_detailsCMR1V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Each save overwrites the stringPrimaryID field, so after the loop it
                        // holds the last row's id.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTransaction.Commit();
                // Only index 0 of the three-slot array is set. The other two stay null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// View Page : Collaboration/Tax Types Details
        /// Mini Master and Version 1
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0105A2_tax_type_detailsCMR1V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the PCL0105A2.tax_type_details command, like the R1V1 and R2V1 detail builders,
            // with two extra slots.
            stringCommandText = "PCL0105A2.tax_type_details";
            try
            {
                // There are 42 slots. Up to index 31 the layout matches the other detail builders,
                // then p_sync_status at 32 moves the rest up by one, and p_id_1 is at 41.
                OracleParameter[] objOraclParameters = new OracleParameter[42];
                objOraclParameters[1] = new OracleParameter("p_betat_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["betat_id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_valid_date", OracleDbType.Date);
                if (objDataRow["valid_date"].ToString().Length > 0)
                {
                    objOraclParameters[3].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["valid_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraclParameters[3].Value = null;
                objOraclParameters[4] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // No fallback is used, so an empty tax_pct throws and the builder returns null.
                objOraclParameters[4].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                objOraclParameters[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                objOraclParameters[6].Value = 0;
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[22].Value = objDataRow["delmark"].ToString();
                objOraclParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "UNSEND";
                objOraclParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[24].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objOraclParameters[31] = new OracleParameter("p_tax_type_allowed", OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["tax_type_allowed"].ToString();
                objOraclParameters[32] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // A "t2" table without a sync_status column makes this line throw into the catch.
                objOraclParameters[32].Value = objDataRow["sync_status"].ToString();
                objOraclParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "COLLABORATION";
                objOraclParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[34].Value = "Y";
                objOraclParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["rowid"].ToString();
                objOraclParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[36].Value = "N";
                objOraclParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorCode;
                objOraclParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorMsg;
                objOraclParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorDetails;
                objOraclParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's indicator is sent unchanged.
                objOraclParameters[40].Value = objDataRow["dml_indicator"].ToString();
                // The output id slot is seeded from the stringPrimaryID field.
                objOraclParameters[41] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraclParameters[41].Direction = ParameterDirection.Output;
                objOraclParameters[41].Value = stringPrimaryID;
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region Tax Types
        /// <summary>
        /// View Page : Collaboration/Tax Types
        /// Mini Master and Version 1 - BUR
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PSC0105_TaxTypesManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Saves tax type rows with an indicator, as inserts to PSC0105A0, in one transaction,
            // and returns the last saved id. A failure to begin the transaction is reported with
            // its own message instead of the null return of the outer catch.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                // The rows are sorted by indicator before the transaction starts, so the id
                // reported at the end belongs to the last row in that order.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // This inner try separates a failed BeginTransaction from other errors, so that
                // case gets its own message and the handler's status as the return value.
                try
                {
                    objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    objException = null;
                    // Index 1 of the handler's output array is overwritten, so that array must
                    // have at least two elements at this point.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    // Unlike the outer catch, this path returns the status string rather than
                    // null.
                    return stringStatus;
                }
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The BUR builder sends "I" as the indicator whatever the row holds.
                        objODBManager.OraclParameters = PSC0105A0_tax_typeCM_BUR1V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Each save overwrites the stringPrimaryID field with the id this SaveData
                        // overload produces.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTransaction.Commit();
                // The three-slot result holds the last id at index 0. If no row had an indicator,
                // the field keeps any id from an earlier call.
                stringOutputResult = new String[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
                    out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        /// <summary>
        /// Method to insert, update, delete and undelete an record into database
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public OracleParameter[] PSC0105A0_tax_typeCM_BUR1V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends to PSC0105A0.tax_type with the same 41-slot layout as the other tax type
            // builders, using AuditTrialInfo1.
            stringCommandText = "PSC0105A0.tax_type";
            try
            {
                OracleParameter[] objOraclParameters = new OracleParameter[41];
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["name"].ToString();
                objOraclParameters[4] = new OracleParameter("p_begl_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["begl_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclParameters[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();
                objOraclParameters[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objOraclParameters[30] = new OracleParameter("p_priority", OracleDbType.Double);
                // An empty priority throws and the catch returns null. An empty tax_pct is sent as
                // 0.
                objOraclParameters[30].Value = Convert.ToDouble(objDataRow["priority"].ToString());
                objOraclParameters[31] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                if (objDataRow["tax_pct"].ToString() != "") objOraclParameters[31].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                else objOraclParameters[31].Value = 0;
                objOraclParameters[32] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["tax_allowed"].ToString();
                objOraclParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "COLLABORATION";
                objOraclParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[34].Value = "Y";
                objOraclParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["rowid"].ToString();
                objOraclParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[36].Value = "N";
                objOraclParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorCode;
                objOraclParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorMsg;
                objOraclParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorDetails;
                objOraclParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // A fixed "I" is sent, so the calling method inserts every row it passes here.
                objOraclParameters[40].Value = "I";
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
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
        /// View Page : Collaboration/Tax Types Details
        /// Mini Master and Version 1 - BUR
        /// PCL0105
        /// PCL0105.uft - Calling API of Insert, Update, Delete and Undelete
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="objDataSetResult"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public string PSC0105_TaxTypeDetailsManipulationCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves detail rows from "t2" one by one and, unlike the other save methods, keeps
            // going after a failed row. Each failure and each success is reported in
            // objDataSetResult.Tables[0], whose columns must include BE_ID, ID, TABLE_NAME,
            // PARENT_COLUMN, CHILD_COLUMN, PARENT_VALUE, CHILD_VALUE, CMS_SEQ_ID, ERROR_MSG,
            // TOT_COUNT, SUCC_COUNT and ERR_COUNT.
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow = null;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            DataRow objNewRow = null;
            string stringRecordModifiedTime = "";
            // These are running totals over the rows that have an indicator. Each failure row
            // records the totals reached at that point.
            int intTotalCount = 0;
            int intSuccessfullCount = 0;
            int intFailureCount = 0;
            string stringIDData = "";
            string stringChildKey = "";
            string stringChildValue = "";
            try
            {
                // If "t2" has no rows, objDataRow stays null and the outer catch adds no result
                // row.
                if (objDataSet.Tables["t2"].Rows.Count > 0) objDataRow = objDataSet.Tables["t2"].Rows[0];
                // The rows are sorted before connecting, so that even a failed connection can be
                // reported row by row.
                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // With no connection, every row with an indicator is written as a failure. For
                    // three such rows the result rows carry TOT_COUNT 1, 2, 3, SUCC_COUNT 0 and
                    // ERR_COUNT 1, 2, 3.
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            intTotalCount = intTotalCount + 1;
                            intFailureCount = intFailureCount + 1;
                            objNewRow = objDataSetResult.Tables[0].NewRow();
                            objNewRow["BE_ID"] = stringInfo[1];
                            // ID is the row's VALID_DATE formatted as dd/MM/yyyy. An empty or
                            // unparsable date makes Convert.ToDateTime throw, which sends the
                            // method to the outer catch.
                            objNewRow["ID"] = Convert.ToDateTime(objDataRow["VALID_DATE"].ToString()).ToString("dd/MM/yyyy");
                            objNewRow["TABLE_NAME"] = "";
                            objNewRow["PARENT_COLUMN"] = "";
                            objNewRow["CHILD_COLUMN"] = "";
                            objNewRow["PARENT_VALUE"] = objDataRow["BETAT_ID"].ToString();
                            objNewRow["CHILD_VALUE"] = "";
                            objNewRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                            // The handler's message is taken from index 1 only when the output
                            // array has more than two elements. Otherwise ERROR_MSG is empty.
                            objNewRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                            objNewRow["TOT_COUNT"] = intTotalCount;
                            objNewRow["SUCC_COUNT"] = intSuccessfullCount;
                            objNewRow["ERR_COUNT"] = intFailureCount;
                            objDataSetResult.Tables[0].Rows.Add(objNewRow);
                        }
                    }
                    // The connection-failure path returns the status from OpenConnection, not
                    // null.
                    return stringStatus;
                }
                try
                {
                    // A failure to begin the transaction is caught here so that each row can still
                    // be reported before returning.
                    objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    // This repeats the connection-failure reporting, with the same running counts,
                    // for a transaction that could not be started.
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            intTotalCount = intTotalCount + 1;
                            intFailureCount = intFailureCount + 1;
                            objNewRow = objDataSetResult.Tables[0].NewRow();
                            objNewRow["BE_ID"] = stringInfo[1];
                            objNewRow["ID"] = Convert.ToDateTime(objDataRow["VALID_DATE"].ToString()).ToString("dd/MM/yyyy");
                            objNewRow["TABLE_NAME"] = "";
                            objNewRow["PARENT_COLUMN"] = "";
                            objNewRow["CHILD_COLUMN"] = "";
                            objNewRow["PARENT_VALUE"] = objDataRow["BETAT_ID"].ToString();
                            objNewRow["CHILD_VALUE"] = "";
                            objNewRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                            // The message here is fixed and does not come from the handler's
                            // output.
                            objNewRow["ERROR_MSG"] = " DB Connection Not Configured.";
                            objNewRow["TOT_COUNT"] = intTotalCount;
                            objNewRow["SUCC_COUNT"] = intSuccessfullCount;
                            objNewRow["ERR_COUNT"] = intFailureCount;
                            objDataSetResult.Tables[0].Rows.Add(objNewRow);
                        }
                    }
                    objException = null;
                    // The handler's status is returned rather than null, as in the
                    // connection-failure path.
                    return stringStatus;
                }
                // Each row with an indicator is built and saved on its own, and a failure is
                // recorded instead of stopping the loop.
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        intTotalCount = intTotalCount + 1;
                        // These hold column names, not values. BETAT_ID identifies the parent, and
                        // VALID_DATE is the child column whose value names the record in the
                        // result.
                        stringChildKey = "BETAT_ID";
                        stringRecordModifiedTime = "VALID_DATE";

                        // The BUR details builder sends the PSC0105A2 command with a fixed "I".
                        objODBManager.OraclParameters = PSC0105A2_tax_type_detailsCM_BUR1V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult);
                        // When the build fails, SaveData is skipped and the build's status and
                        // output are what the failure row reports.
                        if (stringStatus == "SUCCESS")
                        {
                            try
                            {
                                // The inner try turns an exception from this row's save into a
                                // failed status, so the loop moves on to the next row.
                                objODBManager.SaveData(stringCommandText, stringInfo,
                                out stringStatus, out stringOutputResult);
                            }
                            catch (Exception objException)
                            {
                                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                                objException = null;
                            }
                        }
                        // For example, a VALID_DATE of 5 March 2024 gives "05/03/2024". An empty
                        // date gives an empty string, and a non-empty unparsable one throws into
                        // the outer catch.
                        stringChildValue = objDataRow[stringRecordModifiedTime].ToString().Length > 0 ? Convert.ToDateTime(objDataRow[stringRecordModifiedTime].ToString()).ToString("dd/MM/yyyy") : "";
                        stringIDData = objDataRow[stringChildKey].ToString();
                        if (stringStatus != "SUCCESS")
                        {
                            // The failure count goes up before the result row is made, so the row
                            // shows the totals including itself.
                            intFailureCount = intFailureCount + 1;
                            objNewRow = objDataSetResult.Tables[0].NewRow();
                            objNewRow["BE_ID"] = stringInfo[1];
                            objNewRow["ID"] = stringChildValue;
                            // TABLE_NAME is the source table's name, "t2", unlike the
                            // connection-failure rows, which leave it empty.
                            objNewRow["TABLE_NAME"] = objDataRow.Table.TableName;
                            objNewRow["PARENT_COLUMN"] = stringChildKey;
                            objNewRow["CHILD_COLUMN"] = stringRecordModifiedTime;
                            objNewRow["PARENT_VALUE"] = stringIDData;
                            objNewRow["CHILD_VALUE"] = stringChildValue;
                            objNewRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                            objNewRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                            objNewRow["TOT_COUNT"] = intTotalCount;
                            objNewRow["SUCC_COUNT"] = intSuccessfullCount;
                            objNewRow["ERR_COUNT"] = intFailureCount;
                            objDataSetResult.Tables[0].Rows.Add(objNewRow);
                        }
                        else
                        {
                            // A success adds no result row of its own. It only refreshes the
                            // counts on rows already in the result for the same CMS_SEQ_ID.
                            intSuccessfullCount = intSuccessfullCount + 1;
                            if (objDataSetResult != null && objDataSetResult.Tables.Count > 0 && objDataSetResult.Tables[0].Rows.Count > 0)
                            {
                                // Single quotes are doubled so the id can sit inside the filter's
                                // quoted literal. An id of a'b becomes the filter
                                // CMS_SEQ_ID='a''b'.
                                DataRow[] dataRows = objDataSetResult.Tables[0].Select("CMS_SEQ_ID='" + objDataRow["CMS_SEQ_ID"].ToString().Replace("'", "''") + "'");
                                if (dataRows != null && dataRows.Length > 0)
                                {
                                    // Every matching row gets the current totals, including rows
                                    // the caller put into objDataSetResult before this call.
                                    // ERR_COUNT is left as it was.
                                    foreach (DataRow row in dataRows)
                                    {
                                        row["TOT_COUNT"] = intTotalCount;
                                        row["SUCC_COUNT"] = intSuccessfullCount;
                                    }
                                }
                            }
                        }
                    }
                }
                // Commit runs even when some rows failed, so the rows that saved are kept.
                objOraclTransaction.Commit();
                // The returned status belongs to the last row with an indicator. With rows A
                // saved, B failed and C saved, the result is "SUCCESS", with one failure row for B
                // showing TOT_COUNT 2, SUCC_COUNT 1 and ERR_COUNT 1.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // When objDataRow is set, the outer catch adds one result row for it, which is
                // either the row in progress or the first t2 row. Rows not yet reached get no
                // result row. The method returns null, and stringStatus comes from the exception
                // handler.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                if (objDataRow != null)
                {
                    DateTime dateValidDate;
                    objNewRow = objDataSetResult.Tables[0].NewRow();
                    objNewRow["BE_ID"] = stringInfo[1];
                    // TryParse keeps this report from throwing a second time on a bad date. The
                    // raw VALID_DATE text is used when it does not parse.
                    objNewRow["ID"] = DateTime.TryParse(objDataRow["VALID_DATE"].ToString(), out dateValidDate) ? dateValidDate.ToString("dd/MM/yyyy") : objDataRow["VALID_DATE"].ToString();
                    objNewRow["TABLE_NAME"] = "";
                    objNewRow["PARENT_COLUMN"] = "";
                    objNewRow["CHILD_COLUMN"] = "";
                    objNewRow["PARENT_VALUE"] = objDataRow["BETAT_ID"].ToString();
                    objNewRow["CHILD_VALUE"] = "";
                    objNewRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                    objNewRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                    // The counts in this result row are zero, not the running totals, so it is
                    // marked apart from the per-row failure rows.
                    objNewRow["TOT_COUNT"] = 0;
                    objNewRow["SUCC_COUNT"] = 0;
                    objNewRow["ERR_COUNT"] = 0;
                    objDataSetResult.Tables[0].Rows.Add(objNewRow);
                }
                objException = null;
                // Unlike the failure paths above, an unexpected exception returns null and leaves
                // the status to the handler.
                return null;
            }
            finally
            {
                // The connection is disposed on every exit, including the early returns after a
                // failed connection or transaction start.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
                objNewRow = null;
            }
        }
        /// <summary>
        /// Method to insert, update, delete and undelete an record into database
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <returns></returns>
        public OracleParameter[] PSC0105A2_tax_type_detailsCM_BUR1V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the PSC0105A2 command and the same 40-slot detail layout as the R2V1 detail
            // builder, with AuditTrialInfo1.
            stringCommandText = "PSC0105A2.tax_type_details";
            try
            {
                OracleParameter[] objOraclParameters = new OracleParameter[40];
                objOraclParameters[1] = new OracleParameter("p_betat_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["betat_id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_valid_date", OracleDbType.Date);
                // An empty valid_date is sent as null. Otherwise the converted date must come back
                // with "SUCCESS", or the builder returns null.
                if (objDataRow["valid_date"].ToString().Length > 0)
                {
                    objOraclParameters[3].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["valid_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraclParameters[3].Value = null;
                objOraclParameters[4] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // An empty tax_pct throws here. The caller then records the row as failed with the
                // handler's message.
                objOraclParameters[4].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                objOraclParameters[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
                objOraclParameters[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                objOraclParameters[6].Value = 0;
                //Reference Fields Info
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objOraclParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[22].Value = objDataRow["delmark"].ToString();
                objOraclParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "UNSEND";
                objOraclParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[24].Value = "APPLICATION";
                //Audit Trial Info
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objOraclParameters[31] = new OracleParameter("p_tax_type_allowed", OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["tax_type_allowed"].ToString();
                objOraclParameters[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[32].Value = "COLLABORATION";
                objOraclParameters[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "Y";
                objOraclParameters[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[34].Value = objDataRow["rowid"].ToString();
                objOraclParameters[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[35].Value = "N";
                objOraclParameters[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[36].Direction = ParameterDirection.InputOutput;
                objOraclParameters[36].Value = stringErrorCode;
                objOraclParameters[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorMsg;
                objOraclParameters[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorDetails;
                objOraclParameters[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is always "I", so every detail row the BUR method saves is sent as
                // an insert.
                objOraclParameters[39].Value = "I";
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // The caller tests the status and, because it is not "SUCCESS", writes a failure
                // row for this record.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus,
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
    }
}
