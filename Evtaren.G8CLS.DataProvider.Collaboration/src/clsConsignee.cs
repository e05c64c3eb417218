/*
 * Saves and reads consignee records through Oracle stored procedures. Each public manipulation
 * method opens the connection held by the shared clsOracleDataBaseManager and begins a
 * transaction. It then walks the first DataTable, and for each row with a non-empty dml_indicator
 * it asks its paired PCL0203A0_Consignee* builder for an OracleParameter array, stores that array
 * in the manager's OraclParameters, calls SaveData, and commits once after the last row. All five
 * builders fill slots 0 through 60 the same way and differ only in the columns after slot 60. The
 * two read methods set the manager's command text and type, then call GetDataAdapter. Every method
 * reports through a "SUCCESS" status string.
 */
#region NameSpaces

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

#endregion NameSpaces

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one database manager and one helper object, created in the constructor,
    /// so every method on the same instance shares that manager's connection, OraclParameters,
    /// _stringCommand and _objCommandType; whatever one call leaves in those members is still there
    /// for the next call on the instance.
    /// </summary>
    public class clsConsignee
    {
        //Database variables declaration.
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// The helper receives each builder's parameter array twice, with start index 35 in
        /// ReferenceFieldInfo and 53 in AuditTrialInfo, and in every catch block it turns the
        /// caught exception into the stringStatus and stringOutputResult values the method hands
        /// back.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three strings are the starting values of the InputOutput error parameters in every
        /// builder and in the last-record read; nothing in this class assigns them, so they go in
        /// as null, the default for string fields, and this class does not read back what the
        /// procedures write into those parameters.
        /// </summary>
        string stringErrorCode, stringErrorMsg, stringErrorDetails;

        /// <summary>
        /// Constructor of clsConsignee Class.
        /// </summary>
        public clsConsignee()
        {
            //Create instance(s) of the classe(s).
            objODBManager = new clsOracleDataBaseManager();
            // Both objects are created once per instance, so the connection a manipulation call
            // opens and disposes belongs to this instance's manager; the two read methods do not
            // call OpenConnection themselves and rely on GetDataAdapter with the same manager.
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Destructor of clsConsignee Class.
        /// </summary>
        ~clsConsignee()
        {

        }

        #region Defined Methods

        #region PCL0203_Consignee
        /// <summary>
        /// Call sub-routine(s) to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataSet">The dataset that will be used to retrieve and manipulate collaboration data.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Execution status, returns either success or failure.</returns>
        public string PCL0203_ConsigneeManipulationR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            //Database transaction.
            OracleTransaction objOracleTransaction;
            // The transaction, current row, command name and loop counter are locals declared
            // before the try so the finally block can reset them on every exit path.
            DataRow objDataRow;
            string stringCommand;
            int intLoop;
            // Any exception inside the try, such as a missing Tables[0], a null objDataSet or a
            // row without a dml_indicator column, lands in the catch, which returns null instead
            // of a status string, so callers should read stringStatus rather than trust the return
            // value.
            try
            {
                //Open a new connection or get the current connection of the database.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection cannot be opened, the method returns the failed status before
                // any transaction exists; the finally block still calls DisposeConnection.
                if (stringStatus != "SUCCESS") return stringStatus;
                //Set or initialize the start of the of the transaction.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();//Set or initialize the start of the of the transaction.
                //Go thru all the data on the dataset.
                for (intLoop = 0; intLoop < objDataSet.Tables[0].Rows.Count; intLoop++)
                {
                    // Only the first table of the DataSet is read, row by row by index. With zero
                    // rows the loop body never runs, an empty transaction is committed and the
                    // SUCCESS status left by OpenConnection is returned.
                    objDataRow = objDataSet.Tables[0].Rows[intLoop];
                    // A row is sent only when dml_indicator renders as non-empty text; DBNull and
                    // empty strings both render as "", so such rows are skipped with no database
                    // call. Example: three rows whose indicators are non-empty, empty and
                    // non-empty produce two procedure calls, for rows 0 and 2.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Call to manipulate the consignee.
                        objODBManager.OraclParameters = PCL0203A0_Consignee(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                        // The builder's result is already stored in the manager's OraclParameters
                        // when this check runs; on failure that result is null, the method returns
                        // the builder's status at this row, and Commit is not reached for earlier
                        // rows either.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        //Execute the data.
                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                        // SaveData executes stringCommand with the parameters stored on the
                        // manager just above, so building and saving must stay in this order for
                        // each row. A failure on any row returns at once, skipping Commit for the
                        // whole batch.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit runs exactly once, after every indicated row succeeded; this matches the
                // builder sending p_commit as "N" on each call, so durability of the batch is
                // decided here.
                objOracleTransaction.Commit();
                // The status returned is the one left by the last SaveData, or by OpenConnection
                // when no row carried an indicator.
                return stringStatus;
            }
            catch (Exception ex)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception,
                // while the method itself returns null, so on this path the return value and
                // stringStatus differ.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                //Close connection.
                objODBManager.DisposeConnection(stringInfo);
                // DisposeConnection above runs on every exit, after Commit, after an early return,
                // or after the catch. The resets that follow only drop local references and cannot
                // change the value already chosen for return.
                objOracleTransaction = null;
                objDataRow = null;
                stringCommand = null;
                intLoop = 0;
            }
        }

        /// <summary>
        /// Call a database procedure to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataRow">Data in the current row.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringCommandText">Get the name of the database procedure.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Arguments or values to be pass to the database procedures.</returns>
        public OracleParameter[] PCL0203A0_Consignee(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Get the name of the called database procedure.
            stringCommandText = "PCL0203A0.consignee";
            // stringCommandText is set before the try so the out parameter is assigned even when
            // building fails; every builder in this class names the same procedure and differs
            // only in the array it returns.
            try
            {
                //Set or initialize the size of the input and output parameter of the procedure.
                OracleParameter[] objOraclePars = new OracleParameter[69];
                //Get the user's business package.
                objOraclePars[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1], so stringInfo needs at least two elements; a
                // shorter array throws IndexOutOfRangeException and the builder returns null. Slot
                // 0 stays empty until the return-value parameter is placed there at the end, so
                // the array is only complete when the method reaches its SUCCESS line.
                objOraclePars[1].Value = stringInfo[1];

                objOraclePars[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Every row column is passed as its ToString text: DBNull becomes "" rather than
                // null, and a column missing from the row's table throws ArgumentException, which
                // ends the build with a null array.
                objOraclePars[2].Value = objDataRow["id"].ToString();

                objOraclePars[3] = new OracleParameter("p_ownl_level_no", OracleDbType.Double);
                // p_ownl_level_no is declared Double but receives the column's text; an empty
                // column arrives as "", unlike working_days_per_week below, which substitutes 0.
                objOraclePars[3].Value = objDataRow["ownl_level_no"].ToString();

                objOraclePars[4] = new OracleParameter("p_ownl_level_id", OracleDbType.Varchar2);
                objOraclePars[4].Value = objDataRow["ownl_level_id"].ToString();

                objOraclePars[5] = new OracleParameter("p_ownl_be_id", OracleDbType.Varchar2);
                objOraclePars[5].Value = objDataRow["ownl_be_id"].ToString();

                objOraclePars[6] = new OracleParameter("p_ownl_id", OracleDbType.Varchar2);
                objOraclePars[6].Value = objDataRow["ownl_id"].ToString();

                objOraclePars[7] = new OracleParameter("p_name", OracleDbType.Varchar2);
                // Slots 7 through 13 map name, address, contact and registration columns one to
                // one by name, each as text.
                objOraclePars[7].Value = objDataRow["name"].ToString();

                objOraclePars[8] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePars[8].Value = objDataRow["address"].ToString();

                objOraclePars[9] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePars[9].Value = objDataRow["telephone"].ToString();

                objOraclePars[10] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclePars[10].Value = objDataRow["telephone_mobile"].ToString();

                objOraclePars[11] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclePars[11].Value = objDataRow["facsimile"].ToString();

                objOraclePars[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePars[12].Value = objDataRow["contact_person"].ToString();

                objOraclePars[13] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                objOraclePars[13].Value = objDataRow["registration_no"].ToString();

                objOraclePars[14] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "")
                    objOraclePars[14].Value = 0;
                else
                    objOraclePars[14].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                objOraclePars[15] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                // Slots 15 through 34 continue the one-to-one text mapping: second contact
                // details, reference and web fields, zone and location ids, consolidation flag,
                // five level columns and own_lot_id.
                objOraclePars[15].Value = objDataRow["telephone_2"].ToString();

                objOraclePars[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclePars[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclePars[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclePars[17].Value = objDataRow["facsimile_2"].ToString();

                objOraclePars[18] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclePars[18].Value = objDataRow["contact_person_2"].ToString();

                objOraclePars[19] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objOraclePars[19].Value = objDataRow["cpf_reference_no"].ToString();

                objOraclePars[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclePars[20].Value = objDataRow["website_address"].ToString();

                objOraclePars[21] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclePars[21].Value = objDataRow["email_address"].ToString();

                objOraclePars[22] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclePars[22].Value = objDataRow["email_address_2"].ToString();

                objOraclePars[23] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraclePars[23].Value = objDataRow["bezon_id"].ToString();

                objOraclePars[24] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclePars[24].Value = objDataRow["bezont_id"].ToString();

                objOraclePars[25] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePars[25].Value = objDataRow["becty_id"].ToString();

                objOraclePars[26] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePars[26].Value = objDataRow["city"].ToString();

                objOraclePars[27] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePars[27].Value = objDataRow["zip_code"].ToString();

                objOraclePars[28] = new OracleParameter("p_do_consolidation", OracleDbType.Varchar2);
                objOraclePars[28].Value = objDataRow["do_consolidation"].ToString();

                objOraclePars[29] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclePars[29].Value = objDataRow["level1"].ToString();

                objOraclePars[30] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclePars[30].Value = objDataRow["level2"].ToString();

                objOraclePars[31] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclePars[31].Value = objDataRow["level3"].ToString();

                objOraclePars[32] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclePars[32].Value = objDataRow["level4"].ToString();

                objOraclePars[33] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclePars[33].Value = objDataRow["level5"].ToString();

                objOraclePars[34] = new OracleParameter("p_own_lot_id", OracleDbType.Varchar2);
                objOraclePars[34].Value = objDataRow["own_lot_id"].ToString();

                // ReferenceFieldInfo gets the array with start index 35; this builder leaves slots
                // 35 through 49 to it and resumes at 50. A non-SUCCESS status from it returns null
                // with the helper's status and output result.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePars[50].Value = objDataRow["delmark"].ToString();

                objOraclePars[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is the fixed literal "UNSEND" and g_data_source the fixed literal
                // "APPLICATION"; neither comes from the row.
                objOraclePars[51].Value = "UNSEND";

                objOraclePars[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePars[52].Value = "APPLICATION";

                // AuditTrialInfo gets the same array with start index 53; this builder leaves
                // slots 53 through 58 to it and resumes at 59. Its failure also returns null.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[59] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclePars[59].Value = objDataRow["district"].ToString();

                objOraclePars[60] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclePars[60].Value = objDataRow["bectyl_id"].ToString();

                objOraclePars[61] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name and p_update_id are fixed literals for every row; only the values
                // around them come from the DataRow.
                objOraclePars[61].Value = "COLLABORATION";

                objOraclePars[62] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePars[62].Value = "Y";

                objOraclePars[63] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is taken from the row's own rowid column; a DBNull rowid is sent as "".
                objOraclePars[63].Value = objDataRow["rowid"].ToString();

                objOraclePars[64] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Each call gets p_commit "N"; the calling loop commits the shared transaction
                // once after the last row.
                objOraclePars[64].Value = "N";

                objOraclePars[65] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput with capacities 100, 4000 and 4000
                // characters so the procedure can write text back into them; their input values
                // are the null class fields.
                objOraclePars[65].Direction = ParameterDirection.InputOutput;
                objOraclePars[65].Value = stringErrorCode;

                objOraclePars[66] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePars[66].Direction = ParameterDirection.InputOutput;
                objOraclePars[66].Value = stringErrorMsg;

                objOraclePars[67] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePars[67].Direction = ParameterDirection.InputOutput;
                objOraclePars[67].Value = stringErrorDetails;

                objOraclePars[68] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // p_dml_indicator has size 1 and carries the same non-empty value that made the
                // caller process this row.
                objOraclePars[68].Value = objDataRow["dml_indicator"].ToString();

                //Get the return value of the procedure..
                objOraclePars[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value parameter is created last but stored at index 0, so the array
                // runs return value, p_be_id at 1, then slots in order up to p_dml_indicator at
                // 68. Slot order matters wherever the parameters are bound by position, as ODP.NET
                // does unless BindByName is set.
                objOraclePars[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success stringOutputResult is null and the status is "SUCCESS".
                stringOutputResult = null;
                return objOraclePars;
            }
            catch (Exception ex)
            {
                // Any exception while building, such as a missing column or an unparsable
                // working_days_per_week, is reported through Exception and the builder returns
                // null; the caller checks stringStatus before SaveData.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion PCL0203_Consingee

        #region PCL0203A1_GetConsigneeListsR1V1
        /// <summary>
        /// Call a database procedure to retrieve in list the consignee that match the user's 
        /// specified conditions, expression and range.
        /// </summary>
        /// <param name="stringExpression">The expression to be evaluated.</param>
        /// <param name="stringOrderBy">The sort order; it is not passed to the procedure.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="intRecordFrom">Range of data to be retrieved, data from.</param>
        /// <param name="intRecordTo">Range of data to be retrieved, data to.</param>
        /// <param name="intTotal">Get the total number of Consignee.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the Consignees is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>The Consignee that is displayed.</returns>
        public DataSet PCL0203A1_GetConsigneeListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePars;
            //Set or initialize the variable that hold the result.
            DataSet objDataSet = new DataSet();
            // intTotal is set before the try so the out parameter is already 0 when an exception
            // occurs or the read fails before the count is parsed.
            intTotal = 0;
            try
            {
                // The procedure name and command type go on the shared manager before
                // GetDataAdapter, replacing whatever an earlier call on this instance left there.
                objODBManager._stringCommand = "PCL0203A1.get_consignee_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Set or initialize the size of the input and output parameter of the procedure.
                objOraclePars = new OracleParameter[7];

                //Get the user's business package.
                objOraclePars[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This array has no return-value slot: p_be_id sits at index 0 and the seven slots
                // run straight through p_error_msg at 6.
                objOraclePars[0].Value = stringInfo[1];

                //Get the range of row to be retrieved, from where.
                objOraclePars[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo are passed unchanged, with no check that from is
                // at most to; how the range is applied is decided by the procedure.
                objOraclePars[1].Value = intRecordFrom;

                //Get the range of row to be retrieved, until.
                objOraclePars[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePars[2].Value = intRecordTo;

                //Get the expression or criteria to be use to retrieved the data.
                objOraclePars[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePars[3].Value = stringExpression;

                //Get the total counts based on the expression or criteria.
                objOraclePars[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePars[4].Direction = ParameterDirection.Output;
                // p_count is Output, so the 0 given as its value is not sent; the total is read
                // back from this parameter's Value after the call.
                objOraclePars[4].Value = intTotal;

                //Set the parameter to Ref Cursor and get the data on this parameter.
                objOraclePars[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // p_cursor is the Output ref cursor that carries the rows, with 500 given as the
                // parameter's size argument.
                objOraclePars[5].Direction = ParameterDirection.Output;

                //Get the error message if the procedure failed to execute. Accepts null values.
                objOraclePars[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePars[6].Direction = ParameterDirection.InputOutput;
                // p_error_msg is InputOutput with capacity 4000 and starts from the null class
                // field.
                objOraclePars[6].Value = stringErrorMsg;

                //Retrieve the Consignee from the database.
                objDataSet = objODBManager.GetDataAdapter(objOraclePars, stringInfo, out stringStatus, out stringOutputResult);
                // When GetDataAdapter reports anything but SUCCESS, the method returns null and
                // intTotal stays 0.
                if (stringStatus != "SUCCESS") return null;
                //Get the total counts from the procedure.
                int.TryParse(objOraclePars[4].Value.ToString(), out intTotal);
                // The TryParse above reads p_count's text form into intTotal. Example: "137" gives
                // 137, while text that is not a valid Int32 leaves intTotal at 0 without throwing.
                return objDataSet;
            }
            catch (Exception ex)
            {
                // An exception returns a null DataSet with intTotal still 0 and the status
                // produced by Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                //Destroy the objects.
                stringOrderBy = null;
                objOraclePars = null;
                // Clearing objDataSet and the parameter array here does not alter the returned
                // DataSet, because the return value is evaluated before the finally block runs.
                objDataSet = null;
            }
        }
        #endregion

        #region PCL0203A1_GetConsigneeLastRecordR1V1
        /// <summary>
        /// Retrieve the last-added or default consignee.
        /// </summary>
        /// <param name="stringID">The default consignee.</param>
        /// <param name="stringInfo">Information for the current row.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>The data set containig the retrieved Consingnee.</returns>
        public DataSet PCL0203A1_GetConsigneeLastRecordR1V1(string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePars;
            //Set or initialize the variable that hold the result.
            DataSet objDataSet = new DataSet();
            try
            {
                // Command text and type go on the shared manager before GetDataAdapter, replacing
                // whatever an earlier call on this instance left there.
                objODBManager._stringCommand = "PCL0203A1.get_consignee_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Set or initialize the size of the input and output parameter of the procedure.
                objOraclePars = new OracleParameter[8];

                //Get the consignee business package.
                objOraclePars[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                // Index 0 is reserved for the return value, as in the manipulation builders; the
                // string inputs here carry an explicit size of 950, and p_be_id again comes from
                // stringInfo[1].
                objOraclePars[1].Value = stringInfo[1];

                //Get the expression or criteria to be use to retrieved the data.
                objOraclePars[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                // stringID is sent as p_id with no check before the call.
                objOraclePars[2].Value = stringID;

                //Set the parameter to Ref Cursor and get the data on this parameter.
                objOraclePars[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The ref cursor here is InputOutput, unlike the Output cursor in the list method,
                // and it is the parameter that carries the rows.
                objOraclePars[3].Direction = ParameterDirection.InputOutput;

                //Get the module from where the procedure was called.
                objOraclePars[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                // A fixed literal is sent as g_module_name; it does not come from stringInfo.
                objOraclePars[4].Value = "COLLOBORATION";

                //Get the error code if the procedure is successfully executed.
                objOraclePars[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePars[5].Direction = ParameterDirection.InputOutput;
                // p_error_code, p_error_msg and p_error_details are InputOutput with capacities
                // 100, 4000 and 4000, starting from the null class fields.
                objOraclePars[5].Value = stringErrorCode;

                //Get the error message if the procedure failed to execute. Accepts null values.
                objOraclePars[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePars[6].Direction = ParameterDirection.InputOutput;
                objOraclePars[6].Value = stringErrorMsg;

                //Get the error message details if the procedure failed to execute. Accepts null values.
                objOraclePars[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePars[7].Direction = ParameterDirection.InputOutput;
                objOraclePars[7].Value = stringErrorDetails;

                //Get the return value of the procedure..
                objOraclePars[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Placed at index 0 last, so the order is return value, p_be_id, p_id, p_cursor,
                // g_module_name, then the three error slots.
                objOraclePars[0].Direction = ParameterDirection.ReturnValue;

                //Retrieve the consignee from the database.
                objDataSet = objODBManager.GetDataAdapter(objOraclePars, stringInfo, out stringStatus, out stringOutputResult);
                // A failed read returns null; a successful one returns the DataSet however many
                // rows it holds.
                if (stringStatus != "SUCCESS") return null;
                return objDataSet;
            }
            catch (Exception ex)
            {
                // An exception is reported through Exception and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                //Destroy the objects.
                objOraclePars = null;
                // Clearing the locals after the return value was evaluated does not affect the
                // DataSet handed to the caller.
                objDataSet = null;
                objOraclePars = null;
            }
        }
        #endregion
        #region PCL0203_ConsigneeManipulationR1V9
        /// <summary>
        /// Call sub-routine(s) to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataSet">The dataset that will be used to retrieve and manipulate collaboration data.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Execution status, returns either success or failure.</returns>
        public string PCL0203_ConsigneeManipulationR1V9(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            //Database transaction.
            OracleTransaction objOracleTransaction;
            // Same flow as PCL0203_ConsigneeManipulationR1V1 but paired with
            // PCL0203A0_ConsigneeR1V9, whose 73-slot array adds four row columns, so the DataSet's
            // first table must also carry beot_id, account_no, instruction and customer.
            DataRow objDataRow;
            string stringCommand;
            int intLoop;
            try
            {
                //Open a new connection or get the current connection of the database.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns its status before any transaction starts; the finally
                // block still disposes the connection.
                if (stringStatus != "SUCCESS") return stringStatus;
                //Set or initialize the start of the of the transaction.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();//Set or initialize the start of the of the transaction.
                //Go thru all the data on the dataset.
                for (intLoop = 0; intLoop < objDataSet.Tables[0].Rows.Count; intLoop++)
                {
                    // Only the first table is read; zero rows lead to an empty commit and the
                    // SUCCESS status from OpenConnection.
                    objDataRow = objDataSet.Tables[0].Rows[intLoop];
                    // Rows with an empty or DBNull dml_indicator are skipped without a database
                    // call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Call to manipulate the consignee.
                        objODBManager.OraclParameters = PCL0203A0_ConsigneeR1V9(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                        // A null array from the builder, with its non-SUCCESS status, stops the
                        // batch before SaveData and before Commit.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        //Execute the data.
                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                        // SaveData uses the array just stored on the manager; any failing row ends
                        // the method without committing earlier rows.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // The single commit after the loop pairs with p_commit "N" sent on every row.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The catch returns null while Exception sets the out status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                //Close connection.
                objODBManager.DisposeConnection(stringInfo);
                // Runs after DisposeConnection on every exit path and only resets locals.
                objOracleTransaction = null;
                objDataRow = null;
                stringCommand = null;
                intLoop = 0;
            }
        }

        /// <summary>
        /// Call a database procedure to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataRow">Data in the current row.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringCommandText">Get the name of the database procedure.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Arguments or values to be pass to the database procedures.</returns>
        public OracleParameter[] PCL0203A0_ConsigneeR1V9(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Get the name of the called database procedure.
            stringCommandText = "PCL0203A0.consignee";
            // The command name is assigned before the try so it is set on every path; the array is
            // 73 slots long.
            try
            {
                //Set or initialize the size of the input and output parameter of the procedure.
                OracleParameter[] objOraclePars = new OracleParameter[73];
                //Get the user's business package.
                objOraclePars[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is required for p_be_id; slot 0 stays empty until the return-value
                // parameter is set at the end.
                objOraclePars[1].Value = stringInfo[1];

                objOraclePars[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Columns pass as ToString text, so DBNull becomes "" and a missing column throws,
                // ending the build with a null array.
                objOraclePars[2].Value = objDataRow["id"].ToString();

                objOraclePars[3] = new OracleParameter("p_ownl_level_no", OracleDbType.Double);
                // Declared Double but given the column text, so an empty column is sent as "".
                objOraclePars[3].Value = objDataRow["ownl_level_no"].ToString();

                objOraclePars[4] = new OracleParameter("p_ownl_level_id", OracleDbType.Varchar2);
                objOraclePars[4].Value = objDataRow["ownl_level_id"].ToString();

                objOraclePars[5] = new OracleParameter("p_ownl_be_id", OracleDbType.Varchar2);
                objOraclePars[5].Value = objDataRow["ownl_be_id"].ToString();

                objOraclePars[6] = new OracleParameter("p_ownl_id", OracleDbType.Varchar2);
                objOraclePars[6].Value = objDataRow["ownl_id"].ToString();

                objOraclePars[7] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePars[7].Value = objDataRow["name"].ToString();

                objOraclePars[8] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePars[8].Value = objDataRow["address"].ToString();

                objOraclePars[9] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePars[9].Value = objDataRow["telephone"].ToString();

                objOraclePars[10] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclePars[10].Value = objDataRow["telephone_mobile"].ToString();

                objOraclePars[11] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclePars[11].Value = objDataRow["facsimile"].ToString();

                objOraclePars[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePars[12].Value = objDataRow["contact_person"].ToString();

                objOraclePars[13] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                objOraclePars[13].Value = objDataRow["registration_no"].ToString();

                objOraclePars[14] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "")
                    objOraclePars[14].Value = 0;
                else
                    objOraclePars[14].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                objOraclePars[15] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclePars[15].Value = objDataRow["telephone_2"].ToString();

                objOraclePars[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclePars[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclePars[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclePars[17].Value = objDataRow["facsimile_2"].ToString();

                objOraclePars[18] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclePars[18].Value = objDataRow["contact_person_2"].ToString();

                objOraclePars[19] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objOraclePars[19].Value = objDataRow["cpf_reference_no"].ToString();

                objOraclePars[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclePars[20].Value = objDataRow["website_address"].ToString();

                objOraclePars[21] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclePars[21].Value = objDataRow["email_address"].ToString();

                objOraclePars[22] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclePars[22].Value = objDataRow["email_address_2"].ToString();

                objOraclePars[23] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraclePars[23].Value = objDataRow["bezon_id"].ToString();

                objOraclePars[24] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclePars[24].Value = objDataRow["bezont_id"].ToString();

                objOraclePars[25] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePars[25].Value = objDataRow["becty_id"].ToString();

                objOraclePars[26] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePars[26].Value = objDataRow["city"].ToString();

                objOraclePars[27] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePars[27].Value = objDataRow["zip_code"].ToString();

                objOraclePars[28] = new OracleParameter("p_do_consolidation", OracleDbType.Varchar2);
                objOraclePars[28].Value = objDataRow["do_consolidation"].ToString();

                objOraclePars[29] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclePars[29].Value = objDataRow["level1"].ToString();

                objOraclePars[30] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclePars[30].Value = objDataRow["level2"].ToString();

                objOraclePars[31] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclePars[31].Value = objDataRow["level3"].ToString();

                objOraclePars[32] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclePars[32].Value = objDataRow["level4"].ToString();

                objOraclePars[33] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclePars[33].Value = objDataRow["level5"].ToString();

                objOraclePars[34] = new OracleParameter("p_own_lot_id", OracleDbType.Varchar2);
                objOraclePars[34].Value = objDataRow["own_lot_id"].ToString();

                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                // Slots 35 through 49 are left to ReferenceFieldInfo; its failure returns null.
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePars[50].Value = objDataRow["delmark"].ToString();

                objOraclePars[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed literals, identical to every other builder in this class.
                objOraclePars[51].Value = "UNSEND";

                objOraclePars[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePars[52].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                // Slots 53 through 58 are left to AuditTrialInfo; filling resumes at 59.
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[59] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclePars[59].Value = objDataRow["district"].ToString();


                objOraclePars[60] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclePars[60].Value = objDataRow["bectyl_id"].ToString();

                objOraclePars[61] = new OracleParameter("p_beot_id", OracleDbType.Varchar2);
                // Slots 61 through 64 are the columns this builder adds over the R1V1 one; every
                // later slot sits four places further on, so g_module_name moves from 61 to 65 and
                // p_dml_indicator from 68 to 72.
                objOraclePars[61].Value = objDataRow["beot_id"].ToString();

                objOraclePars[62] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraclePars[62].Value = objDataRow["account_no"].ToString();

                objOraclePars[63] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraclePars[63].Value = objDataRow["instruction"].ToString();

                objOraclePars[64] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOraclePars[64].Value = objDataRow["customer"].ToString();

                objOraclePars[65] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name and p_update_id are fixed literals, not row values.
                objOraclePars[65].Value = "COLLABORATION";

                objOraclePars[66] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePars[66].Value = "Y";

                objOraclePars[67] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid comes from the row; DBNull becomes "".
                objOraclePars[67].Value = objDataRow["rowid"].ToString();

                objOraclePars[68] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit "N" leaves committing to the calling loop.
                objOraclePars[68].Value = "N";

                objOraclePars[69] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePars[69].Direction = ParameterDirection.InputOutput;
                // Error parameters at 69, 70 and 71 are InputOutput with capacities 100, 4000 and
                // 4000, starting from null fields.
                objOraclePars[69].Value = stringErrorCode;

                objOraclePars[70] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePars[70].Direction = ParameterDirection.InputOutput;
                objOraclePars[70].Value = stringErrorMsg;

                objOraclePars[71] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePars[71].Direction = ParameterDirection.InputOutput;
                objOraclePars[71].Value = stringErrorDetails;

                objOraclePars[72] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The one-character indicator at the last slot, 72, repeats the value that
                // selected this row.
                objOraclePars[72].Value = objDataRow["dml_indicator"].ToString();

                //Get the return value of the procedure..
                objOraclePars[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value fills index 0, completing the 73-slot array; its order must
                // follow the procedure's argument order wherever binding is by position.
                objOraclePars[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // Success leaves stringOutputResult null and stringStatus "SUCCESS".
                stringOutputResult = null;
                return objOraclePars;
            }
            catch (Exception ex)
            {
                // Any build exception returns null with the status set by Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion PCL0203_Consingee
        #region PCL0203_ConsigneeManipulationR1V14
        /// <summary>
        /// Call sub-routine(s) to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataSet">The dataset that will be used to retrieve and manipulate collaboration data.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Execution status, returns either success or failure.</returns>
        public string PCL0203_ConsigneeManipulationR1V14(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            //Database transaction.
            OracleTransaction objOracleTransaction;
            // Same flow as PCL0203_ConsigneeManipulationR1V1 but paired with
            // PCL0203A0_ConsigneeR1V14, whose 83-slot array needs the R1V9 columns plus ten more,
            // from from_opening_time to street.
            DataRow objDataRow;
            string stringCommand;
            int intLoop;
            try
            {
                //Open a new connection or get the current connection of the database.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns immediately, and the finally block disposes the
                // connection.
                if (stringStatus != "SUCCESS") return stringStatus;
                //Set or initialize the start of the of the transaction.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();//Set or initialize the start of the of the transaction.
                //Go thru all the data on the dataset.
                for (intLoop = 0; intLoop < objDataSet.Tables[0].Rows.Count; intLoop++)
                {
                    // Only Tables[0] is read; with no rows the method commits nothing and returns
                    // SUCCESS.
                    objDataRow = objDataSet.Tables[0].Rows[intLoop];
                    // An empty or DBNull indicator skips the row.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Call to manipulate the consignee.
                        objODBManager.OraclParameters = PCL0203A0_ConsigneeR1V14(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                        // The builder's failure stops the batch before SaveData and before Commit.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        //Execute the data.
                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                        // A failing SaveData ends the method without committing any earlier row.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // The only commit, after all rows, matching p_commit "N" on each call.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The catch returns null; the status comes from Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                //Close connection.
                objODBManager.DisposeConnection(stringInfo);
                // Executed after DisposeConnection on every path; it only clears locals.
                objOracleTransaction = null;
                objDataRow = null;
                stringCommand = null;
                intLoop = 0;
            }
        }

        /// <summary>
        /// Call a database procedure to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataRow">Data in the current row.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringCommandText">Get the name of the database procedure.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Arguments or values to be pass to the database procedures.</returns>
        public OracleParameter[] PCL0203A0_ConsigneeR1V14(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Get the name of the called database procedure.
            stringCommandText = "PCL0203A0.consignee";
            // Procedure name assigned before the try; the array here has 83 slots.
            try
            {
                //Set or initialize the size of the input and output parameter of the procedure.
                OracleParameter[] objOraclePars = new OracleParameter[83];
                //Get the user's business package.
                objOraclePars[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Needs stringInfo[1]; slot 0 is filled last with the return value.
                objOraclePars[1].Value = stringInfo[1];

                objOraclePars[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // ToString maps DBNull to ""; a missing column throws and returns null.
                objOraclePars[2].Value = objDataRow["id"].ToString();

                objOraclePars[3] = new OracleParameter("p_ownl_level_no", OracleDbType.Double);
                // Double-typed parameter fed with the column's text.
                objOraclePars[3].Value = objDataRow["ownl_level_no"].ToString();

                objOraclePars[4] = new OracleParameter("p_ownl_level_id", OracleDbType.Varchar2);
                objOraclePars[4].Value = objDataRow["ownl_level_id"].ToString();

                objOraclePars[5] = new OracleParameter("p_ownl_be_id", OracleDbType.Varchar2);
                objOraclePars[5].Value = objDataRow["ownl_be_id"].ToString();

                objOraclePars[6] = new OracleParameter("p_ownl_id", OracleDbType.Varchar2);
                objOraclePars[6].Value = objDataRow["ownl_id"].ToString();

                objOraclePars[7] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePars[7].Value = objDataRow["name"].ToString();

                objOraclePars[8] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePars[8].Value = objDataRow["address"].ToString();

                objOraclePars[9] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePars[9].Value = objDataRow["telephone"].ToString();

                objOraclePars[10] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclePars[10].Value = objDataRow["telephone_mobile"].ToString();

                objOraclePars[11] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclePars[11].Value = objDataRow["facsimile"].ToString();

                objOraclePars[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePars[12].Value = objDataRow["contact_person"].ToString();

                objOraclePars[13] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                objOraclePars[13].Value = objDataRow["registration_no"].ToString();

                objOraclePars[14] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "")
                    objOraclePars[14].Value = 0;
                else
                    objOraclePars[14].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                objOraclePars[15] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclePars[15].Value = objDataRow["telephone_2"].ToString();

                objOraclePars[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclePars[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclePars[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclePars[17].Value = objDataRow["facsimile_2"].ToString();

                objOraclePars[18] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclePars[18].Value = objDataRow["contact_person_2"].ToString();

                objOraclePars[19] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objOraclePars[19].Value = objDataRow["cpf_reference_no"].ToString();

                objOraclePars[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclePars[20].Value = objDataRow["website_address"].ToString();

                objOraclePars[21] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclePars[21].Value = objDataRow["email_address"].ToString();

                objOraclePars[22] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclePars[22].Value = objDataRow["email_address_2"].ToString();

                objOraclePars[23] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraclePars[23].Value = objDataRow["bezon_id"].ToString();

                objOraclePars[24] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclePars[24].Value = objDataRow["bezont_id"].ToString();

                objOraclePars[25] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePars[25].Value = objDataRow["becty_id"].ToString();

                objOraclePars[26] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePars[26].Value = objDataRow["city"].ToString();

                objOraclePars[27] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePars[27].Value = objDataRow["zip_code"].ToString();

                objOraclePars[28] = new OracleParameter("p_do_consolidation", OracleDbType.Varchar2);
                objOraclePars[28].Value = objDataRow["do_consolidation"].ToString();

                objOraclePars[29] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclePars[29].Value = objDataRow["level1"].ToString();

                objOraclePars[30] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclePars[30].Value = objDataRow["level2"].ToString();

                objOraclePars[31] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclePars[31].Value = objDataRow["level3"].ToString();

                objOraclePars[32] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclePars[32].Value = objDataRow["level4"].ToString();

                objOraclePars[33] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclePars[33].Value = objDataRow["level5"].ToString();

                objOraclePars[34] = new OracleParameter("p_own_lot_id", OracleDbType.Varchar2);
                objOraclePars[34].Value = objDataRow["own_lot_id"].ToString();

                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                // Slots 35 through 49 are left to ReferenceFieldInfo.
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePars[50].Value = objDataRow["delmark"].ToString();

                objOraclePars[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePars[51].Value = "UNSEND";

                objOraclePars[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePars[52].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                // Slots 53 through 58 are left to AuditTrialInfo.
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[59] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclePars[59].Value = objDataRow["district"].ToString();


                objOraclePars[60] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclePars[60].Value = objDataRow["bectyl_id"].ToString();

                objOraclePars[61] = new OracleParameter("p_beot_id", OracleDbType.Varchar2);
                objOraclePars[61].Value = objDataRow["beot_id"].ToString();

                objOraclePars[62] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraclePars[62].Value = objDataRow["account_no"].ToString();

                objOraclePars[63] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraclePars[63].Value = objDataRow["instruction"].ToString();

                objOraclePars[64] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOraclePars[64].Value = objDataRow["customer"].ToString();

                objOraclePars[65] = new OracleParameter("p_from_opening_time", OracleDbType.Varchar2);
                // Slots 65 through 74 hold the ten columns this builder adds beyond R1V9: opening
                // and lunch times, stuffing and unstuffing times, the lunch-operation flag, and
                // block, unit and street, all as text.
                objOraclePars[65].Value = objDataRow["from_opening_time"].ToString();

                objOraclePars[66] = new OracleParameter("p_to_opening_time", OracleDbType.Varchar2);
                objOraclePars[66].Value = objDataRow["to_opening_time"].ToString();

                objOraclePars[67] = new OracleParameter("p_lunch_time", OracleDbType.Varchar2);
                objOraclePars[67].Value = objDataRow["lunch_time"].ToString();

                objOraclePars[68] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objOraclePars[68].Value = objDataRow["to_lunch_time"].ToString();

                objOraclePars[69] = new OracleParameter("p_stuffing_time", OracleDbType.Varchar2);
                objOraclePars[69].Value = objDataRow["stuffing_time"].ToString();

                objOraclePars[70] = new OracleParameter("p_unstuffing_time", OracleDbType.Varchar2);
                objOraclePars[70].Value = objDataRow["unstuffing_time"].ToString();

                objOraclePars[71] = new OracleParameter("p_operation_during_lunch", OracleDbType.Varchar2);
                objOraclePars[71].Value = objDataRow["operation_during_lunch"].ToString();

                objOraclePars[72] = new OracleParameter("p_block", OracleDbType.Varchar2);
                objOraclePars[72].Value = objDataRow["block"].ToString();

                objOraclePars[73] = new OracleParameter("p_unit", OracleDbType.Varchar2);
                objOraclePars[73].Value = objDataRow["unit"].ToString();

                objOraclePars[74] = new OracleParameter("p_street", OracleDbType.Varchar2);
                objOraclePars[74].Value = objDataRow["street"].ToString();

                objOraclePars[75] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The fixed tail starts at 75, ten slots later than in R1V9, with g_module_name
                // and p_update_id as literals.
                objOraclePars[75].Value = "COLLABORATION";

                objOraclePars[76] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePars[76].Value = "Y";

                objOraclePars[77] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid text from the row, "" for DBNull.
                objOraclePars[77].Value = objDataRow["rowid"].ToString();

                objOraclePars[78] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit "N"; the caller commits.
                objOraclePars[78].Value = "N";

                objOraclePars[79] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePars[79].Direction = ParameterDirection.InputOutput;
                // Error parameters at 79, 80 and 81 are InputOutput with capacities 100, 4000 and
                // 4000.
                objOraclePars[79].Value = stringErrorCode;

                objOraclePars[80] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePars[80].Direction = ParameterDirection.InputOutput;
                objOraclePars[80].Value = stringErrorMsg;

                objOraclePars[81] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePars[81].Direction = ParameterDirection.InputOutput;
                objOraclePars[81].Value = stringErrorDetails;

                objOraclePars[82] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator sits in the last slot, 82.
                objOraclePars[82].Value = objDataRow["dml_indicator"].ToString();

                //Get the return value of the procedure..
                objOraclePars[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Index 0 receives the return value, completing all 83 slots.
                objOraclePars[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // Success clears stringOutputResult.
                stringOutputResult = null;
                return objOraclePars;
            }
            catch (Exception ex)
            {
                // Exceptions give a null array and the status from Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion PCL0203_Consingee
        #region PCL0203_ConsigneeManipulationR1V20
        /// <summary>
        /// Call sub-routine(s) to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataSet">The dataset that will be used to retrieve and manipulate collaboration data.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Execution status, returns either success or failure.</returns>
        public string PCL0203_ConsigneeManipulationR1V20(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            //Database transaction.
            OracleTransaction objOracleTransaction;
            // Same flow as PCL0203_ConsigneeManipulationR1V1 but paired with
            // PCL0203A0_ConsigneeR1V20, whose 85-slot array reads the R1V9 columns plus operation
            // hours, lunch times, seven deliver_day columns and delivery_time.
            DataRow objDataRow;
            string stringCommand;
            int intLoop;
            try
            {
                //Open a new connection or get the current connection of the database.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns before any transaction; the connection is still disposed.
                if (stringStatus != "SUCCESS") return stringStatus;
                //Set or initialize the start of the of the transaction.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();//Set or initialize the start of the of the transaction.
                //Go thru all the data on the dataset.
                for (intLoop = 0; intLoop < objDataSet.Tables[0].Rows.Count; intLoop++)
                {
                    // Only the first table is processed, and an empty one commits nothing.
                    objDataRow = objDataSet.Tables[0].Rows[intLoop];
                    // Rows with an empty indicator are skipped.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Call to manipulate the consignee.
                        objODBManager.OraclParameters = PCL0203A0_ConsigneeR1V20(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                        // A null array from the builder stops the batch uncommitted.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        //Execute the data.
                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                        // A SaveData failure returns before Commit.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // A single commit covers every row sent in this call.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The catch returns null with the status from Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                //Close connection.
                objODBManager.DisposeConnection(stringInfo);
                // Runs after DisposeConnection and only resets locals.
                objOracleTransaction = null;
                objDataRow = null;
                stringCommand = null;
                intLoop = 0;
            }
        }

        /// <summary>
        /// Call a database procedure to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataRow">Data in the current row.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringCommandText">Get the name of the database procedure.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Arguments or values to be pass to the database procedures.</returns>
        public OracleParameter[] PCL0203A0_ConsigneeR1V20(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Get the name of the called database procedure.
            stringCommandText = "PCL0203A0.consignee";
            // Procedure name assigned before the try; the array here has 85 slots.
            try
            {
                //Set or initialize the size of the input and output parameter of the procedure.
                OracleParameter[] objOraclePars = new OracleParameter[85];
                //Get the user's business package.
                objOraclePars[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Needs stringInfo[1]; slot 0 is reserved for the return value.
                objOraclePars[1].Value = stringInfo[1];

                objOraclePars[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // DBNull columns become ""; missing columns throw into the catch.
                objOraclePars[2].Value = objDataRow["id"].ToString();

                objOraclePars[3] = new OracleParameter("p_ownl_level_no", OracleDbType.Double);
                // Column text passed to a Double-typed parameter.
                objOraclePars[3].Value = objDataRow["ownl_level_no"].ToString();

                objOraclePars[4] = new OracleParameter("p_ownl_level_id", OracleDbType.Varchar2);
                objOraclePars[4].Value = objDataRow["ownl_level_id"].ToString();

                objOraclePars[5] = new OracleParameter("p_ownl_be_id", OracleDbType.Varchar2);
                objOraclePars[5].Value = objDataRow["ownl_be_id"].ToString();

                objOraclePars[6] = new OracleParameter("p_ownl_id", OracleDbType.Varchar2);
                objOraclePars[6].Value = objDataRow["ownl_id"].ToString();

                objOraclePars[7] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePars[7].Value = objDataRow["name"].ToString();

                objOraclePars[8] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePars[8].Value = objDataRow["address"].ToString();

                objOraclePars[9] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePars[9].Value = objDataRow["telephone"].ToString();

                objOraclePars[10] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclePars[10].Value = objDataRow["telephone_mobile"].ToString();

                objOraclePars[11] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclePars[11].Value = objDataRow["facsimile"].ToString();

                objOraclePars[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePars[12].Value = objDataRow["contact_person"].ToString();

                objOraclePars[13] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                objOraclePars[13].Value = objDataRow["registration_no"].ToString();

                objOraclePars[14] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "")
                    objOraclePars[14].Value = 0;
                else
                    objOraclePars[14].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                objOraclePars[15] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclePars[15].Value = objDataRow["telephone_2"].ToString();

                objOraclePars[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclePars[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclePars[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclePars[17].Value = objDataRow["facsimile_2"].ToString();

                objOraclePars[18] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclePars[18].Value = objDataRow["contact_person_2"].ToString();

                objOraclePars[19] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objOraclePars[19].Value = objDataRow["cpf_reference_no"].ToString();

                objOraclePars[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclePars[20].Value = objDataRow["website_address"].ToString();

                objOraclePars[21] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclePars[21].Value = objDataRow["email_address"].ToString();

                objOraclePars[22] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclePars[22].Value = objDataRow["email_address_2"].ToString();

                objOraclePars[23] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraclePars[23].Value = objDataRow["bezon_id"].ToString();

                objOraclePars[24] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclePars[24].Value = objDataRow["bezont_id"].ToString();

                objOraclePars[25] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePars[25].Value = objDataRow["becty_id"].ToString();

                objOraclePars[26] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePars[26].Value = objDataRow["city"].ToString();

                objOraclePars[27] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePars[27].Value = objDataRow["zip_code"].ToString();

                objOraclePars[28] = new OracleParameter("p_do_consolidation", OracleDbType.Varchar2);
                objOraclePars[28].Value = objDataRow["do_consolidation"].ToString();

                objOraclePars[29] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclePars[29].Value = objDataRow["level1"].ToString();

                objOraclePars[30] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclePars[30].Value = objDataRow["level2"].ToString();

                objOraclePars[31] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclePars[31].Value = objDataRow["level3"].ToString();

                objOraclePars[32] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclePars[32].Value = objDataRow["level4"].ToString();

                objOraclePars[33] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclePars[33].Value = objDataRow["level5"].ToString();

                objOraclePars[34] = new OracleParameter("p_own_lot_id", OracleDbType.Varchar2);
                objOraclePars[34].Value = objDataRow["own_lot_id"].ToString();

                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                // Slots 35 through 49 are left to ReferenceFieldInfo.
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePars[50].Value = objDataRow["delmark"].ToString();

                objOraclePars[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePars[51].Value = "UNSEND";

                objOraclePars[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePars[52].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                // Slots 53 through 58 are left to AuditTrialInfo.
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[59] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclePars[59].Value = objDataRow["district"].ToString();


                objOraclePars[60] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclePars[60].Value = objDataRow["bectyl_id"].ToString();

                objOraclePars[61] = new OracleParameter("p_beot_id", OracleDbType.Varchar2);
                objOraclePars[61].Value = objDataRow["beot_id"].ToString();

                objOraclePars[62] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraclePars[62].Value = objDataRow["account_no"].ToString();

                objOraclePars[63] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraclePars[63].Value = objDataRow["instruction"].ToString();

                objOraclePars[64] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOraclePars[64].Value = objDataRow["customer"].ToString();

                objOraclePars[65] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                // Slots 65 through 68 carry the operation-hours and lunch-time range columns as
                // text.
                objOraclePars[65].Value = objDataRow["from_operation_hours"].ToString();

                objOraclePars[66] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                objOraclePars[66].Value = objDataRow["to_operation_hours"].ToString();

                objOraclePars[67] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                objOraclePars[67].Value = objDataRow["from_lunch_time"].ToString();

                objOraclePars[68] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objOraclePars[68].Value = objDataRow["to_lunch_time"].ToString();

                objOraclePars[69] = new OracleParameter("p_deliver_day_1", OracleDbType.Varchar2);
                // Slots 69 through 75 carry deliver_day_1 through deliver_day_7 in order, one slot
                // per column, followed by delivery_time at 76.
                objOraclePars[69].Value = objDataRow["deliver_day_1"].ToString();

                objOraclePars[70] = new OracleParameter("p_deliver_day_2", OracleDbType.Varchar2);
                objOraclePars[70].Value = objDataRow["deliver_day_2"].ToString();

                objOraclePars[71] = new OracleParameter("p_deliver_day_3", OracleDbType.Varchar2);
                objOraclePars[71].Value = objDataRow["deliver_day_3"].ToString();

                objOraclePars[72] = new OracleParameter("p_deliver_day_4", OracleDbType.Varchar2);
                objOraclePars[72].Value = objDataRow["deliver_day_4"].ToString();

                objOraclePars[73] = new OracleParameter("p_deliver_day_5", OracleDbType.Varchar2);
                objOraclePars[73].Value = objDataRow["deliver_day_5"].ToString();

                objOraclePars[74] = new OracleParameter("p_deliver_day_6", OracleDbType.Varchar2);
                objOraclePars[74].Value = objDataRow["deliver_day_6"].ToString();

                objOraclePars[75] = new OracleParameter("p_deliver_day_7", OracleDbType.Varchar2);
                objOraclePars[75].Value = objDataRow["deliver_day_7"].ToString();

                objOraclePars[76] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objOraclePars[76].Value = objDataRow["delivery_time"].ToString();

                objOraclePars[77] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The fixed tail begins at 77, with g_module_name and p_update_id as literals.
                objOraclePars[77].Value = "COLLABORATION";

                objOraclePars[78] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePars[78].Value = "Y";

                objOraclePars[79] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // Row rowid as text; DBNull gives "".
                objOraclePars[79].Value = objDataRow["rowid"].ToString();

                objOraclePars[80] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" here, with the commit done by the caller's loop.
                objOraclePars[80].Value = "N";

                objOraclePars[81] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePars[81].Direction = ParameterDirection.InputOutput;
                // Error parameters at 81, 82 and 83 are InputOutput with capacities 100, 4000 and
                // 4000.
                objOraclePars[81].Value = stringErrorCode;

                objOraclePars[82] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePars[82].Direction = ParameterDirection.InputOutput;
                objOraclePars[82].Value = stringErrorMsg;

                objOraclePars[83] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePars[83].Direction = ParameterDirection.InputOutput;
                objOraclePars[83].Value = stringErrorDetails;

                objOraclePars[84] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator occupies the last slot, 84.
                objOraclePars[84].Value = objDataRow["dml_indicator"].ToString();

                //Get the return value of the procedure..
                objOraclePars[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value at index 0 completes the 85-slot array.
                objOraclePars[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // Returned only after every slot has been assigned and the status is "SUCCESS".
                return objOraclePars;
            }
            catch (Exception ex)
            {
                // Any exception yields a null array and the status from Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion PCL0203_Consingee
        #region PCL0203_ConsigneeManipulationR1V23
        /// <summary>
        /// Call sub-routine(s) to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataSet">The dataset that will be used to retrieve and manipulate collaboration data.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Execution status, returns either success or failure.</returns>
        public string PCL0203_ConsigneeManipulationR1V23(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            //Database transaction.
            OracleTransaction objOracleTransaction;
            // Same flow as PCL0203_ConsigneeManipulationR1V1 but paired with
            // PCL0203A0_ConsigneeR1V23, whose 74-slot array reads the R1V9 columns plus area.
            DataRow objDataRow;
            string stringCommand;
            int intLoop;
            try
            {
                //Open a new connection or get the current connection of the database.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns at once; the finally block disposes the connection.
                if (stringStatus != "SUCCESS") return stringStatus;
                //Set or initialize the start of the of the transaction.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();//Set or initialize the start of the of the transaction.
                //Go thru all the data on the dataset.
                for (intLoop = 0; intLoop < objDataSet.Tables[0].Rows.Count; intLoop++)
                {
                    // Only the first table is processed; an empty table leads to an empty commit.
                    objDataRow = objDataSet.Tables[0].Rows[intLoop];
                    // Rows whose indicator text is empty are skipped.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Call to manipulate the consignee.
                        objODBManager.OraclParameters = PCL0203A0_ConsigneeR1V23(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                        // The builder's failure ends the batch before SaveData.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        //Execute the data.
                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                        // A failing SaveData returns without committing earlier rows.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }

                    
                }
                // One commit for the whole batch, matching p_commit "N".
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The catch returns null while Exception sets the status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                //Close connection.
                objODBManager.DisposeConnection(stringInfo);
                // Runs after DisposeConnection and only clears locals.
                objOracleTransaction = null;
                objDataRow = null;
                stringCommand = null;
                intLoop = 0;
            }
        }

        /// <summary>
        /// Call a database procedure to manipulate(add, edit, delete and/or confirm) the consignees.
        /// </summary>
        /// <param name="objDataRow">Data in the current row.</param>
        /// <param name="stringInfo">Information about the current row.</param>
        /// <param name="stringCommandText">Get the name of the database procedure.</param>
        /// <param name="stringStatus">Get the execution status. Return success if the data is retrieve successfully, otherwise return failure.</param>
        /// <param name="stringOutputResult">Get some values that supports the result or the status of the execution.</param>
        /// <returns>Arguments or values to be pass to the database procedures.</returns>
        public OracleParameter[] PCL0203A0_ConsigneeR1V23(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Get the name of the called database procedure.
            stringCommandText = "PCL0203A0.consignee";
            // Procedure name assigned before the try; the array here has 74 slots.
            try
            {
                //Set or initialize the size of the input and output parameter of the procedure.
                OracleParameter[] objOraclePars = new OracleParameter[74];
                //Get the user's business package.
                objOraclePars[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Needs stringInfo[1]; slot 0 is filled last.
                objOraclePars[1].Value = stringInfo[1];

                objOraclePars[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // DBNull becomes ""; a missing column ends the build with null.
                objOraclePars[2].Value = objDataRow["id"].ToString();

                objOraclePars[3] = new OracleParameter("p_ownl_level_no", OracleDbType.Double);
                // Double-typed parameter given the column text.
                objOraclePars[3].Value = objDataRow["ownl_level_no"].ToString();

                objOraclePars[4] = new OracleParameter("p_ownl_level_id", OracleDbType.Varchar2);
                objOraclePars[4].Value = objDataRow["ownl_level_id"].ToString();

                objOraclePars[5] = new OracleParameter("p_ownl_be_id", OracleDbType.Varchar2);
                objOraclePars[5].Value = objDataRow["ownl_be_id"].ToString();

                objOraclePars[6] = new OracleParameter("p_ownl_id", OracleDbType.Varchar2);
                objOraclePars[6].Value = objDataRow["ownl_id"].ToString();

                objOraclePars[7] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePars[7].Value = objDataRow["name"].ToString();

                objOraclePars[8] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePars[8].Value = objDataRow["address"].ToString();

                objOraclePars[9] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePars[9].Value = objDataRow["telephone"].ToString();

                objOraclePars[10] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclePars[10].Value = objDataRow["telephone_mobile"].ToString();

                objOraclePars[11] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclePars[11].Value = objDataRow["facsimile"].ToString();

                objOraclePars[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePars[12].Value = objDataRow["contact_person"].ToString();

                objOraclePars[13] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                objOraclePars[13].Value = objDataRow["registration_no"].ToString();

                objOraclePars[14] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "")
                    objOraclePars[14].Value = 0;
                else
                    objOraclePars[14].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                objOraclePars[15] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclePars[15].Value = objDataRow["telephone_2"].ToString();

                objOraclePars[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclePars[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclePars[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclePars[17].Value = objDataRow["facsimile_2"].ToString();

                objOraclePars[18] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclePars[18].Value = objDataRow["contact_person_2"].ToString();

                objOraclePars[19] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objOraclePars[19].Value = objDataRow["cpf_reference_no"].ToString();

                objOraclePars[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclePars[20].Value = objDataRow["website_address"].ToString();

                objOraclePars[21] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclePars[21].Value = objDataRow["email_address"].ToString();

                objOraclePars[22] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclePars[22].Value = objDataRow["email_address_2"].ToString();

                objOraclePars[23] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraclePars[23].Value = objDataRow["bezon_id"].ToString();

                objOraclePars[24] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclePars[24].Value = objDataRow["bezont_id"].ToString();

                objOraclePars[25] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePars[25].Value = objDataRow["becty_id"].ToString();

                objOraclePars[26] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePars[26].Value = objDataRow["city"].ToString();

                objOraclePars[27] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePars[27].Value = objDataRow["zip_code"].ToString();

                objOraclePars[28] = new OracleParameter("p_do_consolidation", OracleDbType.Varchar2);
                objOraclePars[28].Value = objDataRow["do_consolidation"].ToString();

                objOraclePars[29] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclePars[29].Value = objDataRow["level1"].ToString();

                objOraclePars[30] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclePars[30].Value = objDataRow["level2"].ToString();

                objOraclePars[31] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclePars[31].Value = objDataRow["level3"].ToString();

                objOraclePars[32] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclePars[32].Value = objDataRow["level4"].ToString();

                objOraclePars[33] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclePars[33].Value = objDataRow["level5"].ToString();

                objOraclePars[34] = new OracleParameter("p_own_lot_id", OracleDbType.Varchar2);
                objOraclePars[34].Value = objDataRow["own_lot_id"].ToString();

                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                // Slots 35 through 49 are left to ReferenceFieldInfo.
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePars[50].Value = objDataRow["delmark"].ToString();

                objOraclePars[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePars[51].Value = "UNSEND";

                objOraclePars[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePars[52].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraclePars, out stringStatus, out stringOutputResult);
                // Slots 53 through 58 are left to AuditTrialInfo.
                if (stringStatus != "SUCCESS") return null;

                objOraclePars[59] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclePars[59].Value = objDataRow["district"].ToString();


                objOraclePars[60] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclePars[60].Value = objDataRow["bectyl_id"].ToString();

                objOraclePars[61] = new OracleParameter("p_beot_id", OracleDbType.Varchar2);
                objOraclePars[61].Value = objDataRow["beot_id"].ToString();

                objOraclePars[62] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraclePars[62].Value = objDataRow["account_no"].ToString();

                objOraclePars[63] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraclePars[63].Value = objDataRow["instruction"].ToString();

                objOraclePars[64] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOraclePars[64].Value = objDataRow["customer"].ToString();

                objOraclePars[65] = new OracleParameter("p_area", OracleDbType.Varchar2);
                // area at 65 is the only column added over R1V9, so the fixed tail shifts by one,
                // with g_module_name at 66 instead of 65.
                objOraclePars[65].Value = objDataRow["area"].ToString();

                objOraclePars[66] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePars[66].Value = "COLLABORATION";

                objOraclePars[67] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePars[67].Value = "Y";

                objOraclePars[68] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid as text; DBNull gives "".
                objOraclePars[68].Value = objDataRow["rowid"].ToString();

                objOraclePars[69] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N", so the caller's single commit decides durability.
                objOraclePars[69].Value = "N";

                objOraclePars[70] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePars[70].Direction = ParameterDirection.InputOutput;
                // Error parameters at 70, 71 and 72 are InputOutput with capacities 100, 4000 and
                // 4000.
                objOraclePars[70].Value = stringErrorCode;

                objOraclePars[71] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePars[71].Direction = ParameterDirection.InputOutput;
                objOraclePars[71].Value = stringErrorMsg;

                objOraclePars[72] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePars[72].Direction = ParameterDirection.InputOutput;
                objOraclePars[72].Value = stringErrorDetails;

                objOraclePars[73] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator sits in the last slot, 73.
                objOraclePars[73].Value = objDataRow["dml_indicator"].ToString();

                //Get the return value of the procedure..
                objOraclePars[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value at index 0 completes the 74-slot array.
                objOraclePars[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // Returned with status "SUCCESS" and a null stringOutputResult.
                return objOraclePars;
            }
            catch (Exception ex)
            {
                // Any exception returns null with the status set by Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion PCL0203_Consingee
        #endregion Defined Methods


    }
}
