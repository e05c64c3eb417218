/*
 * Saves GRN rule rows through the Oracle function PWM0107A0.grn_rule inside one transaction, and
 * reads rule lists and single rule records through the PWM0107A1 procedures. Each save method
 * looks at the first incoming row and, unless it is an insert, fetches the stored record. It then
 * merges the incoming rows into a defaults DataSet, opens a connection and begins a transaction.
 * For every row with a DML indicator it builds a parameter array with its matching builder, hands
 * the array to the shared database manager and saves, committing only after the last row succeeds.
 * The four save and builder pairs differ only in how many rule columns the builder sends: each
 * later one adds one column and shifts the trailing fixed parameters by one slot. Every method
 * reports through out parameters, and the save methods stop at the first stringStatus other than
 * SUCCESS.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;  
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Holds one database manager and one helper object for its whole life. Each method overwrites
    /// the manager's command text, command type and parameter array before using them, so calls on
    /// one instance should not overlap.
    /// </summary>
    public class clsGrnRule
    {
        /// <summary>
        /// Shared by every method here. The list method replaces it with a new instance in its
        /// finally block, while the save and last-record methods keep using whatever instance is
        /// current.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// The three error fields are only read, into the InputOutput error parameters, and are
        /// never assigned in this class, so those parameters go in with the default null value of a
        /// string field.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Every call on this helper passes stringInfo and gets its result back through
        /// stringStatus and stringOutputResult, the same status protocol the methods here use.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// The constructor only creates the two collaborators; the save methods open a connection
        /// themselves later, through OpenConnection.
        /// </summary>
        public clsGrnRule()
        {

            objODBManager = new clsOracleDataBaseManager(); //Creating clsOracleDataBaseManager class object
            objCommonFunction = new clsCommonFunction(); //Creating clsCommonFunction class object
        }
        ~clsGrnRule()
        {
        }
        #region Manipulation save or update Process
        //********************************************Grn Rule**************************************************
        //Save or Update GRN RULE data
        /// <summary>
        /// Save or Update GRN RULE Data R1
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public string PWM0107_GrnRuleManipulationR1V1(DataSet objDataSet,DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as null so the finally block can tell whether BeginTransaction was reached;
            // an early return before that point leaves nothing to dispose.
            OracleTransaction objTransaction=null;
            DataRow objDataRow;
            // Receives the function name from the builder for each row and is passed to SaveData
            // with that row's parameters.
            string _stringCommand;
            string stringResult=string.Empty;
          
            // Stays null when the first incoming row is an insert, and is then passed as null to
            // UpdatedRow for any later row marked U.
            DataSet objDataSetExisting = null;
            // Any exception in here, such as a missing t1 table or an empty row collection when
            // Rows[0] is read, lands in the catch, which returns null and leaves the status to the
            // Exception helper.
            try
            {
                
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                     // The three key values of the first row go to the last-record reader as text;
                     // a DBNull key is sent as an empty string.
                     objDataSetExisting =  PWM0107A1_GetGrnRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                     objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                     objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                  // A failed lookup stops the save before any connection is opened, and the
                  // reader's own status is returned unchanged.
                  if(stringStatus == "SUCCESS"){
                    // The reader's first table is renamed t1 because DataSet.Merge and UpdatedRow
                    // match tables by name; without the rename the fetched rows would not line up
                    // with the t1 tables.
                    objDataSetExisting.Tables[0].TableName="t1";
                   // Merging the defaults into the fetched set with MissingSchemaAction.Add brings
                   // in any tables and columns the fetched set lacks. With preserveChanges false,
                   // the defaults' values replace those of rows matched by primary key.
                   objDataSetExisting.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                    // Replaces whatever output the reader returned with a new three-element array
                    // of nulls before the save continues.
                    stringOutputResult = new string[3];
                    }
                  else
                  {
                      return stringStatus;
                  }
                }
                
                // The incoming rows are merged into the defaults, so the loop below walks
                // objDataSetDefault and not objDataSet. Without a primary key on t1, Merge appends
                // the incoming rows after any default rows instead of replacing them.
                objDataSetDefault.Merge(objDataSet,false);
                // The connection is opened only now, after the lookup; the lookup ran through
                // GetDataAdapter without this explicit open.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); //Opening Connection
                if (stringStatus != "SUCCESS") return stringStatus;
                // Every SaveData call in the loop runs after this BeginTransaction on the same
                // connection. If row 3 of 5 fails, the finally block disposes the uncommitted
                // transaction, so rows 1 and 2 are not kept either.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();  //Begining Transaction


                // Rows.Count is read on each pass, so the loop covers every row present after the
                // merge, in table order.
                for (int index = 0; index < objDataSetDefault.Tables["t1"].Rows.Count; index++)
                {
                    // The row is handed to UpdatedRow by ref, so the helper may swap in another
                    // row object before the parameters are built from it.
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[index]; //Creating data row object              

                    // A row whose indicator is empty or DBNull is never sent. For example, two
                    // merged rows with indicators U and empty produce exactly one SaveData call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Updated
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            //Checking for concurrency 
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetExisting, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", 
                                stringInfo, out stringStatus, out stringOutputResult);
                            // A failed concurrency check returns before this row's parameters are
                            // built; rows already saved earlier in the loop are left uncommitted.
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }

                        // The array is stored on the shared manager, and SaveData reads it from
                        // there together with the command name passed in. Assigning the array must
                        // therefore come before SaveData for each row.
                        objODBManager.OraclParameters = PWM0107A0_GrnRule(objDataRow, stringInfo, out _stringCommand, out stringStatus, out stringOutputResult);//Creating and assigning parameter
                        // A failed builder has already put a null array on the manager, but this
                        // return keeps SaveData from running with it.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // SaveData's return value goes into stringResult; the stringStatus it sets
                        // is what the method returns after a successful commit.
                        stringResult = objODBManager.SaveData(_stringCommand, stringInfo, out stringStatus, out stringOutputResult); //Process save data and get result
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Reached only when every row with an indicator passed its checks and saved.
                objTransaction.Commit();  //Commit the transaction

                // If no row had an indicator, this is the status left by OpenConnection.
                return stringStatus;


            }
            catch (Exception ex)
            {
                // The helper sets stringStatus and stringOutputResult from the exception. Callers
                // must read stringStatus, because the return value here is null rather than a
                // status string.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing the parameter only drops this method's copy of the reference; the
                // caller's DataSet is untouched.
                objDataSet = null;
                objDataSetExisting = null;
                // Disposing an uncommitted transaction rolls it back; the connection is then closed.
                if (objTransaction != null) objTransaction.Dispose();
                // Runs on every exit, including the early return after a failed lookup. The null
                // checks cover the case where the manager holds no connection object.
                if (objODBManager != null && objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }

        /// <summary>
        /// Initializing Oracle parameter for save operation
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PWM0107A0_GrnRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // All four builders send the same function name; only the number and placement of
            // arguments differ.
            stringCommandText = "PWM0107A0.grn_rule";// Function name

            // Any exception, such as a column name missing from objDataRow, ends in the catch
            // below with a null array.
            try
            {
                //Setting oracle_input parameters
                OracleParameter[] objOracleParameters = new OracleParameter[52];
                //BE_ID
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id takes element 1 of stringInfo, so stringInfo needs at least two
                // elements. Otherwise the IndexOutOfRangeException is caught and null is returned.
                objOracleParameters[1].Value = stringInfo[1];
                //BETRNT_BETRN_ID
                objOracleParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // Column names are read in lower case while the save method uses upper case.
                // DataRow lookup falls back to a case-insensitive match, so both refer to the same
                // column as long as no two columns differ only by case.
                objOracleParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                //BETRNT_ID
                objOracleParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = objDataRow["betrnt_id"].ToString();
                //TRANS_TYPE_ID
                objOracleParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOracleParameters[4].Value = objDataRow["trans_type_id"].ToString();
                //QC_REQUIRED_BY
                objOracleParameters[5] = new OracleParameter("p_qc_required_by", OracleDbType.Varchar2);
                // Each flag and setting is sent as the column's ToString text; a DBNull value
                // becomes an empty string.
                objOracleParameters[5].Value = objDataRow["qc_required_by"].ToString();
                //EMAIL_ACK_REQUIRED
                objOracleParameters[6] = new OracleParameter("p_email_ack_required", OracleDbType.Varchar2);
                objOracleParameters[6].Value = objDataRow["email_ack_required"].ToString();
                //GRN_ACCEPT_UNDER_QTY
                objOracleParameters[7] = new OracleParameter("p_grn_accept_under_qty", OracleDbType.Varchar2);
                objOracleParameters[7].Value = objDataRow["grn_accept_under_qty"].ToString();
                //AUTO_GENERATE_PALLET_ID
                objOracleParameters[8] = new OracleParameter("p_auto_generate_pallet_id", OracleDbType.Varchar2);
                objOracleParameters[8].Value = objDataRow["auto_generate_pallet_id"].ToString();
                //DEFAULT_WAREHOUSE
                objOracleParameters[9] = new OracleParameter("p_default_warehouse", OracleDbType.Varchar2);
                objOracleParameters[9].Value = objDataRow["default_warehouse"].ToString();
                //LOCT_ID
                objOracleParameters[10] = new OracleParameter("p_loct_id", OracleDbType.Varchar2);
                objOracleParameters[10].Value = objDataRow["loct_id"].ToString();
                //MAX_QTY_PER_PALLET
                objOracleParameters[11] = new OracleParameter("p_max_qty_per_pallet", OracleDbType.Varchar2);
                // Numeric columns also go as Varchar2 text formatted by ToString in the current
                // culture. For example, a decimal 12.5 becomes "12,5" under a culture that uses a
                // comma separator.
                objOracleParameters[11].Value = objDataRow["max_qty_per_pallet"].ToString();
                //DEFAULT_NO_OF_PALLET
                objOracleParameters[12] = new OracleParameter("p_default_no_of_pallet", OracleDbType.Varchar2);
                objOracleParameters[12].Value = objDataRow["default_no_of_pallet"].ToString();

                //Referenced field info
                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                // ReferenceFieldInfo is given start index 13, and nothing in this method writes
                // slots 13 through 27, so whatever the helper leaves there is sent. A failed
                // helper ends the build with null.
                if (stringStatus != "SUCCESS") return null;

                //Delmark
                objOracleParameters[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark is taken from the row as text, like the rule columns.
                objOracleParameters[28].Value = objDataRow["delmark"].ToString();

                //GW_STATUS
                objOracleParameters[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The fixed text UNSEND is sent for p_gw_status on every save, whatever the row
                // holds.
                objOracleParameters[29].Value = "UNSEND";
                
                //G_DATA_SOURCE
                objOracleParameters[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // g_data_source is always the fixed text APPLICATION.
                objOracleParameters[30].Value = "APPLICATION";
                //COMMON(2-3)
                //CREATED_BY CREATED_DATE MODIFIED_BY MODIFIED_DATE AUTHORISED_BY AUTHORISED_DATE REFERENCE_NO
                objCommonFunction.AuditTrialInfo(31, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                // AuditTrialInfo starts at slot 31, and this method writes nothing from 31 through
                // 36; the next slot it fills is 37.
                if (stringStatus != "SUCCESS") return null;

                //GRN_ACCEPT_OVER_QTY
                objOracleParameters[37] = new OracleParameter("p_grn_accept_over_qty", OracleDbType.Varchar2);
                // Slots 37 to 43 resume the rule columns after the audit block, each read from the
                // row by name.
                objOracleParameters[37].Value = objDataRow["grn_accept_over_qty"].ToString();
                //ALLOW_DIRECT_GRN
                objOracleParameters[38] = new OracleParameter("p_allow_direct_grn", OracleDbType.Varchar2);
                objOracleParameters[38].Value = objDataRow["allow_direct_grn"].ToString();
                //CARGO_BY_BULK
                objOracleParameters[39] = new OracleParameter("p_cargo_by_bulk", OracleDbType.Varchar2);
                objOracleParameters[39].Value = objDataRow["cargo_by_bulk"].ToString();
                //CARGO_BY_PALLET
                objOracleParameters[40] = new OracleParameter("p_cargo_by_pallet", OracleDbType.Varchar2);
                objOracleParameters[40].Value = objDataRow["cargo_by_pallet"].ToString();
                //PUTAWAY_BETRNT_BETRN_ID
                objOracleParameters[41] = new OracleParameter("p_putaway_betrnt_betrn_id", OracleDbType.Varchar2);
                // Both putaway key columns must exist in the row's table; a missing column throws
                // and the build returns null.
                objOracleParameters[41].Value = objDataRow["putaway_betrnt_betrn_id"].ToString();
                //PUTAWAY_BETRNT_ID
                objOracleParameters[42] = new OracleParameter("p_putaway_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[42].Value = objDataRow["putaway_betrnt_id"].ToString();
                //PRD_TYP_WHSE_FLAG
                objOracleParameters[43]= new OracleParameter("p_prd_typ_whse_flag",OracleDbType.Varchar2);
                objOracleParameters[43].Value = objDataRow["prd_typ_whse_flag"].ToString();
                //G_MODULE_NAME
                objOracleParameters[44] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name is fixed to ADMIN, the same value the last-record reader sends.
                objOracleParameters[44].Value = "ADMIN";
                //P_UPDATE_ID
                objOracleParameters[45] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always sent as Y.
                objOracleParameters[45].Value = "Y";
                //P_ROWID
                objOracleParameters[46] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // For a new row with no rowid value, this sends an empty string.
                objOracleParameters[46].Value = objDataRow["rowid"].ToString();
                //P_COMMIT
                objOracleParameters[47] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Always sent as N; the commit is done by objTransaction.Commit in the save method
                // after the whole loop.
                objOracleParameters[47].Value = "N";
                //Out_Put parameters
                //P_ERROR_CODE
                objOracleParameters[48] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // InputOutput with size 100 lets the function write back up to 100 characters of
                // error code.
                objOracleParameters[48].Direction = ParameterDirection.InputOutput;
                // Goes in with the field's value, which nothing in this class assigns.
                objOracleParameters[48].Value = stringErrorCode;

                //P_ERROR_MSG
                objOracleParameters[49] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[49].Direction = ParameterDirection.InputOutput;
                objOracleParameters[49].Value = stringErrorMsg;

                //P_ERROR_DETAILS
                objOracleParameters[50] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[50].Direction = ParameterDirection.InputOutput;
                // The message and details parameters allow up to 4000 characters each on the way
                // back.
                objOracleParameters[50].Value = stringErrorDetails;

                //P_DML_INDICATOR
                objOracleParameters[51] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameters[51].Value = objDataRow["dml_indicator"].ToString();

                //return oracle parameters
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is filled last but sits first in the array; the array's index order is
                // the order handed to the manager.
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only here, after every slot has been built; any earlier return
                // leaves the helper's status in place.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOracleParameters;

            }

            catch (Exception ex)
            {
                // Turns the exception into stringStatus and stringOutputResult; the save method
                // then sees a status other than SUCCESS only if the helper sets one.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }




        //Get list in List page
        /// <summary>
        /// Get GrnRule Details R1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        /// <param name="intTotal"></param>
        public DataSet PWM0107A1_GetGrnRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleParameter;
            // This new DataSet is replaced by GetDataAdapter's result on success.
            DataSet objData = new DataSet();
            // Set first so every early return and every caught exception leaves the total at 0.
            intTotal = 0;
            //CommandText and commandType assigning to database manager command and command type property
            objODBManager._stringCommand = "PWM0107A1.get_grn_rule_list";
            // The finally block at the end replaces the manager, so these two settings last only
            // for this call.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                //Setting oracle_input parameters
                oracleParameter = new OracleParameter[8];
                //P_BE_ID
                oracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This reader has no return-value slot, unlike the other reader, so p_be_id takes
                // index 0 instead of 1.
                oracleParameter[0].Value = stringInfo[1];
                //P_FROM_REC_NO
                oracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo are passed unchanged as Int32; what range they
                // select is left to the procedure.
                oracleParameter[1].Value = intRecordFrom;
                //P_TO_REC_NO
                oracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameter[2].Value = intRecordTo;
                //P_CONDITION
                oracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy are passed to the procedure exactly as given,
                // as text.
                oracleParameter[3].Value = stringExpression;
                //P_ORDER_BY
                oracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParameter[4].Value = stringOrderBy;
                //Output parameters
                //P_COUNT
                oracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParameter[5].Direction = ParameterDirection.Output;
                // The value set on an Output parameter is not sent; p_count is read back from this
                // same object after the call.
                oracleParameter[5].Value = intTotal;
                //P_CURSOR
                oracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The ref cursor output carries the rows that GetDataAdapter turns into the
                // returned DataSet.
                oracleParameter[6].Direction = ParameterDirection.Output;
                //P_ERROR_MSG
                oracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameter[7].Direction = ParameterDirection.InputOutput;
                // Sent with the error-message field's value, which this class never assigns.
                oracleParameter[7].Value = stringErrorMsg;

                //Get data
                objData = objODBManager.GetDataAdapter(oracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On failure, null is returned and intTotal stays at 0.
                if (stringStatus != "SUCCESS") return null;
                // The count comes back as a provider value whose text is parsed. For example, text
                // "125" gives intTotal 125, while text that does not parse sets intTotal to 0.
                int.TryParse(oracleParameter[5].Value.ToString(), out intTotal);

                // Dropping the local array has no effect on the manager, which still holds
                // whatever it was given by GetDataAdapter.
                oracleParameter = null;

                // The returned reference is fixed here; setting objData to null in finally does
                // not change what the caller receives.
                return objData;
            }
            catch (Exception ex)
            {
                // Any exception, including a stringInfo with fewer than two elements, is reported
                // through the helper, and null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objData = null;
                oracleParameter = null;
                // A new manager replaces the shared one after every list call, success or not, so
                // nothing set here carries into the next call on this instance.
                objODBManager = new clsOracleDataBaseManager();
            }
        }

        /// <summary>
        /// Get Last Record R1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PWM0107A1_GetGrnRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleParameter;
            // Replaced by GetDataAdapter's result; the method returns whatever the manager
            // returns.
            DataSet objData = new DataSet();
            //CommandText and commandType assigning to database manager command and command type property
            objODBManager._stringCommand = "PWM0107A1.get_grn_rules_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                //Setting oracle_input parameters
                oracleParameter = new OracleParameter[10];
                //BE_ID
                oracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Like the other readers, this needs at least two elements in stringInfo.
                oracleParameter[1].Value = stringInfo[1];
                //BETRNT_BETRN_ID
                oracleParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // The three key values arrive as given; the save methods take them from the first
                // incoming row, so an empty key is sent as an empty string.
                oracleParameter[2].Value = stringID;
                //BETRNT_ID
                oracleParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                oracleParameter[3].Value = stringBetrnt_id;
                //TRANS_TYPE_ID
                oracleParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                oracleParameter[4].Value = stringTrans_type_Id;
                //Out put parameters
                oracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The cursor is the output the save methods later read as Tables[0] and rename to
                // t1.
                oracleParameter[5].Direction = ParameterDirection.Output;


                //G_MODULE_NAME
                oracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // ADMIN is fixed here, as in every save builder.
                oracleParameter[6].Value = "ADMIN";

                //P_ERROR_CODE
                oracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameter[7].Direction = ParameterDirection.InputOutput;
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, sent
                // with fields that nothing in this class assigns.
                oracleParameter[7].Value = stringErrorCode;
                //P_ERROR_MSG
                oracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameter[8].Direction = ParameterDirection.InputOutput;
                oracleParameter[8].Value = stringErrorMsg;
                //P_ERROR_DETAILS
                oracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameter[9].Direction = ParameterDirection.InputOutput;
                oracleParameter[9].Value = stringErrorDetails;
                //Return value parameters
                oracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value slot is built last but stays at index 0, ahead of the inputs.
                oracleParameter[0].Direction = ParameterDirection.ReturnValue;

                //Get data

                objData = objODBManager.GetDataAdapter(oracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // No status check follows GetDataAdapter here. The DataSet and stringStatus go
                // back as the manager set them, and the save methods check stringStatus before
                // touching Tables[0].
                oracleParameter = null;

                // Unlike the list method, this reader leaves the shared manager in place, so the
                // save that called it keeps using the same manager.
                return objData;
            }
            catch (Exception ex)
            {
                // On an exception the status comes from the helper and null is returned, which the
                // save methods see as a status other than SUCCESS when the helper reports failure.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }




        /// <summary>
        /// Save or Update GRN RULE Data R1
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public string PWM0107_GrnRuleManipulationR1V21(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the R1V1 save: lookup for non-insert requests, merge, one transaction,
            // per-row build and save, commit at the end.
            OracleTransaction objTransaction=null;
            DataRow objDataRow;
            string _stringCommand;
            string stringResult=string.Empty;

           
            // Null unless the first incoming row is an update or another non-insert; it is passed
            // as is to UpdatedRow.
            DataSet objDataSetExisting = null;
            try
            {
                
                // As in R1V1, only row 0 of the incoming t1 table decides whether the stored
                // record is read, and an empty table throws into the catch.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                      // The lookup reuses the R1V1 reader; it fetches the stored record by the
                      // same three keys for every save version.
                      objDataSetExisting =  PWM0107A1_GetGrnRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                      objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                      objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    // Continues only on SUCCESS; any other status is returned before a connection
                    // is opened.
                    if (stringStatus == "SUCCESS")
                    {
                        // Renamed so the merge and UpdatedRow find the fetched rows under t1.
                        objDataSetExisting.Tables[0].TableName = "t1";
                        // Brings the defaults' tables and columns into the fetched set; this
                        // happens before the incoming rows reach the defaults.
                        objDataSetExisting.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Clears the reader's output to a three-element array of nulls before the
                        // save continues.
                        stringOutputResult = new string[3];
                    }
                   else
                     {
                       return stringStatus;
                     }

                }
               
                // After this merge, the loop walks the defaults set, which now also holds or
                // updates the incoming rows.
                objDataSetDefault.Merge(objDataSet, false);
                // The connection opens only after the lookup and both merges have succeeded.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); //Opening Connection
                if (stringStatus != "SUCCESS") return stringStatus;
                // All rows share this transaction; nothing is committed until the loop finishes
                // without a failing status.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();  //Begining Transaction


                // Covers every row in the merged t1, including default rows, which are sent only
                // if their indicator is not empty.
                for (int index = 0; index < objDataSetDefault.Tables["t1"].Rows.Count; index++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[index]; //Creating data row object              

                    // Rows with an empty or DBNull indicator are skipped, so they produce no
                    // SaveData call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Updated
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            //Checking for concurrency 
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetExisting, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", 
                                stringInfo, out stringStatus, out stringOutputResult);
                            // Returning here leaves earlier saved rows uncommitted, and the
                            // finally block disposes the transaction.
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }

                        // The only difference from R1V1: each row goes through
                        // PWM0107A0_GrnRuleR1V21, which also sends inv_owner.
                        objODBManager.OraclParameters = PWM0107A0_GrnRuleR1V21(objDataRow, stringInfo, out _stringCommand, out stringStatus, out stringOutputResult);//Creating and assigning parameter
                        // Stops before SaveData if the builder failed, for example on a row
                        // lacking the inv_owner column.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // SaveData takes the array just placed on the manager and the command name
                        // the builder returned.
                        stringResult = objODBManager.SaveData(_stringCommand, stringInfo, out stringStatus, out stringOutputResult); //Process save data and get result
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Reached only when every row with an indicator saved with SUCCESS.
                objTransaction.Commit();  //Commit the transaction

                // Returns the last SaveData status, or the OpenConnection status when no row had
                // an indicator.
                return stringStatus;


            }
            catch (Exception ex)
            {
                // The catch returns null, so callers must read stringStatus to learn the outcome.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Only this method's references are cleared; the caller's DataSet objects remain
                // as merged.
                objDataSet = null;
                objDataSetExisting = null;
                // Disposes the transaction on every exit after BeginTransaction, committed or not.
                if (objTransaction != null) objTransaction.Dispose();
                // Closes the connection on every exit, whether or not the transaction was started.
                if (objODBManager != null && objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }
        /// <summary>
        /// Initializing Oracle parameter for save operation
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PWM0107A0_GrnRuleR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same function as R1V1, called here with one more argument.
            stringCommandText = "PWM0107A0.grn_rule";// Function name

            // Any missing column, including inv_owner, throws into the catch and ends the build
            // with null.
            try
            {
                //Setting oracle_input parameters
                OracleParameter[] objOracleParameters = new OracleParameter[53];
                //BE_ID
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Requires at least two elements in stringInfo.
                objOracleParameters[1].Value = stringInfo[1];
                //BETRNT_BETRN_ID
                objOracleParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // Slots 1 to 12 match R1V1 exactly, so the reference block still starts at 13.
                objOracleParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                //BETRNT_ID
                objOracleParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = objDataRow["betrnt_id"].ToString();
                //TRANS_TYPE_ID
                objOracleParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOracleParameters[4].Value = objDataRow["trans_type_id"].ToString();
                //QC_REQUIRED_BY
                objOracleParameters[5] = new OracleParameter("p_qc_required_by", OracleDbType.Varchar2);
                objOracleParameters[5].Value = objDataRow["qc_required_by"].ToString();
                //EMAIL_ACK_REQUIRED
                objOracleParameters[6] = new OracleParameter("p_email_ack_required", OracleDbType.Varchar2);
                objOracleParameters[6].Value = objDataRow["email_ack_required"].ToString();
                //GRN_ACCEPT_UNDER_QTY
                objOracleParameters[7] = new OracleParameter("p_grn_accept_under_qty", OracleDbType.Varchar2);
                objOracleParameters[7].Value = objDataRow["grn_accept_under_qty"].ToString();
                //AUTO_GENERATE_PALLET_ID
                objOracleParameters[8] = new OracleParameter("p_auto_generate_pallet_id", OracleDbType.Varchar2);
                objOracleParameters[8].Value = objDataRow["auto_generate_pallet_id"].ToString();
                //DEFAULT_WAREHOUSE
                objOracleParameters[9] = new OracleParameter("p_default_warehouse", OracleDbType.Varchar2);
                objOracleParameters[9].Value = objDataRow["default_warehouse"].ToString();
                //LOCT_ID
                objOracleParameters[10] = new OracleParameter("p_loct_id", OracleDbType.Varchar2);
                objOracleParameters[10].Value = objDataRow["loct_id"].ToString();
                //MAX_QTY_PER_PALLET
                objOracleParameters[11] = new OracleParameter("p_max_qty_per_pallet", OracleDbType.Varchar2);
                objOracleParameters[11].Value = objDataRow["max_qty_per_pallet"].ToString();
                //DEFAULT_NO_OF_PALLET
                objOracleParameters[12] = new OracleParameter("p_default_no_of_pallet", OracleDbType.Varchar2);
                objOracleParameters[12].Value = objDataRow["default_no_of_pallet"].ToString();

                //Referenced field info
                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

              
                //Delmark
                objOracleParameters[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Slots 28 to 30 match R1V1: delmark from the row, then two fixed texts.
                objOracleParameters[28].Value = objDataRow["delmark"].ToString();

                //GW_STATUS
                objOracleParameters[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // UNSEND is sent on every save, regardless of the row.
                objOracleParameters[29].Value = "UNSEND";
               
                //G_DATA_SOURCE
                objOracleParameters[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[30].Value = "APPLICATION";
                //COMMON(2-3)
                //CREATED_BY CREATED_DATE MODIFIED_BY MODIFIED_DATE AUTHORISED_BY AUTHORISED_DATE REFERENCE_NO
                objCommonFunction.AuditTrialInfo(31, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                //GRN_ACCEPT_OVER_QTY
                objOracleParameters[37] = new OracleParameter("p_grn_accept_over_qty", OracleDbType.Varchar2);
                objOracleParameters[37].Value = objDataRow["grn_accept_over_qty"].ToString();
                //ALLOW_DIRECT_GRN
                objOracleParameters[38] = new OracleParameter("p_allow_direct_grn", OracleDbType.Varchar2);
                objOracleParameters[38].Value = objDataRow["allow_direct_grn"].ToString();
                //CARGO_BY_BULK
                objOracleParameters[39] = new OracleParameter("p_cargo_by_bulk", OracleDbType.Varchar2);
                objOracleParameters[39].Value = objDataRow["cargo_by_bulk"].ToString();
                //CARGO_BY_PALLET
                objOracleParameters[40] = new OracleParameter("p_cargo_by_pallet", OracleDbType.Varchar2);
                objOracleParameters[40].Value = objDataRow["cargo_by_pallet"].ToString();
                //PUTAWAY_BETRNT_BETRN_ID
                objOracleParameters[41] = new OracleParameter("p_putaway_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameters[41].Value = objDataRow["putaway_betrnt_betrn_id"].ToString();
                //PUTAWAY_BETRNT_ID
                objOracleParameters[42] = new OracleParameter("p_putaway_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[42].Value = objDataRow["putaway_betrnt_id"].ToString();
                //PRD_TYP_WHSE_FLAG
                objOracleParameters[43]= new OracleParameter("p_prd_typ_whse_flag",OracleDbType.Varchar2);
                objOracleParameters[43].Value = objDataRow["prd_typ_whse_flag"].ToString();
                //INV_OWNER
                objOracleParameters[44] = new OracleParameter("p_inv_owner", OracleDbType.Varchar2);
                // The new inv_owner column is sent as text; a DBNull value becomes an empty
                // string.
                objOracleParameters[44].Value = objDataRow["inv_owner"].ToString();


                //G_MODULE_NAME
                objOracleParameters[45] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Shifted from 44 in R1V1 to 45 here, because inv_owner now sits at 44.
                objOracleParameters[45].Value = "ADMIN";
                //P_UPDATE_ID
                objOracleParameters[46] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[46].Value = "Y";
                //P_ROWID
                objOracleParameters[47] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is read from the row as in R1V1, but at slot 47 instead of 46.
                objOracleParameters[47].Value = objDataRow["rowid"].ToString();
                //P_COMMIT
                objOracleParameters[48] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // N at slot 48; committing stays with the save method's transaction.
                objOracleParameters[48].Value = "N";
                //Out_Put parameters
                //P_ERROR_CODE
                objOracleParameters[49] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The error parameters move to 49 through 51, one past their R1V1 slots.
                objOracleParameters[49].Direction = ParameterDirection.InputOutput;
                objOracleParameters[49].Value = stringErrorCode;

                //P_ERROR_MSG
                objOracleParameters[50] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[50].Direction = ParameterDirection.InputOutput;
                objOracleParameters[50].Value = stringErrorMsg;

                //P_ERROR_DETAILS
                objOracleParameters[51] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[51].Direction = ParameterDirection.InputOutput;
                objOracleParameters[51].Value = stringErrorDetails;

                //P_DML_INDICATOR
                objOracleParameters[52] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator sits at 52, the last slot of the 53-element array.
                objOracleParameters[52].Value = objDataRow["dml_indicator"].ToString();

                //return oracle parameters
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 again holds the return value, built last.
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is reached only after every slot above has been filled without an
                // exception or helper failure.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOracleParameters;

            }

            catch (Exception ex)
            {
                // On any exception, status comes from the helper and null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Save or Update GRN RULE Data R2
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public string PWM0107_GrnRuleManipulationR2V21(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same save flow as R1V1 and R1V21; only the builder differs.
            OracleTransaction objTransaction=null;
            DataRow objDataRow;
            string _stringCommand;
            string stringResult=string.Empty;

            
            // Null for an insert request; otherwise it holds the fetched record merged with the
            // defaults.
            DataSet objDataSetExisting = null;
            try
            {
               
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The R1V1 reader serves this version too, keyed by the first row's three id
                    // columns.
                    objDataSetExisting =  PWM0107A1_GetGrnRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                    objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                    objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    // Continues only on SUCCESS from the reader.
                    if (stringStatus == "SUCCESS")
                    {
                        // Renamed to t1 so the merges and UpdatedRow match it by table name.
                        objDataSetExisting.Tables[0].TableName = "t1";
                        // Schema and rows from the defaults are added to the fetched set before
                        // the incoming rows are merged in.
                        objDataSetExisting.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // The reader's output is replaced with three nulls.
                        stringOutputResult = new string[3];
                    }
                   else
                      {
                          return stringStatus;
                     }
                }

               
                // From here on, the defaults set holds the rows that will be saved.
                objDataSetDefault.Merge(objDataSet, false);
                // The connection opens only after the lookup and merges.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); //Opening Connection
                if (stringStatus != "SUCCESS") return stringStatus;
                // One transaction for the whole loop; the finally block disposes it if Commit is
                // not reached.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();  //Begining Transaction


                // Walks every merged row in order, including rows that came only from the
                // defaults.
                for (int index = 0; index < objDataSetDefault.Tables["t1"].Rows.Count; index++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[index]; //Creating data row object              

                    // Empty or DBNull indicators skip the row entirely.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Updated
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            //Checking for concurrency 
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetExisting, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", 
                                stringInfo, out stringStatus, out stringOutputResult);
                            // A failed concurrency check ends the save; nothing from this call is
                            // committed.
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }

                        // Uses the R2V21 builder, which adds auto_allocate on top of the R1V21
                        // columns.
                        objODBManager.OraclParameters = PWM0107A0_GrnRuleR2V21(objDataRow, stringInfo, out _stringCommand, out stringStatus, out stringOutputResult);//Creating and assigning parameter
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringResult = objODBManager.SaveData(_stringCommand, stringInfo, out stringStatus, out stringOutputResult); //Process save data and get result
                        // The first failed row stops the loop, so later rows are never sent.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit runs once, after all rows have been saved.
                objTransaction.Commit();  //Commit the transaction

                // Returns the last SaveData status, or OpenConnection's when no row had an
                // indicator.
                return stringStatus;


            }
            catch (Exception ex)
            {
                // Exceptions become a status through the helper; the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetExisting = null;
                // Disposes the transaction on every exit once it has been started.
                if (objTransaction != null) objTransaction.Dispose();
                // Closes the connection on every exit.
                if (objODBManager != null && objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }
        /// <summary>
        /// Initializing Oracle parameter for save operation
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PWM0107A0_GrnRuleR2V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same function name again; this version sends 54 arguments.
            stringCommandText = "PWM0107A0.grn_rule";// Function name

            try
            {
                //Setting oracle_input parameters
                OracleParameter[] objOracleParameters = new OracleParameter[54];
                //BE_ID
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Needs at least two elements in stringInfo.
                objOracleParameters[1].Value = stringInfo[1];
                //BETRNT_BETRN_ID
                objOracleParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // Slots 1 to 12 are unchanged from the earlier builders.
                objOracleParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                //BETRNT_ID
                objOracleParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = objDataRow["betrnt_id"].ToString();
                //TRANS_TYPE_ID
                objOracleParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOracleParameters[4].Value = objDataRow["trans_type_id"].ToString();
                //QC_REQUIRED_BY
                objOracleParameters[5] = new OracleParameter("p_qc_required_by", OracleDbType.Varchar2);
                objOracleParameters[5].Value = objDataRow["qc_required_by"].ToString();
                //EMAIL_ACK_REQUIRED
                objOracleParameters[6] = new OracleParameter("p_email_ack_required", OracleDbType.Varchar2);
                objOracleParameters[6].Value = objDataRow["email_ack_required"].ToString();
                //GRN_ACCEPT_UNDER_QTY
                objOracleParameters[7] = new OracleParameter("p_grn_accept_under_qty", OracleDbType.Varchar2);
                objOracleParameters[7].Value = objDataRow["grn_accept_under_qty"].ToString();
                //AUTO_GENERATE_PALLET_ID
                objOracleParameters[8] = new OracleParameter("p_auto_generate_pallet_id", OracleDbType.Varchar2);
                objOracleParameters[8].Value = objDataRow["auto_generate_pallet_id"].ToString();
                //DEFAULT_WAREHOUSE
                objOracleParameters[9] = new OracleParameter("p_default_warehouse", OracleDbType.Varchar2);
                objOracleParameters[9].Value = objDataRow["default_warehouse"].ToString();
                //LOCT_ID
                objOracleParameters[10] = new OracleParameter("p_loct_id", OracleDbType.Varchar2);
                objOracleParameters[10].Value = objDataRow["loct_id"].ToString();
                //MAX_QTY_PER_PALLET
                objOracleParameters[11] = new OracleParameter("p_max_qty_per_pallet", OracleDbType.Varchar2);
                objOracleParameters[11].Value = objDataRow["max_qty_per_pallet"].ToString();
                //DEFAULT_NO_OF_PALLET
                objOracleParameters[12] = new OracleParameter("p_default_no_of_pallet", OracleDbType.Varchar2);
                objOracleParameters[12].Value = objDataRow["default_no_of_pallet"].ToString();

                //Referenced field info
                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

              
                //Delmark
                objOracleParameters[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameters[28].Value = objDataRow["delmark"].ToString();

                //GW_STATUS
                objOracleParameters[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameters[29].Value = "UNSEND";
               
                //G_DATA_SOURCE
                objOracleParameters[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[30].Value = "APPLICATION";
                //COMMON(2-3)
                //CREATED_BY CREATED_DATE MODIFIED_BY MODIFIED_DATE AUTHORISED_BY AUTHORISED_DATE REFERENCE_NO
                objCommonFunction.AuditTrialInfo(31, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                // A failed audit helper returns null before any of the later slots are built.
                if (stringStatus != "SUCCESS") return null;

                //GRN_ACCEPT_OVER_QTY
                objOracleParameters[37] = new OracleParameter("p_grn_accept_over_qty", OracleDbType.Varchar2);
                objOracleParameters[37].Value = objDataRow["grn_accept_over_qty"].ToString();
                //ALLOW_DIRECT_GRN
                objOracleParameters[38] = new OracleParameter("p_allow_direct_grn", OracleDbType.Varchar2);
                objOracleParameters[38].Value = objDataRow["allow_direct_grn"].ToString();
                //CARGO_BY_BULK
                objOracleParameters[39] = new OracleParameter("p_cargo_by_bulk", OracleDbType.Varchar2);
                objOracleParameters[39].Value = objDataRow["cargo_by_bulk"].ToString();
                //CARGO_BY_PALLET
                objOracleParameters[40] = new OracleParameter("p_cargo_by_pallet", OracleDbType.Varchar2);
                objOracleParameters[40].Value = objDataRow["cargo_by_pallet"].ToString();
                //PUTAWAY_BETRNT_BETRN_ID
                objOracleParameters[41] = new OracleParameter("p_putaway_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameters[41].Value = objDataRow["putaway_betrnt_betrn_id"].ToString();
                //PUTAWAY_BETRNT_ID
                objOracleParameters[42] = new OracleParameter("p_putaway_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[42].Value = objDataRow["putaway_betrnt_id"].ToString();
                //PRD_TYP_WHSE_FLAG
                objOracleParameters[43]= new OracleParameter("p_prd_typ_whse_flag",OracleDbType.Varchar2);
                objOracleParameters[43].Value = objDataRow["prd_typ_whse_flag"].ToString();
                //INV_OWNER
                objOracleParameters[44] = new OracleParameter("p_inv_owner", OracleDbType.Varchar2);
                // inv_owner keeps slot 44, as in R1V21.
                objOracleParameters[44].Value = objDataRow["inv_owner"].ToString();
                //AUTO_ALLOCATE
                objOracleParameters[45]= new OracleParameter("p_auto_allocate",OracleDbType.Varchar2);
                // The auto_allocate column must exist in the row's table; its text, or an empty
                // string for DBNull, goes at slot 45.
                objOracleParameters[45].Value = objDataRow["auto_allocate"].ToString();

                //G_MODULE_NAME
                objOracleParameters[46] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name is at 46 here, two past its R1V1 slot.
                objOracleParameters[46].Value = "ADMIN";
                //P_UPDATE_ID
                objOracleParameters[47] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[47].Value = "Y";
                //P_ROWID
                objOracleParameters[48] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is at slot 48 in this layout.
                objOracleParameters[48].Value = objDataRow["rowid"].ToString();
                //P_COMMIT
                objOracleParameters[49] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // N at 49; the save method's transaction does the commit.
                objOracleParameters[49].Value = "N";
                //Out_Put parameters
                //P_ERROR_CODE
                objOracleParameters[50] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The error parameters occupy 50 to 52 in this layout.
                objOracleParameters[50].Direction = ParameterDirection.InputOutput;
                objOracleParameters[50].Value = stringErrorCode;

                //P_ERROR_MSG
                objOracleParameters[51] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[51].Direction = ParameterDirection.InputOutput;
                objOracleParameters[51].Value = stringErrorMsg;

                //P_ERROR_DETAILS
                objOracleParameters[52] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[52].Direction = ParameterDirection.InputOutput;
                objOracleParameters[52].Value = stringErrorDetails;

                //P_DML_INDICATOR
                objOracleParameters[53] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is at 53, the last slot.
                objOracleParameters[53].Value = objDataRow["dml_indicator"].ToString();

                //return oracle parameters
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value slot is still index 0.
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS only after every slot is filled.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOracleParameters;

            }

            catch (Exception ex)
            {
                // An exception yields a null array and the helper's status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Save or Update GRN RULE Data R3
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public string PWM0107_GrnRuleManipulationR3V21(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same save flow as the other three versions; only the builder differs.
            OracleTransaction objTransaction=null;
            DataRow objDataRow;
            string _stringCommand;
            string stringResult=string.Empty;

            // Filled only when the first incoming row is not an insert.
            DataSet objDataSetExisting = null;
            try
            {
                // As in every version, only row 0 of the incoming t1 decides the lookup, and an
                // empty table throws into the catch.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Reuses the R1V1 reader with the first row's three keys.
                    objDataSetExisting =  PWM0107A1_GetGrnRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                     objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                     objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(), 
                        stringInfo, out stringStatus, out stringOutputResult);
                    // Continues only on SUCCESS from the reader.
                    if (stringStatus == "SUCCESS")
                    {
                        // Renamed to t1 so merging matches by table name.
                        objDataSetExisting.Tables[0].TableName = "t1";
                        // The defaults' schema and rows are added to the fetched set.
                        objDataSetExisting.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // The reader's output is replaced with three nulls.
                        stringOutputResult = new string[3];
                    }
                   else
                     {
                        return stringStatus;
                    }

                }

               
                // The incoming rows join the defaults, and the loop below saves from this merged
                // set.
                objDataSetDefault.Merge(objDataSet, false);
                // The connection opens only after the lookup and merges.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); //Opening Connection
                if (stringStatus != "SUCCESS") return stringStatus;
                // The single transaction spans every saved row.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();  //Begining Transaction


                // Rows are visited in table order after the merge.
                for (int index = 0; index < objDataSetDefault.Tables["t1"].Rows.Count; index++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[index]; //Creating data row object              

                    // Rows with an empty or DBNull indicator are never sent.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Updated
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            //Checking for concurrency 
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetExisting, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", 
                                stringInfo, out stringStatus, out stringOutputResult);
                            // Stops on a failed concurrency check, leaving earlier rows
                            // uncommitted.
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }

                        // Uses the R3V21 builder, which adds auto_ap_invoice on top of the R2V21
                        // columns.
                        objODBManager.OraclParameters = PWM0107A0_GrnRuleR3V21(objDataRow, stringInfo, out _stringCommand, out stringStatus, out stringOutputResult);//Creating and assigning parameter
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringResult = objODBManager.SaveData(_stringCommand, stringInfo, out stringStatus, out stringOutputResult); //Process save data and get result
                        // The first failing row ends the method before Commit.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit only after every row with an indicator has saved.
                objTransaction.Commit();  //Commit the transaction

                // Returns the last SaveData status, or OpenConnection's when no row had an
                // indicator.
                return stringStatus;


            }
            catch (Exception ex)
            {
                // The helper turns the exception into a status, and null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetExisting = null;
                // Disposes the transaction on every exit once it has been started.
                if (objTransaction != null) objTransaction.Dispose();
                // Closes the connection on every exit.
                if (objODBManager != null && objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }
        /// <summary>
        /// Initializing Oracle parameter for save operation
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PWM0107A0_GrnRuleR3V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same function name; this version sends 55 arguments.
            stringCommandText = "PWM0107A0.grn_rule";// Function name

            try
            {
                //Setting oracle_input parameters
                OracleParameter[] objOracleParameters = new OracleParameter[55];
                //BE_ID
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Needs at least two elements in stringInfo.
                objOracleParameters[1].Value = stringInfo[1];
                //BETRNT_BETRN_ID
                objOracleParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // Slots 1 to 12 are the same in all four builders.
                objOracleParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                //BETRNT_ID
                objOracleParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = objDataRow["betrnt_id"].ToString();
                //TRANS_TYPE_ID
                objOracleParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOracleParameters[4].Value = objDataRow["trans_type_id"].ToString();
                //QC_REQUIRED_BY
                objOracleParameters[5] = new OracleParameter("p_qc_required_by", OracleDbType.Varchar2);
                objOracleParameters[5].Value = objDataRow["qc_required_by"].ToString();
                //EMAIL_ACK_REQUIRED
                objOracleParameters[6] = new OracleParameter("p_email_ack_required", OracleDbType.Varchar2);
                objOracleParameters[6].Value = objDataRow["email_ack_required"].ToString();
                //GRN_ACCEPT_UNDER_QTY
                objOracleParameters[7] = new OracleParameter("p_grn_accept_under_qty", OracleDbType.Varchar2);
                objOracleParameters[7].Value = objDataRow["grn_accept_under_qty"].ToString();
                //AUTO_GENERATE_PALLET_ID
                objOracleParameters[8] = new OracleParameter("p_auto_generate_pallet_id", OracleDbType.Varchar2);
                objOracleParameters[8].Value = objDataRow["auto_generate_pallet_id"].ToString();
                //DEFAULT_WAREHOUSE
                objOracleParameters[9] = new OracleParameter("p_default_warehouse", OracleDbType.Varchar2);
                objOracleParameters[9].Value = objDataRow["default_warehouse"].ToString();
                //LOCT_ID
                objOracleParameters[10] = new OracleParameter("p_loct_id", OracleDbType.Varchar2);
                objOracleParameters[10].Value = objDataRow["loct_id"].ToString();
                //MAX_QTY_PER_PALLET
                objOracleParameters[11] = new OracleParameter("p_max_qty_per_pallet", OracleDbType.Varchar2);
                objOracleParameters[11].Value = objDataRow["max_qty_per_pallet"].ToString();
                //DEFAULT_NO_OF_PALLET
                objOracleParameters[12] = new OracleParameter("p_default_no_of_pallet", OracleDbType.Varchar2);
                objOracleParameters[12].Value = objDataRow["default_no_of_pallet"].ToString();

                //Referenced field info
                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
             
                //Delmark
                objOracleParameters[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameters[28].Value = objDataRow["delmark"].ToString();

                //GW_STATUS
                objOracleParameters[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameters[29].Value = "UNSEND";
                //G_DATA_SOURCE
                objOracleParameters[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[30].Value = "APPLICATION";
                //COMMON(2-3)
                //CREATED_BY CREATED_DATE MODIFIED_BY MODIFIED_DATE AUTHORISED_BY AUTHORISED_DATE REFERENCE_NO
                objCommonFunction.AuditTrialInfo(31, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                //GRN_ACCEPT_OVER_QTY
                objOracleParameters[37] = new OracleParameter("p_grn_accept_over_qty", OracleDbType.Varchar2);
                objOracleParameters[37].Value = objDataRow["grn_accept_over_qty"].ToString();
                //ALLOW_DIRECT_GRN
                objOracleParameters[38] = new OracleParameter("p_allow_direct_grn", OracleDbType.Varchar2);
                objOracleParameters[38].Value = objDataRow["allow_direct_grn"].ToString();
                //CARGO_BY_BULK
                objOracleParameters[39] = new OracleParameter("p_cargo_by_bulk", OracleDbType.Varchar2);
                objOracleParameters[39].Value = objDataRow["cargo_by_bulk"].ToString();
                //CARGO_BY_PALLET
                objOracleParameters[40] = new OracleParameter("p_cargo_by_pallet", OracleDbType.Varchar2);
                objOracleParameters[40].Value = objDataRow["cargo_by_pallet"].ToString();
                //PUTAWAY_BETRNT_BETRN_ID
                objOracleParameters[41] = new OracleParameter("p_putaway_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameters[41].Value = objDataRow["putaway_betrnt_betrn_id"].ToString();
                //PUTAWAY_BETRNT_ID
                objOracleParameters[42] = new OracleParameter("p_putaway_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[42].Value = objDataRow["putaway_betrnt_id"].ToString();
                //PRD_TYP_WHSE_FLAG
                objOracleParameters[43]= new OracleParameter("p_prd_typ_whse_flag",OracleDbType.Varchar2);
                objOracleParameters[43].Value = objDataRow["prd_typ_whse_flag"].ToString();
                //INV_OWNER
                objOracleParameters[44] = new OracleParameter("p_inv_owner", OracleDbType.Varchar2);
                // inv_owner and auto_allocate keep slots 44 and 45 from the earlier builders.
                objOracleParameters[44].Value = objDataRow["inv_owner"].ToString();
                //AUTO_ALLOCATE
                objOracleParameters[45]= new OracleParameter("p_auto_allocate",OracleDbType.Varchar2);
                objOracleParameters[45].Value = objDataRow["auto_allocate"].ToString();
                //AUTO_AP_INVOICE
                objOracleParameters[46]= new OracleParameter("p_auto_ap_invoice",OracleDbType.Varchar2);
                // The auto_ap_invoice column must exist in the row's table; its text, or an empty
                // string for DBNull, goes at slot 46.
                objOracleParameters[46].Value = objDataRow["auto_ap_invoice"].ToString();

                //G_MODULE_NAME
                objOracleParameters[47] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name at 47, three past its R1V1 slot, because three rule columns now
                // precede it.
                objOracleParameters[47].Value = "ADMIN";
                //P_UPDATE_ID
                objOracleParameters[48] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[48].Value = "Y";
                //P_ROWID
                objOracleParameters[49] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid at slot 49 in this layout.
                objOracleParameters[49].Value = objDataRow["rowid"].ToString();
                //P_COMMIT
                objOracleParameters[50] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // N at 50; the commit belongs to the save method's transaction.
                objOracleParameters[50].Value = "N";
                //Out_Put parameters
                //P_ERROR_CODE
                objOracleParameters[51] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The error parameters are at 51 to 53 in this layout.
                objOracleParameters[51].Direction = ParameterDirection.InputOutput;
                objOracleParameters[51].Value = stringErrorCode;

                //P_ERROR_MSG
                objOracleParameters[52] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[52].Direction = ParameterDirection.InputOutput;
                objOracleParameters[52].Value = stringErrorMsg;

                //P_ERROR_DETAILS
                objOracleParameters[53] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[53].Direction = ParameterDirection.InputOutput;
                objOracleParameters[53].Value = stringErrorDetails;

                //P_DML_INDICATOR
                objOracleParameters[54] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator sits at 54, the last slot of the 55-element array.
                objOracleParameters[54].Value = objDataRow["dml_indicator"].ToString();

                //return oracle parameters
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 holds the return value in every builder.
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS only after all slots are built.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOracleParameters;

            }

            catch (Exception ex)
            {
                // An exception gives a null array and the helper's status, which the save loop
                // checks before SaveData.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

    }
}
