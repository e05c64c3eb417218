/*
 * Writes customer consignee rows to Oracle through one stored procedure and reads them back as
 * paged lists or as one key's detail. Each manipulation method opens a connection on the shared
 * manager, starts a transaction and walks table t2. For every row with a non-empty dml_indicator
 * it calls its paired builder to make a parameter array, places the array on the manager's
 * OraclParameters and calls SaveData. It commits only after all such rows succeed. The readers set
 * the command name and type on the manager, then call GetDataAdapter. Every method reports through
 * a status string that must equal SUCCESS before the next step runs.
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
    /// Holds one database manager and one helper per instance. Methods set the manager's command
    /// name, command type and parameter properties, and a later call on the same manager reads
    /// them, so calls interleaved on one instance would overwrite each other's settings.
    /// </summary>
    public class clsCustomerConsignee
    {

        #region Declarations

        /// <summary>
        /// Created once in the constructor and reused by every method. It owns the connection that
        /// the manipulation methods open and dispose, and it runs the stored procedures.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Fills the reference-field and audit-trail blocks of the parameter arrays from a given
        /// start slot. It also turns a caught exception into the status and output-result pair
        /// returned to callers.
        /// </summary>
        private clsCommonFunction objCommonFunction;
       
        /// <summary>
        /// Sent as the starting value of every p_error_code in-out parameter. No method here
        /// assigns it, and whatever the procedure writes back stays in the parameter object, not in
        /// this field.
        /// </summary>
        private string stringErrorCode;
        /// <summary>
        /// Starting value of the p_error_msg in-out parameters, both for the 4000-character
        /// manipulation slot and for the list and detail reads.
        /// </summary>
        private string stringErrorMsg;
        /// <summary>
        /// Starting value of the p_error_details in-out parameters. Like the other two error
        /// fields, it is only read here, never assigned.
        /// </summary>
        private string stringErrorDetails;

        #endregion Declarations

        #region Constructors and Destructors

        #region clsCustomerConsignee

        /// <summary>
        /// Builds the helpers up front but opens no connection; each manipulation method opens and
        /// disposes its own connection per call.
        /// </summary>
        public clsCustomerConsignee()
        {
            objODBManager   =   new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
            
        }

        #endregion clsCustomerConsignee

        #region ~clsCustomerConsignee

        ~clsCustomerConsignee()
        {

        }

        #endregion ~clsCustomerConsignee


        #endregion Constructors and Destructors

        #region Functions

#region Version 1

        #region PCL0204_CustomerConsigneeManipulationR1V1

        /// <summary>
        /// Saves the rows of table t2 in one transaction, one PCL0204A0_CustomerConsignee call and
        /// one SaveData per row. On success it returns the last status string. On the first failure
        /// it returns that failing status. If an exception is caught it returns null, with
        /// stringStatus and stringOutputResult filled by the helper.
        /// </summary>
        public string PCL0204_CustomerConsigneeManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction   objOraclTransaction             =   null;
            DataRow             dataRow                         =   null;
            string              stringCommandText               =   String.Empty;
            Boolean             boolOracl8iXCheck =true;

            int intcolcnt;

            try
            {
                // The connection must be open before BeginTransaction below, because the
                // transaction is taken from the manager's connection object.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // A failed open returns its status at once. The finally block still calls
                // DisposeConnection.
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                 objOraclTransaction   =   objODBManager.objOraclConnection.BeginTransaction();
                // If the DataSet has no t2 table, Tables["t2"] yields null and the Rows access
                // throws; the catch then returns null. With zero rows the loop is skipped, Commit
                // runs and the SUCCESS from OpenConnection is returned.
                for (intcolcnt = 0; intcolcnt < objDataSet.Tables["t2"].Rows.Count; intcolcnt++)
                {
                    dataRow =   objDataSet.Tables["t2"].Rows[intcolcnt];

                    // A DBNull indicator converts to an empty string, so rows without one are
                    // skipped. Example: indicators I, empty, U give two builder calls and two
                    // SaveData calls, for rows 0 and 2.
                    if( dataRow["dml_indicator"].ToString() != "" && boolOracl8iXCheck)
                    {
                        // SaveData is given only the command text, so the row's parameter array
                        // has to be placed on the manager first. Each row replaces the previous
                        // row's array.
                        objODBManager.OraclParameters =   PCL0204A0_CustomerConsignee(dataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // A builder failure ends the loop at that row. Earlier rows have already
                        // gone through SaveData, but Commit below is not reached.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        // Stops at the first failed save, so later rows are never sent and the
                        // transaction is left uncommitted.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }


                }
                // Reached only when every row with an indicator produced SUCCESS from both its
                // builder and SaveData.
                objOraclTransaction.Commit();

                return stringStatus;

            }
            catch (Exception objException)
            {
                // The helper sets both out values from the exception. The method itself returns
                // null rather than the status, so callers must read stringStatus to learn what
                // happened.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns and the catch, so the
                // connection opened above is released through the manager each time.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction                 =   null;
                dataRow    =   null;
                stringCommandText       =   null;
                intcolcnt               =   0;
            }

        }

        #endregion PCL0204_CustomerConsigneeManipulationR1V1

        #region PCL0204A0_CustomerConsignee

        /// <summary>
        /// Builds the 41-slot array for PCL0204A0.customer_consignee from one row plus session
        /// values in stringInfo. Slot 0 is the return value; slots 6 to 20 and 24 to 29 are left
        /// for the helper fillers. It returns the array with SUCCESS, or null when a filler fails
        /// or an exception is caught.
        /// </summary>
        public OracleParameter[] PCL0204A0_CustomerConsignee(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out value is set even on the null-returning paths.
            stringCommandText         =   "PCL0204A0.customer_consignee";

            try
            {
                OracleParameter[] objOraclePara = new OracleParameter[41];
                objOraclePara[1] = new OracleParameter("p_becus_be_id", OracleDbType.Varchar2);
                // The first key is taken from session data in stringInfo[1], not from the row; the
                // row's own becus_be_id_1 goes to slot 3. A stringInfo shorter than two entries
                // throws here and is caught below.
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // Row columns are read by name. A column missing from t2 makes the indexer throw
                // ArgumentException, which the catch turns into a null return.
                objOraclePara[2].Value = objDataRow["becus_id"].ToString();

                objOraclePara[3] = new OracleParameter("p_becus_be_id_1", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["becus_be_id_1"].ToString();

                objOraclePara[4] = new OracleParameter("p_becus_id_1", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["becus_id_1"].ToString();

                objOraclePara[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["beo_id"].ToString();

                // The helper writes reference fields from slot 6 onward. The next fixed slot is
                // 21, so anything it put at 21 to 23 would be replaced by the lines below.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Constant for every row saved through this builder, together with p_gw_status
                // UNSEND and g_data_source APPLICATION below.
                objOraclePara[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[21].Value = "N";

                objOraclePara[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[22].Value = "UNSEND";


                objOraclePara[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[23].Value = "APPLICATION";

                // The audit-trail block starts at slot 24. Fixed slots resume at 30, so the
                // helper's block is expected to end by 29.
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);


                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[30] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["account_no"].ToString();

                objOraclePara[31] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["instruction"].ToString();

                objOraclePara[32] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["customer"].ToString();


                objOraclePara[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[33].Value = "COLLABORATION";

                objOraclePara[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id Y and p_commit N are the same for every row, whatever its
                // dml_indicator.
                objOraclePara[34].Value = "Y";

                objOraclePara[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is passed as text. A DBNull rowid becomes an empty string.
                objOraclePara[35].Value = objDataRow["rowid"].ToString();

                objOraclePara[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[36].Value = "N";

                // The error slots are in-out and carry explicit sizes of 100 and 4000, which give
                // the driver room for the text the procedure writes back.
                objOraclePara[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[37].Direction = ParameterDirection.InputOutput;
                objOraclePara[37].Value = stringErrorCode;

                objOraclePara[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[38].Direction = ParameterDirection.InputOutput;
                objOraclePara[38].Value = stringErrorMsg;

                objOraclePara[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[39].Direction = ParameterDirection.InputOutput;
                objOraclePara[39].Value = stringErrorDetails;

                objOraclePara[40]     =     new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Carries the same non-empty indicator that made the caller process this row. The
                // parameter is sized to one character.
                objOraclePara[40].Value     =     objDataRow["dml_indicator"].ToString();

                // Filled last but stored at index 0, ahead of all named parameters; it receives
                // the function's return value.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS and a null result are set only here, after every slot has been built;
                // every earlier exit returns null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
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

        #endregion PCL0204A0_CustomerConsignee

        #region PCL0204A1_GetCustomerConsigneeListsR1V1

        /// <summary>
        /// Returns one page of consignee rows for the entity in stringInfo[1], filtered by
        /// stringExpression and ordered by stringOrderBy, with the total match count in intTotal.
        /// The page bounds intRecordFrom and intRecordTo are passed to the procedure unchanged.
        /// </summary>
        public DataSet PCL0204A1_GetCustomerConsigneeListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara = null;
            DataSet        objDataSet       = new DataSet();
            // Zeroed before the try so intTotal has a value on every path, including the null
            // returns.
            intTotal                        = 0;
            try
            {
                // The command name and type must be set on the shared manager before
                // GetDataAdapter, which receives only the parameter array.
                objODBManager._stringCommand = "PCL0204A1.get_customer_consignee_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclePara = new OracleParameter[8];
                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];

                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;

                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;

                // The condition and order text reach the procedure exactly as given; nothing here
                // checks or rewrites them.
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringExpression;

                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderBy;

                // Output count. The 0 assigned here is only a starting value and is read back from
                // the parameter after the call.
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[5].Value = intTotal;

                // Output ref cursor that carries the page of rows.
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;

                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                // On a failed read null is returned and intTotal stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse sets intTotal to 0 when the count text is not a whole number, rather
                // than throwing. Example: a returned count of 57 gives intTotal 57 while the
                // DataSet holds only the requested page.
                Int32.TryParse(objOraclePara[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing locals here does not change the DataSet already returned, because the
                // return expression is evaluated before finally runs.
                stringOrderBy = null;
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        #endregion PCL0204A1_GetCustomerConsigneeListsR1V1

        #region PCL0204A1_GetCustomerConsigneeLastRecordR1V1

        /// <summary>
        /// Fetches consignee data for one key, the becus id and beo id under the entity in
        /// stringInfo[1], through two ref cursors. The DataSet from GetDataAdapter is returned
        /// without checking status, so callers must check stringStatus.
        /// </summary>
        public DataSet PCL0204A1_GetCustomerConsigneeLastRecordR1V1(string stringBecus_ID, string stringBeo_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara = null;
            DataSet         objDataSet      = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0204A1.get_customer_consignee_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;


                // Ten slots: 0 is the return value, 1 to 3 the key, 4 and 5 the cursors, 6 the
                // module name and 7 to 9 the error outputs.
                objOraclePara = new OracleParameter[10]; 

                objOraclePara[1] = new OracleParameter("p_becus_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];


                objOraclePara[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringBecus_ID;


                objOraclePara[3] = new OracleParameter("p_beo_id", OracleDbType.Varchar2, 950);
                objOraclePara[3].Direction = ParameterDirection.Input;
                objOraclePara[3].Value = stringBeo_ID;

                
                // Two in-out ref cursors are bound, so the call can hand back two result sets.
                objOraclePara[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[4].Direction = ParameterDirection.InputOutput;

                objOraclePara[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclePara[5].Direction = ParameterDirection.InputOutput;

                objOraclePara[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[6].Direction = ParameterDirection.Input;
                objOraclePara[6].Value = "COLLOBORATION";

                objOraclePara[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[7].Direction  =  ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorCode;

                objOraclePara[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction  =  ParameterDirection.InputOutput;
                objOraclePara[8].Value = stringErrorMsg;

                objOraclePara[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[9].Direction  =  ParameterDirection.InputOutput;
                objOraclePara[9].Value = stringErrorDetails;

                objOraclePara[0]        =   new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction    =    ParameterDirection.ReturnValue;


                // No status check follows; a failed read returns whatever GetDataAdapter produced,
                // and stringStatus carries the failure.
                objDataSet  =   objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOraclePara       =   null;
                objDataSet          =   null;
                objOraclePara        =  null;
            }
        }

        #endregion PCL0204A1_GetCustomerConsigneeLastRecordR1V1
#endregion Version 1

#region Version 21

            #region PCL0204_CustomerConsigneeManipulationR1V21

        /// <summary>
        /// Same loop, skip rule, transaction and return values as
        /// PCL0204_CustomerConsigneeManipulationR1V1. The only difference is that rows are built by
        /// PCL0204A0_CustomerConsigneeR1V21.
        /// </summary>
        public string PCL0204_CustomerConsigneeManipulationR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction   objOraclTransaction             =   null;
            DataRow             dataRow                         =   null;
            string              stringCommandText               =   String.Empty;
            Boolean             boolOracl8iXCheck =true;

            int intcolcnt;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                 objOraclTransaction   =   objODBManager.objOraclConnection.BeginTransaction();
                for (intcolcnt = 0; intcolcnt < objDataSet.Tables["t2"].Rows.Count; intcolcnt++)
                {
                    dataRow =   objDataSet.Tables["t2"].Rows[intcolcnt];

                    if( dataRow["dml_indicator"].ToString() != "" && boolOracl8iXCheck)
                    {
                        // Only the builder differs from the R1V1 loop; it returns the same command
                        // text, PCL0204A0.customer_consignee.
                        objODBManager.OraclParameters =   PCL0204A0_CustomerConsigneeR1V21(dataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }


                }
                // Commits only after every row with an indicator has been saved successfully.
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
                // Releases the connection on every exit path, as in the R1V1 method.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction                 =   null;
                dataRow    =   null;
                stringCommandText       =   null;
                intcolcnt               =   0;
            }

        }

        #endregion PCL0204_CustomerConsigneeManipulationR1V21
               
        #region PCL0204A0_CustomerConsigneeR1V21

        /// <summary>
        /// Builds a 79-slot array for the same procedure. Slots 0 to 32 keep the
        /// PCL0204A0_CustomerConsignee layout. Slots 33 to 70 add the contact, location, hours and
        /// delivery columns. The module, update, rowid, commit, error and indicator slots move from
        /// 33–40 up to 71–78.
        /// </summary>
        public OracleParameter[] PCL0204A0_CustomerConsigneeR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText         =   "PCL0204A0.customer_consignee";

            try
            {
                OracleParameter[] objOraclePara = new OracleParameter[79];
                objOraclePara[1] = new OracleParameter("p_becus_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["becus_id"].ToString();

                objOraclePara[3] = new OracleParameter("p_becus_be_id_1", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["becus_be_id_1"].ToString();

                objOraclePara[4] = new OracleParameter("p_becus_id_1", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["becus_id_1"].ToString();

                objOraclePara[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["beo_id"].ToString();

                // The reference block again starts at 6, with the next fixed slot at 21, exactly
                // as in PCL0204A0_CustomerConsignee.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[21].Value = "N";

                objOraclePara[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[22].Value = "UNSEND";

                objOraclePara[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[23].Value = "APPLICATION";

                // The audit block again starts at 24, with the fixed slots resuming at 30.
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                /*account_no*/
                objOraclePara[30] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["account_no"].ToString();

                /*instruction*/
                objOraclePara[31] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["instruction"].ToString();

                /*customer*/
                objOraclePara[32] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["customer"].ToString();
                            
               /******** id 33 ********/
                objOraclePara[33] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["id"].ToString();
               /******** id 34 ********/
                objOraclePara[34] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePara[34].Value = objDataRow["name"].ToString();
                /******** id 35 ********/
                objOraclePara[35] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePara[35].Value = objDataRow["address"].ToString();
                /******** id 36 ********/
                objOraclePara[36] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePara[36].Value = objDataRow["telephone"].ToString();
                /******** id 37 ********/
                objOraclePara[37] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclePara[37].Value = objDataRow["telephone_mobile"].ToString();
                /******** id 38 ********/
                objOraclePara[38] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclePara[38].Value = objDataRow["facsimile"].ToString();
                /******** id 39 ********/
                objOraclePara[39] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePara[39].Value = objDataRow["contact_person"].ToString();
                /******** id 40 ********/
                objOraclePara[40] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                objOraclePara[40].Value = objDataRow["registration_no"].ToString();
                /******** id 41 ********/
                objOraclePara[41] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                // Empty text or DBNull sends 0. Other text is converted with the current culture:
                // "5" gives 5.0 and "5.5" gives 5.5, while "five" throws FormatException, which
                // the catch turns into a null return.
                if (objDataRow["working_days_per_week"].ToString() == "")
                    objOraclePara[41].Value = 0;

                else
                    objOraclePara[41].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                /******** id 42 ********/
                objOraclePara[42] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclePara[42].Value = objDataRow["telephone_2"].ToString();
                /******** id 43 ********/
                objOraclePara[43] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclePara[43].Value = objDataRow["telephone_mobile_2"].ToString();
                /******** id 44 ********/
                objOraclePara[44] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclePara[44].Value = objDataRow["facsimile_2"].ToString();
                /******** id 45 ********/
                objOraclePara[45] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclePara[45].Value = objDataRow["contact_person_2"].ToString();
                /******** id 46 ********/
                objOraclePara[46] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objOraclePara[46].Value = objDataRow["cpf_reference_no"].ToString();
                /******** id 47 ********/
                objOraclePara[47] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclePara[47].Value = objDataRow["website_address"].ToString();
                /******** id 48 ********/
                objOraclePara[48] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclePara[48].Value = objDataRow["email_address"].ToString();
                /******** id 49 ********/
                objOraclePara[49] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclePara[49].Value = objDataRow["email_address_2"].ToString();
                /******** id 50 ********/
                objOraclePara[50] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                // The three id columns at slots 50 to 52 and the one at 57 are sent as raw text,
                // like the other row fields; none is validated here.
                objOraclePara[50].Value = objDataRow["bezon_id"].ToString();
                /******** id 51 ********/
                objOraclePara[51] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclePara[51].Value = objDataRow["bezont_id"].ToString();
                /******** id 52 ********/
                objOraclePara[52] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePara[52].Value = objDataRow["becty_id"].ToString();
                /******** id 53 ********/
                objOraclePara[53] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePara[53].Value = objDataRow["city"].ToString();
                /******** id 54 ********/
                objOraclePara[54] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePara[54].Value = objDataRow["zip_code"].ToString();
                /******** id 55 ********/
                objOraclePara[55] = new OracleParameter("p_do_consolidation", OracleDbType.Varchar2);
                objOraclePara[55].Value = objDataRow["do_consolidation"].ToString();
                /******** id 56 ********/
                objOraclePara[56] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclePara[56].Value = objDataRow["district"].ToString();
                /******** id 57 ********/
                objOraclePara[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclePara[57].Value = objDataRow["bectyl_id"].ToString();
                /******** id 58 ********/
                objOraclePara[58] = new OracleParameter("p_beot_id", OracleDbType.Varchar2);
                objOraclePara[58].Value = objDataRow["beot_id"].ToString();
                /******** id 59 ********/
                objOraclePara[59] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                objOraclePara[59].Value = objDataRow["from_operation_hours"].ToString();
                /******** id 60 ********/
                objOraclePara[60] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                objOraclePara[60].Value = objDataRow["to_operation_hours"].ToString();
                /******** id 61 ********/
                objOraclePara[61] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                objOraclePara[61].Value = objDataRow["from_lunch_time"].ToString();
                /******** id 62 ********/
                objOraclePara[62] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objOraclePara[62].Value = objDataRow["to_lunch_time"].ToString();
                /******** id 63 ********/
                objOraclePara[63] = new OracleParameter("p_deliver_day_1", OracleDbType.Varchar2);
                objOraclePara[63].Value = objDataRow["deliver_day_1"].ToString();
                /******** id 64 ********/
                objOraclePara[64] = new OracleParameter("p_deliver_day_2", OracleDbType.Varchar2);
                objOraclePara[64].Value = objDataRow["deliver_day_2"].ToString();
                /******** id 65 ********/
                objOraclePara[65] = new OracleParameter("p_deliver_day_3", OracleDbType.Varchar2);
                objOraclePara[65].Value = objDataRow["deliver_day_3"].ToString();
                /******** id 66 ********/
                objOraclePara[66] = new OracleParameter("p_deliver_day_4", OracleDbType.Varchar2);
                objOraclePara[66].Value = objDataRow["deliver_day_4"].ToString();
                /******** id 67 ********/
                objOraclePara[67] = new OracleParameter("p_deliver_day_5", OracleDbType.Varchar2);
                objOraclePara[67].Value = objDataRow["deliver_day_5"].ToString();
                /******** id 68 ********/
                objOraclePara[68] = new OracleParameter("p_deliver_day_6", OracleDbType.Varchar2);
                objOraclePara[68].Value = objDataRow["deliver_day_6"].ToString();
                /******** id 69 ********/
                objOraclePara[69] = new OracleParameter("p_deliver_day_7", OracleDbType.Varchar2);
                objOraclePara[69].Value = objDataRow["deliver_day_7"].ToString();
                /******** id 70 ********/
                objOraclePara[70] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objOraclePara[70].Value = objDataRow["delivery_time"].ToString();

                // From here the trailing slots match PCL0204A0_CustomerConsignee's slots 33 to 40,
                // each shifted up by 38.
                objOraclePara[71] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[71].Value = "COLLABORATION";

                objOraclePara[72] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[72].Value = "Y";

                objOraclePara[73] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[73].Value = objDataRow["rowid"].ToString();

                objOraclePara[74] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[74].Value = "N";

                objOraclePara[75] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[75].Direction = ParameterDirection.InputOutput;
                objOraclePara[75].Value = stringErrorCode;

                objOraclePara[76] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[76].Direction = ParameterDirection.InputOutput;
                objOraclePara[76].Value = stringErrorMsg;

                objOraclePara[77] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[77].Direction = ParameterDirection.InputOutput;
                objOraclePara[77].Value = stringErrorDetails;

                objOraclePara[78]     =     new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The last slot is index 78, the array's upper bound for its length of 79.
                objOraclePara[78].Value     =     objDataRow["dml_indicator"].ToString();

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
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

        #endregion PCL0204A0_CustomerConsigneeR1V21

        #region PCL0204_CustomerConsigneeManipulationR2V21

        /// <summary>
        /// Same loop, skip rule, transaction and return values as the other two manipulation
        /// methods. Rows here are built by PCL0204A0_CustomerConsigneeR2V21.
        /// </summary>
        public string PCL0204_CustomerConsigneeManipulationR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction   objOraclTransaction             =   null;
            DataRow             dataRow                         =   null;
            string              stringCommandText               =   String.Empty;
            Boolean             boolOracl8iXCheck =true;

            int intcolcnt;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraclTransaction   =   objODBManager.objOraclConnection.BeginTransaction();
                for (intcolcnt = 0; intcolcnt < objDataSet.Tables["t2"].Rows.Count; intcolcnt++)
                {
                    dataRow =   objDataSet.Tables["t2"].Rows[intcolcnt];

                    if( dataRow["dml_indicator"].ToString() != "" && boolOracl8iXCheck)
                    {
                        // Each row's array replaces the previous one on the manager before its
                        // SaveData call.
                        objODBManager.OraclParameters =   PCL0204A0_CustomerConsigneeR2V21(dataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }
                }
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
                objOraclTransaction                 =   null;
                dataRow    =   null;
                stringCommandText       =   null;
                intcolcnt               =   0;
            }

        }

        #endregion PCL0204_CustomerConsigneeManipulationR2V21

        #region PCL0204A0_CustomerConsigneeR2V21

        /// <summary>
        /// Builds a 78-slot array in its own order. Row columns fill 1 to 45, the reference block
        /// starts at 46, the delete mark comes from the row, the audit block starts at 64 and the
        /// trailing fixed slots sit at 70 to 77.
        /// </summary>
        public OracleParameter[] PCL0204A0_CustomerConsigneeR2V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText         =   "PCL0204A0.customer_consignee";

            try
            {
                OracleParameter[] objOraclePara = new OracleParameter[78];
                // Named p_be_id here, while the other two builders name this slot p_becus_be_id;
                // the value is still stringInfo[1].
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["becus_id"].ToString();

                objOraclePara[3] = new OracleParameter("p_becus_be_id_1", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["becus_be_id_1"].ToString();

                objOraclePara[4] = new OracleParameter("p_becus_id_1", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["becus_id_1"].ToString();

                objOraclePara[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["beo_id"].ToString();

                objOraclePara[6] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["name"].ToString();

                objOraclePara[7] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["address"].ToString();

                objOraclePara[8] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["telephone"].ToString();

                objOraclePara[9] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["telephone_mobile"].ToString();

                objOraclePara[10] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["facsimile"].ToString();

                objOraclePara[11] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePara[11].Value = objDataRow["contact_person"].ToString();

                objOraclePara[12] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["registration_no"].ToString();

                objOraclePara[13] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                // Same rule as slot 41 of the R1V21 builder: empty or DBNull sends 0, and
                // non-numeric text throws and leads to a null return.
                if (objDataRow["working_days_per_week"].ToString() == "")
                    objOraclePara[13].Value = 0;
                else
                    objOraclePara[13].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                objOraclePara[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclePara[14].Value = objDataRow["telephone_2"].ToString();

                objOraclePara[15] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclePara[15].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclePara[16] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclePara[16].Value = objDataRow["facsimile_2"].ToString();

                objOraclePara[17] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclePara[17].Value = objDataRow["contact_person_2"].ToString();

                objOraclePara[18] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objOraclePara[18].Value = objDataRow["cpf_reference_no"].ToString();

                objOraclePara[19] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["website_address"].ToString();

                objOraclePara[20] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclePara[20].Value = objDataRow["email_address"].ToString();

                objOraclePara[21] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclePara[21].Value = objDataRow["email_address_2"].ToString();

                objOraclePara[22] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraclePara[22].Value = objDataRow["bezon_id"].ToString();

                objOraclePara[23] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclePara[23].Value = objDataRow["bezont_id"].ToString();

                objOraclePara[24] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePara[24].Value = objDataRow["becty_id"].ToString();

                objOraclePara[25] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePara[25].Value = objDataRow["city"].ToString();

                objOraclePara[26] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePara[26].Value = objDataRow["zip_code"].ToString();

                objOraclePara[27] = new OracleParameter("p_do_consolidation", OracleDbType.Varchar2);
                objOraclePara[27].Value = objDataRow["do_consolidation"].ToString();

                objOraclePara[28] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["district"].ToString();

                objOraclePara[29] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclePara[29].Value = objDataRow["bectyl_id"].ToString();

                objOraclePara[30] = new OracleParameter("p_beot_id", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["beot_id"].ToString();

                objOraclePara[31] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["account_no"].ToString();

                objOraclePara[32] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["instruction"].ToString();

                objOraclePara[33] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["customer"].ToString();

                objOraclePara[34] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                objOraclePara[34].Value = objDataRow["from_operation_hours"].ToString();

                objOraclePara[35] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                objOraclePara[35].Value = objDataRow["to_operation_hours"].ToString();

                objOraclePara[36] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                objOraclePara[36].Value = objDataRow["from_lunch_time"].ToString();

                objOraclePara[37] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objOraclePara[37].Value = objDataRow["to_lunch_time"].ToString();

                objOraclePara[38] = new OracleParameter("p_deliver_day_1", OracleDbType.Varchar2);
                objOraclePara[38].Value = objDataRow["deliver_day_1"].ToString();

                objOraclePara[39] = new OracleParameter("p_deliver_day_2", OracleDbType.Varchar2);
                objOraclePara[39].Value = objDataRow["deliver_day_2"].ToString();

                objOraclePara[40] = new OracleParameter("p_deliver_day_3", OracleDbType.Varchar2);
                objOraclePara[40].Value = objDataRow["deliver_day_3"].ToString();

                objOraclePara[41] = new OracleParameter("p_deliver_day_4", OracleDbType.Varchar2);
                objOraclePara[41].Value = objDataRow["deliver_day_4"].ToString();

                objOraclePara[42] = new OracleParameter("p_deliver_day_5", OracleDbType.Varchar2);
                objOraclePara[42].Value = objDataRow["deliver_day_5"].ToString();

                objOraclePara[43] = new OracleParameter("p_deliver_day_6", OracleDbType.Varchar2);
                objOraclePara[43].Value = objDataRow["deliver_day_6"].ToString();

                objOraclePara[44] = new OracleParameter("p_deliver_day_7", OracleDbType.Varchar2);
                objOraclePara[44].Value = objDataRow["deliver_day_7"].ToString();

                objOraclePara[45] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objOraclePara[45].Value = objDataRow["delivery_time"].ToString();

                // Reference fields start at 46 here. The next fixed slot is 61, so slots 46 to 60
                // are left to the helper.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // The delete mark is taken from the row, whereas the other two builders always
                // send N. A DBNull mark is sent as an empty string.
                objOraclePara[61].Value = objDataRow["delmark"].ToString();

                objOraclePara[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[62].Value = "UNSEND";

                objOraclePara[63] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[63].Value = "APPLICATION";

                // The audit block starts at 64, and fixed slots resume at 70, leaving 64 to 69 for
                // the helper.
                objCommonFunction.AuditTrialInfo(64, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[70] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[70].Value = "COLLABORATION";

                objOraclePara[71] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[71].Value = "Y";

                objOraclePara[72] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[72].Value = objDataRow["rowid"].ToString();

                objOraclePara[73] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[73].Value = "N";

                objOraclePara[74] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[74].Direction = ParameterDirection.InputOutput;
                objOraclePara[74].Value = stringErrorCode;

                objOraclePara[75] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[75].Direction = ParameterDirection.InputOutput;
                objOraclePara[75].Value = stringErrorMsg;

                objOraclePara[76] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[76].Direction = ParameterDirection.InputOutput;
                objOraclePara[76].Value = stringErrorDetails;

                objOraclePara[77]     =     new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The last slot is index 77, the upper bound for an array of 78.
                objOraclePara[77].Value     =     objDataRow["dml_indicator"].ToString();

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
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

        #endregion PCL0204A0_CustomerConsigneeR2V21

            #endregion Version 21

        #endregion Functions
    }
}
