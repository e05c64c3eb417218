/*
 * Saves and reads customer group records through Oracle stored procedures. A shared database
 * manager object handles connections, command setup and execution, and a common-function helper
 * fills shared parameter blocks and turns exceptions into status output. Each of the two save
 * paths opens a connection and begins a transaction. For every row of the DataSet's first table
 * that carries a DML indicator, it builds a parameter array for PCL0207A0.customer_groups, assigns
 * it to the manager and saves. It commits only after every such row succeeds. The two read paths
 * set the command name and type on the manager before calling GetDataAdapter, one for a paged list
 * with a total count and one for a lookup by id, and all methods report through an out status that
 * callers compare with "SUCCESS".
 */
#region NAMESPACES

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Holds one database manager and one helper per instance, so the connection state and the
    /// command settings written into the manager are shared by every method called on the same
    /// object.
    /// </summary>
    public class clsCustomerGroup
    {
        #region DECLARATION
        /// <summary>
        /// Calling Class OracleDataBaseManager
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Used by every method to fill the reference-field and audit-trail parameter slots and, in
        /// each catch block, to convert an exception into the out status and output result.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Nothing in this class assigns this field or reads it.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// Nothing in this class assigns this field, so the InputOutput p_error_code parameters are
        /// sent with the field's default value and the procedure's output is read from the
        /// parameter, not from here.
        /// </summary>
        private string stringErrorCode;
        /// <summary>
        /// Sent as the input side of the InputOutput p_error_msg parameters; this class never
        /// assigns it.
        /// </summary>
        private string stringErrorMsg;
        /// <summary>
        /// Sent as the input side of the InputOutput p_error_details parameters; this class never
        /// assigns it.
        /// </summary>
        private string stringErrorDetails;

        #endregion

        #region PUBLIC FUNCTION

        /// <summary>
        /// Constructors class of clsCustomerGroup
        /// </summary>
        public clsCustomerGroup()
        {           
            // Created per instance, so the manager's connection, command text, command type and
            // parameter array belong to this object and are overwritten by each call that uses
            // them.
            objODBManager = new clsOracleDataBaseManager();
            // Shared helper for parameter blocks and exception reporting, used by every method
            // below.
            objCommonFunction = new clsCommonFunction();
            
        }
        /// <summary>
        /// Destructor of clsCustomerGroup
        /// </summary>
        ~clsCustomerGroup()
        {
           
        }

        /// <summary>
        /// This function calls the stored procedure for saving data in customer_groups table.
        /// </summary>
        /// <param name="objDataSet">DataSet containing data to be saved</param>
        /// <param name="stringInfo">String array containing information such as Language id,
        /// Company id , Terminal id, Application id etc.</param>
        /// <param name="stringStatus">Status of the function performed.</param>
        /// <param name="stringOutputResult">String output result object.</param>
        /// <returns>Status of the save operation.</returns>
        public string PCL0207_CustomerGroupManipulationR1V1(DataSet objDataSet, String[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try block so the finally block can reach it, whichever exit
            // path is taken.
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow = null;
            // The five-element array is replaced by the result of Select, so its initial length
            // has no effect.
            DataRow[] objDataRecords = new DataRow[5];
            string stringCommandText;
            try
            {
                //Open the database connection  
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection cannot be opened, the manager's status is returned as-is; no
                // transaction has been started yet and the finally block still disposes the
                // connection.
                if (stringStatus != "SUCCESS") return stringStatus;
                //Get the command based on DML_INDICATOR
                objDataRecords = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // The transaction must begin after OpenConnection succeeds, because it is started
                // on the manager's objOraclConnection, which that call prepares.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Loop through all the records
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    // Rows are visited in the table's own order, from index 0 upward; an empty
                    // table skips the loop and goes straight to Commit with the status from
                    // OpenConnection.
                    for (int intRecords = 0; intRecords < objDataSet.Tables[0].Rows.Count; intRecords++)
                    {
                        //Get the record
                        objDataRow = objDataSet.Tables[0].Rows[intRecords];
                        // A row whose dml_indicator is empty or DBNull (DBNull.ToString() returns
                        // "") is skipped and sent to no procedure; a table without that column
                        // throws and lands in the catch block.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            //Set the PL/SQL stored procedure parameter 
                            objODBManager.OraclParameters = PCL0207A0_CustomerGroup(objDataRow, stringInfo,
                                out stringCommandText, out stringStatus, out stringOutputResult);
                            // The builder returns null with a non-SUCCESS status on failure;
                            // returning here stops before SaveData, so a null parameter array is
                            // never executed, and Commit is not reached.
                            if (stringStatus != "SUCCESS") return stringStatus;
                            //Save the data
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // SaveData runs the command whose parameters were assigned to
                            // OraclParameters just above; that assignment must precede this call.
                            // Any failing row ends the loop without Commit, so rows saved before
                            // it in this call are not committed here.
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }
                // Reached only when every row with a non-empty indicator built and saved with
                // SUCCESS; the procedure itself is told not to commit (p_commit = "N"), so this is
                // the single commit point for the batch.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception clsException)
            {
                // The helper sets stringStatus and stringOutputResult from the exception; the
                // method returns null rather than that status, so callers must read the out
                // parameter.
                objCommonFunction.Exception(stringInfo, clsException, out stringStatus, out stringOutputResult);
                // A null return marks the exception path, as opposed to an early return, which
                // passes the status string back.
                return null;
            }
            finally
            {
                //Closing the connection
                objODBManager.DisposeConnection(stringInfo);
                // The connection is disposed on every exit, including early returns and
                // exceptions.
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }

        }


        /// <summary>
        /// This function is used to set the parameters of the PL/SQL stored procedure.
        /// </summary>
        /// <param name="objDataRow">Data row object.</param>
        /// <param name="stringInfo">String array containing information such as Language id,
        /// Company id , Terminal id, Application id etc.</param>
        /// <param name="stringCommandText">Stored procedure to be executed.</param>
        /// <param name="stringStatus">Status of the function performed.</param>
        /// <param name="stringOutputResult">String output result object.</param>
        /// <returns>It returns the Oracle parameter object array.</returns>
        public OracleParameter[] PCL0207A0_CustomerGroup(DataRow objDataRow, String[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // Set before the try block so the out parameter is assigned even when an exception is
            // caught.
            stringCommandText = "PCL0207A0.customer_groups";
            try
            {
                // Create Array Of Parameters
                OracleParameter[] objOracleParameter = new OracleParameter[38];
                // Slot 0 is reserved for the return value and is filled last; input parameters
                // start at index 1.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id here and in every other method, so callers must
                // pass an array of at least two elements, or an IndexOutOfRangeException is caught
                // below.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_debitor_code", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["debitor_code"].ToString();

                objOracleParameter[5] = new OracleParameter("p_creditor_code", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["creditor_code"].ToString();

                // The helper receives the array and start index 6. Slots 6 through 20 are the only
                // input slots before 21 that this method does not assign itself.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameter,
                    out stringStatus, out stringOutputResult);
                // On a helper failure the method returns null and leaves the helper's status and
                // output in the out parameters for the caller to check.
                if (stringStatus != "SUCCESS") return null;

                // Every value from the row is passed through ToString(), so DBNull columns reach
                // the procedure as empty strings, not as database nulls.
                objOracleParameter[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["delmark"].ToString();

                objOracleParameter[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Each saved row is stamped with a fixed gateway status and data source, whatever
                // the row holds.
                objOracleParameter[22].Value = "UNSEND";

                objOracleParameter[23] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "APPLICATION";

                // The helper receives start index 24. Slots 24 through 29 are the ones left
                // between p_data_source at 23 and g_module_name at 30.
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOracleParameter,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Fixed module name sent with every row; in the R1V21 builder this moves to slot
                // 31 because p_loyalty_id takes slot 30.
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                // The row must carry a rowid column; a missing column throws and is reported
                // through the catch block.
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();

                // "N" keeps the procedure from committing on its own, leaving the commit to the
                // caller's transaction.
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                // The size of 100 is declared because this is an InputOutput parameter, and it
                // bounds the text the procedure can return in it. The 4000-character message and
                // details parameters follow the same pattern.
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                // The indicator is declared with size 1, so the procedure receives a single
                // character for each row.
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but sits at index 0, so all 38 slots
                // (0 to 37) are filled once both helpers succeed.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // Success is set here only after every slot is assigned, which overwrites the
                // SUCCESS left by the audit-trail helper with the same value and clears any output
                // result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception clsException)
            {
                // Exceptions, such as a missing column in the row, are converted by the helper;
                // returning null makes the caller's status check stop before SaveData.
                objCommonFunction.Exception(stringInfo, clsException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// This function gets the list of customer_groups in a data set based on the expression,order by
        /// and range.
        /// </summary>
        /// <param name="stringExpression">Expression to be compared in the where clause.</param>
        /// <param name="stringOrderBy">Order By expression</param>
        /// <param name="stringInfo">String array containing information such as Language id,
        /// Company id , Terminal id, Application id etc.</param>
        /// <param name="intRecordFrom">Starting record.</param>
        /// <param name="intRecordTo">Ending record.</param>
        /// <param name="intTotal">Total number of records matching the criteria.</param>
        /// <param name="stringStatus">Status of the procedure.</param>
        /// <param name="stringOutputResult">String output result object.</param>
        /// <returns>Dataset containing the list of customer_groups</returns>
        public DataSet PCL0207A1_GetCustomerGroupListsR1V1(string stringExpression, string stringOrderBy,
            String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try block so the finally block can clear it.
            OracleParameter[] objParameterArray;
            DataSet objDataSet = new DataSet();
            // Set before the try block so the out count is 0 on every path that fails before the
            // procedure output is read.
            intTotal = 0;
            try
            {

                // Command name and type are stored on the shared manager and must be set before
                // GetDataAdapter, which takes only the parameters and stringInfo.
                objODBManager._stringCommand = "PCL0207A1.get_customer_groups_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Unlike the save builders, this array has no return-value slot, so p_be_id sits
                // at index 0.
                objParameterArray = new OracleParameter[8];

                objParameterArray[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameterArray[0].Value = stringInfo[1];

                // The record range is passed straight to the procedure; for example, from 1 and to
                // 20 asks for that window of rows.
                objParameterArray[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameterArray[1].Value = intRecordFrom;

                objParameterArray[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameterArray[2].Value = intRecordTo;

                objParameterArray[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameterArray[3].Value = stringExpression;

                objParameterArray[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameterArray[4].Value = stringOrderBy;

                // The output count is read back after the call from index 5, so p_count must keep
                // that position.
                objParameterArray[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameterArray[5].Direction = ParameterDirection.Output;
                objParameterArray[5].Value = intTotal;

                // The ref cursor carries the rows that GetDataAdapter loads into the returned
                // DataSet.
                objParameterArray[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameterArray[6].Direction = ParameterDirection.Output;

                objParameterArray[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameterArray[7].Direction = ParameterDirection.InputOutput;
                objParameterArray[7].Value = stringErrorMsg;

                //Fetching the records using the database manager and the be id.
                objDataSet = objODBManager.GetDataAdapter(objParameterArray, stringInfo, out stringStatus,
                    out stringOutputResult);
                // On a non-SUCCESS status the method returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS") return null;
                // TryParse leaves intTotal at 0 when the output does not parse; for example, an
                // output of 57 gives intTotal 57 even if the page holds only 20 rows.
                int.TryParse(objParameterArray[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception clsException)
            {
                objCommonFunction.Exception(stringInfo, clsException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing a parameter or a local here does not change the value already handed
                // back; the return expression was evaluated before finally ran.
                stringOrderBy = null;
                objParameterArray = null;
                // The DataSet returned above has already been evaluated as the return value, so
                // nulling the local does not affect what the caller receives.
                objDataSet = null;
                objParameterArray = null;
            }
        }

        /// <summary>
        /// This function gets a record of the customer_groups by its id.
        /// </summary>
        /// <param name="stringID">ID of the record to be fetched.</param>
        /// <param name="stringInfo">String array containing information such as Language id,
        /// Company id , Terminal id, Application id etc.</param>
        /// <param name="stringStatus">Status of the procedure.</param>
        /// <param name="stringOutputResult">String output result object.</param>
        /// <returns>Dataset containing the customer group record.</returns>
        public DataSet PCL0207A1_GetCustomerGroupLastRecordR1V1(string stringID, String[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try block so the finally block can clear it.
            OracleParameter[] objParameterArray;
            DataSet objDataSet = new DataSet();
            try
            {

                // The command is written onto the shared manager before the call, so it replaces
                // whatever command an earlier method on this instance set.
                objODBManager._stringCommand = "PCL0207A1.get_customer_groups_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eight slots: a return value at 0 and seven named parameters at 1 to 7.
                objParameterArray = new OracleParameter[8];

                // Every parameter here is declared with an explicit size and direction, unlike the
                // list method.
                objParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameterArray[1].Direction = ParameterDirection.Input;
                objParameterArray[1].Value = stringInfo[1];

                objParameterArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameterArray[2].Direction = ParameterDirection.Input;
                objParameterArray[2].Value = stringID;

                objParameterArray[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The cursor is declared InputOutput here, whereas the list method declares it
                // Output.
                objParameterArray[3].Direction = ParameterDirection.InputOutput;

                objParameterArray[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameterArray[4].Direction = ParameterDirection.Input;
                objParameterArray[4].Value = "COLLOBORATION";

                objParameterArray[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameterArray[5].Direction = ParameterDirection.InputOutput;
                objParameterArray[5].Value = stringErrorCode;

                objParameterArray[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameterArray[6].Direction = ParameterDirection.InputOutput;
                objParameterArray[6].Value = stringErrorMsg;

                objParameterArray[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameterArray[7].Direction = ParameterDirection.InputOutput;
                objParameterArray[7].Value = stringErrorDetails;

                // The return-value slot is filled last but placed at index 0, as in the save
                // builders.
                objParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // The status from GetDataAdapter is passed through in the out parameter.
                objDataSet = objODBManager.GetDataAdapter(objParameterArray, stringInfo,
                    out stringStatus, out stringOutputResult);


                // The DataSet is returned whatever the status is, so callers must check
                // stringStatus before using it.
                return objDataSet;
            }
            catch (Exception clsException)
            {
                objCommonFunction.Exception(stringInfo, clsException, out stringStatus, out stringOutputResult);
                // Returns null after the helper has set the status and output from the exception.
                return null;
            }
            finally
            {
                objParameterArray = null;
                // Nulling the local after the return value was evaluated does not change the
                // DataSet the caller receives.
                objDataSet = null;
                objParameterArray = null;
            }
        }

        /// <summary>
        /// This function calls the stored procedure for saving data in customer_groups table.
        /// </summary>
        /// <param name="objDataSet">DataSet containing data to be saved</param>
        /// <param name="stringInfo">String array containing information such as Language id,
        /// Company id , Terminal id, Application id etc.</param>
        /// <param name="stringStatus">Status of the function performed.</param>
        /// <param name="stringOutputResult">String output result object.</param>
        /// <returns>Status of the save operation.</returns>
        public string PCL0207_CustomerGroupManipulationR1V21(DataSet objDataSet, String[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as PCL0207_CustomerGroupManipulationR1V1, except that each row's
            // parameters come from the R1V21 builder, which also sends loyalty_id.
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow = null;
            DataRow[] objDataRecords = new DataRow[5];
            string stringCommandText;
            try
            {
                //Open the database connection  
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                //Get the command based on DML_INDICATOR
                objDataRecords = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // Started only after a successful OpenConnection, on the connection that call
                // prepared.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Loop through all the records
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    // Rows are processed in table order. An empty table commits without calling
                    // any procedure and returns the OpenConnection status.
                    for (int intRecords = 0; intRecords < objDataSet.Tables[0].Rows.Count; intRecords++)
                    {
                        //Get the record
                        objDataRow = objDataSet.Tables[0].Rows[intRecords];
                        // Rows whose indicator is empty or DBNull are skipped; the first table
                        // must have a loyalty_id column as well, because the R1V21 builder reads
                        // it.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            //Set the PL/SQL stored procedure parameter 
                            objODBManager.OraclParameters = PCL0207A0_CustomerGroupR1V21(objDataRow, stringInfo,
                                out stringCommandText, out stringStatus, out stringOutputResult);
                            // A failed build returns before SaveData, without committing.
                            if (stringStatus != "SUCCESS") return stringStatus;
                            //Save the data
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }
                // The single commit point for all rows saved in this call, reached only when each
                // of them returned SUCCESS.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception clsException)
            {
                objCommonFunction.Exception(stringInfo, clsException, out stringStatus, out stringOutputResult);
                // Null marks the exception path; the status set by the helper is in the out
                // parameter.
                return null;
            }
            finally
            {
                //Closing the connection
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }

        }

        /// <summary>
        /// This function is used to set the parameters of the PL/SQL stored procedure.
        /// </summary>
        /// <param name="objDataRow">Data row object.</param>
        /// <param name="stringInfo">String array containing information such as Language id,
        /// Company id , Terminal id, Application id etc.</param>
        /// <param name="stringCommandText">Stored procedure to be executed.</param>
        /// <param name="stringStatus">Status of the function performed.</param>
        /// <param name="stringOutputResult">String output result object.</param>
        /// <returns>It returns the Oracle parameter object array.</returns>
        public OracleParameter[] PCL0207A0_CustomerGroupR1V21(DataRow objDataRow, String[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // Same procedure name as the R1V1 builder; only the parameter layout differs.
            stringCommandText = "PCL0207A0.customer_groups";
            try
            {
                // Create Array Of Parameters
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_debitor_code", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["debitor_code"].ToString();

                objOracleParameter[5] = new OracleParameter("p_creditor_code", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["creditor_code"].ToString();

                // The helper is given start index 6, and slots 6 through 20 are the input slots
                // before 21 that this method does not fill itself, as in the R1V1 builder.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameter,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["delmark"].ToString();

                objOracleParameter[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "UNSEND";

                objOracleParameter[23] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "APPLICATION";

                // The helper is given start index 24, and slots 24 through 29 are left for it
                // before p_loyalty_id at 30.
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOracleParameter,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The only new field compared with the R1V1 builder; a row without a loyalty_id
                // column throws and is reported through the catch block.
                objOracleParameter[30] = new OracleParameter("p_loyalty_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["loyalty_id"].ToString();

                // The fixed module name now sits at slot 31, after the loyalty id.
                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "COLLABORATION";

                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";

                // The row's rowid column is sent as text at slot 33.
                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();

                // "N" leaves committing to the caller's transaction.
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

                // A single-character indicator, now at the last slot, index 38.
                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[38].Value = objDataRow["dml_indicator"].ToString();


                // The return-value parameter fills index 0, completing all 39 slots.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                // Reached only after both helpers returned SUCCESS and every slot was assigned.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception clsException)
            {
                // Exceptions are converted by the helper, and the null return stops the caller
                // before SaveData.
                objCommonFunction.Exception(stringInfo, clsException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        #endregion


    }
}
