/*
 * Saves rows of a specifications DataSet to an Oracle database through stored procedures, and
 * reads specifications back as DataSets. Each manipulation method opens the connection held in
 * objODBManager and begins one transaction. It walks the rows of the first table, asks a matching
 * parameter builder for an OracleParameter array and a command name, and hands both to SaveData.
 * It commits only after every row succeeds. Some variants replay the rows once per BE id, taken
 * from caller arrays or from AppSettings, by rewriting stringInfo[1] and restoring it in finally.
 * Any status other than SUCCESS ends the method at once. An exception goes to
 * objCommonFunction.Exception, and the method then returns null.
 */
#region

using System;
using System.Configuration;
using System.Data;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    ///     <para> Description            : Class for Specifications table management functionalities</para>
    ///     <para> Created On/Ref. No     : 13/02/2015/PD-PCL1180-Specifications-D</para>
    ///     <para> Created On/Ref. No     : 09/03/2015/PD-PCL1180-Specifications-DA</para>
    ///     <para> Created On/Ref. No     : 09/10/2015/PD-PCL1180-Specifications-S</para>
    ///     <para> Created On/Ref. No     : 29/10/2015/PD-PCL1180-Specifications-CM-BU</para>
    ///     <para> Created On/Ref. No     : 08/12/2015/PD-PCL1180-Specifications-MH</para>
    ///     <para> Created On/Ref. No     : 08/12/2015/PD-PCL1180-Specifications-CM</para>
    /// </summary>
    public class clsSpecifications
    {
        /// <summary>
        ///     Represents Oracle Connection
        /// </summary>
        private clsOracleDataBaseManager objODBManager;

        /// <summary>
        ///     Represents instance of Common Function Class
        /// </summary>
        private readonly clsCommonFunction objCommonFunction;

        /// <summary>
        ///     To hold Error code
        /// </summary>
        private readonly string stringErrorCode;

        /// <summary>
        ///     To hold Error details
        /// </summary>
        private readonly string stringErrorDetails;

        /// <summary>
        ///     To hold Error msg
        /// </summary>
        private readonly string stringErrorMsg;

        /// <summary>
        ///     To hold return Value 
        /// </summary>
        private string stringPrimaryID;

        /// <summary>
        ///     <para> Created On/Ref No      : 13/02/2015 /PD-PCL1180-Specifications-D</para>
        ///     <para> Created On/Ref No      : 09/03/2015 /PD-PCL1180-Specifications-DA</para>
        ///     <para> Description            : Default Constructor </para> 
        /// </summary>
        public clsSpecifications()
        {
            // objODBManager is the single connection wrapper for this instance. Every manipulation
            // method opens and disposes it and stores parameters and command settings on it. Two
            // calls running at once on one instance would therefore share that state.
            objODBManager = new clsOracleDataBaseManager();
            // objCommonFunction supplies SPEC sequence values, the reference and audit parameter
            // blocks, and the exception handling that fills stringStatus and stringOutputResult.
            // The readonly error fields are not assigned in this constructor. They keep their
            // default value when used as the starting values of the InputOutput error parameters.
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 13/02/2015 /PD-PCL1180-Specifications-D</para>
        ///     <para> Created On/Ref No      : 09/03/2015 /PD-PCL1180-Specifications-DA</para>
        ///     <para> Description            : Destructor </para> 
        /// </summary>
        ~clsSpecifications()
        {
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 16/03/2015/PD-PCL1180-Specifications-D</para>
        ///     <para> Created On/Ref No      : 09/03/2015 /PD-PCL1180-Specifications-DA</para>
        ///     <para> Description            : To Manipulate Specifications - Insert,Update and Delete</para> 
        /// </summary>
        /// <param name="objDataSet">To hold Specifications dataset</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Error Message</param>
        /// <returns name="stringStatus">return status message</returns>  
        public string PCL1180_SpecificationsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Declared before the try so finally can clear it. It stays default when
            // OpenConnection fails. Commit is reached only after every marked row has been saved.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction = default(Oracle.DataAccess.Client.OracleTransaction);
            DataRow objDataRow = default(DataRow);
            // This five-element array is only a placeholder. Select replaces it with an array
            // sized to the table.
            var objDataRows = new DataRow[5];
            string stringCommandText = string.Empty;
            int intCounter;
            try
            {
                // OpenConnection fills both out parameters. If the status is not SUCCESS, that
                // status is returned before any transaction begins, but finally still calls
                // DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return (stringStatus);
                // Select with an empty filter returns every row of the first table, sorted
                // ascending by DML_INDICATOR. Rows marked U, I, D and empty come back as empty, D,
                // I, U. Deletes therefore reach the procedure before inserts, and inserts before
                // updates.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // The transaction is begun on the connection that OpenConnection opened. It is
                // committed once after the loop, not per row.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The loop runs once per sorted row. With an empty table it does nothing, and the
                // SUCCESS status from OpenConnection is returned after the commit.
                for (intCounter = 0; intCounter < Convert.ToInt32(objDataRows.Length); intCounter = intCounter + 1)
                {
                    // Rows are taken from the sorted array, not from Tables[0].Rows, so the
                    // ordering from Select holds for the saves.
                    objDataRow = objDataRows[intCounter];
                    // A row whose indicator is empty or DBNull (ToString gives an empty string for
                    // both) counts as unchanged and is skipped without touching the database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //---PCL1180A0.1
                        objODBManager.OraclParameters = PCL1180A0_SpecificationsR1V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus,
                            out stringOutputResult);
                        // A builder failure stops the batch before SaveData runs for this row. The
                        // method returns here, so Commit is never reached for the rows already
                        // sent.
                        if (stringStatus != "SUCCESS") return (stringStatus);
                        // SaveData runs the command named by the builder with the array just
                        // stored in objODBManager.OraclParameters. That assignment must therefore
                        // come before this call.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save returns at once, leaving the remaining sorted rows unsent
                        // and the transaction uncommitted.
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }


                // One commit covers every row of the batch. It is reached only when every builder
                // and SaveData call reported SUCCESS.
                objOracleTransaction.Commit();
                // stringStatus holds the result of the last SaveData call, or of OpenConnection
                // when no row was marked.
                return (stringStatus);
            }
            catch (Exception exception)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception.
                // The method then returns null instead of a status, so callers must treat null as
                // failure and read the out parameters.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit: early status returns, the catch, and after
                // Commit.
                objODBManager.DisposeConnection(stringInfo);
                // Clearing locals here cannot change the return value, which C# has already
                // evaluated before finally runs.
                objDataRows = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 16/03/2015/PD-PCL1180-Specifications-D</para>
        ///     <para> Created On/Ref No      : 09/03/2015 /PD-PCL1180-Specifications-DA</para>
        ///     <para> Description            : To fill the parameters</para>   
        /// </summary>
        /// <param name="objDataRow">To hold the specification datarow</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringCommandText">To hold stored procedure name</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Status Message</param>
        /// <returns name="objOraclParameters">Array of Oracle Parameters</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1180A0_SpecificationsR1V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try, so the out value is set even when
            // building fails.
            stringCommandText = "PCL1180A0.specifications";
            try
            {
                // Slots are positional. Slot 0 is the return value. Slots 1–4, 20–22 and 29–36 are
                // set in this method. Slots 5–19 are left to ReferenceFieldInfo and 23–28 to
                // AuditTrialInfoP, for 37 slots in all.
                var objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[37];

                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] is the BE id the row is written under. Callers that loop over
                // several BEs change it before each call.
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Only an insert can receive a newly generated id. Updates and deletes always send
                // the id already held in the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // When stringInfo[0] starts with neither of the two prefixes tested here, a
                    // new SPEC sequence value becomes p_id. With either prefix, the insert sends
                    // the row's own id instead.
                    if (!(stringInfo[0].StartsWith("G8CLSR1V9") || stringInfo[0].StartsWith("G8CLSR1V10")))
                    {
                        // The generated value goes straight into the parameter. The row's id
                        // column is not updated, so the DataSet still holds its old id after the
                        // save.
                        objOraclParameters[2].Value = objCommonFunction.GenerateSequences("SPEC", "SPEC", "Y", stringInfo,
                            out stringStatus, out stringOutputResult);
                        // If sequence generation fails, null is returned with the status
                        // GenerateSequences set. The caller sees a non-SUCCESS status and skips
                        // SaveData.
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        objOraclParameters[2].Value = objDataRow["id"].ToString();
                }
                else
                    objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_description",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DataRow values go through ToString, so DBNull in description or host_sys_id is
                // sent as an empty string. A missing column makes the indexer throw into the
                // catch.
                objOraclParameters[3].Value = objDataRow["description"].ToString();

                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["host_sys_id"].ToString();

                // ReferenceFieldInfo is given start index 5 and the same array, and writes into it
                // in place. Its status is checked so that an array is never returned after it
                // reports failure.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_delmark carries the row's DELMARK text as it stands. Callers that mark rows
                // deleted change that column before calling the builder.
                objOraclParameters[20].Value = objDataRow["delmark"].ToString();

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Every row built here is sent with p_gw_status UNSEND, whatever the row itself
                // holds.
                objOraclParameters[21].Value = "UNSEND";


                //Add 21/09/2015 - GW
                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_data_source",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_data_source is the fixed text APPLICATION for every row sent through this
                // builder.
                objOraclParameters[22].Value = "APPLICATION";


                // AuditTrialInfoP fills from slot 23. Slot 29 is the next one this method sets
                // itself.
                objCommonFunction.AuditTrialInfoP(23, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);

                // A failed audit block returns null before the trailing parameters are created, so
                // the caller never receives a half-built array.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[29] = new Oracle.DataAccess.Client.OracleParameter("g_module_name",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // g_module_name is the fixed text COLLABORATION for every row.
                objOraclParameters[29].Value = "COLLABORATION";

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_update_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_update_id is always Y here.
                objOraclParameters[30].Value = "Y";

                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_rowid",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_rowid is read from the row's rowid column. The DataSet given to any
                // manipulation method must carry that column, or the indexer throws and the method
                // returns null.
                objOraclParameters[31].Value = objDataRow["rowid"].ToString();

                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_commit",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_commit is sent as N. The manipulation methods commit their own transaction
                // once after all rows.
                objOraclParameters[32].Value = "N";

                // The three error parameters are InputOutput. Their declared sizes of 100, 4000
                // and 4000 bound how much text the procedure can write back into them.
                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_error_code",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[33].Direction = ParameterDirection.InputOutput;
                objOraclParameters[33].Value = stringErrorCode;

                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[34].Direction = ParameterDirection.InputOutput;
                objOraclParameters[34].Value = stringErrorMsg;

                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_error_details",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                objOraclParameters[35].Value = stringErrorDetails;

                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // p_dml_indicator has size 1 and carries the row's own indicator, so one procedure
                // name serves inserts, updates and deletes.
                objOraclParameters[36].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but placed in slot 0. Only the index
                // decides its position in the array.
                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only here. Every earlier exit returns null with the status left
                // by the helper that failed.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOraclParameters);
            }
            catch (Exception exception)
            {
                // Exceptions while building, such as a missing column, are turned into a status by
                // Exception. Null is returned, so the caller's status check stops the batch.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 16/03/2015/PD-PCL1180-Specifications-D</para>
        ///     <para> Created On/Ref No      : 09/03/2015 /PD-PCL1180-Specifications-DA</para>
        ///     <para> Description            : To get all Specifications in datatable based on search expression with pagination</para>   
        /// </summary>
        /// <param name="stringExpression">To hold search condition</param>
        /// <param name="stringOrderBy">To hold sort condition</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="intRecordFrom">To hold starting record no</param>
        /// <param name="intRecordTo">To hold ending record no</param>
        /// <param name="intRecordCount">To return total record</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Status Message</param>
        /// <returns name="objDataSet"> Returns list of Specifications</returns> 
        public DataSet PCL1180A1_GetSpecificationsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Declared outside the try so finally can clear it.
            Oracle.DataAccess.Client.OracleParameter[] objOraclParameters;
            var objDataSet = new DataSet();
            // intRecordCount is set to 0 first, so every path that returns without reaching the
            // parse leaves the out count at 0.
            intRecordCount = 0;

            try
            {
                // The command name and type are stored on objODBManager, where GetDataAdapter
                // reads them. Setting them here overwrites whatever an earlier call left.
                objODBManager._stringCommand = "PCL1180A1.get_specifications_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eight positional parameters: inputs in slots 0–4, then the Output count, the
                // Output cursor, and an InputOutput error message. This procedure has no
                // return-value slot.
                objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[8];
                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("p_be_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] supplies the BE id the list is read for.
                objOraclParameters[0].Value = stringInfo[1];
                
                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no",
                    Oracle.DataAccess.Client.OracleDbType.Int32);
                // intRecordFrom and intRecordTo are passed through unchecked. A caller asking for
                // records 11 to 20 sends 11 and 20, and a from value above the to value is sent as
                // it is.
                objOraclParameters[1].Value = intRecordFrom;
                
                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no",
                    Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;
                
                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_condition",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringExpression and stringOrderBy are sent as plain text for the procedure to
                // apply. Nothing in this method parses or checks them.
                objOraclParameters[3].Value = stringExpression;
                
                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_order_by",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderBy;
                
                objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_count",
                    Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count is Output only. The 0 written to Value is just a starting value that the
                // call replaces.
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[5].Value = intRecordCount;
                
                // The ref cursor is the result set that GetDataAdapter loads into the returned
                // DataSet.
                objOraclParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor",
                    Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;

                objOraclParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                // The error message starts from the default value of the readonly field and has
                // room for 4000 characters of returned text.
                objOraclParameters[7].Value = stringErrorMsg;
                
                // GetDataAdapter runs the stored command with this array and sets the status. The
                // DataSet it returns replaces the empty one created above.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus,
                    out stringOutputResult);

                // On failure the method returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS") return (null);

                // The count is read from the output parameter only after the call. If its text
                // does not parse as an int, TryParse sets intRecordCount to 0. An output value of
                // 57 gives intRecordCount 57.
                int.TryParse(objOraclParameters[5].Value.ToString(), out intRecordCount);
                return (objDataSet);
            }
            catch (Exception exception)
            {
                // An exception returns null with the status and messages filled by Exception.
                // intRecordCount stays 0.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // These assignments do not change the DataSet already chosen as the return value.
                // stringOrderBy is a by-value parameter, so the caller's string is unaffected.
                stringOrderBy = null;
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 16/03/2015/PD-PCL1180-Specifications-D</para>
        ///     <para> Created On/Ref No      : 09/03/2015 /PD-PCL1180-Specifications-DA</para>
        ///     <para> Description            : To get last inserted Specifications</para>
        /// </summary>
        /// <param name="stringID">To hold Specifications ID </param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringStatus"> To hold Status</param>
        /// <param name="stringOutputResult">To hold Status Message</param>
        /// <returns name="objDataSet"></returns> 
        public DataSet PCL1180A1_GetSpecificationsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Declared outside the try so finally can clear it.
            Oracle.DataAccess.Client.OracleParameter[] objOraclParameter;
            var objDataSet = new DataSet();
            try
            {
                // This read uses get_specifications_all with a single id, not the paged list
                // procedure.
                objODBManager._stringCommand = "PCL1180A1.get_specifications_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 holds the return value and slots 1–7 the named parameters. Every named
                // parameter is sized 950 except the error code and the two 4000-character error
                // texts.
                objOraclParameter = new Oracle.DataAccess.Client.OracleParameter[8];

                objOraclParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraclParameter[1].Direction = ParameterDirection.Input;
                // The BE id again comes from stringInfo[1], so the id is looked up under the
                // caller's current BE.
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraclParameter[2].Direction = ParameterDirection.Input;
                // stringID is sent as p_id without any check, so an empty or null id is passed to
                // the procedure as it is.
                objOraclParameter[2].Value = stringID;

                objOraclParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_cursor",
                    Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // Unlike the list method, the cursor here is declared InputOutput and is given no
                // starting value.
                objOraclParameter[3].Direction = ParameterDirection.InputOutput;

                objOraclParameter[4] = new Oracle.DataAccess.Client.OracleParameter("g_module_name",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraclParameter[4].Direction = ParameterDirection.Input;
                objOraclParameter[4].Value = "COLLOBORATION";

                objOraclParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_error_code",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameter[5].Direction = ParameterDirection.InputOutput;
                // The error code and texts start from the readonly fields' default values. The
                // procedure can return up to 100 and 4000 characters in them.
                objOraclParameter[5].Value = stringErrorCode;

                objOraclParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameter[6].Direction = ParameterDirection.InputOutput;
                objOraclParameter[6].Value = stringErrorMsg;


                objOraclParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_details",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorDetails;

                objOraclParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                // The return-value slot is filled last but sits at index 0, so it still leads the
                // array.
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter fills the DataSet from the cursor and sets stringStatus.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus,
                    out stringOutputResult);

                // The DataSet is returned without checking stringStatus. On a failed read the
                // caller gets whatever GetDataAdapter returned together with the failure status,
                // so callers must check the status themselves.
                return (objDataSet);
            }
            catch (Exception exception)
            {
                // Exceptions become a status through Exception, and null is returned.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOraclParameter = null;
                objDataSet = null;
                objOraclParameter = null;
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 25/03/2015 /PD-PCL1180-Specifications-S</para>
        ///     <para> Description            : To Manipulate Specifications from Specification table table while Active BU is '00000002'- Insert,Update and Delete</para> 
        /// </summary>
        /// <param name="objDataSet">To hold Specifications dataset</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Error Message</param>
        /// <returns name="stringStatus">return status message</returns>  
        public string PCL1180_SpecificationsManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Declared before the try so finally can clear it. It is committed only after both the
            // checked and the unchecked BE loops succeed.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction = default(Oracle.DataAccess.Client.OracleTransaction);
            DataRow objDataRow = default(DataRow);
            var objDataRows = new DataRow[5];
            // stringIdForTempBe and stringID start empty. Insert rows take their id column from
            // stringID inside the first loop.
            string stringCommandText = string.Empty; var stringBackupBE = ""; var stringIdForTempBe = "";
            string stringTempIDForInsert = ""; 
            // intRowCounter counts BE passes, so only the first entry of stringBusinessUnits is
            // recorded in stringTempIDForInsert.
            int intCounter; int intRowCounter = 0; string stringID = "";
            try
            {
                // The caller's BE id is saved before either loop overwrites stringInfo[1]. finally
                // can then put it back into the caller's shared array.
                stringBackupBE = stringInfo[1];

                // If the connection cannot be opened, its status is returned. finally still
                // disposes the connection and restores stringInfo[1].
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return (stringStatus);
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // One transaction spans every BE pass of both loops, so all BEs are committed
                // together or not at all.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //To Insert for all selected BE
                foreach (string stringBe in stringBusinessUnits)
                {
                    // Only the first BE in stringBusinessUnits is stored in stringTempIDForInsert.
                    if (intRowCounter == 0)
                        stringTempIDForInsert = stringBe;
                    intRowCounter++;

                    // The builder and SaveData both read stringInfo[1], so every save in this pass
                    // goes under stringBe.
                    stringInfo[1] = stringBe;
                    // Each checked BE replays every sorted row. Three BEs and four marked rows
                    // give twelve builder and SaveData calls inside one transaction.
                    for (intCounter = 0; intCounter < Convert.ToInt32(objDataRows.Length); intCounter = intCounter + 1)
                    {
                        // The same DataRow objects are reused in every BE pass, so changes made to
                        // a row in one pass are seen by the next.
                        objDataRow = objDataRows[intCounter];
                        // Rows with an empty indicator are skipped for every BE.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // stringID takes stringIdForTempBe only when that value is non-empty;
                            // otherwise it keeps its last value, which starts empty. Insert rows
                            // then get stringID in their id column before the builder runs. The
                            // R2V1 builder still generates a fresh SPEC sequence for p_id on every
                            // insert, so each BE's insert receives its own generated id.
                            if (stringIdForTempBe != "") stringID = stringIdForTempBe;
                            //check whether the dml_indiator is 'Insert'
                            //assign the id for all the SBE where insert is happening
                            if (objDataRow["dml_indicator"].ToString() == "I") objDataRow["id"] = stringID;

                            //---PCL1180A0.1
                            objODBManager.OraclParameters = PCL1180A0_SpecificationsR2V1(objDataRow, stringInfo,
                                out stringCommandText, out stringStatus,
                                out stringOutputResult);
                            // A builder failure returns at once. Later BEs are not processed, and
                            // finally restores stringInfo[1].
                            if (stringStatus != "SUCCESS") return (stringStatus);
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // A failed save ends both loops without committing anything.
                            if (stringStatus != "SUCCESS") return (stringStatus);
                        }
                    }
                }

                //For unchecked BE.
                //update the delmark field to 'Y' for all the remaining BE except the checked BE.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    // Each unchecked BE receives every marked row again with DELMARK set to Y,
                    // except rows marked D, which keep their own DELMARK. This loop runs only when
                    // the array is non-null and non-empty.
                    foreach (string stringBe in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = stringBe;
                        // This loop walks Tables[0].Rows in stored order, not the sorted array, so
                        // rows are not grouped by indicator here. Insert rows still hold the id
                        // written into them by the first loop.
                        for (intCounter = 0; intCounter < Convert.ToInt32(objDataSet.Tables[0].Rows.Count);
                            intCounter = intCounter + 1)
                        {
                            // Rows come straight from the table. A row changed in the first loop,
                            // such as an insert whose id column was set, is sent with that change.
                            objDataRow = objDataSet.Tables[0].Rows[intCounter];
                            // Unchanged rows, with an empty or DBNull indicator, are not sent to
                            // unchecked BEs either.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The original DELMARK is kept as an object, so a DBNull value is
                                // put back exactly rather than as text.
                                object objDelMark = objDataRow["delmark"];
                                // change the flag for deletion
                                if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";
                                //---PCL1180A0.1
                                objODBManager.OraclParameters = PCL1180A0_SpecificationsR2V1(objDataRow, stringInfo,
                                    out stringCommandText, out stringStatus,
                                    out stringOutputResult);
                                // The builder has already copied DELMARK into a parameter with
                                // ToString, so restoring the row here leaves the parameter at Y.
                                // This restore runs before the status check, so the DataSet is put
                                // back even when building failed.
                                if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                // Building can fail on a sequence, reference or audit helper. The
                                // batch then stops before SaveData.
                                if (stringStatus != "SUCCESS") return (stringStatus);
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                // A failed save for an unchecked BE stops the method before
                                // Commit, just as in the checked loop.
                                if (stringStatus != "SUCCESS") return (stringStatus);
                            }
                        }
                    }
                }

                // Commit is reached only after every checked and unchecked BE pass has saved every
                // marked row.
                objOracleTransaction.Commit();

                // stringStatus holds the last save result, or the OpenConnection status when
                // nothing was sent.
                return (stringStatus);
            }
            catch (Exception exception)
            {
                // Exceptions are turned into a status by Exception, and null is returned.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Disposing happens before stringInfo[1] is restored, so DisposeConnection sees
                // the BE id of the last pass rather than the caller's own.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null; objOracleTransaction = null;
                // The caller's array shows its original BE id again after success, a status
                // failure, or an exception.
                stringInfo[1] = stringBackupBE;
                objDataRow = null; stringCommandText = null; intCounter = 0;
                stringIdForTempBe = null; stringID = null;
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 25/03/2015 /PD-PCL1180-Specifications-S</para>
        ///     <para> Description            : To fill the parameters</para>   
        /// </summary>
        /// <param name="objDataRow">To hold the specification datarow</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringCommandText">To hold stored procedure name</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Status Message</param>
        /// <returns name="objOraclParameters">Array of Oracle Parameters</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1180A0_SpecificationsR2V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Same command as the R1V1 builder. This variant differs in how it assigns ids and in
            // which audit helper it calls.
            stringCommandText = "PCL1180A0.specifications";
            try
            {
                // Slot layout matches the R1V1 builder: 37 slots, reference fields from 5 and
                // audit fields from 23.
                var objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[37];

                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] holds whichever BE the calling loop set for this pass.
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Only inserts get a generated id. Updates and deletes send the row's id column.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // Every insert gets a new SPEC sequence here, with no check on stringInfo[0]
                    // and no use of the row's id. Inserting one row under three BEs yields three
                    // different ids.
                    objOraclParameters[2].Value = objCommonFunction.GenerateSequences("SPEC", "SPEC", "Y", stringInfo,
                        out stringStatus, out stringOutputResult);
                    // On sequence failure, null is returned with the sequence status, and the
                    // caller stops before SaveData.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_description",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // description and host_sys_id are copied from the row as text.
                objOraclParameters[3].Value = objDataRow["description"].ToString();

                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["host_sys_id"].ToString();

                // ReferenceFieldInfo writes its block into this array starting at slot 5.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);
                // A failed reference block stops building before the delete-mark and audit
                // parameters are added.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DELMARK is read at this moment. This is why the unchecked-BE loop sets it to Y
                // just before calling here and restores it just after.
                objOraclParameters[20].Value = objDataRow["delmark"].ToString();

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // gw status UNSEND and data source APPLICATION are fixed for every row.
                objOraclParameters[21].Value = "UNSEND";


                //Add 21/09/2015 - GW
                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_data_source",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "APPLICATION";

                // AuditTrialInfo1, not AuditTrialInfoP as in the R1V1 builder, fills the audit
                // block from slot 23.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // A failed audit block returns null before the trailing parameters exist.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[29] = new Oracle.DataAccess.Client.OracleParameter("g_module_name",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Module name, update flag and commit flag are fixed values, the same as in the
                // R1V1 builder.
                objOraclParameters[29].Value = "COLLABORATION";

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_update_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = "Y";

                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_rowid",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid must be a column of the row, or the indexer throws and the catch returns
                // null.
                objOraclParameters[31].Value = objDataRow["rowid"].ToString();

                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_commit",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_commit N leaves committing to the caller's single transaction.
                objOraclParameters[32].Value = "N";

                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_error_code",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[33].Direction = ParameterDirection.InputOutput;
                // The error parameters are InputOutput with room for 100, 4000 and 4000
                // characters.
                objOraclParameters[33].Value = stringErrorCode;

                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[34].Direction = ParameterDirection.InputOutput;
                objOraclParameters[34].Value = stringErrorMsg;

                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_error_details",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                objOraclParameters[35].Value = stringErrorDetails;

                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The row's indicator is passed through unchanged, sized to one character.
                objOraclParameters[36].Value = objDataRow["dml_indicator"].ToString();

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                // Slot 0 is the return value, as in the other builders.
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot this method owns has been created.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOraclParameters);
            }
            catch (Exception exception)
            {
                // Any exception during building ends in null with the status filled by Exception.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 25/03/2015 /PD-PCL1180-Specifications-S</para>
        ///     <para> Description            : To Manipulate Specifications from (current)Specification table to while (other)Active BU- Insert,Update and Delete</para> 
        /// </summary>
        /// <param name="objDataSet">To hold Specifications dataset</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Error Message</param>
        /// <returns name="stringStatus">return status message</returns>  
        public string PCL1180_SpecificationsManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Declared before the try so finally can clear it.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction = default(Oracle.DataAccess.Client.OracleTransaction);
            DataRow objDataRow = default(DataRow);
            var objDataRows = new DataRow[5];
            string stringCommandText = string.Empty;
            int intCounter;
            // The backup starts empty and is set from stringInfo[1] on the first statement of the
            // try.
            var stringBackupBE = "";
            try
            {
                // The caller's BE id is saved so finally can restore it after the per-BE passes
                // overwrite stringInfo[1].
                stringBackupBE = stringInfo[1];

                // A failed open returns its status, and finally still runs DisposeConnection and
                // the restore.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return (stringStatus);
                // The sorted array is built here, but the loop below reads Tables[0].Rows
                // directly.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // One transaction spans every BE in stringBusinessUnits.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //To Insert for all selected BE
                foreach (string stringBe in stringBusinessUnits)
                {
                    // All builder and SaveData calls in this pass read stringBe from
                    // stringInfo[1].
                    stringInfo[1] = stringBe;
                    // Unlike the other loops, this one sends every row, whatever its
                    // DML_INDICATOR, in the table's stored order. Two BEs and five rows give ten
                    // saves. An empty stringBusinessUnits commits nothing and returns the open
                    // status.
                    for (intCounter = 0; intCounter < Convert.ToInt32(objDataSet.Tables[0].Rows.Count); intCounter = intCounter + 1)
                    {
                        // Rows are not changed here, so each BE pass sends the same row values.
                        objDataRow = objDataSet.Tables[0].Rows[intCounter];
                        //---PCL1180A0.1
                        objODBManager.OraclParameters = PCL1180A0_SpecificationsR3V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus,
                            out stringOutputResult);
                        // A failed build stops all remaining rows and BEs before Commit.
                        if (stringStatus != "SUCCESS") return (stringStatus);
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save likewise returns before Commit. finally restores
                        // stringInfo[1].
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }
                // The single commit covers every BE and every row.
                objOracleTransaction.Commit();
                return (stringStatus);
            }
            catch (Exception exception)
            {
                // An exception returns null, and finally restores stringInfo[1].
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every exit, before the BE id is put back.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null; objOracleTransaction = null;
                // Restoring here keeps the caller's array unchanged after the loop overwrote index
                // 1 once per BE.
                stringInfo[1] = stringBackupBE;
                objDataRow = null; stringCommandText = null; intCounter = 0;
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 25/03/2015 /PD-PCL1180-Specifications-S</para>
        ///     <para> Description            : To fill the parameters</para>   
        /// </summary>
        /// <param name="objDataRow">To hold the specifications datarow</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringCommandText">To hold stored procedure name</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Status Message</param>
        /// <returns name="objOraclParameters">Array of Oracle Parameters</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1180A0_SpecificationsR3V1(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // This builder names PSC1180A0.specifications as the command, as the CM_BU builder
            // does; the other builders name PCL1180A0.specifications.
            stringCommandText = "PSC1180A0.specifications";
            try
            {
                // Same 37-slot layout as the R1V1 and R2V1 builders.
                var objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[37];

                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The BE id is whichever value the caller put into stringInfo[1] for this pass.
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_id always comes from the row's id column and no sequence is generated, so the
                // same id is sent for every BE.
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_description",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Description and host system id are copied as text, with DBNull becoming an empty
                // string.
                objOraclParameters[3].Value = objDataRow["description"].ToString();

                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["host_sys_id"].ToString();

                // ReferenceFieldInfo fills its block from slot 5 in place.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);
                // A failed reference block returns null, and the caller stops the batch.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DELMARK is passed as the row holds it. This builder does not set it.
                objOraclParameters[20].Value = objDataRow["delmark"].ToString();

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // gw status and data source are fixed for every row built here.
                objOraclParameters[21].Value = "UNSEND";

                //Add 21/09/2015 - GW
                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_data_source",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "APPLICATION";

                // AuditTrialInfo1 fills the audit block from slot 23.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // A failed audit block returns null before the trailing parameters are set.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[29] = new Oracle.DataAccess.Client.OracleParameter("g_module_name",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Module name, update flag and commit flag match the other builders.
                objOraclParameters[29].Value = "COLLABORATION";

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_update_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = "Y";

                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_rowid",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid must exist as a column, or the catch returns null.
                objOraclParameters[31].Value = objDataRow["rowid"].ToString();

                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_commit",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_commit N: the calling method commits once after all rows.
                objOraclParameters[32].Value = "N";

                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_error_code",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[33].Direction = ParameterDirection.InputOutput;
                // Error parameters are InputOutput, starting from the readonly fields' default
                // values.
                objOraclParameters[33].Value = stringErrorCode;

                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[34].Direction = ParameterDirection.InputOutput;
                objOraclParameters[34].Value = stringErrorMsg;

                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_error_details",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                objOraclParameters[35].Value = stringErrorDetails;

                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOraclParameters[36].Value = "I";

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                // The return-value parameter takes slot 0.
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after the whole array has been built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOraclParameters);
            }
            catch (Exception exception)
            {
                // Exceptions become a status through Exception, and null is returned.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 27/11/2015 /PD-SYS8000-User-ChangeVersion</para>
        ///     <para> Description            : To Manipulate Specifications from HQ to all BEs- Insert,Update and Delete</para> 
        /// </summary>
        /// <param name="objDataSet">To hold specification dataset</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Error Message</param>
        /// <returns name="stringStatus">return status message</returns>  
        public string PCL1180_SpecificationsManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Declared before the try so finally can clear it.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction = default(Oracle.DataAccess.Client.OracleTransaction);
            DataRow objDataRow = default(DataRow);
            var objDataRows = new DataRow[5];
            string stringCommandText = string.Empty;
            string stringBackupBE = string.Empty;
            string stringBE = string.Empty;
            string stringFlag = string.Empty;
            // These two strings hold the row's indicator and DELMARK as they were at the start of
            // the current pass, for restoring after the save.
            string stringMainDmlIndicator = string.Empty;
            string stringDelmark = string.Empty;
            // boolNewSeq and boolbeidchanged start false and are only ever set to true below. Once
            // one row qualifies, they stay true for every later row and BE in this call.
            bool boolNewSeq = false;
            bool boolbeidchanged = false;
            // boolRefreshBE starts true and is not changed in this method, so the branch below
            // turns on the flag alone.
            bool boolRefreshBE = true;
            // 5 is only a starting value. NoOfBE from AppSettings replaces it before any row is
            // processed.
            short sBE = 5;
            try
            {
                // NoOfBE is read before the connection opens. A missing key makes ToString throw,
                // and a non-numeric value makes ToInt16 throw, both landing in the catch. With
                // NoOfBE set to 3, every row gets four passes.
                sBE = System.Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                
                // The caller's BE id is kept so that pass 0 can use it and finally can put it
                // back.
                stringBackupBE = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // A failed open returns its status before any transaction exists.
                if (stringStatus != "SUCCESS") return (stringStatus);
                // One transaction covers every row and every BE pass.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //To Insert\Update
                for (int intCounter = 0; intCounter < Convert.ToInt32(objDataSet.Tables[0].Rows.Count); intCounter = intCounter + 1)
                {
                    // The same DataRow is changed and restored across its passes, so the order of
                    // passes matters.
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    // Pass 0 writes under the caller's BE id. Passes 1 through sBE write under the
                    // ids configured as BE_ID1, BE_ID2 and so on.
                    for (int intCounterChild = 0; intCounterChild < sBE + 1; intCounterChild = intCounterChild + 1)
                    {
                        // Indicator and DELMARK are read at the start of each pass, so the values
                        // restored after a save are those the row had before this pass's flag was
                        // applied.
                        stringMainDmlIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringDelmark = objDataRow["DELMARK"].ToString();
                        if (intCounterChild != 0)
                        {
                            // The configured BE id is also a column name in the row, and that
                            // column's text is the flag for that BE. A missing BE_IDn key or a
                            // missing column throws into the catch.
                            stringBE = ConfigurationManager.AppSettings["BE_ID" + intCounterChild.ToString()].ToString();
                            stringFlag = objDataRow[stringBE].ToString();
                        }
                        
                        // Pass 0 always uses the flag NORMAL, so the caller's own BE receives the
                        // row exactly as given.
                        if (intCounterChild == 0)
                        {
                            // Later passes overwrite stringInfo[1] with their BE, so pass 0 of the
                            // next row has to set the caller's id back.
                            stringInfo[1] = stringBackupBE;
                            stringFlag = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringBE;

                        if (boolRefreshBE == true && stringFlag.Length > 0)
                        {
                            //NORMAL - no change
                            //DELMARK - To mark as deleted
                            //UNDELMARK - To unmark as deleted
                            //I - To insert as new
                            if (stringFlag == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringFlag == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (stringFlag == "I")
                            {
                                //need to insert new
                                if (objDataRow["DML_INDICATOR"].ToString() == "U") objDataRow["DML_INDICATOR"] = "I";
                            }

                            //Manipulate set
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                if (stringMainDmlIndicator != "U" && objDataRow["DML_INDICATOR"].ToString() == "I")
                                {
                                    boolNewSeq = true;
                                    boolbeidchanged = true;
                                }

                                //---PCL1180A0.1
                                objODBManager.OraclParameters = PCL1180A0_SpecificationsR1V6(objDataRow, boolbeidchanged,
                                        stringInfo,
                                        out stringCommandText, out stringStatus,
                                        out stringOutputResult);
                                // A build failure returns before SaveData. The row keeps any flag
                                // change made in this pass, because the restore below is not
                                // reached.
                                if (stringStatus != "SUCCESS") return (stringStatus);
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                // A save failure also returns before the restore and before
                                // Commit.
                                if (stringStatus != "SUCCESS") return (stringStatus);

                                // Indicator and DELMARK are put back after each save, so the next
                                // pass starts from the caller's values. The id column is not
                                // restored, so an id generated in an earlier pass for an HQ insert
                                // is reused by later passes. This restore runs only when the
                                // indicator is non-empty. A DELMARK change made for a row with no
                                // indicator therefore stays in the row for later passes and after
                                // the method returns.
                                objDataRow["DML_INDICATOR"] = stringMainDmlIndicator;
                                objDataRow["DELMARK"] = stringDelmark;
                                //refresh dml indicator
                                stringDelmark = "";
                                // Clearing the copies has no lasting effect, because the next pass
                                // reads them from the row again.
                                stringMainDmlIndicator = "";
                            }
                        }
                    }
                }

                // The single commit is reached only after every row has been processed for the
                // caller's BE and each configured BE with a non-empty flag.
                objOracleTransaction.Commit();

                // stringStatus is the last save result, or the open status when no pass sent
                // anything.
                return (stringStatus);
            }
            catch (Exception exception)
            {
                // Exceptions, including configuration-read failures, return null with the status
                // filled by Exception.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs while stringInfo[1] may still hold the last pass's BE.
                // The restore follows it.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null; objOracleTransaction = null;
                // The caller's array gets back the BE id saved at the start.
                stringInfo[1] = stringBackupBE;
                objDataRow = null; stringCommandText = null;
                
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 27/11/2015 /PD-SYS8000-User-ChangeVersion</para>
        ///     <para> Description            : To fill the parameters</para>   
        /// </summary>
        /// <param name="objDataRow">To hold the specification datarow</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringCommandText">To hold stored procedure name</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Status Message</param>
        /// <returns name="objOraclParameters">Array of Oracle Parameters</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1180A0_SpecificationsR1V6(DataRow objDataRow, bool boolCallSeq, string[] stringInfo,
            out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Same command and 37-slot layout as the R1V1 builder.
            stringCommandText = "PCL1180A0.specifications";
            try
            {
                var objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[37];

                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_be_id is whichever BE the current pass set in stringInfo[1].
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);


                // A new SPEC sequence is generated only for an insert whose BE id equals the
                // HQ_BE_ID app setting. Inserts under other BEs reuse the row's id. A missing
                // HQ_BE_ID key makes ToString throw into the catch, which returns null.
                if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
                {
                    //Sequence.
                    objDataRow["id"] = objCommonFunction.GenerateSequences("SPEC", "SPEC", "Y", stringInfo,
                        out stringStatus, out stringOutputResult);
                    // On sequence failure, the row's id column may already hold the returned value
                    // while null is returned with the sequence status.
                    if (stringStatus != "SUCCESS")
                        return null;
                    // p_id is read back from the row, so the parameter and the DataSet hold the
                    // same text.
                    objOraclParameters[2].Value = objDataRow["id"].ToString();
                }
                else
                    objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_description",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // description and host_sys_id are sent as text, with DBNull becoming an empty
                // string.
                objOraclParameters[3].Value = objDataRow["description"].ToString();

                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["host_sys_id"].ToString();

                // ReferenceFieldInfo fills its block in place from slot 5.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);
                // A failed reference block returns null, and the caller stops before SaveData.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DELMARK is read after the caller has applied this BE's flag, so DELMARK and
                // UNDELMARK flags reach the procedure through this value.
                objOraclParameters[20].Value = objDataRow["delmark"].ToString();

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // gw status UNSEND and data source APPLICATION are fixed.
                objOraclParameters[21].Value = "UNSEND";
                //Add 21/09/2015 - GW
                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_data_source",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "APPLICATION";

                // AuditTrialInfo1 fills the audit block from slot 23.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);

                // A failed audit block returns null before the remaining slots are created.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[29] = new Oracle.DataAccess.Client.OracleParameter("g_module_name",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Module name, update flag and commit flag are fixed, as in the other builders.
                objOraclParameters[29].Value = "COLLABORATION";

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_update_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = "Y";

                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_rowid",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid must be a column of the row, or the catch returns null.
                objOraclParameters[31].Value = objDataRow["rowid"].ToString();

                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_commit",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_commit N leaves the commit to the calling method.
                objOraclParameters[32].Value = "N";

                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_error_code",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[33].Direction = ParameterDirection.InputOutput;
                // Error parameters are InputOutput with the usual 100, 4000 and 4000 sizes.
                objOraclParameters[33].Value = stringErrorCode;

                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[34].Direction = ParameterDirection.InputOutput;
                objOraclParameters[34].Value = stringErrorMsg;

                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_error_details",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                objOraclParameters[35].Value = stringErrorDetails;

                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOraclParameters[36].Value = objDataRow["dml_indicator"].ToString();

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                // Slot 0 carries the return value.
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;


                // Success is reported only when all slots are built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOraclParameters);
            }
            catch (Exception exception)
            {
                // Exceptions during building, such as a missing column or app setting, return
                // null.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 27/11/2015 /PD-SYS8000-User-ChangeVersion</para>
        ///     <para> Description            : To Manipulate Specifications while Active BU is '00000002'  - Insert,Update,Delmark </para> 
        /// </summary>
        /// <param name="objDataSet">To hold specifications Dataset</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Error Message</param>
        /// <returns name="stringStatus">return status message</returns>  
        public string PCL1180_SpecificationsManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try so finally can clear it.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction = default(Oracle.DataAccess.Client.OracleTransaction);
            DataRow objDataRow = default(DataRow);
            var objDataRows = new DataRow[5];
            string stringCommandText = string.Empty;
            int intCounter;

            try
            {

                // The connection opens under stringInfo[1] as the caller gave it. This method
                // never changes that id.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // A failed open returns its status before any transaction starts.
                if (stringStatus != "SUCCESS") return (stringStatus);
                // The sorted array is built, but the loop below reads Tables[0].Rows in stored
                // order.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // One transaction covers the whole table.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                
                // One pass over the table under a single BE. An empty table commits nothing and
                // returns the open status.
                for (intCounter = 0; intCounter < Convert.ToInt32(objDataSet.Tables[0].Rows.Count); intCounter = intCounter + 1)
                {
                    // Rows are read directly from the table, with no flag or DELMARK changes made
                    // here.
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];

                    
                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            //---PCL1180A0.3
                            objODBManager.OraclParameters = PCL1180A0_SpecificationsR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                            // A failed build returns before SaveData and before Commit.
                            if (stringStatus != "SUCCESS") return (stringStatus);
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // A failed save stops the batch before Commit.
                            if (stringStatus != "SUCCESS") return (stringStatus);
                        }
                    }
                
                // The commit is reached only after every marked row was saved.
                objOracleTransaction.Commit();

                return (stringStatus);
            }
            catch (Exception exception)
            {
                // Exceptions return null with the status filled by Exception.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every path.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null; objOracleTransaction = null;
                objDataRow = null; stringCommandText = null; intCounter = 0;

            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 08/12/2015 /PD-PCL1180-Specifications-CM</para>
        ///     <para> Description            : To Manipulate Specifications while Active BU is '00000000'- Insert,Update and Delete</para> 
        /// </summary>
        /// <param name="objDataSet">To hold Specifications Dataset</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Error Message</param>
        /// <returns name="stringStatus">return status message</returns>  
        public string PSC1180_SpecificationsManipulationCM_BUR1V1(DataSet objDataSet,  string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Declared before the try so finally can clear it.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction = default(Oracle.DataAccess.Client.OracleTransaction);
            DataRow objDataRow = default(DataRow);
            var objDataRows = new DataRow[5];
            string stringCommandText = string.Empty;
            int intCounter;
            try
            {
                // Opens the connection under the caller's stringInfo. This method does not change
                // stringInfo[1].
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // A failed open returns its status, and finally still disposes the connection.
                if (stringStatus != "SUCCESS") return (stringStatus);
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                try
                {
                    // BeginTransaction has its own try, so a failure here is reported differently
                    // from the outer catch: the status from Exception is returned instead of null.
                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception exceptionConnection)
                {
                    // Exception fills both out parameters before index 1 is overwritten below.
                    objCommonFunction.Exception(stringInfo, exceptionConnection, out stringStatus, out stringOutputResult);
                    // Index 1 of the array that Exception produced is replaced with this fixed
                    // text, so the caller sees it in place of the exception's own text at that
                    // index.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    // Returning the status here, not null, lets callers tell a transaction start
                    // failure apart from the outer catch.
                    return (stringStatus);
                }

                // The loop walks the sorted array, one entry per row of the table.
                for (intCounter = 0; intCounter < Convert.ToInt32(objDataRows.Length); intCounter = intCounter + 1)
                {
                    objDataRow = objDataRows[intCounter];


                    // Rows with an empty indicator are skipped. The rest go to the CM_BU builder.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        //---PCL1180A0.2
                        objODBManager.OraclParameters = PSC1180A0_SpecificationsCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed build returns before SaveData and before Commit.
                        if (stringStatus != "SUCCESS") return (stringStatus);
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save stops the batch without committing.
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }

                // One commit for all marked rows.
                objOracleTransaction.Commit();

                return (stringStatus);
            }
            catch (Exception exception)
            {
                // Later exceptions take the outer path: the status is filled by Exception and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Disposal happens on every exit, including the early return after a transaction
                // start failure.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null; objOracleTransaction = null;
                objDataRow = null; stringCommandText = null; intCounter = 0;

            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 08/12/2015 /PD-PCL1180-Specifications-CM</para>
        ///     <para> Description            : To fill the parameters</para>   
        /// </summary>
        /// <param name="objDataRow">To hold the specifications datarow</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringCommandText">To hold stored procedure name</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Status Message</param>
        /// <returns name="objOraclParameters">Array of Oracle Parameters</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PSC1180A0_SpecificationsCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus,
            out string[] stringOutputResult)
        {
            // This builder sends the PSC1180A0 command, the same one the R3V1 builder names.
            stringCommandText = "PSC1180A0.specifications";
            try
            {
                // Same 37-slot layout as the R1V1, R2V1 and R3V1 builders.
                var objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[37];

                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The BE id is the caller's stringInfo[1].
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_id always comes from the row's id. No sequence is generated, even for inserts.
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_description",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Text fields are copied with ToString, so DBNull becomes an empty string.
                objOraclParameters[3].Value = objDataRow["description"].ToString();

                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["host_sys_id"].ToString();

                // ReferenceFieldInfo fills its block in place from slot 5.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);
                // A failed reference block returns null, and the caller stops the batch.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DELMARK is passed as the row holds it.
                objOraclParameters[20].Value = objDataRow["delmark"].ToString();

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // gw status and data source are fixed values.
                objOraclParameters[21].Value = "UNSEND";

                //Add 21/09/2015 - GW
                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_data_source",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "APPLICATION";

                // AuditTrialInfo1 fills the audit block from slot 23.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);

                // A failed audit block returns null before the trailing slots exist.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[29] = new Oracle.DataAccess.Client.OracleParameter("g_module_name",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Module name, update flag and commit flag match the other builders.
                objOraclParameters[29].Value = "COLLABORATION";

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_update_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[30].Value = "Y";

                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_rowid",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid must be a column of the row.
                objOraclParameters[31].Value = objDataRow["rowid"].ToString();

                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_commit",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_commit N leaves the commit to the calling method.
                objOraclParameters[32].Value = "N";

                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_error_code",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[33].Direction = ParameterDirection.InputOutput;
                // Error parameters are InputOutput, sized 100, 4000 and 4000.
                objOraclParameters[33].Value = stringErrorCode;

                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[34].Direction = ParameterDirection.InputOutput;
                objOraclParameters[34].Value = stringErrorMsg;

                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_error_details",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                objOraclParameters[35].Value = stringErrorDetails;

                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // Unlike the R3V1 builder, which also targets PSC1180A0, the row's own indicator
                // is passed through, so updates and deletes keep their type.
                objOraclParameters[36].Value = objDataRow["dml_indicator"].ToString();


                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                // Slot 0 is the return value.
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;


                // Success is set only after all slots are built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOraclParameters);
            }
            catch (Exception exception)
            {
                // Exceptions return null with the status from Exception.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 19/12/2015 /PD-PCL1180-Specifications-CM</para>
        ///     <para> Description            : To Manipulate Specifications while Active BU is '00000000'- Insert,Update and Delete</para> 
        /// </summary>
        /// <param name="objDataSet">To hold Specifications Dataset</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Error Message</param>
        /// <returns name="stringStatus">return status message</returns>  
        public string PCL1180_SpecificationsManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus,
          out string[] stringOutputResult)
        {
            // Declared before the try so finally can clear it.
            Oracle.DataAccess.Client.OracleTransaction objOracleTransaction = default(Oracle.DataAccess.Client.OracleTransaction);
            DataRow objDataRow = default(DataRow);
            var objDataRows = new DataRow[5];
            string stringCommandText = string.Empty;
            int intCounter;
            try
            {
                // Opens the connection under the caller's stringInfo, which this method does not
                // change.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // A failed open returns its status. stringOutputResult then holds what
                // OpenConnection set, not an id.
                if (stringStatus != "SUCCESS") return (stringStatus);
                // Sorted by indicator.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // One transaction covers every marked row.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The loop walks the sorted array, so deletes are sent first, then inserts, then
                // updates.
                for (intCounter = 0; intCounter < Convert.ToInt32(objDataRows.Length); intCounter = intCounter + 1)
                {
                    objDataRow = objDataRows[intCounter];

                    // Rows with an empty indicator are skipped.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        //---PCL1180A0.2
                        objODBManager.OraclParameters = PCL1180A0_SpecificationsCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed build stops the batch before SaveData.
                        if (stringStatus != "SUCCESS") return (stringStatus);
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save returns before Commit, and stringOutputResult keeps what
                        // SaveData set.
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }

                // The commit covers every marked row.
                objOracleTransaction.Commit();
                // A new three-slot array replaces whatever SaveData left. Slot 0 gets the id, and
                // slots 1 and 2 stay null. With no marked rows, slot 0 gets whatever the
                // stringPrimaryID field held from an earlier call on this instance, or null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                // stringStatus is the last save result, or the open status when nothing was sent.
                return (stringStatus);
            }
            catch (Exception exception)
            {
                // Exceptions return null. stringOutputResult then holds the messages from
                // Exception, not an id.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every exit.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null; objOracleTransaction = null;
                objDataRow = null; stringCommandText = null; intCounter = 0;

            }
        }

        /// <summary>
        ///     <para> Created On/Ref No      : 19/12/2015 /PD-PCL1180-Specifications-CM</para>
        ///     <para> Description            : To fill the parameters</para>   
        /// </summary>
        /// <param name="objDataRow">To hold the specifications datarow</param>
        /// <param name="stringInfo">To hold user information</param>
        /// <param name="stringCommandText">To hold stored procedure name</param>
        /// <param name="stringStatus">To hold Status</param>
        /// <param name="stringOutputResult">To hold Status Message</param>
        /// <returns name="objOraclParameters">Array of Oracle Parameters</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PCL1180A0_SpecificationsCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Same command as the R1V1 builder, but with two extra parameters.
            stringCommandText = "PCL1180A0.specifications";
            try
            {
                // This builder uses 39 slots. p_sync_status in slot 29 pushes the module name and
                // later parameters up by one, and p_id_1 takes slot 38.
                var objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[39];

                objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The BE id comes from stringInfo[1] as the caller gave it.
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);

                // A new SPEC sequence is generated only for an insert under the BE id equal to the
                // HQ_BE_ID app setting. Other inserts reuse the row's id, and a missing key throws
                // into the catch.
                if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
                {
                    //Sequence.
                    objDataRow["id"] = objCommonFunction.GenerateSequences("SPEC", "SPEC", "Y", stringInfo,
                        out stringStatus, out stringOutputResult);
                    // On sequence failure, null is returned with the sequence status, and the
                    // caller stops before SaveData.
                    if (stringStatus != "SUCCESS")
                        return null;
                    objOraclParameters[2].Value = objDataRow["id"].ToString();
                }
                else
                    objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_description",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Text fields are copied with ToString, so DBNull becomes an empty string.
                objOraclParameters[3].Value = objDataRow["description"].ToString();

                objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["host_sys_id"].ToString();

                // ReferenceFieldInfo fills its block in place from slot 5.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);
                // A failed reference block returns null.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_delmark",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DELMARK is passed as the row holds it.
                objOraclParameters[20].Value = objDataRow["delmark"].ToString();

                objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // gw status and data source are fixed for every row.
                objOraclParameters[21].Value = "UNSEND";

                //Add 21/09/2015 - GW
                objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_data_source",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[22].Value = "APPLICATION";


                // AuditTrialInfo1 fills slots 23 to 28, ending just before p_sync_status.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOraclParameters, out stringStatus,
                    out stringOutputResult);
                // A failed audit block returns null before the sync and trailing parameters are
                // created.
                if (stringStatus != "SUCCESS") return (null);

                objOraclParameters[29] = new Oracle.DataAccess.Client.OracleParameter("p_sync_status",
                     Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // sync_status is read from the row, so a DataSet used with this builder must carry
                // that column as well as rowid.
                objOraclParameters[29].Value = objDataRow["sync_status"].ToString();

                objOraclParameters[30] = new Oracle.DataAccess.Client.OracleParameter("g_module_name",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The module name moved to slot 30 because of p_sync_status.
                objOraclParameters[30].Value = "COLLABORATION";

                objOraclParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_update_id",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraclParameters[31].Value = "Y";

                objOraclParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_rowid",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid is read from the row into slot 32.
                objOraclParameters[32].Value = objDataRow["rowid"].ToString();

                objOraclParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_commit",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // p_commit N leaves the commit to the calling method.
                objOraclParameters[33].Value = "N";

                objOraclParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_error_code",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraclParameters[34].Direction = ParameterDirection.InputOutput;
                // Error parameters sit in slots 34 to 36 here, one higher than in the 37-slot
                // builders.
                objOraclParameters[34].Value = stringErrorCode;

                objOraclParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                objOraclParameters[35].Value = stringErrorMsg;

                objOraclParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_error_details",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraclParameters[36].Direction = ParameterDirection.InputOutput;
                objOraclParameters[36].Value = stringErrorDetails;

                objOraclParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The row's indicator is passed through in slot 37.
                objOraclParameters[37].Value = objDataRow["dml_indicator"].ToString();

                // p_id_1 is Output-only with room for 950 characters. It is the value the calling
                // method's SaveData overload reports back through stringPrimaryID.
                objOraclParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_id_1",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraclParameters[38].Direction = ParameterDirection.Output;
                // The value copied from stringPrimaryID is only a starting value for an Output
                // parameter.
                objOraclParameters[38].Value = stringPrimaryID;

                objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue",
                    Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                // The return value sits in slot 0, as in every builder here.
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
  
                // Success is set only after all 39 slots are filled.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return (objOraclParameters);
            }
            catch (Exception exception)
            {
                // Exceptions return null with the status filled by Exception.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
    }
}
