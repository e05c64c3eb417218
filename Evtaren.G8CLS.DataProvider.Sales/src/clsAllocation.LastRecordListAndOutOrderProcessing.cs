#region NameSpace
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
#endregion
namespace Evtaren.G8CLS.DataProvider.Sales
{
    #region Allocation
    public partial class clsAllocation
    {
        #region Allocation Last Record PLO0501A6

        /// <summary>
        /// The following function is used to PLO0501A6_AllocationLastRecordR1V1.
        /// This function  gets the list of the data.
        /// </summary>
        /// <param name="stringID">String parameter that represents details of the id.</param>
        /// <param name="stringInfo">String parameter that represents the value given by the client.</param>
        /// <param name="stringStatus">Output parameter stringStatus is used to send the status of failure if the concerned 
        /// store procedure gets succeeded.</param>
        /// <param name="stringOutputResult">Output arraystring parameter that has values of the program unit id, programname,
        /// ip address, and user description.</param>
        /// <returns>Function would return the list of the data it gets the concerned store procedure gets succeeded else returns null 
        /// value.
        /// </returns> 
        public DataSet PLO0501A6_AllocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameters;
            DataSet dataSetSelect = new DataSet();
            // The out array is created before the try block, so it is assigned even if the first
            // statement throws. The manager and exception calls replace it afterwards.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PLO0501A6.get_allocation_all";  
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array holds 11 slots, and slot 0 is filled last with the return value. Every
                // index from 0 to 10 must be assigned before the call, because an unfilled slot
                // would be passed as null.
                objOracleParameters = new OracleParameter[11];
                objOracleParameters[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2, 950);
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_aloc_id", OracleDbType.Varchar2, 950);
                objOracleParameters[2].Value = stringID;
                objOracleParameters[3] = new OracleParameter("p_trans_id", OracleDbType.Varchar2, 950);
                // p_trans_id is always sent as null from here, so the record is looked up by the
                // business entity and allocation id only.
                objOracleParameters[3].Value = null;                
                // Three InputOutput ref cursors come back from the procedure, which gives the
                // returned DataSet up to three result sets.
                objOracleParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[4].Direction = ParameterDirection.InputOutput;
                objOracleParameters[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameters[5].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameters[7].Value = "OPERATION";
                objOracleParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[8].Direction = ParameterDirection.InputOutput;
                objOracleParameters[8].Value = this.stringErrorCode;
                objOracleParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[9].Direction = ParameterDirection.InputOutput;
                objOracleParameters[9].Value = this.stringErrorMsg;
                objOracleParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = this.stringErrorDetails;
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
                dataSetSelect = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than "SUCCESS" gives a null DataSet. The caller reads the
                // reason from stringStatus and stringOutputResult.
                if (stringStatus != "SUCCESS") return null;
                return dataSetSelect;
            }
            catch (System.NullReferenceException objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            catch (System.Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                
            }
        }

        #endregion
        #region List Allocation PLO0501A6

        /// <summary>
        /// The following function is used to PLO0501A6_ListAllocationR1V1.
        /// This function  gets the list of the data.
        /// </summary>
        /// <param name="stringExpression">String parameter that represents the expression given by the client.</param>
        /// <param name="stringInfo">String parameter that represents the value given by the client.</param>
        /// <param name="intRecordFrom">Integer parameter that represents record count from.</param>
        /// <param name="intRecordTo">Integer parameter that represents record count to.</param>
        /// <param name="intTotal">Output parameter intTotal is used to send total count of the data </param>
        /// <param name="stringStatus">Output parameter stringStatus is used to send the status of failure if the concerned 
        /// store procedure gets succeeded.</param>
        /// <param name="stringOutputResult">Output arraystring parameter that has values of the program unit id, programname,
        /// ip address, and user description.</param>
        /// <returns>Function would return the list of the data it gets the concerned store procedure gets succeeded else returns null 
        /// value.
        /// </returns> 
        public DataSet PLO0501A6_ListAllocationR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetSelect = new DataSet();
            stringOutputResult = new string[3];
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PLO0501A6.get_allocation_list";                
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOracleParameters = new OracleParameter[7];
                objOracleParameters[0] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                objOracleParameters[0].Value = stringInfo[1];
                // p_from_rec_no and p_to_rec_no are passed through unchanged. The range of records
                // returned for a page is decided by the procedure. For example, 1 and 20 request
                // the first twenty rows of the filtered list.
                objOracleParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[1].Value = intRecordFrom;
                objOracleParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordTo;
                objOracleParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter expression goes to the procedure as a plain string value, without any
                // checking here.
                objOracleParameters[3].Value = stringExpression;
                objOracleParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[4].Direction = ParameterDirection.Output;
                // The value assigned to an Output parameter is not sent. It is only a starting
                // value that the procedure's p_count replaces.
                objOracleParameters[4].Value = intTotal;
                objOracleParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameters[5].Direction = ParameterDirection.Output;
                objOracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = this.stringErrorMsg;
                dataSetSelect = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The total is read only after a successful call. TryParse leaves intTotal at 0
                // when the output value is not an integer string, for example an empty value, so
                // the caller sees 0 instead of an exception.
                int.TryParse(objOracleParameters[4].Value.ToString(), out intTotal);
                return dataSetSelect;
            }
            catch (System.NullReferenceException objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            catch (System.Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                
            }
        }

        #endregion
        #region Process Summary Out Order PKWM0908A0

        /// <summary>
        /// The following function is used to PKWM0908_AllocationProcessSummaryOutOrderR1V10.
        /// This function  saves/modifies/removes the data.
        /// </summary>
        /// <param name="objDataset">Dataset that holds the allocation lines.</param>
        /// <param name="stringConfirmDate">String parameter that represents details of confirm date.</param>
        /// <param name="stringType">String parameter that represents details of the type.</param>
        /// <param name="stringInfo">String parameter that represents the value given by the client.</param>
        /// <param name="stringStatus">Output parameter stringStatus is used to send the status of failure if the concerned 
        /// store procedure gets succeeded.</param>
        /// <param name="stringOutputResult">Output arraystring parameter that has values of the program unit id, programname,
        /// ip address, and user description.</param>
        /// <returns>Function would return the status of the concerned store procedure or it returns null if an exception occurs.
        /// </returns>  
        public string PKWM0908_AllocationProcessSummaryOutOrderR1V10(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText;
            string stringID = string.Empty;
            stringOutputResult = new string[3];
            OracleTransaction objOraclTransaction;
            string stringBatchNo = null;

            int intI;
            DataSet dataSetSelect = null;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is begun on the connection that OpenConnection just opened. All
                // selected lines are confirmed inside it and committed together below.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                if (objDataset.Tables[0].Rows.Count > 0)
                {
                    for (intI = 0; intI < objDataset.Tables[0].Rows.Count; intI++)
                    {
                        // Only rows whose Select column reads "Y" are processed, compared
                        // case-insensitively, so "y" also counts. Other values are skipped. A row
                        // whose Select is DBNull gives an empty string and is skipped. A table
                        // without a Select, ALOC_ID, ALOCI_ID, QTY_BALANCE or QTY_TO_PICK column
                        // throws, and the exception is reported through the catch blocks.
                        if (objDataset.Tables[0].Rows[intI]["Select"].ToString().ToUpper() == "Y")
                        {
                            // The builder also sets objODBManager._stringCommand to the summary
                            // out-order procedure. The parameters are stored on the manager, and
                            // ConfirmData reads them from there, so both must refer to the same
                            // call. The line's QTY_BALANCE is sent as p_cancel_qty, and
                            // QTY_TO_PICK is sent as p_pick_qty.
                            objODBManager.OraclParameters = this.PKWM0908A0_AllocationProcessSummaryOutOrderR1V10(objDataset.Tables[0].Rows[intI]["ALOC_ID"].ToString(),
                                objDataset.Tables[0].Rows[intI]["ALOCI_ID"].ToString(), objDataset.Tables[0].Rows[intI]["QTY_BALANCE"].ToString(),
                                stringConfirmDate, stringType, objDataset.Tables[0].Rows[intI]["QTY_TO_PICK"].ToString(), ref stringBatchNo, out stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // A failed parameter build returns null parameters. The status check
                            // stops the loop before ConfirmData would run with them.
                            if (stringStatus != "SUCCESS") return stringStatus;
                            stringID = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            // The batch number returned by this line's call is carried into the
                            // next selected line through the ref argument, so every line after the
                            // first joins the same batch. The first line sends null. Index 22 must
                            // stay the p_batch_no parameter, or the wrong output value gets
                            // carried forward.
                            stringBatchNo = objODBManager.OraclParameters[22].Value.ToString();
                        }
                    }
                }
                // This line is reached only after every selected row has returned "SUCCESS" from
                // both building its parameters and confirming it. An empty table, or one with no
                // selected rows, commits without any procedure call having run.
                objOraclTransaction.Commit();
                // The status returned is the one from the last call that set it. With no selected
                // rows, that is the status from OpenConnection.
                return stringStatus;
            }
            catch (System.InvalidOperationException objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                // Clearing the local references does not affect the caller's DataSet, which stays
                // usable after this method returns.
                objDataset = null;
               dataSetSelect = null;
                // The connection is disposed on every exit path, including the early status
                // returns inside the loop. Those returns leave without reaching Commit.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion
        #region Process Summary Out Order PKWM0908A0

        /// <summary>
        /// The following function is used to PKWM0908A0_AllocationProcessSummaryOutOrderR1V10.
        /// This function  builds the parameters to save/modify/remove the data.
        /// </summary>
        /// <param name="stringID">String parameter that represents details of the id.</param>
        /// <param name="stringID2">String parameter that represents details of the id2.</param>
        /// <param name="stringQty">String parameter that represents details of the qty.</param>
        /// <param name="stringConfirmDate">String parameter that represents details of confirm date.</param>
        /// <param name="stringType">String parameter that represents details of the type.</param>
        /// <param name="stringPickQty">String parameter that represents details of the pick qty.</param>
        /// <param name="stringBatchNo">Reference parameter that represents the batch number.</param>
        /// <param name="stringCommandText">Out parameter that represents the command text for the oracle database query.</param>
        /// <param name="stringInfo">String parameter that represents the value given by the client.</param>
        /// <param name="stringStatus">Output parameter stringStatus is used to send the status of failure if the concerned 
        /// store procedure gets succeeded.</param>
        /// <param name="stringOutputResult">Output arraystring parameter that has values of the program unit id, programname,
        /// ip address, and user description.</param>
        /// <returns>Function would return the array of oracle parameters or it returns null if building them fails.
        /// </returns>         
        public OracleParameter[] PKWM0908A0_AllocationProcessSummaryOutOrderR1V10(string stringID, string stringID2, string stringQty, string stringConfirmDate, string stringType, string stringPickQty, ref string stringBatchNo, out string stringCommandText,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];      
            // The command text is returned to the caller in addition to being set on the manager.
            stringCommandText = "PKWM0908A0.process_summary_out_order";
            try
            {
                objODBManager._stringCommand = "PKWM0908A0.process_summary_out_order";                
                OracleParameter[] objOracleParameters = new OracleParameter[23];
                objOracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo is read at indexes 1, 2 and 3, sent as the business entity id, the
                // user and the location respectively. The array must hold at least four entries,
                // or an IndexOutOfRangeException is caught and reported.
                objOracleParameters[0].Value = stringInfo[1];
                objOracleParameters[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringID;
                objOracleParameters[2] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringID2;
                objOracleParameters[3] = new OracleParameter("p_cancel_qty", OracleDbType.Double);
                if (stringQty == null || stringQty == "") objOracleParameters[3].Value = null;
                else objOracleParameters[3].Value = Convert.ToDouble(stringQty);
                objOracleParameters[4] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // Only a null confirm date sends a database null. An empty string is still handed
                // to ConvertToOracleDate, and its status decides whether building continues.
                if (stringConfirmDate != null)
                {
                    objOracleParameters[4].Value = objCommonFunction.ConvertToOracleDate(stringConfirmDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOracleParameters[4].Value = null;
                objOracleParameters[5] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameters[5].Value = "UNSEND";
                objOracleParameters[6] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[6].Value = "APPLICATION";
                objOracleParameters[7] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOracleParameters[7].Value = stringInfo[3];
                objOracleParameters[8] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameters[8].Value = stringInfo[2];
                objOracleParameters[9] = new OracleParameter("g_created_on", OracleDbType.Date);
                // The created and modified times each come from a separate DateTime.Now, converted
                // through its string form. The two values can therefore differ slightly, and each
                // conversion is checked before going on.
                objOracleParameters[9].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameters[10] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameters[10].Value = stringInfo[3];
                objOracleParameters[11] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameters[11].Value = stringInfo[2];
                objOracleParameters[12] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameters[12].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameters[13] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameters[13].Value = stringType;
                objOracleParameters[14] = new OracleParameter("p_pick_qty", OracleDbType.Double);
                // The pick quantity follows the same rule as the cancel quantity: null or empty
                // sends a database null, and other text must parse as a double.
                if (stringPickQty == null || stringPickQty == "") objOracleParameters[14].Value = null;
                else objOracleParameters[14].Value = Convert.ToDouble(stringPickQty);

                objOracleParameters[15] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameters[15].Value = "SALES";
                objOracleParameters[16] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[16].Value = "Y";
                // p_rowid is always sent as null, and p_update_id is always "Y", for each line.
                objOracleParameters[17] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameters[17].Value = null;
                objOracleParameters[18] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N", so the procedure leaves committing to the caller. Here that is
                // the single Commit after the loop. If it were set to "Y", each line would commit
                // on its own and the batch would lose its all-or-nothing scope.
                objOracleParameters[18].Value = "N";
                objOracleParameters[19] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[19].Direction = ParameterDirection.InputOutput;
                objOracleParameters[19].Value = this.stringErrorCode;
                objOracleParameters[20] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[20].Direction = ParameterDirection.InputOutput;
                objOracleParameters[20].Value = this.stringErrorMsg;
                objOracleParameters[21] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[21].Direction = ParameterDirection.InputOutput;
                objOracleParameters[21].Value = this.stringErrorDetails;
                // p_batch_no is InputOutput with a size of 4000, so the procedure can return a new
                // batch number. The returned text must fit within that size.
                objOracleParameters[22] = new OracleParameter("p_batch_no", OracleDbType.Varchar2, 4000);
                objOracleParameters[22].Direction = ParameterDirection.InputOutput;
                objOracleParameters[22].Value = stringBatchNo;
                return objOracleParameters;
            }
            catch (System.NullReferenceException objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            catch (System.Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                
            }
        }

        #endregion
        #region Generate Allocation PKWM0908A0

        /// <summary>
        /// The following function is used to PKWM0908A0_GenerateAllocationR1V1.
        /// This function  saves/modifies/removes the data.
        /// </summary>
        /// <param name="stringInfo">String parameter that represents the value given by the client.</param>
        /// <param name="stringStatus">Output parameter stringStatus is used to send the status of failure if the concerned 
        /// store procedure gets succeeded.</param>
        /// <param name="stringOutputResult">Output arraystring parameter that has values of the program unit id, programname,
        /// ip address, and user description.</param>
        /// <returns>Function would return array of strings that has values of id, update counter or it returns null if the 
        /// concerned store procedure fails.
        /// </returns>          
        public string PKWM0908A0_GenerateAllocationR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0908A0.generate_allocation";
                 OracleParameter[] objOracleParameters = new OracleParameter[13];
                objOracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[0].Value = stringInfo[1];
                objOracleParameters[1] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[1].Value = "APPLICATION";
                objOracleParameters[2] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringInfo[3];
                objOracleParameters[3] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringInfo[2];
                objOracleParameters[4] = new OracleParameter("g_created_on", OracleDbType.Date);
                objOracleParameters[4].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameters[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameters[5].Value = stringInfo[3];
                objOracleParameters[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameters[6].Value = stringInfo[2];
                objOracleParameters[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameters[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameters[8] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameters[8].Value = "SALES";
                objOracleParameters[9] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N" here too, but this method opens no transaction of its own.
                // Whether the work is committed is left to SaveData and the procedure.
                objOracleParameters[9].Value = "N";
                objOracleParameters[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[10].Direction = ParameterDirection.InputOutput;
                objOracleParameters[10].Value = this.stringErrorCode;
                objOracleParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[11].Direction = ParameterDirection.InputOutput;
                objOracleParameters[11].Value = this.stringErrorMsg;
                objOracleParameters[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[12].Direction = ParameterDirection.InputOutput;
                objOracleParameters[12].Value = this.stringErrorDetails;
                string stringID = objODBManager.SaveData(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status returns null instead of the id. The reason is left in
                // stringStatus.
                if (stringStatus != "SUCCESS") return null;
                return stringID;
            }
            catch (System.NullReferenceException objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            catch (System.Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every path, so each call to this method needs a
                // fresh connection from the manager.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
        #region Process Out Order PKLO0504B3

        /// <summary>
        /// The following function is used to PKLO0504B3_AllocationProcessOutOrderR1V1.
        /// This function  saves/modifies/removes the data.
        /// </summary>
        /// <param name="stringID">String parameter that represents details of the id.</param>
        /// <param name="stringInfo">String parameter that represents the value given by the client.</param>
        /// <param name="stringStatus">Output parameter stringStatus is used to send the status of failure if the concerned 
        /// store procedure gets succeeded.</param>
        /// <param name="stringOutputResult">Output arraystring parameter that has values of the program unit id, programname,
        /// ip address, and user description.</param>
        /// <returns>Function would return array of strings that has values of id, update counter or it returns null if the 
        /// concerned store procedure fails.
        /// </returns>  
        public string PKLO0504B3_AllocationProcessOutOrderR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B3.process_out_order";
                OracleParameter[] objOracleParameters = new OracleParameter[18];
                objOracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[0].Value = stringInfo[1];
                objOracleParameters[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringID;
                objOracleParameters[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                // p_pil_id is always sent as null from this method, so only the given id drives
                // the out-order processing.
                objOracleParameters[2].Value = null;
                objOracleParameters[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameters[3].Value = "UNSEND";
                objOracleParameters[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[4].Value = "APPLICATION";
                objOracleParameters[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOracleParameters[5].Value = stringInfo[3];
                objOracleParameters[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameters[6].Value = stringInfo[2];
                objOracleParameters[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                objOracleParameters[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameters[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameters[8].Value = stringInfo[3];
                objOracleParameters[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameters[9].Value = stringInfo[2];
                objOracleParameters[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameters[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameters[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameters[11].Value = "SALES";
                objOracleParameters[12] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[12].Value = "Y";
                objOracleParameters[13] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameters[13].Value = null;
                objOracleParameters[14] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // As in the other save calls, p_commit is "N". Committing depends on what SaveData
                // does with the open connection.
                objOracleParameters[14].Value = "N";
                objOracleParameters[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[15].Direction = ParameterDirection.InputOutput;
                objOracleParameters[15].Value = this.stringErrorCode;
                objOracleParameters[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[16].Direction = ParameterDirection.InputOutput;
                objOracleParameters[16].Value = this.stringErrorMsg;
                objOracleParameters[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[17].Direction = ParameterDirection.InputOutput;
                objOracleParameters[17].Value = this.stringErrorDetails;
                string stringID2 = objODBManager.SaveData(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                return stringID2;
            }
            catch (System.NullReferenceException objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            catch (System.Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                // The connection is disposed whether the save succeeded, failed its status check
                // or threw an exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion
    }
    #endregion
}
