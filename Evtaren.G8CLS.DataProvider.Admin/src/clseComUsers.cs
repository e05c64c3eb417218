/*
 * Reads and saves eCommerce user records in Oracle by calling stored procedures with positional
 * parameter arrays. The save method takes an incoming DataSet of up to three tables (user, role
 * and customer rows), and for edits first loads the stored copy through
 * PEC0101A1_GeteComUsersLastRecord1R1V1 so changed rows can be checked. It then writes every
 * marked row inside one transaction, building the user parameters here and the role and customer
 * parameters through clseComUserRoles and clseComUserCustomers. All methods share one
 * clsOracleDataBaseManager field: the caller sets the command or parameters on it, then runs it,
 * and every step reports through a "SUCCESS" status string rather than exceptions.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    public class clseComUsers
    {
        /*------------------------------------------------------------------------------------------/
            *  Object      : clseComUsers
            *  Type        : Class file
            *  Project     : ecom5100
            *  Module      : ADMIN
            *  Schema      : ECOMMUSER
            *  Create date : 08-10-2016
            *  Description : This is for eCommerce eComUsers Handle.
        /*------------------------------------------------------------------------------------------*/

        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// The error fields are never assigned in the code shown, so the InputOutput error
        /// parameters below always start as null.
        /// </summary>
        private string stringPrimaryID;
        private string stringErrorCode = null;
        private string stringErrorMsg = null;
        private string stringErrorDetails = null;
        /// <summary>
        /// Shared helper for date conversion, reference and audit parameter blocks, updated-row
        /// checks and exception reporting; the save method and all its parameter builders route
        /// errors through it.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        // default constructor
        public clseComUsers()
        {
            // The same manager instance is used for the edit lookup, the connection, the
            // transaction and every SaveData call in the save method, so these steps all share its
            // connection and settings.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        // default destructor
        ~clseComUsers()
        {

        }

        // eComUsers Manipulation
        public string PEC0101_eComUsersManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can dispose it whether the method
            // commits, returns early or throws.
            OracleTransaction objOrTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            DataSet objDS0 = null;
            clseComUserCustomers objcComUserCustomers = null;
            clseComUserRoles objComUserRoles = null;
            string stringCustUserID = string.Empty;
            // Holds the customer table's rows in sorted order; the loop below reads table index 2
            // through this array instead of the table.
            DataRow[] objDrows = null; ;

            try
            {
                // Only "I" skips the lookup, so any other indicator (for example "U" or "D") on
                // the first t1 row loads the stored record. An empty or missing t1 throws here and
                // ends in the catch, which returns null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {

                    // Only the first t1 row's indicator decides this lookup. On an edit the
                    // stored record for that ID is loaded into objDS0, which the update checks
                    // below compare against. On failure the method returns before any connection
                    // is opened.
                    objDS0 = PEC0101A1_GeteComUsersLastRecord1R1V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // The three cursors of the lookup come back as tables 0, 1 and 2 in that
                    // order; the renames below depend on that order.
                    if (stringStatus == "SUCCESS")
                    {
                        //tableName changed for not confusing with the function argument tables
                        objDS0.Tables[0].TableName = "t1";
                        objDS0.Tables[1].TableName = "t2";
                        objDS0.Tables[2].TableName = "t3";

                        // With MissingSchemaAction.Add, tables and columns of the default set
                        // missing from the stored copy are added, so the row checks can find every
                        // column the incoming rows carry.
                        objDS0.Merge(objDataSetDefault, false, MissingSchemaAction.Add);

                        // Replaces the lookup's output with an empty three-slot array once the
                        // lookup succeeded.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                // After this merge the default set holds the incoming rows, and it alone drives
                // the write loop; the switch picks each table by its position, so t1, t2 and t3
                // must sit at positions 0, 1 and 2 in this set.
                objDataSetDefault.Merge(objDataSet, false);
                //for comUserCustomers & comUserRoles data manipulation
                objcComUserCustomers = new clseComUserCustomers();
                objComUserRoles = new clseComUserRoles();

                //sorted by dml indicator so deleted data comes first
                objDrows = objDataSetDefault.Tables["t3"].Select("", "DML_INDICATOR ASC");

                // Runs as a one-time check: if the connection does not open the body returns the
                // status, and on success the condition is false and the body never runs.
                for (objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult); stringStatus != "SUCCESS"; )
                {
                    return stringStatus;
                }

                // Every save below runs inside this transaction, which is committed only after all
                // rows are written.
                objOrTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Outer index is the table position, inner index the row; tables are handled in
                // order, so all user rows are saved before any role or customer row.
                for (int t1Rows = 0; t1Rows < objDataSetDefault.Tables.Count; t1Rows++)
                {
                    for (int tRows = 0; tRows < objDataSetDefault.Tables[t1Rows].Rows.Count; tRows++)
                    {
                        // Only position 2 is read through the sorted array; positions 0 and 1 keep
                        // their stored row order.
                        if (t1Rows == 2)
                            objDataRow = objDrows[tRows];
                        else
                            objDataRow = objDataSetDefault.Tables[t1Rows].Rows[tRows];               
                        
                        // Rows with an empty indicator are left untouched and produce no database
                        // call.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            switch (t1Rows)
                            {
                                //eComUsers table
                                case 0:
                                    // Only updates are checked against the stored copy in objDS0;
                                    // inserts and deletes go straight to the procedure. The row is
                                    // passed by ref, so the helper may hand back a different row
                                    // object that the steps below then use.
                                    if (objDataRow["dml_indicator"].ToString() == "U")
                                    {
                                        //checking data
                                        objCommonFunction.UpdatedRow(objDataSet, objDS0, ref objDataRow, "t1", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                    }

                                    // The user procedure's parameters are placed on the shared
                                    // manager and then executed with the command text returned
                                    // alongside them; any failed step returns before commit.
                                    objODBManager.OraclParameters = PEC0101A0_eComUsers(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }

                                    // Passes the same command text PEC0101A0_eComUsers set; the
                                    // return value is kept but not checked further.
                                    stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }

                                    //getting commUserID
                                    stringCustUserID = objDataRow["ID"].ToString();                            

                                    break;
                                //comUserRoles table
                                case 1:
                                    {
                                        // Role rows are matched on both USER_ID and ID when
                                        // checked, unlike user and customer rows, which use ID
                                        // alone.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //checking data
                                            objCommonFunction.UpdatedRow(objDataSet, objDS0, ref objDataRow, "t2", "USER_ID", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }
                                        //setting comUserID
                                        objDataRow["user_id"] = stringCustUserID;

                                        // Role parameters come from clseComUserRoles, while
                                        // execution still goes through this class's shared manager
                                        // and transaction.
                                        objODBManager.OraclParameters = objComUserRoles.PEC0103A0_eComUserRoles(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                    }
                                    break;
                                //comUserCustomers table
                                case 2:
                                    // Customer rows arrive here in the sorted order built above,
                                    // so deletes run before inserts and updates.
                                    if (objDataRow["dml_indicator"].ToString() == "U")
                                    {
                                        //checking data
                                        objCommonFunction.UpdatedRow(objDataSet, objDS0, ref objDataRow, "t3", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                    }
                                    //setting comUserID
                                    objDataRow["user_id"] = stringCustUserID;

                                    // Customer parameters come from clseComUserCustomers and run
                                    // on the same shared manager.
                                    objODBManager.OraclParameters = objcComUserCustomers.PEC0102A0_eComUserCustomers(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }

                                    stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }
                                    break;

                            }
                        }
                    }
                }

                // Reached only when every marked row saved; any earlier return leaves the
                // transaction uncommitted.
                objOrTransaction.Commit();
                // At this point stringStatus holds "SUCCESS" from the last completed step, whether
                // that was a save or the connection open.
                return stringStatus;

            }
            catch (Exception err)
            {
                // On any exception the helper fills the status and output, and the method returns
                // null rather than the status string.
                objCommonFunction.Exception(stringInfo,err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                objDS0 = null;
                // The finally block runs on every exit, early returns included, so an uncommitted
                // transaction is disposed and the connection closed here.
                if (objOrTransaction != null) objOrTransaction.Dispose();
                if (objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }

        // eComUsers data manipulation
        public OracleParameter[] PEC0101A0_eComUsers(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Package and procedure name handed back to the caller, which passes it to SaveData
            // together with the returned parameters.
            stringCommandText = "PEC0101A0.ecom_users";

            try
            {
                // Slots 1 to 55 carry the procedure arguments by position and slot 0 holds the
                // function return value, filled last.
                OracleParameter[] objOraclParameters = new OracleParameter[56];


                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Every save is scoped by stringInfo[1], so callers must supply an array of at
                // least two entries.
                objOraclParameters[1].Value = stringInfo[1]; //object from compid

                //FirstTab
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["name"].ToString();

                objOraclParameters[4] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["user_id"].ToString();

                objOraclParameters[5] = new OracleParameter("p_user_name", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["user_name"].ToString();

                objOraclParameters[6] = new OracleParameter("p_mobile_no", OracleDbType.Varchar2);
                objOraclParameters[6].Value = objDataRow["mobile_no"].ToString();

                objOraclParameters[7] = new OracleParameter("p_tel_no", OracleDbType.Varchar2);
                objOraclParameters[7].Value = objDataRow["tel_no"].ToString();

                objOraclParameters[8] = new OracleParameter("p_email", OracleDbType.Varchar2);
                objOraclParameters[8].Value = objDataRow["email"].ToString();

                objOraclParameters[9] = new OracleParameter("p_loc_restricted", OracleDbType.Varchar2);
                objOraclParameters[9].Value = objDataRow["loc_restricted"].ToString();

                objOraclParameters[10] = new OracleParameter("p_product_restricted", OracleDbType.Varchar2);
                objOraclParameters[10].Value = objDataRow["product_restricted"].ToString();

                objOraclParameters[11] = new OracleParameter("p_default_delivery_loc", OracleDbType.Varchar2);
                objOraclParameters[11].Value = objDataRow["default_delivery_loc"].ToString();

                objOraclParameters[12] = new OracleParameter("p_login_failed", OracleDbType.Double);
                // Numeric fields map an empty value to 0 and otherwise parse it, so "3" becomes
                // 3.0; text that does not parse throws and ends in the catch, which returns null.
                if (objDataRow["login_failed"].ToString() == "")
                    objOraclParameters[12].Value = 0;
                else
                    objOraclParameters[12].Value = Convert.ToDouble(objDataRow["login_failed"].ToString());

                objOraclParameters[13] = new OracleParameter("p_disabled", OracleDbType.Varchar2);
                objOraclParameters[13].Value = objDataRow["disabled"].ToString();

                objOraclParameters[14] = new OracleParameter("p_password", OracleDbType.Varchar2);
                objOraclParameters[14].Value = objDataRow["password"].ToString();

                objOraclParameters[15] = new OracleParameter("p_pwd_exp_date", OracleDbType.Date);
                // Date fields map an empty value to a null parameter value rather than 0, and
                // non-empty text is converted by the shared helper, whose failure status ends the
                // build with null.
                if (objDataRow["pwd_exp_date"].ToString() == "")
                    objOraclParameters[15].Value = null;
                else
                {
                    objOraclParameters[15].Value = objCommonFunction.ConvertToOracleDate(objDataRow["pwd_exp_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOraclParameters[16] = new OracleParameter("p_budget_by", OracleDbType.Varchar2);
                objOraclParameters[16].Value = objDataRow["budget_by"].ToString();

                objOraclParameters[17] = new OracleParameter("p_budget_type", OracleDbType.Varchar2);
                objOraclParameters[17].Value = objDataRow["budget_type"].ToString();

                objOraclParameters[18] = new OracleParameter("p_budget_reset_date", OracleDbType.Date);
                if (objDataRow["budget_reset_date"].ToString() == "")
                    objOraclParameters[18].Value = null;
                else
                {
                    objOraclParameters[18].Value = objCommonFunction.ConvertToOracleDate(objDataRow["budget_reset_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOraclParameters[19] = new OracleParameter("p_budget_reset_month", OracleDbType.Double);
                // The same empty-to-0 rule as login_failed applies to the month and both budget
                // amounts below.
                if (objDataRow["budget_reset_month"].ToString() == "")
                    objOraclParameters[19].Value = 0;
                else
                    objOraclParameters[19].Value = Convert.ToDouble(objDataRow["budget_reset_month"].ToString());

                objOraclParameters[20] = new OracleParameter("p_budget_amt", OracleDbType.Double);
                if (objDataRow["budget_amt"].ToString() == "")
                    objOraclParameters[20].Value = 0;
                else
                    objOraclParameters[20].Value = Convert.ToDouble(objDataRow["budget_amt"].ToString());

                objOraclParameters[21] = new OracleParameter("p_avl_budget", OracleDbType.Double);
                if (objDataRow["avl_budget"].ToString() == "")
                    objOraclParameters[21].Value = 0;
                else
                    objOraclParameters[21].Value = Convert.ToDouble(objDataRow["avl_budget"].ToString());

                objOraclParameters[22] = new OracleParameter("p_start_date", OracleDbType.Date);
                if (objDataRow["start_date"].ToString() == "")
                    objOraclParameters[22].Value = null;
                else
                {
                    objOraclParameters[22].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOraclParameters[23] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["end_date"].ToString() == "")
                    objOraclParameters[23].Value = null;
                else
                {
                    objOraclParameters[23].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Slots 24 to 38 are not set in this method; the helper receives the array and the
                // start index 24. A failed status stops the build and returns null.
                objCommonFunction.ReferenceFieldNullInfo(24, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //delete mark
                objOraclParameters[39] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Delete mark, gateway status and data source are fixed values on every call,
                // whatever the row's indicator.
                objOraclParameters[39].Value = "N";

                objOraclParameters[40] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[40].Value = "UNSEND";

                objOraclParameters[41] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameters[41].Value = "APPLICATION";

                //Audit Trial
                objCommonFunction.AuditTrialInfo(42, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclParameters[48] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[48].Value = "ADMIN";

                objOraclParameters[49] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[49].Value = "Y";

                objOraclParameters[50] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[50].Value = null;

                objOraclParameters[51] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" is passed so the procedure does not commit on its own; the save method
                // commits once through its transaction after all rows.
                objOraclParameters[51].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write its error code and texts back into them.
                objOraclParameters[52] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[52].Direction = ParameterDirection.InputOutput;
                objOraclParameters[52].Value = stringErrorCode;

                objOraclParameters[53] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[53].Direction = ParameterDirection.InputOutput;
                objOraclParameters[53].Value = stringErrorMsg;

                objOraclParameters[54] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[54].Direction = ParameterDirection.InputOutput;
                objOraclParameters[54].Value = stringErrorDetails;

                objOraclParameters[55] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's indicator is passed through, so one procedure handles insert, update
                // and delete alike.
                objOraclParameters[55].Value = objDataRow["dml_indicator"].ToString();

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Set last but sits at index 0, since the return value must come first in the
                // positional array.
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // Only a complete build reaches here, so a non-null array always comes with
                // "SUCCESS" and a null output.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {

            }
        }

        //PEC0101A1 Data Retrieval
        public DataSet PEC0101A1_GeteComUsersListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of user rows plus the total match count for the given filter and
            // order.
            OracleParameter[] objOraclParameters;
            DataSet objDS = new DataSet();
            intTotal = 0;
            try
            {
                // The command is set on the shared manager before the call, so GetDataAdapter runs
                // this procedure with the parameters passed to it.
                objODBManager._stringCommand = "PEC0101A1.get_ecom_users_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclParameters = new OracleParameter[8];

                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1]; //object from compid

                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The from and to record numbers are passed as given, so paging bounds are decided
                // inside the procedure.
                objOraclParameters[1].Value = intRecordFrom;

                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;

                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter and order text are handed to the procedure as plain strings, so their
                // format is whatever the procedure expects.
                objOraclParameters[3].Value = stringExpression;

                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderBy;

                // Output slot for the total match count; the initial 0 is only a placeholder, and
                // the value is read back after the call.
                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[5].Value = intTotal;

                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;

                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;

                // A failed fetch returns null with intTotal still 0.
                objDS = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The procedure's count comes back as an Oracle value and is read through its
                // text; if it does not parse, TryParse leaves intTotal at 0.
                int.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);

                objOraclParameters = null;
                return objDS;
            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
                // The caller still gets the DataSet, because the return value was taken before
                // this runs; clearing the local does not affect it.
                objDS = null;
                objOraclParameters = null;
                // Replaces the shared manager with a new instance, so later calls on this object
                // start with fresh manager settings.
                objODBManager = new clsOracleDataBaseManager();
            }
        }

        // retrieves the eComUsers record based on primary key
        public DataSet PEC0101A1_GeteComUsersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDS = new DataSet();

            try
            {
                // Same call pattern as the three-cursor lookup below, but with a single cursor, so
                // the result holds one table.
                objODBManager._stringCommand = "PEC0101A1.GET_ECOM_USERS_ALL";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is the return value, filled last; slots 1 to 7 are the arguments by
                // position.
                objOraclParameters = new OracleParameter[8];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = stringID;

                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[3].Direction = ParameterDirection.Output;

                objOraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[4].Value = "ADMIN";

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

                // The DataSet is returned whatever status GetDataAdapter reports, so callers must
                // check stringStatus before using it.
                objDS = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                objOraclParameters = null;
                return objDS;

            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Used by the save method to load a user's stored record for comparison; the three cursors
        /// yield three tables, which the caller renames t1, t2 and t3 by position.
        /// </summary>
        public DataSet PEC0101A1_GeteComUsersLastRecord1R1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDS = new DataSet();

            try
            {
                // Unlike the single-cursor lookup, this procedure returns the user row and its two
                // related sets in one call.
                objODBManager._stringCommand = "PEC0101A1.GET_ECOM_USERS_ALL_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots: return value at 0, scope and ID at 1 and 2, three cursors at 3 to 5,
                // then module name and the three error fields.
                objOraclParameters = new OracleParameter[10];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = stringID;

                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[3].Direction = ParameterDirection.Output;

                // The order of the cursor parameters decides the order of the tables in the
                // result, which the save method relies on when naming them.
                objOraclParameters[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOraclParameters[4].Direction = ParameterDirection.Output;

                objOraclParameters[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOraclParameters[5].Direction = ParameterDirection.Output;

                objOraclParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[6].Value = "ADMIN";

                objOraclParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorCode;

                objOraclParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[8].Direction = ParameterDirection.InputOutput;
                objOraclParameters[8].Value = stringErrorMsg;

                objOraclParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[9].Direction = ParameterDirection.InputOutput;
                objOraclParameters[9].Value = stringErrorDetails;

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // As in the single-cursor lookup, the result is returned without a status check;
                // the save method checks stringStatus before touching the tables.
                objDS = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                objOraclParameters = null;
                return objDS;

            }
            catch (Exception err)
            {
                objCommonFunction.Exception(stringInfo, err, out stringStatus, out stringOutputResult);
                err = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
