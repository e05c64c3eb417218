/*
 * Stores shape rows in an Oracle database through stored procedures and reads them back, for one
 * business entity or for several. Each save method opens a connection through the shared manager
 * and starts a transaction on it. It then walks the rows of the DataSet's first table and, for
 * each row, has a matching builder turn the row into a positional parameter array that is stored
 * on the manager before SaveData runs. Commit is reached only when every row returns "SUCCESS";
 * any other status returns early, and an exception is handed to clsCommonFunction.Exception and
 * ends with a null return. The multi-entity variants rewrite stringInfo[1] for each pass and put
 * the caller's value back in finally. The two read methods instead set the command name and type
 * on the manager and fill a DataSet from a ref cursor.
 */
#region NameSpaces

using System;
using System.Data;
using Evtaren.G8.DbManager;
using System.Configuration;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsShapes
    {
        /// <summary>
        /// The single database manager this instance works through. Methods hand it state through
        /// its members (OraclParameters, _stringCommand, _objCommandType, objOraclConnection)
        /// before calling SaveData or GetDataAdapter. Two calls interleaved on one instance would
        /// therefore share that state, and the builder's array has to be assigned immediately
        /// before each save.
        /// </summary>
        private Evtaren.G8.DbManager.clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper used for drawing ids from the "SHAPE" sequence, filling the reference and audit
        /// parameter blocks, and turning a caught exception into a status and output result.
        /// </summary>
        private clsCommonFunction objCommonFunction;


        #region PRIVATE VARIABLE DECLARATIONS

        /// <summary>Primary Unique Key</summary>
        private string stringPrimaryID;
        /// <summary>
        /// These three error fields are read but never assigned in this class. They seed the
        /// InputOutput error parameters of the save and read procedures, where the provider can
        /// write values back onto the parameter objects rather than into these fields.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion
        #region "Contructor"

        /// <summary>
        /// Each instance gets its own manager and helper. No connection is opened here: every save
        /// method opens one itself and releases it in its own finally block.
        /// </summary>
        public clsShapes()
        {
            objODBManager = new Evtaren.G8.DbManager.clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        #endregion
        #region "Destructor"

        /// <summary>
        /// The finalizer body is empty and releases nothing; connections are handed back through
        /// DisposeConnection in each method's finally.
        /// </summary>
        ~clsShapes()
        {
        }

        #endregion

        /// <summary>
        /// Saves every row of the first table under the entity in stringInfo[1], inside one
        /// transaction. It returns the last status seen, or null after an exception, with
        /// stringStatus and stringOutputResult then filled by the helper. Callers should read
        /// stringStatus rather than rely on the return value alone.
        /// </summary>
        public string PCL1170_ShapesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction sqlTransaction;
            DataRow objDataRow;
            // The five-element array is only a starting value; Select below replaces it before it
            // is read.
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {
                //Open Sql Connection	
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns before any transaction exists. The finally block still
                // calls DisposeConnection.
                if ((stringStatus != "SUCCESS"))
                {
                    return stringStatus;
                }

                // An empty filter selects all current rows; Select's default row state excludes
                // rows marked Deleted. The sort string orders rows by indicator text, so "D" rows
                // reach the database before "I" rows, and "I" before "U". Example: rows in table
                // order U, I, D are processed D, I, U.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // SaveData is never given this transaction object. The writes fall under it only
                // if the manager runs them on this same connection.
                sqlTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; (intCount <= (objDataRows.Length - 1)); intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    // Rows whose indicator is empty are left out: no parameters are built and
                    // nothing is sent for them.
                    if ((objDataRow["dml_indicator"].ToString() != ""))
                    {
                        // Data Access Namespace Function
                        objODBManager.OraclParameters = PCL1170A0_ShapesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // The builder's result is already stored on the manager when this status
                        // is checked. On failure the manager holds null, and the method returns
                        // before SaveData can use it.
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }

                        // SaveData runs the procedure named in stringCommandText with the array
                        // just placed on the manager. Each row is sent with p_commit set to "N",
                        // leaving the commit to the transaction below.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }
                    }
                }
                // Commit is reached only when every row with an indicator was built and saved with
                // "SUCCESS". Any early return skips it, so those writes stay uncommitted when
                // DisposeConnection runs.
                sqlTransaction.Commit();

                // This is the status of the last SaveData, or the status from OpenConnection when
                // no row had an indicator, for example an empty table.
                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                // The catch returns null rather than the status, so the return value alone does
                // not tell the caller what failed.
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop, so
                // DisposeConnection is reached on each path. The assignments after it only clear
                // locals.
                objODBManager.DisposeConnection(stringInfo);
                //Destroy Command
                objDataRows = null;
                sqlTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Builds the 42-slot array for PCL1170A0.shapes from one row and returns it with status
        /// "SUCCESS". It returns null, with the failing status, when sequence generation,
        /// ReferenceFieldInfo or AuditTrialInfoP fails, or when anything throws (for example a
        /// column missing from the row). Slot 0 is the return value, 1 to 5 hold entity, id and
        /// first row fields, 21 to 23 hold the delete mark and fixed values, 30 to 37 hold row
        /// fields and control values, 38 to 40 hold error parameters, and 41 holds the indicator.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1170A0_ShapesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try so the out value is set on every path,
            // including the exception path.
            stringCommandText = "PCL1170A0.shapes";

            try
            {
                // Slots 6 to 20 and 24 to 29 are not assigned in this method; the array is passed
                // to the two helpers with start indexes 6 and 24. ODP.NET binds by position unless
                // BindByName is set, so in that case the slot order must match the procedure's
                // argument order.
                Oracle.DataAccess.Client.OracleParameter[] objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[42];
                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] is the entity for this save. The multi-entity callers rewrite that
                // entry before each pass, so this reads the entity of the current pass.
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                // An insert draws a new id from the "SHAPE" sequence. Any other indicator sends
                // the row's existing id column. In this variant the generated id lives only in the
                // parameter and is not written back to the row.
                if ((objDataRow["dml_indicator"].ToString() == "I"))
                {
                    objOraclParameters[2].Value = objCommonFunction.GenerateSequences("SHAPE", "SHAPE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus != "SUCCESS"))
                    {
                        // Returning null with the helper's status makes the caller stop before
                        // SaveData.
                        return null;
                    }
                }
                else
                    objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["manufacturer_id"].ToString();
                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();

                // ReferenceFieldInfo receives the array and start index 6 and fills slots from
                // there. Its status is checked before any later slot is built.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return null;
                }

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();

                // Every builder in this class sends "UNSEND" as p_gw_status and "APPLICATION" as
                // p_data_source, whatever the row holds.
                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                
                //set info for audit_trail.
                objCommonFunction.AuditTrialInfoP(24, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // This builder fills the audit block with AuditTrialInfoP; the other builders here
                // call AuditTrialInfo1 at the same index 24.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Row fields resume at slot 30, after the audit block that starts at 24.
                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["host_sys_id"].ToString();
                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["description"].ToString();
                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_custom_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["custom_code"].ToString();


                //other info.
                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Control values follow: module name, p_update_id "Y", the row's rowid and
                // p_commit "N". Reading a column the row's table lacks, such as rowid, makes the
                // DataRow indexer throw. The catch then turns that into an error status and a null
                // array.
                objOraclParameters[34].Value = "COLLABORATION";
                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[35].Value = "Y";
                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[36].Value = objDataRow["rowid"].ToString();
                objOraclParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[37].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. That
                // bounds how much text the procedure can return in each.
                objOraclParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorCode;

                objOraclParameters[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorMsg;

                objOraclParameters[40] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[40].Direction = ParameterDirection.InputOutput;
                objOraclParameters[40].Value = stringErrorDetails;

                // Size 1 fits the single-letter indicator copied from the row.
                objOraclParameters[41] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOraclParameters[41].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but occupies index 0, ahead of all
                // inputs.
                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                //On Success
                stringStatus = "SUCCESS";
                // The output result is cleared here, replacing whatever the helper calls above
                // left in it, because their statuses were all "SUCCESS".
                stringOutputResult = null;

                //Return result
                return objOraclParameters;
            }
            catch (Exception Ex)
            {
                // Any exception, including a missing column, becomes an error status through the
                // helper. The null array tells the caller to stop.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            { }

        }


        /// <summary>
        /// Fetches one page of shape rows for the entity in stringInfo[1] through
        /// PCL1170A1.get_shapes_list. stringExpression and stringOrderBy go unchanged into
        /// p_condition and p_order_by, and the record bounds go into p_from_rec_no and p_to_rec_no.
        /// The total count comes back in p_count. This method opens no connection and starts no
        /// transaction; it only prepares the manager and calls GetDataAdapter.
        /// </summary>
        public DataSet PCL1170A1_GetShapesListsR1V1(string stringExpression,string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            // The count is set before the try, so the out parameter holds 0 on every failing path.
            intRecordCount = 0;
            try
            {


                // Command name and type are stored as members of the shared manager, which
                // GetDataAdapter then reads. They remain set after this call returns.
                objODBManager._stringCommand = "PCL1170A1.get_shapes_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Unlike the save builders, this array has no return-value slot: index 0 is
                // p_be_id, and the eight entries follow the procedure's arguments in order.
                objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[8];
                
                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];

                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraclParameters[1].Value = intRecordFrom;
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringExpression;
                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderBy;

                // p_count is Output only; the 0 assigned to it is a placeholder the provider
                // replaces.
                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[5].Value = intRecordCount;
                // The ref cursor is the only parameter here that can carry rows back; it has
                // Output direction.
                objOraclParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;
                objOraclParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;



                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed status the method returns null and intRecordCount stays 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The total object count is returned in the OUT position
                int.TryParse(objOraclParameters[5].Value.ToString(), out intRecordCount);
                // The TryParse above reads the text of p_count's value. Text "25" gives 25, while
                // text that is not a whole number leaves intRecordCount at 0 instead of throwing.
                return objDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing objDataSet does not affect the caller, because the return value is
                // taken before finally runs. Nulling stringOrderBy changes only the local
                // parameter.
                stringOrderBy = null;
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }


        /// <summary>
        /// Reads the shape with id stringID for the entity in stringInfo[1] through
        /// PCL1170A1.get_shapes_all. The DataSet from GetDataAdapter is returned whatever
        /// stringStatus says, so callers must check the status before using it.
        /// </summary>
        public DataSet PCL1170A1_GetShapesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            Oracle.DataAccess.Client.OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL1170A1.get_shapes_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[8];

                // Index 0 is reserved for the return value, so inputs start at 1. Each is sized
                // 950 and given an explicit direction, and p_cursor at index 3 is declared
                // InputOutput.
                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraclParameters[1].Direction = ParameterDirection.Input;
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraclParameters[2].Direction = ParameterDirection.Input;
                objOraclParameters[2].Value = stringID;
                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objOraclParameters[3].Direction = ParameterDirection.InputOutput;

                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraclParameters[4].Direction = ParameterDirection.Input;
                objOraclParameters[4].Value = "COLLOBORATION";

                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[5].Direction = System.Data.ParameterDirection.InputOutput;
                objOraclParameters[5].Value = stringErrorCode;

                objOraclParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[6].Direction = ParameterDirection.InputOutput;
                objOraclParameters[6].Value = stringErrorMsg;

                objOraclParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorDetails;

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;


                // GetDataAdapter uses the command set on the manager above together with this
                // array, and its status is passed straight to the caller.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in the list method, these assignments only clear locals; the DataSet already
                // returned is unaffected.
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }


        /// <summary>
        /// Saves the rows under every entity in stringBusinessUnits, then sends them, with insert
        /// and update rows marked deleted, to every entity in stringBusinessUnitsUnChecked. Both passes share
        /// one transaction.
        /// </summary>
        public string PCL1170_ShapesManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction sqlTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            // Holds the caller's entity so finally can put it back after the passes have
            // overwritten stringInfo[1].
            string stringBE_ID = "";
            string stringParentUnitID = "";
            string stringParentID = "";
            // Counts the entities processed so far. A value of 1 marks the first entity, whose
            // inserts draw fresh ids that the later entities reuse.
            int intLoopCount = 0;
            string stringDefaultParentUnit = "";

            try
            {
                // Saved before OpenConnection, so the restore in finally has a value even if
                // opening fails.
                stringBE_ID = stringInfo[1];
                //Open Sql Connection	
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return stringStatus;
                }

                // The first pass uses this sorted copy, deletes first. The second pass below walks
                // the table's Rows in their own order instead.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                sqlTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //For insert/update in groups for bes to be checked
                string stringBU = "";

                //loop for bes
                foreach (string item in stringBusinessUnits)
                {
                    // stringBusinessUnits must not be null; a foreach over a null array throws,
                    // and the catch then returns null.
                    stringBU = item;

                    #region " Store default parent unit "
                    //for parent values
                    if (intLoopCount == 0)
                    {
                        // The first entity of the checked list is recorded in
                        // stringDefaultParentUnit.
                        stringDefaultParentUnit = stringBU;
                    }
                    intLoopCount = intLoopCount + 1;
                    #endregion

                    //set be_id in info for insert/update
                    stringInfo[1] = stringBU;

                    // Every row is sent again for each entity. With 3 entities and 4 rows carrying
                    // indicators, that is 12 saves, all in the same sorted order.
                    for (intCount = 0; (intCount <= (objDataRows.Length - 1)); intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        if ((objDataRow["dml_indicator"].ToString() != ""))
                        {
                            if ((stringParentUnitID != ""))
                            {
                                stringParentID = stringParentUnitID;
                            }

                            //set id same for insert be's,so that update had taken place for other bes
                            if ((objDataRow["dml_indicator"].ToString() == "I") && intLoopCount > 1)
                            {
                                // From the second entity on, an insert row's id column already
                                // holds the id generated for the first entity, and that value
                                // becomes stringParentID.
                                stringParentID = objDataRow["id"].ToString();
                            }
                           
                            // Data Access Namespace Function
                            objODBManager.OraclParameters = PCL1170A0_ShapesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // A build failure in either pass returns before Commit, so nothing
                            // from either pass is committed.
                            if ((stringStatus != "SUCCESS"))
                            {
                                return stringStatus;
                            }

                            //the first be keeps its generated id in the row, later bes reuse it
                            if ((objDataRow["dml_indicator"].ToString() == "I"))
                            {
                                // Example: entity A inserts a new row and the builder draws
                                // sequence value X, which is written into the row's id. For entity
                                // B the builder draws another value Y, but slot 2 is replaced with
                                // X before SaveData, so both entities store the row as X. The
                                // caller's DataRow keeps X after the method returns.
                                if (intLoopCount == 1)
                                    objDataRow["id"] = objODBManager.OraclParameters[2].Value;
                                else
                                    objODBManager.OraclParameters[2].Value = stringParentID;
                            }

                            // For insert rows SaveData sees the adjusted slot 2, because the
                            // override above changes the same array the manager holds.
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if ((stringStatus != "SUCCESS"))
                            {
                                return stringStatus;
                            }
                        }
                    }
                }

                //"for delete in groups for bes to be unchecked
                if (!(stringBusinessUnitsUnChecked == null) && stringBusinessUnitsUnChecked.Length > 0)
                {
                    //loop for bes
                    foreach (string item in stringBusinessUnitsUnChecked)
                    {
                        // The second pass runs only for a non-null, non-empty unchecked list, and
                        // it changes stringInfo[1] to each of those entities in turn.
                        stringBU = item;

                        //set be_id in info for delete
                        stringInfo[1] = stringBU;

                        // Every row with an indicator goes to each unchecked entity. Delete rows
                        // keep their own delete mark; all other rows are sent with it set to "Y".
                        for (intCount = 0; (intCount <= (objDataSet.Tables[0].Rows.Count - 1)); intCount++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intCount];
                            if ((objDataRow["dml_indicator"].ToString() != ""))
                            {
                                // The original is kept as an object, so a DBNull or any other
                                // value is put back exactly as it was.
                                object objDelMark = objDataRow["delmark"];
                                if ((objDataRow["dml_indicator"].ToString() != "D"))
                                {
                                    // Rows being inserted or updated are sent to each unticked entity with the
                                    // delete mark set. The change is made on the caller's DataRow
                                    // and is put back once the parameters are built.
                                    objDataRow["delmark"] = "Y";
                                }

                                // Data Access Namespace Function
                                objODBManager.OraclParameters = PCL1170A0_ShapesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The row is restored before the status check, so it is put back
                                // even when building failed. The builder catches its own
                                // exceptions, so control always returns here.
                                if ((objDataRow["dml_indicator"].ToString() != "D"))
                                    objDataRow["delmark"] = objDelMark;
                                if ((stringStatus != "SUCCESS"))
                                {
                                    return stringStatus;
                                }

                                // As in the first pass, a failed save returns before Commit.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if ((stringStatus != "SUCCESS"))
                                {
                                    return stringStatus;
                                }
                            }
                        }
                    }
                }

                // One commit covers both passes. A failure while sending deletes to an unchecked
                // entity therefore also leaves the checked entities' writes uncommitted.
                sqlTransaction.Commit();

                return stringStatus;
            }
            catch (Exception Ex)
            {
                // The catch runs before finally, so the helper still sees stringInfo[1] set to the
                // entity of the failing pass, not the caller's entity.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Restoring stringInfo[1] below runs on every exit, so the caller's shared array
                // gets its entity back even after an early return or an exception.
                objODBManager.DisposeConnection(stringInfo);
                //Destroy Command
                objDataRows = null;
                sqlTransaction = null;
                //set previous values stored
                stringInfo[1] = stringBE_ID;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

         /// <summary>
         /// Builds the same 42-slot layout as the R1V1 builder, but fills the audit block with
         /// AuditTrialInfo1. For inserts it draws a new id into slot 2, and R2V1 reads or
         /// overwrites that slot after the array is returned. The array layout must therefore keep
         /// p_id at index 2.
         /// </summary>
         public Oracle.DataAccess.Client.OracleParameter[] PCL1170A0_ShapesR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1170A0.shapes";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[42];
                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                // Inserts draw a "SHAPE" sequence value for the current entity in stringInfo[1].
                // Other indicators send the row's id unchanged.
                if ((objDataRow["dml_indicator"].ToString() == "I"))
                {
                    objOraclParameters[2].Value = objCommonFunction.GenerateSequences("SHAPE", "SHAPE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus != "SUCCESS"))
                    {
                        return null;
                    }
                }
                else
                    objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["manufacturer_id"].ToString();
                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();

                // Reference fields start at slot 6 as in the other builders; a failure returns
                // null before the delete mark is read.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return null;
                }

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // In R2V1's second pass, this reads the temporary "Y" that the caller set on
                // non-delete rows.
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();

                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                
                //set info for audit_trail
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // AuditTrialInfo1 fills the audit block from slot 24; its failure ends the build
                // with a null array.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["host_sys_id"].ToString();
                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["description"].ToString();
                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_custom_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["custom_code"].ToString();

                //other info
                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[34].Value = "COLLABORATION";
                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[35].Value = "Y";
                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The row's rowid goes in slot 36. A table without that column makes the indexer
                // throw and the build fail.
                objOraclParameters[36].Value = objDataRow["rowid"].ToString();
                objOraclParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[37].Value = "N";

                objOraclParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorCode;

                objOraclParameters[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorMsg;

                objOraclParameters[40] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[40].Direction = ParameterDirection.InputOutput;
                objOraclParameters[40].Value = stringErrorDetails;

                objOraclParameters[41] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The row's own indicator is sent, so an insert row sent to an unchecked entity
                // still reaches the procedure as "I", with its delete mark set to "Y".
                objOraclParameters[41].Value = objDataRow["dml_indicator"].ToString();

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                //On Success
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                //Return result
                return objOraclParameters;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            { }

        }



        //For Single BE Clinet CMR1.0 Distribution
        public string PCL1170_ShapesManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends every row of the first table to each entity in stringBusinessUnits through the
            // R3V1 builder. Rows are visited in table order, and a row is sent even when its
            // indicator is empty, because the builder sends "I" and the row's own id in all cases.
            // With 2 entities and 3 rows, that is 6 inserts in one transaction.
            Oracle.DataAccess.Client.OracleTransaction sqlTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            string stringBE_ID = "";

            try
            {
                // Saved before the connection opens, so finally can restore stringInfo[1] on every
                // path.
                stringBE_ID = stringInfo[1];
                //Open Sql Connection	
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return stringStatus;
                }

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                sqlTransaction = objODBManager.objOraclConnection.BeginTransaction();

                string stringBU = "";

                //loop for bes
                foreach (string item in stringBusinessUnits)
                {
                    stringBU = item;
                    
                    //set be_id in info for insert/update
                    stringInfo[1] = stringBU;

                    // The loop reads the table's Rows directly, so the order is the table's own,
                    // not the sorted one.
                    for (intCount = 0; (intCount <= (objDataSet.Tables[0].Rows.Count - 1)); intCount++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intCount];
                        // Data Access Namespace Function
                        objODBManager.OraclParameters = PCL1170A0_ShapesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }
                    }
                }
                // The commit covers the inserts for all entities; an earlier failure returns
                // before it.
                sqlTransaction.Commit();

                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs first, and stringInfo[1] is then set back to the caller's
                // entity.
                objODBManager.DisposeConnection(stringInfo);
                //Destroy Command
                objDataRows = null;
                sqlTransaction = null;
                //set previous values stored
                stringInfo[1] = stringBE_ID;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        //For Single BE Clinet CMR1.0 Distribution

        public Oracle.DataAccess.Client.OracleParameter[] PCL1170A0_ShapesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder targets PSC1170A0.shapes rather than PCL1170A0.shapes. It draws no
            // sequence value: p_id comes from the row, so the row must already carry its id.
            // p_dml_indicator is fixed to "I" whatever the row says. R3V1 and R2V6 both use it.
            stringCommandText = "PSC1170A0.shapes";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[42];
                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["manufacturer_id"].ToString();
                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();

                // Slots 6 onward come from ReferenceFieldInfo, the same as the PCL builders.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return null;
                }

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();

                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";

                //set info for audit_trail
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["host_sys_id"].ToString();
                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["description"].ToString();
                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_custom_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["custom_code"].ToString();


                //other info
                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[34].Value = "COLLABORATION";
                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[35].Value = "Y";
                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[36].Value = objDataRow["rowid"].ToString();
                objOraclParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[37].Value = "N";

                objOraclParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorCode;

                objOraclParameters[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorMsg;

                objOraclParameters[40] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[40].Direction = ParameterDirection.InputOutput;
                objOraclParameters[40].Value = stringErrorDetails;

                objOraclParameters[41] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The row's indicator is ignored here; every row built by this method is sent as
                // an insert.
                objOraclParameters[41].Value = "I";

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                //On Success
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                //Return result
                return objOraclParameters;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            { }
        }


       
        /// <summary>
        /// Saves each row first for the head-office entity found in stringInfo[1], then for each
        /// entity listed in configuration as BE_ID1 to BE_IDn, where n is the NoOfBE setting. For
        /// each listed entity, the row's column of the same name chooses what is sent: an empty
        /// value skips that entity, "DELMARK" sends the row with DELMARK "Y", "UNDELMARK" sends it
        /// with "N", and "I" turns an update into an insert. Any other value sends the row
        /// unchanged. After each save, the row's DML_INDICATOR and DELMARK are put back, so every
        /// pass starts from the caller's values.
        /// </summary>
        public string PCL1170_ShapesManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction sqlTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringHeadOffice = string.Empty;
            string stringBE = string.Empty;
            string stringCheck = string.Empty;
            string stringAction = string.Empty;
            string stringDelmark = string.Empty;
            string stringCommandText;
            
            int intCount;
            int intCol;
            // The default of 5 is replaced by the NoOfBE setting before it is used.
            short intMaxNBrBE = 5;
            // boolCallSeq is true when declared and nothing in this method sets it false.
            bool boolCallSeq = true;
            bool boolNonUpdateDelmark = false;
            bool boolHOBreak = false;
            try
            {
                
                // Read before the connection opens. A missing NoOfBE key or a non-numeric value
                // throws here; the catch returns null, and finally still calls DisposeConnection.
                // Example: "3" gives passes 0 to 3, so four saves per row at most.
                intMaxNBrBE = System.Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // The entity passed in stringInfo[1] is treated as the head office for pass 0 and
                // is restored in finally.
                stringHeadOffice = stringInfo[1];
                //Open Sql Connection	
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return stringStatus;
                }

                // No sorted copy is made here; the rows below are visited in table order.
                sqlTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount <= (objDataSet.Tables[0].Rows.Count - 1); intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];

                    // Reset per row, so the first insert pass of each row can set it again.
                    boolNonUpdateDelmark = false;
                    // The bound is inclusive, so there is one pass for the head office (intCol 0)
                    // plus one for each of BE_ID1 to BE_IDn.
                    for (intCol = 0; intCol <= intMaxNBrBE; intCol++)
                    {
                        //To Ensure Final DML_INDICATOR and DELMARK will be in HO process else use Saved DML_INDICATOR and DELMARK
                        stringAction = objDataRow["DML_INDICATOR"].ToString();
                        // Both values are re-read at the start of each pass. Since the previous
                        // pass restored the row after saving, they are the caller's values again.
                        stringDelmark = objDataRow["DELMARK"].ToString();

                        if (intCol != 0)
                        {
                            // The setting BE_ID plus the pass number gives an entity id, and that
                            // id is also the name of a column in the row. A missing setting or
                            // column throws and ends the whole save without a commit.
                            stringBE = ConfigurationManager.AppSettings["BE_ID" + intCol.ToString()].ToString();
                            stringCheck = objDataRow[stringBE].ToString();
                        }

                        // For the head-office pass, stringCheck is "NORMAL", which matches none of
                        // the cases below, so the row is sent as the caller left it.
                        if (intCol == 0)
                        {
                            //For HO
                            stringInfo[1] = stringHeadOffice;
                            stringCheck = "NORMAL";
                        }
                        else
                        {
                            //For BEs
                            stringInfo[1] = stringBE;
                        }

                        // An empty value in the entity's column skips that entity for this row;
                        // nothing is built or saved for it.
                        if (boolCallSeq && stringCheck.Length > 0)
                        {
                        
                            if (stringCheck == "DELMARK")//Check BE is checked in TreeView
                            {//To Trigger AST IModule_Delete which is used to CheckReferenceIDUsage
                                objDataRow["DELMARK"] = "Y";
                            }
                            else if (stringCheck == "UNDELMARK")
                            {//To Trigger AST IModule_Update which is used to ReGenerate Ref. ID 
                                objDataRow["DELMARK"] = "N";
                            }
                            else if (stringCheck == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            {//Insert Operation is Performed for a new RECORD for a newly checked BE_ID in IUD_Trigger
                                objDataRow["DML_INDICATOR"] = "I";
                            }

                            // After the adjustments above, a row whose indicator is still empty is
                            // not sent.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {


                                if ((stringAction != "U" && objDataRow["DML_INDICATOR"].ToString() == "I") && !boolNonUpdateDelmark)
                                //No Previous DB Va;ue Exists so We will Set the Parent Values as False to make an Insert in All BEs
                                {
                                    // Both flags are set when a row that was not an update is
                                    // being sent as an insert. boolNonUpdateDelmark is reset for
                                    // each row; boolHOBreak keeps its value for the rows after it.
                                    boolNonUpdateDelmark = true;
                                    boolHOBreak = true;
                                }
                                //Passing objDataRow and GenerateRefModeSequence=False for ID_GENERATION for Delete,Update HO DB insert Be_All
                                objODBManager.OraclParameters = PCL1170A0_ShapesR1V6(objDataRow, boolHOBreak, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The flag is passed in the builder's boolCallSeq position, and a
                                // failed build returns before any commit.
                                if ((stringStatus != "SUCCESS"))
                                {
                                    return stringStatus;
                                }

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if ((stringStatus != "SUCCESS"))
                                {
                                    return stringStatus;
                                }
                                // The restore happens only after a successful save. Example: a "U"
                                // row whose entity column holds "I" is sent as "I" to that entity,
                                // then set back to "U" before the next entity's pass.
                                objDataRow["DML_INDICATOR"] = stringAction;
                                objDataRow["DELMARK"] = stringDelmark;
                                stringDelmark = "";
                                stringAction = "";
                            }

                        }

                    }
                }
                // A single commit covers the head office and every entity for every row.
                sqlTransaction.Commit();

                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // After DisposeConnection, stringInfo[1] is set back to the head-office value
                // taken at entry.
                objODBManager.DisposeConnection(stringInfo);
                //Destroy Command
                objDataRows = null;
                sqlTransaction = null;
                //set previous values stored
                stringInfo[1] = stringHeadOffice;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

         /// <summary>
         /// Builds the 42-slot PCL1170A0.shapes array. A new id is drawn only when the indicator is
         /// "I" and the current entity equals the HQ_BE_ID setting. That id is also written into
         /// the row, so the entity passes that follow send the same id. Example: with the head
         /// office equal to HQ_BE_ID, pass 0 draws id X and stores it in the row, and an entity
         /// whose column holds "I" then inserts with X. The id written to the row is not undone, so
         /// the caller sees X afterwards.
         /// </summary>
         public Oracle.DataAccess.Client.OracleParameter[] PCL1170A0_ShapesR1V6(DataRow objDataRow, bool boolCallSeq, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1170A0.shapes";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[42];
                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                // A missing HQ_BE_ID setting throws here; the catch turns it into an error status
                // and a null array.
                if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
                {
                    objDataRow["id"] = objOraclParameters[2].Value = objCommonFunction.GenerateSequences("SHAPE", "SHAPE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus != "SUCCESS"))
                    {
                        return null;
                    }
                }
                else
                    objOraclParameters[2].Value = objDataRow["id"].ToString();
                
                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["manufacturer_id"].ToString();
                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();
               
                // Reference fields are filled from slot 6 as in the other builders.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return null;
                }

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();

                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";
                
                //set info for audit_trail
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["host_sys_id"].ToString();
                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["description"].ToString();
                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_custom_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["custom_code"].ToString();

                //other info
                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[34].Value = "COLLABORATION";
                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[35].Value = "Y";
                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid is copied as text from the row; the other slots follow the same layout as
                // the R1V1 builder.
                objOraclParameters[36].Value = objDataRow["rowid"].ToString();
                objOraclParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[37].Value = "N";

                objOraclParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorCode;

                objOraclParameters[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorMsg;

                objOraclParameters[40] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[40].Direction = ParameterDirection.InputOutput;
                objOraclParameters[40].Value = stringErrorDetails;

                objOraclParameters[41] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The indicator sent is the row's value at build time, which includes the
                // per-entity change made by the caller, such as "U" turned into "I".
                objOraclParameters[41].Value = objDataRow["dml_indicator"].ToString();

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                //On Success
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                //Return result
                return objOraclParameters;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            { }

        }


        /// <summary>
        /// Saves every row that has an indicator under the entity in stringInfo[1] through the R3V1
        /// builder. Each row is therefore sent to PSC1170A0.shapes as an insert carrying its own
        /// id, whatever its indicator. Rows are visited in table order, and stringInfo is not
        /// changed here.
        /// </summary>
        public string PCL1170_ShapesManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction sqlTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            

            try
            {
                
                //Open Sql Connection	
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return stringStatus;
                }

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                sqlTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; (intCount <= (objDataSet.Tables[0].Rows.Count - 1)); intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];
                    // Only an empty indicator skips a row; "U" and "D" rows are still sent as
                    // inserts by the builder.
                    if ((objDataRow["DML_INDICATOR"].ToString() != ""))
                    {
                        // Data Access Namespace Function
                        objODBManager.OraclParameters = PCL1170A0_ShapesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }
                    }
                }

                // The commit is reached only if every row was saved with "SUCCESS".
                sqlTransaction.Commit();

                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                //Destroy Command
                objDataRows = null;
                sqlTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
               
            }
        }

        /// <summary>
        /// Saves rows under the entity in stringInfo[1] through the CMR1V1 builder and a SaveData
        /// overload that also returns an id. The id is kept in the stringPrimaryID field. After
        /// commit, the id from the last saved row is returned in stringOutputResult[0].
        /// </summary>
        public string PCL1170_ShapesManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction sqlTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {
                //Open Sql Connection	
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return stringStatus;
                }

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                sqlTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; (intCount <= (objDataSet.Tables[0].Rows.Count - 1)); intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];
                    // As in R2V6, rows are taken in table order and those with an empty indicator
                    // are skipped.
                    if ((objDataRow["DML_INDICATOR"].ToString() != ""))
                    {
                        // Data Access Namespace Function
                        objODBManager.OraclParameters = PCL1170A0_ShapesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }
                        // This overload writes into the stringPrimaryID field, so each row
                        // overwrites the id from the previous one. Because the builder reads that
                        // field into p_id_1, each row after the first starts with the previous
                        // row's id there.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }
                    }
                }
                
                sqlTransaction.Commit();
                // A new three-element result array replaces whatever SaveData returned, and only
                // index 0 is set. When no row had an indicator, stringPrimaryID keeps its earlier
                // value, so index 0 can hold an id from a previous call on this instance.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                //Destroy Command
                objDataRows = null;
                sqlTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Builds a 44-slot PCL1170A0.shapes array. It adds p_sync_status at slot 34, which moves
        /// the control, error and indicator parameters one place later than in the 42-slot
        /// builders, and ends with the Output parameter p_id_1 at 43. As in R1V6, a new id is drawn
        /// only for inserts under the HQ_BE_ID entity and is written back into the row.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1170A0_ShapesCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL1170A0.shapes";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[44];
                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                // A missing HQ_BE_ID setting throws here, and the catch reports it as an error
                // status.
                if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
                {
                    objDataRow["id"] = objOraclParameters[2].Value = objCommonFunction.GenerateSequences("SHAPE", "SHAPE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus != "SUCCESS"))
                    {
                        return null;
                    }
                }
                else
                    objOraclParameters[2].Value = objDataRow["id"].ToString();
                
                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["manufacturer_id"].ToString();
                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return null;
                }

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();

                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";

                //set info for audit_trail
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["host_sys_id"].ToString();
                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["description"].ToString();
                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_custom_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["custom_code"].ToString();
                // sync_status must exist as a column in the row; the other builders do not read
                // it.
                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_sync_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[34].Value = objDataRow["sync_status"].ToString();

                //other info
                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[35].Value = "COLLABORATION";
                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[36].Value = "Y";
                objOraclParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[37].Value = objDataRow["rowid"].ToString();
                objOraclParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[38].Value = "N";

                objOraclParameters[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorCode;

                objOraclParameters[40] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[40].Direction = ParameterDirection.InputOutput;
                objOraclParameters[40].Value = stringErrorMsg;

                objOraclParameters[41] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[41].Direction = ParameterDirection.InputOutput;
                objOraclParameters[41].Value = stringErrorDetails;

                objOraclParameters[42] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOraclParameters[42].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is an Output parameter sized 950. Its starting value is the current
                // stringPrimaryID.
                objOraclParameters[43] = new Oracle.DataAccess.Client.OracleParameter("p_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraclParameters[43].Direction = ParameterDirection.Output;
                objOraclParameters[43].Value = stringPrimaryID;

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                //On Success
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                //Return result
                return objOraclParameters;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            { }

        }
        /// <summary>
        /// Saves rows that have an indicator under the entity in stringInfo[1] through
        /// PSC1170A0.shapes, with every row sent as an insert. A failure to begin the transaction
        /// is reported separately, with its own message, before any row is processed.
        /// </summary>
        public string PSC1170_ShapesManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction sqlTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {
                //Open Sql Connection	
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return stringStatus;
                }

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // The inner catch handles only BeginTransaction. It returns the helper's status
                // instead of null, and the outer finally still disposes the connection.
                try
                {
                    sqlTransaction = objODBManager.objOraclConnection.BeginTransaction();

                }
                catch (Exception Ex)
                {
                    objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                    // This overwrites the second entry of the output array returned by the helper
                    // with a fixed text, so the caller sees that message in place of the helper's.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }
                
                // Rows are taken in table order; an empty indicator skips the row.
                for (intCount = 0; (intCount <= (objDataSet.Tables[0].Rows.Count - 1)); intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];
                    if ((objDataRow["DML_INDICATOR"].ToString() != ""))
                    {
                        // Data Access Namespace Function
                        objODBManager.OraclParameters = PSC1170A0_ShapesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS"))
                        {
                            return stringStatus;
                        }
                    }
                }

                // The commit covers every row sent in this call.
                sqlTransaction.Commit();;

                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                //Destroy Command
                objDataRows = null;
                sqlTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Builds the same 42-slot PSC1170A0.shapes array as the R3V1 builder: p_id comes straight
        /// from the row, no sequence value is drawn, and p_dml_indicator is fixed to "I".
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PSC1170A0_ShapesCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC1170A0.shapes";

            try
            {
                Oracle.DataAccess.Client.OracleParameter[] objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[42];
                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The row's id is sent as it stands, so the row must already hold the id it should
                // have in this database.
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_manufacturer_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["manufacturer_id"].ToString();
                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["remarks"].ToString();


                // Slots 6 onward come from ReferenceFieldInfo; a failed status ends the build with
                // null.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                {
                    return null;
                }

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["delmark"].ToString();

                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "UNSEND";
                objOraclParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[23].Value = "APPLICATION";

                //set info for audit_trail
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["host_sys_id"].ToString();
                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["description"].ToString();
                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_custom_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["custom_code"].ToString();

                //other info
                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[34].Value = "COLLABORATION";
                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[35].Value = "Y";
                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[36].Value = objDataRow["rowid"].ToString();
                objOraclParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[37].Value = "N";

                objOraclParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorCode;

                objOraclParameters[39] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorMsg;

                objOraclParameters[40] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[40].Direction = ParameterDirection.InputOutput;
                objOraclParameters[40].Value = stringErrorDetails;

                objOraclParameters[41] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The row's indicator is not consulted here; the caller has already skipped rows
                // whose indicator is empty.
                objOraclParameters[41].Value = "I";
               

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                
                //On Success
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                //Return result
                return objOraclParameters;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            { }

        }
    }

#region "CLS End"

#endregion

} //end of root namespace
