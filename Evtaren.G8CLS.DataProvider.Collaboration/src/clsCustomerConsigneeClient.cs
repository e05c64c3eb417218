/*
 * Saves and reads customer consignee client records through Oracle stored procedures. The list and
 * detail readers set the command name and type on a shared manager and call GetDataAdapter. The
 * manipulation method opens a connection, walks table t2 and builds one parameter array per row
 * with a non-empty dml_indicator. It places that array on the manager and calls SaveData,
 * committing only after every such row succeeds. The client builder fills its audit and session
 * slots itself from fixed positions of stringInfo and calls no helper fillers.
 */
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// One manager and one helper per instance. Command name, type and parameters pass between
    /// methods through the manager, so calls interleaved on one instance would overwrite each
    /// other's settings.
    /// </summary>
    public class clsCustomerConsigneeClient
    {

        #region Declarations

        /// <summary>
        /// Created in the constructor and shared by all methods; it holds the connection that the
        /// manipulation method opens and disposes.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Used here only to turn caught exceptions into the status and output-result pair.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Sent as the starting value of the p_error_code in-out parameters and never assigned in
        /// this class.
        /// </summary>
        private string stringErrorCode;
        /// <summary>
        /// Starting value of the p_error_msg in-out parameters in the list, detail and save calls.
        /// </summary>
        private string stringErrorMsg;
        /// <summary>
        /// Starting value of the p_error_details in-out parameters in the detail and save calls.
        /// </summary>
        private string stringErrorDetails;

        #endregion Declarations

        #region Constructors and Destructors

        #region clsCustomerConsigneeClient

        /// <summary>
        /// Creates the helpers only. No connection is opened until the manipulation method asks the
        /// manager for one.
        /// </summary>
        public clsCustomerConsigneeClient()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion clsCustomerConsigneeClient


        #region ~clsCustomerConsigneeClient

        ~clsCustomerConsigneeClient()
        {

        }

        #endregion ~clsCustomerConsigneeClient

        #endregion Constructors and Destructors

        #region Functions

        #region Version 1

        #region PCL0210A1_GetCustomerConsigneeClientListsR1V1

        /// <summary>
        /// Returns one page of client rows for the entity in stringInfo[1], using the same
        /// eight-slot layout as the consignee list. The match count goes to intTotal, and null is
        /// returned on failure with intTotal left at 0.
        /// </summary>
        public DataSet PCL0210A1_GetCustomerConsigneeClientListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara = null;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                // Must be set on the manager before GetDataAdapter, which receives only the
                // parameter array.
                objODBManager._stringCommand = "PCL0210A1.get_customer_consigne_client_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclePara = new OracleParameter[8];
                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];

                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;

                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;

                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter and order text are passed to the procedure unchanged.
                objOraclePara[3].Value = stringExpression;

                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderBy;

                // Output count, read back after the call; the 0 assigned here is only a starting
                // value.
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[5].Value = intTotal;

                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;

                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // A count that is not a whole number leaves intTotal at 0 instead of throwing. For
                // example, a returned 12 gives intTotal 12.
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
                // The returned DataSet is already fixed before finally runs, so nulling the locals
                // does not affect the caller.
                stringOrderBy = null;
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        #endregion PCL0210A1_GetCustomerConsigneeClientListsR1V1

        

        #region PCL0210A1_GetCustomerConsigneeClientLastRecordR1V1

        /// <summary>
        /// Fetches client data for one key: the entity in stringInfo[1], the becus id, and
        /// stringbectl_ID bound as p_bectcl_id. The result is read through two ref cursors and
        /// returned without a status check, so callers must check stringStatus.
        /// </summary>
        public DataSet PCL0210A1_GetCustomerConsigneeClientLastRecordR1V1(string stringBecus_ID, string stringbectl_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara = null;
            DataSet objDataSet = new DataSet();
            try
            {


                objODBManager._stringCommand = "PCL0210A1.get_customer_consigne_client_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is the return value, 1 to 3 the key, 4 and 5 the cursors, 6 the module
                // name and 7 to 9 the error outputs.
                objOraclePara = new OracleParameter[10];

                objOraclePara[1] = new OracleParameter("p_becus_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringBecus_ID;

                objOraclePara[3] = new OracleParameter("p_bectcl_id", OracleDbType.Varchar2, 950);
                objOraclePara[3].Direction = ParameterDirection.Input;
                objOraclePara[3].Value = stringbectl_ID;


                objOraclePara[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclePara[4].Direction = ParameterDirection.InputOutput;

                objOraclePara[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclePara[5].Direction = ParameterDirection.InputOutput;

                objOraclePara[6] = new OracleParameter("p_module_name", OracleDbType.Varchar2, 950);
                objOraclePara[6].Direction = ParameterDirection.Input;
                objOraclePara[6].Value = "COLLABORATION";

                objOraclePara[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorCode;

                objOraclePara[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction = ParameterDirection.InputOutput;
                objOraclePara[8].Value = stringErrorMsg;

                objOraclePara[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[9].Direction = ParameterDirection.InputOutput;
                objOraclePara[9].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;


                // A failed call is not turned into null here; the DataSet is returned as
                // GetDataAdapter produced it.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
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
                objOraclePara = null;
                objDataSet = null;
                objOraclePara = null;
            }
        }

        #endregion PCL0210A1_GetCustomerConsigneeClientLastRecordR1V1

        #endregion Version 1

        #region Version 11

        #region PCL0210_CustomerConsigneeClientManipulationR1V11

        /// <summary>
        /// Saves the rows of table t2 in one transaction through
        /// PCL0210A0_CustomerClientConsigneeR1V11 and SaveData. It returns the last status on
        /// success, the first failing status otherwise, or null after a caught exception.
        /// </summary>
        public string PCL0210_CustomerConsigneeClientManipulationR1V11(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction = null;
            DataRow dataRow = null;
            string stringCommandText = String.Empty;
            Boolean boolOracl8iXCheck = true;

            int intcolcnt;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is taken from the manager's connection, so OpenConnection has to
                // succeed first.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intcolcnt = 0; intcolcnt < objDataSet.Tables["t2"].Rows.Count; intcolcnt++)
                {
                    dataRow = objDataSet.Tables["t2"].Rows[intcolcnt];

                    // Rows with an empty or DBNull indicator are skipped. With no qualifying rows,
                    // Commit still runs and the SUCCESS from OpenConnection is returned.
                    if (dataRow["dml_indicator"].ToString() != "" && boolOracl8iXCheck)
                    {

                        // The array must be placed on the manager before SaveData, which receives
                        // only the command text.
                        objODBManager.OraclParameters = PCL0210A0_CustomerClientConsigneeR1V11(dataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        // The first failed save stops the loop; later rows are not sent and Commit
                        // is skipped.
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
                // Runs on every exit path, including the early status returns, so the connection
                // is released each time.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                dataRow = null;
                stringCommandText = null;
                intcolcnt = 0;
            }

        }

        #endregion PCL0210_CustomerConsigneeClientManipulationR1V11

        #region PCL0210A0_CustomerClientConsigneeR1V11


        /// <summary>
        /// Fills all 42 slots itself, with no helper fillers. It reads stringInfo up to index 41,
        /// so a shorter array throws IndexOutOfRangeException; the catch then returns null with the
        /// helper's status.
        /// </summary>
        public OracleParameter[] PCL0210A0_CustomerClientConsigneeR1V11(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0210A0.customer_consignee_client";

            try
            {
                OracleParameter[] objOraclePara = new OracleParameter[42];
                objOraclePara[1] = new OracleParameter("p_becus_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["becus_id"].ToString();

                objOraclePara[3] = new OracleParameter("p_becus_be_id_1", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["becus_be_id_1"].ToString();

                objOraclePara[4] = new OracleParameter("p_becus_id_1", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["becus_id_1"].ToString();

                objOraclePara[5] = new OracleParameter("p_bectcl_id", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["bectcl_id"].ToString();

                objOraclePara[6] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[6].Value = stringInfo[1];

                objOraclePara[7] = new OracleParameter("p_gl_id", OracleDbType.Varchar2);
                // stringInfo[0] goes to p_gl_id, while stringInfo[1] feeds both p_becus_be_id and
                // p_be_id.
                objOraclePara[7].Value = stringInfo[0];

                objOraclePara[8] = new OracleParameter("p_created_by", OracleDbType.Varchar2);
                // Entries 13, 11 and 12 of stringInfo stamp the created, reviewed and updated
                // fields alike. Every row in one save therefore carries identical user, date and
                // time values in all three stamps.
                objOraclePara[8].Value = stringInfo[13];

                objOraclePara[9] = new OracleParameter("p_date_created", OracleDbType.Varchar2);
                objOraclePara[9].Value = stringInfo[11];

                objOraclePara[10] = new OracleParameter("p_time_created", OracleDbType.Varchar2);
                objOraclePara[10].Value = stringInfo[12];

                objOraclePara[11] = new OracleParameter("p_reviewed_by", OracleDbType.Varchar2);
                objOraclePara[11].Value = stringInfo[13];

                objOraclePara[12] = new OracleParameter("p_date_reviewed", OracleDbType.Varchar2);
                objOraclePara[12].Value = stringInfo[11];

                objOraclePara[13] = new OracleParameter("p_time_reviewed", OracleDbType.Varchar2);
                objOraclePara[13].Value = stringInfo[12];

                objOraclePara[14] = new OracleParameter("p_upd_remarks", OracleDbType.Varchar2);
                objOraclePara[14].Value = "APPLICATION";

                objOraclePara[15] = new OracleParameter("p_updated_by", OracleDbType.Varchar2);
                objOraclePara[15].Value = stringInfo[13];

                objOraclePara[16] = new OracleParameter("p_date_updated", OracleDbType.Varchar2);
                objOraclePara[16].Value = stringInfo[11];

                objOraclePara[17] = new OracleParameter("p_time_updated", OracleDbType.Varchar2);
                objOraclePara[17].Value = stringInfo[12];

                objOraclePara[18] = new OracleParameter("p_current_no", OracleDbType.Int16);
                // p_current_no is a 16-bit value fixed at 1. The following slots fix
                // p_force_update at Y and p_delmark at N.
                objOraclePara[18].Value = 1;

                objOraclePara[19] = new OracleParameter("p_force_update", OracleDbType.Varchar2);
                objOraclePara[19].Value = "Y";

                objOraclePara[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[20].Value = "N";

                objOraclePara[21] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePara[21].Value = "APPLICATION";

                /*account_no*/
                objOraclePara[22] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraclePara[22].Value = objDataRow["account_no"].ToString();

                /*instruction*/
                objOraclePara[23] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraclePara[23].Value = objDataRow["instruction"].ToString();

                /*customer*/
                objOraclePara[24] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOraclePara[24].Value = objDataRow["customer"].ToString();



                objOraclePara[25] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[25].Value = "Y";

                objOraclePara[26] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePara[26].Value = objDataRow["rowid"].ToString();

                objOraclePara[27] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[27].Value = "N";

                objOraclePara[28] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[28].Direction = ParameterDirection.InputOutput;
                objOraclePara[28].Value = stringErrorCode;

                objOraclePara[29] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[29].Direction = ParameterDirection.InputOutput;
                objOraclePara[29].Value = stringErrorMsg;

                objOraclePara[30] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[30].Direction = ParameterDirection.InputOutput;
                objOraclePara[30].Value = stringErrorDetails;

                objOraclePara[31] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[31].Value = objDataRow["dml_indicator"].ToString();

                objOraclePara[32] = new OracleParameter("p_module_name", OracleDbType.Varchar2);
                objOraclePara[32].Value = "COLLOBORATION";

                objOraclePara[33] = new OracleParameter("p_total_count", OracleDbType.Int32);
                // In-out count that starts at 0 for every row.
                objOraclePara[33].Direction = ParameterDirection.InputOutput;
                objOraclePara[33].Value = 0;

                objOraclePara[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[34].Value = "UNSEND";

                objOraclePara[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[35].Value = "APPLICATION";

                objOraclePara[36] = new OracleParameter("p_mb_id", OracleDbType.Varchar2);
                // Slots 36 to 41 copy stringInfo entries 36 to 41 one for one, which sets the
                // minimum length of stringInfo at 42.
                objOraclePara[36].Value = stringInfo[36];

                objOraclePara[37] = new OracleParameter("p_user_name", OracleDbType.Varchar2);
                objOraclePara[37].Value = stringInfo[37];

                objOraclePara[38] = new OracleParameter("p_mobile_no", OracleDbType.Varchar2);
                objOraclePara[38].Value = stringInfo[38];

                objOraclePara[39] = new OracleParameter("p_reg_no", OracleDbType.Varchar2);
                objOraclePara[39].Value = stringInfo[39];

                objOraclePara[40] = new OracleParameter("p_web_id", OracleDbType.Varchar2);
                objOraclePara[40].Value = stringInfo[40];

                objOraclePara[41] = new OracleParameter("p_mac_address", OracleDbType.Varchar2);
                objOraclePara[41].Value = stringInfo[41];

                // Filled last but stored at index 0; it receives the function's return value.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS is set only after every slot is built; every other exit returns null.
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

        #endregion
        #endregion

        #endregion Functions
    }
}
