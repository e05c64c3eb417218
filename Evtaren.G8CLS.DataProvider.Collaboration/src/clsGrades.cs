/*
 * Saves and reads grade records through Oracle stored procedures, using a database manager for
 * connection, transaction and calls, and a common-function helper for new ids, shared reference
 * and audit slots, and exception reporting. Each save method opens the connection, walks the rows
 * of the DataSet's first table and begins one transaction. For each row it sends, it asks a
 * builder for a positional OracleParameter array, stores that array in the manager's
 * OraclParameters and calls SaveData with the command text the builder returned. It commits only
 * after every save reports SUCCESS, and it disposes the connection in finally. The multi-BE save
 * methods send the same rows under several BEs by rewriting stringInfo[1] before each pass and
 * restoring it at the end, while the two read methods put a procedure name and command type on the
 * manager and hand their parameters to GetDataAdapter for a DataSet.
 */
#region System

using System;
using System.Data;
using System.Configuration;

#endregion

#region Custom

using Evtaren.G8.DbManager;
using System.Security.Cryptography;

#endregion

// ReSharper disable RedundantBoolCompare

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Data access for grade records. Each instance keeps one database manager whose connection,
    /// command and parameter array are set anew on every call, so an instance serves one call at a
    /// time. Methods report through stringStatus, with SUCCESS on success; on an exception they
    /// return null and the out parameters hold what clsCommonFunction.Exception put there.
    /// </summary>
    public class clsGrades
    {
        #region Public Variables & Class To Be Used

        /// <summary>
        /// Created once in the constructor and never replaced. The save methods open and dispose
        /// its connection and hand it parameter arrays through OraclParameters, while the read
        /// methods set its command fields and call GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies the steps the builders share: new ids from GenerateSequences, the reference
        /// slots from ReferenceFieldInfo, the audit slots from AuditTrialInfoP or AuditTrialInfo1,
        /// and the status and output array that Exception writes in every catch block.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// stringPrimaryID keeps the id from the last CM save between calls. The three error fields
        /// are never assigned in this class; they stay null and only seed the InputOutput error
        /// parameters.
        /// </summary>
        string stringPrimaryID = null;
        string stringErrorCode = null;
        string stringErrorMsg = null;
        string stringErrorDetails = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Both helpers are built here, and every method uses them without a null check, so an
        /// instance is ready for any call as soon as it is constructed.
        /// </summary>
        public clsGrades()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsGrades()
        {

        }

        #endregion

        #region Manipulation Functions

        #region PCL1150_GradesManipulationR1V1

        public string PCL1150_GradesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int intLoopCounter;

            try
            {
                // The connection has to be open before BeginTransaction reads objOraclConnection
                // from the manager. A failed open returns its status before any transaction
                // exists, and the finally block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // The check is an exact string compare, so any status other than SUCCESS, null
                // included, counts as a failure and is returned unchanged.
                if (stringStatus != "SUCCESS") return (stringStatus);

                objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // Begun only after the open succeeds and the rows are selected. Its one use in
                // this method is the Commit after the loop, and every save in between runs while
                // it is open.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intLoopCounter = 0; intLoopCounter < objDataRowArray.Length; intLoopCounter++)
                {
                    // A DataRow looks up a column name ignoring case when only one column matches,
                    // so DML_INDICATOR in the sort and dml_indicator here name the same column.
                    objDataRow = objDataRowArray[intLoopCounter];

                    // A row with an empty indicator sends nothing to the database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder and SaveData meet through the manager: this row's array must
                        // be stored in OraclParameters before SaveData runs with the command text
                        // the builder returned. If the builder fails, the array is null, but the
                        // status check below returns before SaveData runs.
                        objODBManager.OraclParameters = PCL1150A0_GradesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);

                        // SaveData overwrites stringStatus and stringOutputResult, so after a
                        // failed save the caller sees the save's own status and output, not the
                        // builder's.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }
                // Reached only when every row saved with SUCCESS; each early return above ends the
                // method before this line.
                objOracleTransaction.Commit();
                // stringStatus is the status of the last save, which is SUCCESS at this point; if
                // no row had an indicator it is the status from OpenConnection.
                return (stringStatus);
            }
            catch (Exception exception)
            {
                // On an exception the method returns null rather than the status, so callers have
                // to read stringStatus on this path.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {
                // Runs on every exit, including the early returns that skip Commit.
                objODBManager.DisposeConnection(stringInfo);
                // Only DisposeConnection here matters outside the method. The assignments after it
                // clear locals and cannot change the return value or the out parameters, which
                // were set before finally runs.
                objDataRowArray = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intLoopCounter = 0;
            }
        }

        /// <summary>
        /// Builds the argument array for PCL1150A0.Grades. It has 41 slots: 0 for the function's
        /// return value and 1 to 40 for the arguments. On any failure it returns null with the
        /// helper's status.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1150A0_GradesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so that the out parameter is set on every path, including
            // the catch. The save methods read it only after the builder reports SUCCESS.
            stringCommandText = "PCL1150A0.Grades";
            try
            {
                // ReSharper disable once UseObjectOrCollectionInitializer
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameterArray = new Oracle.DataAccess.Client.OracleParameter[41];
                // Slot 1 takes the BE from stringInfo[1]. The multi-BE save methods rewrite that
                // element before each call, which is how the same row can be sent under several
                // BEs without a separate argument.
                objOracleParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // An insert takes a new id from the GRADE sequence; a row with any other indicator
                // keeps its own id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // GenerateSequences writes the builder's own stringStatus and
                    // stringOutputResult, so a failed draw ends the builder with that status and a
                    // null array. The new id goes into the parameter only. The row's id column
                    // keeps its old value, unlike in the R1V6 and CMR1V1 builders.
                    objOracleParameterArray[2].Value = objCommonFunction.GenerateSequences("GRADE", "GRADE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return (null);
                }
                else
                    objOracleParameterArray[2].Value = objDataRow["id"].ToString();

                objOracleParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Row values go through ToString, so a DBNull column is sent as an empty string. A
                // column absent from the table throws ArgumentException, which the catch turns
                // into a null array and the status from Exception.
                objOracleParameterArray[3].Value = objDataRow["manufacturer"].ToString();

                objOracleParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = objDataRow["remarks"].ToString();

                // Slots 6 to 20 are not set in this method; the array and the first index go to
                // ReferenceFieldInfo, and 21 is the next slot set here, which leaves 15 slots.
                // Adding a field before 21 moves every later index.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The delete mark is read from the row when the array is built. A caller that
                // changes delmark just before calling a builder, as the R2V1 and R1V6 saves do,
                // therefore changes what this slot sends.
                objOracleParameterArray[21].Value = objDataRow["delmark"].ToString();

                objOracleParameterArray[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Slots 22 and 23 hold fixed text, not values from the row: every save from this
                // builder sends UNSEND and APPLICATION whatever the row holds.
                objOracleParameterArray[22].Value = "UNSEND";

                objOracleParameterArray[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[23].Value = "APPLICATION";

                // The same for audit data: from 24, with 30 the next slot set here, six slots.
                // This builder calls AuditTrialInfoP; the other builders call AuditTrialInfo1.
                objCommonFunction.AuditTrialInfoP(24, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[30].Value = objDataRow["host_sys_id"].ToString();

                objOracleParameterArray[31] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[31].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameterArray[32] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[32].Value = objDataRow["description"].ToString();

                objOracleParameterArray[33] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Slots 33 and 34 are constants too: g_module_name carries COLLABORATION and
                // p_update_id carries Y on every call.
                objOracleParameterArray[33].Value = "COLLABORATION";

                objOracleParameterArray[34] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[34].Value = "Y";

                objOracleParameterArray[35] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid is taken from the row as text, so a row whose rowid is DBNull sends an
                // empty string in this slot.
                objOracleParameterArray[35].Value = objDataRow["rowid"].ToString();

                objOracleParameterArray[36] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The builders always pass N here; the save methods commit their own transaction
                // once every row has saved.
                objOracleParameterArray[36].Value = "N";

                // The error parameters are InputOutput with fixed sizes, 100 for the code and 4000
                // for the message and details, and the size caps the length of the text that comes
                // back.
                objOracleParameterArray[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameterArray[37].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[37].Value = stringErrorCode;

                objOracleParameterArray[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[38].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[38].Value = stringErrorMsg;

                objOracleParameterArray[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[39].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[39].Value = stringErrorDetails;

                objOracleParameterArray[40] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The indicator is read from the row again here, so it is the same value that
                // chose the id branch in slot 2. When R1V1 is the caller, a row with an empty
                // indicator never reaches this builder.
                objOracleParameterArray[40].Value = objDataRow["dml_indicator"].ToString();

                // The return value stays at index 0, ahead of the arguments. ODP.NET binds by
                // position unless BindByName is set, so the slot order has to follow the
                // procedure's argument order.
                objOracleParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after every slot is built; each helper call above returns
                // null with its own failing status.
                stringStatus = "SUCCESS";
                // The output array is reset on success, which also drops anything
                // GenerateSequences or the two slot helpers left in it.
                stringOutputResult = null;
                return (objOracleParameterArray);
            }
            catch (Exception exception)
            {
                // Exception fills stringStatus and stringOutputResult, and the caller gets a null
                // array. Every save method checks that status before SaveData can use
                // OraclParameters.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {

            }
        }

        #endregion

        #region PCL1150A1_GetGradesLastRecordR1V1

        /// <summary>
        /// Pages through the grades of the BE in stringInfo[1]. stringExpression and stringOrderBy
        /// are passed to the procedure as text. Unlike the save methods, it calls neither
        /// OpenConnection nor DisposeConnection and starts no transaction.
        /// </summary>
        public DataSet PCL1150A1_GetGradesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] objOracleParameterArray;
            DataSet objDataSet = new DataSet();
            // Assigned before the try so the out count is 0 on every failing path, including an
            // exception thrown while the parameters are built.
            intRecordCount = 0;

            try
            {

                // GetDataAdapter receives only the parameters and stringInfo, so the procedure
                // name and command type have to go onto the manager before that call.
                objODBManager._stringCommand = "PCL1150A1.get_grades_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There is no return-value slot here, so the arguments start at index 0.
                objOracleParameterArray = new Oracle.DataAccess.Client.OracleParameter[8];
                // This method never writes to stringInfo, so the list is always for the caller's
                // BE as it stands.
                objOracleParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[0].Value = stringInfo[1];

                // Both bounds are passed unchanged as Int32 values. How the range is counted, and
                // what happens when the first bound is above the second, is left to the procedure.
                objOracleParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameterArray[1].Value = intRecordFrom;

                objOracleParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameterArray[2].Value = intRecordTo;

                // The condition and order text go in as Varchar2 values with no size and no change
                // here, so an empty or null string is passed as it is.
                objOracleParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = stringExpression;

                objOracleParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = stringOrderBy;

                // The 0 set here is only a starting value; the count is read back from Value after
                // the call.
                objOracleParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOracleParameterArray[5].Direction = ParameterDirection.Output;
                objOracleParameterArray[5].Value = intRecordCount;

                // The cursor is an Output parameter with a size of 500 and no Value set, and it is
                // the only RefCursor in this list.
                objOracleParameterArray[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOracleParameterArray[6].Direction = ParameterDirection.Output;

                // Only the message comes back here. This read has no error code or error details
                // slot, unlike the single-record read.
                objOracleParameterArray[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);
                // On failure null is returned and intRecordCount stays 0.
                if (stringStatus != "SUCCESS") return (null);

                // TryParse sets intRecordCount to 0 when the value does not parse, so an
                // unreadable count shows as zero rows rather than an error.
                int.TryParse(objOracleParameterArray[5].Value.ToString(), out intRecordCount);
                // The count read back and the DataSet from GetDataAdapter are returned together,
                // and this is the only path that sets the count to anything but 0.
                return (objDataSet);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                // After an exception intRecordCount is still the 0 set before the try, because the
                // TryParse call is its only other writer and runs last.
                return (null);
            }
            finally
            {
                // The return value was evaluated before finally runs, so nulling objDataSet here
                // does not change what the caller receives.
                stringOrderBy = null;
                objOracleParameterArray = null;
                objDataSet = null;
                objOracleParameterArray = null;
            }
        }

        /// <summary>
        /// Fetches the grade with id stringID for the BE in stringInfo[1]. The status from
        /// GetDataAdapter is passed straight through, and its DataSet is returned whatever that
        /// status is.
        /// </summary>
        public DataSet PCL1150A1_GetGradesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] objOracleParameterArray;
            DataSet objDataSet = new DataSet();

            try
            {

                // Same pattern as the list read: the procedure name and type go onto the manager,
                // then GetDataAdapter runs with this array.
                objODBManager._stringCommand = "PCL1150A1.get_grades_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eight slots, with the return value at 0 and seven arguments at 1 to 7. Unlike in
                // the list read, the arguments start at index 1.
                objOracleParameterArray = new Oracle.DataAccess.Client.OracleParameter[8];
                // Setting Direction to Input repeats the default for a new OracleParameter. The
                // inputs here also carry an explicit size of 950.
                objOracleParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOracleParameterArray[1].Direction = ParameterDirection.Input;
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOracleParameterArray[2].Direction = ParameterDirection.Input;
                // stringID goes in as text with no check, so an empty or unknown id reaches the
                // procedure unchanged.
                objOracleParameterArray[2].Value = stringID;

                objOracleParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // Here the cursor is InputOutput, where the list read uses Output. In both reads
                // it is the only RefCursor.
                objOracleParameterArray[3].Direction = ParameterDirection.InputOutput;

                objOracleParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOracleParameterArray[4].Direction = ParameterDirection.Input;
                objOracleParameterArray[4].Value = "COLLOBORATION";

                // Error code, message and details sit at 5, 6 and 7, with the same sizes as in the
                // builders: 100, 4000 and 4000.
                objOracleParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameterArray[5].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[5].Value = stringErrorCode;

                objOracleParameterArray[6] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[6].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[6].Value = stringErrorMsg;

                objOracleParameterArray[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[7].Value = stringErrorDetails;

                // The return value is again kept at slot 0, ahead of the arguments, as in the
                // builders.
                objOracleParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);
                return (objDataSet);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {
                objOracleParameterArray = null;
                objDataSet = null;
                objOracleParameterArray = null;
            }
        }

        /// <summary>
        /// Saves the rows under each BE in stringBusinessUnits through the R2V1 builder. Then, if
        /// stringBusinessUnitsUnChecked has entries, it sends every row with an indicator under
        /// each of those BEs, with delmark set to Y unless the row is D. Both phases share one
        /// transaction, so a failure in the unchecked phase returns before Commit, and the checked
        /// saves are not committed either.
        /// </summary>
        public string PCL1150_GradesManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int intLoopCounter;
            string stringInfoInitial = "";
            string stringBusinessUnitsAll = "";
            string stringIDValueChecked = "";
            int intUncheckLoopCount = 0;
            string stringFinalBE = "";

            try
            {
                // Kept so the caller's stringInfo[1], which is changed for each BE below, can be
                // put back in the finally block.
                stringInfoInitial = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (stringStatus);

                // Sorted once and reused for every checked BE, so each BE gets the rows in the
                // same D, I, U order.
                objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // ReSharper disable once LoopCanBeConvertedToQuery
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    if (intUncheckLoopCount == 0)
                        stringFinalBE = stringBusinessUnit;
                    intUncheckLoopCount += 1;
                    // Every builder and SaveData call in this pass reads this BE from
                    // stringInfo[1]. With BEs A and B and three rows that have indicators, six
                    // saves go out, A's three before B's, each group in sorted indicator order.
                    stringInfo[1] = stringBusinessUnit;
                    for (intLoopCounter = 0; intLoopCounter < objDataRowArray.Length; intLoopCounter++)
                    {
                        objDataRow = objDataRowArray[intLoopCounter];

                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            if (stringIDValueChecked != "")
                                stringBusinessUnitsAll = stringIDValueChecked;
                            if (objDataRow["dml_indicator"].ToString() == "I")
                                objDataRow["id"] = stringBusinessUnitsAll;
                            objODBManager.OraclParameters = PCL1150A0_GradesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return (stringStatus);

                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return (stringStatus);
                        }
                    }
                    stringFinalBE = "";

                }
                // Unchecked BEs are handled after all checked ones, inside the same transaction. A
                // null or empty array skips this step.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string stringBusinessUnit in stringBusinessUnitsUnChecked)
                    {
                        // With checked BEs A and B and unchecked BE C, the saves run under A, then
                        // B, then C, and C's saves carry delmark Y for each row that is not D.
                        stringInfo[1] = stringBusinessUnit;
                        // This loop walks the table in its own row order, not the sorted array
                        // used for the checked BEs.
                        for (intLoopCounter = 0; intLoopCounter < objDataSet.Tables[0].Rows.Count; intLoopCounter++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intLoopCounter];

                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // For an unchecked BE every row but a D row is turned into a
                                // deletion; D rows are sent as they are. The row's own delmark is
                                // put back once the parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";
                                objODBManager.OraclParameters = PCL1150A0_GradesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The restore runs before the status check, so the row gets its
                                // own delmark back even when the builder fails and the method
                                // returns.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS") return (stringStatus);

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return (stringStatus);
                            }
                        }
                    }
                }
                // Reached only after both phases saved every row with SUCCESS. The status returned
                // is from the last SaveData, or from OpenConnection when nothing was saved.
                objOracleTransaction.Commit();
                return (stringStatus);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objOracleTransaction = null;
                // The restore runs after DisposeConnection and after any Exception call in the
                // catch, so both of those calls still see the BE of the pass in progress.
                stringInfo[1] = stringInfoInitial;
                objDataRow = null;
                stringCommandText = null;
                intLoopCounter = 0;
                stringIDValueChecked = null;
                stringBusinessUnitsAll = null;
            }
        }

        public Oracle.DataAccess.Client.OracleParameter[] PCL1150A0_GradesR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1150A0.Grades";
            try
            {
                // ReSharper disable once UseObjectOrCollectionInitializer
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameterArray = new Oracle.DataAccess.Client.OracleParameter[41];
                objOracleParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOracleParameterArray[2].Value = objCommonFunction.GenerateSequences("GRADE", "GRADE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return (null);
                }
                else
                    objOracleParameterArray[2].Value = objDataRow["id"].ToString();

                objOracleParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = objDataRow["manufacturer"].ToString();

                objOracleParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // In the unchecked phase of R2V1 the caller sets the row's delmark to Y just
                // before this call, unless the row is D, so this slot carries Y for those saves.
                objOracleParameterArray[21].Value = objDataRow["delmark"].ToString();

                objOracleParameterArray[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[22].Value = "UNSEND";

                objOracleParameterArray[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[23].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[30].Value = objDataRow["host_sys_id"].ToString();

                objOracleParameterArray[31] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[31].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameterArray[32] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[32].Value = objDataRow["description"].ToString();

                objOracleParameterArray[33] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[33].Value = "COLLABORATION";

                objOracleParameterArray[34] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[34].Value = "Y";

                objOracleParameterArray[35] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[35].Value = objDataRow["rowid"].ToString();

                objOracleParameterArray[36] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[36].Value = "N";

                objOracleParameterArray[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameterArray[37].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[37].Value = stringErrorCode;

                objOracleParameterArray[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[38].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[38].Value = stringErrorMsg;

                objOracleParameterArray[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[39].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[39].Value = stringErrorDetails;

                objOracleParameterArray[40] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOracleParameterArray[40].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOracleParameterArray);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies every row into each listed BE as an insert. No row is skipped, not even one with
        /// an empty indicator, and each keeps its own id. The builder targets PSC1150A0.Grades, not
        /// PCL1150A0.Grades.
        /// </summary>
        public string PCL1150_GradesManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int intLoopCounter;
            string stringInfoInitial = "";

            try
            {
                stringInfoInitial = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (stringStatus);

                objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // stringBusinessUnits must not be null, as in R2V1. An empty array saves nothing,
                // and the method commits an empty transaction and returns the open status.
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    // The caller's stringInfo[1] is switched per BE and restored from
                    // stringInfoInitial in the finally block.
                    stringInfo[1] = stringBusinessUnit;
                    for (intLoopCounter = 0; intLoopCounter < objDataSet.Tables[0].Rows.Count; intLoopCounter++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intLoopCounter];
                        // The R3V1 builder targets PSC1150A0.Grades, so this method never calls
                        // PCL1150A0.Grades.
                        objODBManager.OraclParameters = PCL1150A0_GradesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }
                objOracleTransaction.Commit();
                return (stringStatus);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objOracleTransaction = null;
                stringInfo[1] = stringInfoInitial;
                objDataRow = null;
                stringCommandText = null;
                intLoopCounter = 0;
            }
        }

        /// <summary>
        /// Same slot layout as the PCL1150A0 builders, but aimed at PSC1150A0.Grades. The row's id
        /// is always sent as it is and no sequence is drawn.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1150A0_GradesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1150A0.Grades";
            try
            {
                // ReSharper disable once UseObjectOrCollectionInitializer
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameterArray = new Oracle.DataAccess.Client.OracleParameter[41];
                objOracleParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // There is no sequence call here, so stringStatus is first set by
                // ReferenceFieldInfo. An empty id in the row goes out as an empty string.
                objOracleParameterArray[2].Value = objDataRow["id"].ToString();

                objOracleParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = objDataRow["manufacturer"].ToString();

                objOracleParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[21].Value = objDataRow["delmark"].ToString();

                objOracleParameterArray[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[22].Value = "UNSEND";

                objOracleParameterArray[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[23].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[30].Value = objDataRow["host_sys_id"].ToString();

                objOracleParameterArray[31] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[31].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameterArray[32] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[32].Value = objDataRow["description"].ToString();

                objOracleParameterArray[33] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[33].Value = "COLLABORATION";

                objOracleParameterArray[34] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[34].Value = "Y";

                objOracleParameterArray[35] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[35].Value = objDataRow["rowid"].ToString();

                objOracleParameterArray[36] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[36].Value = "N";

                objOracleParameterArray[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameterArray[37].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[37].Value = stringErrorCode;

                objOracleParameterArray[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[38].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[38].Value = stringErrorMsg;

                objOracleParameterArray[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[39].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[39].Value = stringErrorDetails;

                objOracleParameterArray[40] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // Fixed to I: this builder's own code never reads the row's DML_INDICATOR, so a D
                // row, a U row or a row with an empty indicator is still sent as an insert.
                objOracleParameterArray[40].Value = "I";

                objOracleParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOracleParameterArray);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {

            }
        }

        public string PCL1150_GradesManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText = string.Empty;
            string stringInfoInitial = string.Empty;
            string stringBEValue = string.Empty;
            string stringBEName = string.Empty;
            string stringDMLIndicator = string.Empty;
            string stringDelMark = string.Empty;

            Int16 intBE = 5; // Initially Intended for 3 BEs.Changing it to 5
            Boolean featureCall = true;
            Boolean isDeference = false;
            Boolean StatusCheck = false;
            try
            {

                // NoOfBE replaces the default of 5 on every call. A missing key throws on ToString
                // and a value outside the Int16 range makes Convert throw; both end in the catch
                // with null returned.
                intBE = System.Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // stringInfo is the caller's array and is changed in place for each BE; the first
                // BE is kept here and written back in the finally block on every exit.
                stringInfoInitial = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (stringStatus);

                // All rows and all BE passes share this one transaction; Commit is reached only if
                // every save reports SUCCESS.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();


                // Rows are taken in table order, not sorted by indicator, and each row runs
                // through all of its BE passes before the next row starts.
                for (int intLoopCounterForDataRow = 0; intLoopCounterForDataRow < objDataSet.Tables[0].Rows.Count; intLoopCounterForDataRow++)
                {
                    // With NoOfBE 0 the inner loop runs pass 0 only, so rows save under the
                    // caller's BE alone and no BE_ID key is read. With a negative NoOfBE nothing
                    // is saved, and the call still commits and returns the open status.
                    objDataRow = objDataSet.Tables[0].Rows[intLoopCounterForDataRow];

                    // Pass 0 saves under the caller's own BE; passes 1 to NoOfBE each save under
                    // one further BE. With NoOfBE set to 2 a row gets three passes, 0, 1 and 2,
                    // because the bound is intBE + 1.
                    for (int intbeCount = 0; intbeCount < intBE + 1; intbeCount++)
                    {
                        // The indicator and delete mark are captured at the top of every pass so
                        // the changes made for one BE can be put back after its save and do not
                        // carry into the next BE.
                        stringDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringDelMark = objDataRow["DELMARK"].ToString();
                        if (intbeCount != 0)
                        {
                            // For pass n, the appSettings value under BE_ID plus n is both the BE
                            // written into stringInfo[1] and the name of the row column read for
                            // it. With NoOfBE 2, BE_ID1 and BE_ID2 must both exist, or ToString on
                            // the absent value throws and the call returns null. The table also
                            // needs a column under each of those names.
                            stringBEName = ConfigurationManager.AppSettings["BE_ID" + intbeCount.ToString()].ToString();
                            stringBEValue = objDataRow[stringBEName].ToString();
                        }
                        if (intbeCount == 0)
                        {
                            // Pass 0 puts the caller's BE back, since the last pass of the
                            // previous row left the last configured BE in stringInfo[1]. NORMAL is
                            // not empty and matches none of DELMARK, UNDELMARK or I, so pass 0
                            // saves the row as the caller sent it whenever it has an indicator.
                            stringInfo[1] = stringInfoInitial;
                            stringBEValue = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringBEName;

                        // featureCall is true throughout this method, so the test turns on the BE
                        // value alone.
                        if (featureCall && stringBEValue.Length > 0) //If N number of BE to be configured
                        {
                            // These marks apply to this BE's save only; the captured DELMARK is
                            // restored once the save succeeds.
                            if (stringBEValue == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringBEValue == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";

                            if (stringBEValue == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";


                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // StatusCheck lets this fire once per call, for the first row that
                                // did not start as U and is now being saved as I; isDeference
                                // stays true for every later save in the same call.
                                if ((stringDMLIndicator != "U" && objDataRow["DML_INDICATOR"].ToString() == "I") && !StatusCheck)
                                {
                                    StatusCheck = true;
                                    isDeference = true;
                                }
                                // When the saving BE equals HQ_BE_ID and the row is I, the builder
                                // writes a new id into the row's id column. Only DML_INDICATOR and
                                // DELMARK are restored after the save, so the later passes of that
                                // row send the new id.
                                objODBManager.OraclParameters = PCL1150A0_GradesR1V6(objDataRow, isDeference, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return (stringStatus);

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return (stringStatus);
                                // Put back the values captured for this pass, so the next BE
                                // starts from the row as the caller sent it.
                                objDataRow["DML_INDICATOR"] = stringDMLIndicator;
                                objDataRow["DELMARK"] = stringDelMark;
                                stringDelMark = "";
                                stringDMLIndicator = "";
                            }
                        }
                    }
                }
                // Commit needs every save across every row and pass to have reported SUCCESS. If
                // no pass saved anything, the call still commits and returns the open status.
                objOracleTransaction.Commit();
                return (stringStatus);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objOracleTransaction = null;
                // As in R2V1, this restore follows DisposeConnection, so that call sees the BE of
                // the last pass that ran.
                stringInfo[1] = stringInfoInitial;
                objDataRow = null;
                stringCommandText = null;
            }
        }
        /// <summary>
        /// Same slot layout as the R1V1 builder but with AuditTrialInfo1, and with the HQ_BE_ID
        /// rule for new ids below.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1150A0_GradesR1V6(DataRow objDataRow, Boolean boolCallSeq, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1150A0.Grades";
            try
            {
                // ReSharper disable once UseObjectOrCollectionInitializer
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameterArray = new Oracle.DataAccess.Client.OracleParameter[41];
                objOracleParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
                {
                    // The chained assignment puts the same drawn value into the parameter and into
                    // the row's id column. That write is what lets the caller's later BE passes,
                    // and the caller's DataSet, hold the new id.
                    objDataRow["id"] = objOracleParameterArray[2].Value = objCommonFunction.GenerateSequences("GRADE", "GRADE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return (null);
                }
                else
                    objOracleParameterArray[2].Value = objDataRow["id"].ToString();

                objOracleParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = objDataRow["manufacturer"].ToString();

                objOracleParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // When R1V6 is the caller, this slot carries the per-BE mark: Y for a DELMARK
                // column, N for UNDELMARK, and otherwise the row's own value.
                objOracleParameterArray[21].Value = objDataRow["delmark"].ToString();

                objOracleParameterArray[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[22].Value = "UNSEND";

                objOracleParameterArray[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[23].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[30].Value = objDataRow["host_sys_id"].ToString();

                objOracleParameterArray[31] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[31].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameterArray[32] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[32].Value = objDataRow["description"].ToString();

                objOracleParameterArray[33] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[33].Value = "COLLABORATION";

                objOracleParameterArray[34] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[34].Value = "Y";

                objOracleParameterArray[35] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[35].Value = objDataRow["rowid"].ToString();

                objOracleParameterArray[36] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[36].Value = "N";

                objOracleParameterArray[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameterArray[37].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[37].Value = stringErrorCode;

                objOracleParameterArray[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[38].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[38].Value = stringErrorMsg;

                objOracleParameterArray[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[39].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[39].Value = stringErrorDetails;

                objOracleParameterArray[40] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOracleParameterArray[40].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOracleParameterArray);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Saves each row with a non-empty indicator under the caller's BE through the R3V1
        /// builder, so each such row goes to PSC1150A0.Grades as an insert with its own id, U rows
        /// included. stringInfo[1] is not changed in the loop; the restore in finally leaves it as
        /// it was.
        /// </summary>
        public string PCL1150_GradesManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int intLoopCounter;
            string stringInfoInitial = "";
            try
            {
                stringInfoInitial = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (stringStatus);

                objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Rows go in table order rather than sorted by indicator. Since the R3V1 builder
                // sends every row as I, the order only decides which row is saved first.
                for (intLoopCounter = 0; intLoopCounter < objDataSet.Tables[0].Rows.Count; intLoopCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intLoopCounter];

                    // This test alone decides whether a row is saved, because the builder then
                    // sends it as I. An empty indicator is the only way to keep a row out.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL1150A0_GradesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }
                objOracleTransaction.Commit();
                return (stringStatus);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objOracleTransaction = null;
                stringInfo[1] = stringInfoInitial;
                objDataRow = null;
                stringCommandText = null;
                intLoopCounter = 0;
            }
        }
        /// <summary>
        /// Like R1V1, but the builder adds p_sync_status and an output id, and the SaveData
        /// overload used here hands that id back.
        /// </summary>
        public string PCL1150_GradesManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int intLoopCounter;
            string stringInfoInitial = "";
            try
            {
                stringInfoInitial = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (stringStatus);

                objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intLoopCounter = 0; intLoopCounter < objDataRowArray.Length; intLoopCounter++)
                {
                    objDataRow = objDataRowArray[intLoopCounter];

                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL1150A0_GradesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);

                        // stringPrimaryID is an instance field that every save overwrites, so
                        // after the loop it holds the id from the last row saved; with three rows
                        // saved it is the third row's id.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }
                // Commit comes before the output array is built, so stringPrimaryID is handed back
                // only after a committed save.
                objOracleTransaction.Commit();
                // This array replaces whatever SaveData left in stringOutputResult. Only slot 0 is
                // set; slots 1 and 2 stay null. With no rows to save, slot 0 gets whatever the
                // field held before: null on a new instance, or the id from an earlier call.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return (stringStatus);
            }
            catch (Exception exception)
            {
                // On an exception the output array comes from Exception instead, so slot 0 does
                // not carry stringPrimaryID on this path.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objOracleTransaction = null;
                stringInfo[1] = stringInfoInitial;
                objDataRow = null;
                stringCommandText = null;
                intLoopCounter = 0;
            }
        }
        /// <summary>
        /// 43 slots instead of 41: p_sync_status at 33 moves every later argument up one place, and
        /// p_id_1 at 42 carries the id back out. Slots 6 to 20 and 24 to 29 are not set here, as in
        /// the other builders.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1150A0_GradesCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1150A0.Grades";
            try
            {
                // ReSharper disable once UseObjectOrCollectionInitializer
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameterArray = new Oracle.DataAccess.Client.OracleParameter[43];
                objOracleParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
                {
                    objDataRow["id"] = objOracleParameterArray[2].Value = objCommonFunction.GenerateSequences("GRADE", "GRADE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return (null);
                }
                else
                    objOracleParameterArray[2].Value = objDataRow["id"].ToString();
                objOracleParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = objDataRow["manufacturer"].ToString();

                objOracleParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[21].Value = objDataRow["delmark"].ToString();

                objOracleParameterArray[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[22].Value = "UNSEND";

                objOracleParameterArray[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[23].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[30].Value = objDataRow["host_sys_id"].ToString();

                objOracleParameterArray[31] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[31].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameterArray[32] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[32].Value = objDataRow["description"].ToString();

                objOracleParameterArray[33] = new Oracle.DataAccess.Client.OracleParameter("p_sync_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Only this builder reads sync_status, so the table passed to CMR1V1 needs that
                // column, while the other save methods do not.
                objOracleParameterArray[33].Value = objDataRow["sync_status"].ToString();

                objOracleParameterArray[34] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // From here on each argument sits one slot later than in the 41-slot builders:
                // g_module_name at 34, p_update_id at 35, p_rowid at 36, p_commit at 37, the error
                // slots at 38 to 40 and the indicator at 41.
                objOracleParameterArray[34].Value = "COLLABORATION";

                objOracleParameterArray[35] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[35].Value = "Y";

                objOracleParameterArray[36] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[36].Value = objDataRow["rowid"].ToString();

                objOracleParameterArray[37] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[37].Value = "N";

                objOracleParameterArray[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameterArray[38].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[38].Value = stringErrorCode;

                objOracleParameterArray[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[39].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[39].Value = stringErrorMsg;

                objOracleParameterArray[40] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[40].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[40].Value = stringErrorDetails;

                objOracleParameterArray[41] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOracleParameterArray[41].Value = objDataRow["dml_indicator"].ToString();

                // p_id_1 is the only Output argument in the save builders. It is sized 950 and
                // comes last, after the indicator.
                objOracleParameterArray[42] = new Oracle.DataAccess.Client.OracleParameter("p_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOracleParameterArray[42].Direction = ParameterDirection.Output;
                // The field's current value is placed here, but as an Output parameter the id is
                // filled in by the call.
                objOracleParameterArray[42].Value = stringPrimaryID;

                objOracleParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOracleParameterArray);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Like CMR1V1, but the builder targets PSC1150A0.Grades with each row's own id and the
        /// indicator fixed to I.
        /// </summary>
        public string PSC1150_GradesManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int intLoopCounter;
            string stringInfoInitial = "";
            try
            {
                stringInfoInitial = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (stringStatus);

                // Sorted as in R1V1, though the builder sends every row as I, so the order only
                // decides which row is saved first.
                objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                // BeginTransaction has its own catch. On this path the status from Exception is
                // returned instead of null, and slot 1 of the output array is replaced with a
                // connection message. The outer finally still runs, so the connection is disposed
                // here too.
                try
                {
                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception exception)
                {
                    objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                    exception = null;
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return (stringStatus);
                }
                for (intLoopCounter = 0; intLoopCounter < objDataRowArray.Length; intLoopCounter++)
                {
                    objDataRow = objDataRowArray[intLoopCounter];

                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // This builder never draws a sequence, and its own code reads the row
                        // without writing to it.
                        objODBManager.OraclParameters = PSC1150A0_GradesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);

                        // The plain SaveData overload is used here, so stringPrimaryID is not
                        // touched. Unlike in CMR1V1, no id array replaces the output after Commit.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }
                objOracleTransaction.Commit();
                return (stringStatus);
            }
            catch (Exception exception)
            {
                // An exception anywhere other than BeginTransaction, including one thrown in a
                // save, still returns null here. Only a failed BeginTransaction returns a status.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objOracleTransaction = null;
                stringInfo[1] = stringInfoInitial;
                objDataRow = null;
                stringCommandText = null;
                intLoopCounter = 0;
            }
        }
        /// <summary>
        /// Same as the R3V1 builder: PSC1150A0.Grades, the row's own id, and the indicator fixed to
        /// I.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSC1150A0_GradesCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1150A0.Grades";
            try
            {
                // ReSharper disable once UseObjectOrCollectionInitializer
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameterArray = new Oracle.DataAccess.Client.OracleParameter[41];
                objOracleParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[2].Value = objDataRow["id"].ToString();

                objOracleParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = objDataRow["manufacturer"].ToString();

                objOracleParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = objDataRow["becty_id"].ToString();

                objOracleParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The delete mark is the row's own here, since the save method that calls this
                // builder does not change delmark before the call.
                objOracleParameterArray[21].Value = objDataRow["delmark"].ToString();

                objOracleParameterArray[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[22].Value = "UNSEND";

                objOracleParameterArray[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[23].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOracleParameterArray[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[30].Value = objDataRow["host_sys_id"].ToString();

                objOracleParameterArray[31] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[31].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameterArray[32] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[32].Value = objDataRow["description"].ToString();

                objOracleParameterArray[33] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[33].Value = "COLLABORATION";

                objOracleParameterArray[34] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[34].Value = "Y";

                objOracleParameterArray[35] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[35].Value = objDataRow["rowid"].ToString();

                objOracleParameterArray[36] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameterArray[36].Value = "N";

                objOracleParameterArray[37] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameterArray[37].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[37].Value = stringErrorCode;

                objOracleParameterArray[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[38].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[38].Value = stringErrorMsg;

                objOracleParameterArray[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameterArray[39].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[39].Value = stringErrorDetails;

                objOracleParameterArray[40] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOracleParameterArray[40].Value = "I";

                objOracleParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOracleParameterArray);
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return (null);
            }
            finally
            {

            }
        }
        #endregion
        #endregion
    }
}
