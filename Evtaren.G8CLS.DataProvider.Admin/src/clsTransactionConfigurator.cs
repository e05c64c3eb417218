#region [All importing namespace]
using System;
using System.Data;
using System.Collections.Specialized;

using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Admin
{
    public class clsTransactionConfigurator
    {
        private clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// This is constructor of class clsTransactionConfigurator.
        /// </summary>
        public clsTransactionConfigurator()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        /// <summary>
        /// This is destructor of class clsTransactionConfigurator
        /// </summary>
        ~clsTransactionConfigurator()
        {
            GC.Collect(1, GCCollectionMode.Forced);
        }        
        #region Transaction Configuration Entry, Edit and Delete Save Mode

        /// <summary>
        /// This function is used to configure Transaction Configuration Entry and DStransactionTypes Edit Save Mode.
        /// DMLIndicator value will be I,U,D. I for Insert, U for Update and D For Delete.
        /// </summary>
        /// <param name="objDataset">This is the dataset which contains data to be inserted.</param>
        /// <param name="stringInfo">
        /// This is an array of string which contains different information such as user, connection string, branch code, etc.
        ///  array length 5. stringInfo[0] = NativeLanguageCode; stringInfo[1] = BranchCode; stringInfo[2] = LocalHostIP;
        /// 	stringInfo[3] = LocalHostName; stringInfo[4] = UserID;
        /// </param>
        /// <param name="stringStatus">this method will return status of operation process.</param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PWM0102_TransactionConfigurationManipulationR1V1(DataSet objDataset, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTrx = null;
            DataRow objDataRow;
            NameValueCollection objOldNewPK = new NameValueCollection();
            string pKey;
            bool blnMasterData = false;
            try
            {
                //Open the connection in start for performance point of view rather than open again and again after each operation.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTrx = objODBManager.objOraclConnection.BeginTransaction();

                //Save All tables in objDataset
                for (int tableCounter = 0; tableCounter < objDataset.Tables.Count; tableCounter++)
                {
                    if (objDataset.Tables[tableCounter].Rows.Count > 0)
                    {
                        string stringCommandText;   //stringCommandText will use PL/SQL Stored procedure for Save and Edit all three
                        for (int rowCounter = 0; rowCounter < objDataset.Tables[tableCounter].Rows.Count; rowCounter++)
                        {
                            objDataRow = objDataset.Tables[tableCounter].Rows[rowCounter];
                            //If dml_indicator is not empty
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (tableCounter)
                                {
                                    case 0://For Master table
                                        objODBManager.OraclParameters = TransactionConfigurator(objDataRow, stringInfo,
                                            out stringCommandText, out stringStatus, out stringOutputResult);
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo,
                                            out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            objOldNewPK.Add(objDataRow["BETRN_ID"].ToString(), stringPrimaryID);
                                            blnMasterData = true;
                                        }
                                        break;
                                    case 1://For BE Transaction Types Table
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnMasterData == true)
                                        {
                                            pKey = objDataRow["BETRN_ID"].ToString();
                                            if (objOldNewPK[pKey] != null)
                                                objDataRow["BETRN_ID"] = objOldNewPK[pKey];
                                        }
                                        objODBManager.OraclParameters = TransactionConfiguratorTypes(objDataRow, stringInfo,
                                           out stringCommandText, out stringStatus, out stringOutputResult);
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    case 2://For BE Transaction Types Actions Table
                                        if (objDataRow["dml_indicator"].ToString() == "I" && blnMasterData == true)
                                        {
                                            pKey = objDataRow["BETRNT_BETRN_ID"].ToString();
                                            if (objOldNewPK[pKey] != null)
                                            {
                                                objDataRow["BETRNT_BETRN_ID"] = objOldNewPK[pKey];
                                                objDataRow["BETRN_ID"] = objOldNewPK[pKey];
                                            }
                                        }
                                        objODBManager.OraclParameters = TransactionConfiguratorActions(objDataRow, stringInfo,
                                            out stringCommandText, out stringStatus, out stringOutputResult);
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }
                objOracleTrx.Commit();
                objOracleTrx = null;
                string[] o_parameter = new string[1];
                o_parameter[0] = stringPrimaryID;
                stringOutputResult = o_parameter;
                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                this.objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }
            finally
            {
                if (objOracleTrx != null)
                {
                    objOracleTrx.Rollback();
                }
                if (objODBManager.objOraclConnection != null)
                {
                    objODBManager.objOraclConnection.Close();
                }
            }
        }
        /// <summary>
        ///  This function is used to configure BE_TRANSACTION header table of Transaction Configuration objDataset
        /// </summary>
        /// <param name="objDataRow">This is the datarow containing data which would be inserted/edited or deleted for table
        /// <b>BE_TRANSACTION</b></param>
        /// <param name="stringInfo">
        /// This is an array of string which contains different information such as user, connection string, branch code, etc.
        ///  array length 5. stringInfo[0] = NativeLanguageCode; stringInfo[1] = BranchCode; stringInfo[2] = LocalHostIP;
        /// 	stringInfo[3] = LocalHostName; stringInfo[4] = UserID;
        /// </param>
        /// <param name="stringCommandText">This variable contain PL/SQL Stored Procedure Name to handle 
        /// Save and Edit DML action for table <b>BE_TRANSACTION</b></param>
        /// <param name="stringStatus">this method will return status of operation process.</param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        private OracleParameter[] TransactionConfigurator(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //stringCommandText contains PL/SQL Stored Procedure name which will configure 
            // Save and Edit DML action for this table by setting dml_indicator value
            stringCommandText = "PWM0102A0.be_transaction";
            try
            {
                #region Arrange parameters for values
                OracleParameter[] objParameterDetail = new OracleParameter[37];

                objParameterDetail[1] = new OracleParameter("p_trn_be_id", OracleDbType.Varchar2);
                objParameterDetail[1].Direction = ParameterDirection.Input;
                objParameterDetail[1].Value = stringInfo[1];

                objParameterDetail[2] = new OracleParameter("p_trn_id", OracleDbType.Varchar2);
                objParameterDetail[2].Direction = ParameterDirection.Input;
                objParameterDetail[2].Value = objDataRow["betrn_id"].ToString();

                objParameterDetail[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameterDetail[3].Direction = ParameterDirection.Input;
                objParameterDetail[3].Value = objDataRow["description"].ToString();

                objParameterDetail[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameterDetail[4].Direction = ParameterDirection.Input;
                objParameterDetail[4].Value = objDataRow["remarks"].ToString();
                                
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameterDetail, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;               

                objParameterDetail[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameterDetail[20].Value = "N";

                objParameterDetail[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameterDetail[21].Value = "UNSENT";

                objParameterDetail[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameterDetail[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objParameterDetail, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameterDetail[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameterDetail[29].Value = "WMS";

                objParameterDetail[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameterDetail[30].Value = "Y";

                objParameterDetail[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameterDetail[31].Value = null;

                objParameterDetail[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameterDetail[32].Value = "N";

                objParameterDetail[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameterDetail[33].Direction = ParameterDirection.Output;
                objParameterDetail[33].Value = stringErrorCode;

                objParameterDetail[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameterDetail[34].Direction = ParameterDirection.InputOutput;
                objParameterDetail[34].Value = stringErrorMsg;

                objParameterDetail[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameterDetail[35].Direction = ParameterDirection.InputOutput;
                objParameterDetail[35].Value = stringErrorDetails;

                objParameterDetail[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objParameterDetail[36].Value = objDataRow["dml_indicator"].ToString();

                objParameterDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameterDetail[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameterDetail;
            }
            catch (Exception exceptionObject)
            {
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        ///   This function is used to configure BE_TRANSACTION_TYPES child table of Transaction Configuration objDataset      
        /// </summary>
        /// <param name="objDataRow">This is the datarow containing data which would be inserted/edited or deleted for table
        /// <b>BE_TRANSACTION_TYPES</b></param>
        /// <param name="stringInfo">
        /// This is an array of string which contains different information such as user, connection string, branch code, etc.
        ///  array length 5. stringInfo[0] = NativeLanguageCode; stringInfo[1] = BranchCode; stringInfo[2] = LocalHostIP;
        /// 	stringInfo[3] = LocalHostName; stringInfo[4] = UserID;
        /// </param>
        /// <param name="stringCommandText">This variable contain PL/SQL Stored Procedure Name to handle 
        /// Save and Edit DML action for table <b>BE_TRANSACTION_TYPES</b></param>
        /// <param name="stringStatus">this method will return status of operation process.</param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        private OracleParameter[] TransactionConfiguratorTypes(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //stringCommandText contains PL/SQL Stored Procedure name which will configure 
            // Save and Edit DML action for this table by setting dml_indicator value
            stringCommandText = "PWM0102A2.be_transaction_type";
            try
            {
                #region Arrange parameters for values
                OracleParameter[] objParameterDetail = new OracleParameter[47];

                objParameterDetail[1] = new OracleParameter("p_betrn_be_id", OracleDbType.Varchar2);
                objParameterDetail[1].Direction = ParameterDirection.Input;
                objParameterDetail[1].Value = stringInfo[1];

                objParameterDetail[2] = new OracleParameter("p_betrn_id", OracleDbType.Varchar2);
                objParameterDetail[2].Direction = ParameterDirection.Input;
                objParameterDetail[2].Value = objDataRow["betrn_id"].ToString();

                objParameterDetail[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameterDetail[3].Direction = ParameterDirection.Input;
                objParameterDetail[3].Value = objDataRow["betrnt_id"].ToString();

                objParameterDetail[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameterDetail[4].Direction = ParameterDirection.Input;
                objParameterDetail[4].Value = objDataRow["description"].ToString();

                objParameterDetail[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameterDetail[5].Direction = ParameterDirection.Input;
                objParameterDetail[5].Value = objDataRow["remarks"].ToString();                

                objParameterDetail[6] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParameterDetail[6].Value = objDataRow["betrnt_id"].ToString();

                objParameterDetail[7] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objParameterDetail[7].Direction = ParameterDirection.Input;
                objParameterDetail[7].Value = objDataRow["betrn_id"].ToString();

                objParameterDetail[8] = new OracleParameter("p_betrnt_betrn_be_id", OracleDbType.Varchar2);
                objParameterDetail[8].Value = objDataRow["betrnt_betrn_be_id"].ToString();               

                objParameterDetail[9] = new OracleParameter("p_dml_order_no", OracleDbType.Varchar2);
                objParameterDetail[9].Direction = ParameterDirection.Input;
                objParameterDetail[9].Value = objDataRow["dml_order_no"].ToString();

                objParameterDetail[10] = new OracleParameter("p_ledger_type", OracleDbType.Varchar2);
                objParameterDetail[10].Direction = ParameterDirection.Input;
                objParameterDetail[10].Value = objDataRow["ledger_type"].ToString();

                objParameterDetail[11] = new OracleParameter("p_start_status", OracleDbType.Varchar2);
                objParameterDetail[11].Direction = ParameterDirection.Input;
                objParameterDetail[11].Value = objDataRow["start_status"].ToString();

                objParameterDetail[12] = new OracleParameter("p_end_status", OracleDbType.Varchar2);
                objParameterDetail[12].Direction = ParameterDirection.Input;
                objParameterDetail[12].Value = objDataRow["end_status"].ToString();

                objParameterDetail[13] = new OracleParameter("p_generate_id", OracleDbType.Varchar2);
                objParameterDetail[13].Direction = ParameterDirection.Input;
                objParameterDetail[13].Value = objDataRow["generate_id"].ToString();

                objParameterDetail[14] = new OracleParameter("p_approval_required", OracleDbType.Varchar2);
                objParameterDetail[14].Direction = ParameterDirection.Input;
                objParameterDetail[14].Value = "N";

                objCommonFunction.ReferenceFieldInfo(15, objDataRow, stringInfo, objParameterDetail, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null; 
                                
                objParameterDetail[30] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameterDetail[30].Value = "N";

                objParameterDetail[31] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameterDetail[31].Value = "UNSENT";

                objParameterDetail[32] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameterDetail[32].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(33, objDataRow, stringInfo, objParameterDetail, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameterDetail[39] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameterDetail[39].Value = "WMS";

                objParameterDetail[40] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameterDetail[40].Value = "Y";

                objParameterDetail[41] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameterDetail[41].Value = null;

                objParameterDetail[42] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameterDetail[42].Value = "N"; 

                objParameterDetail[43] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameterDetail[43].Direction = ParameterDirection.Output;
                objParameterDetail[43].Value = stringErrorCode;

                objParameterDetail[44] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameterDetail[44].Direction = ParameterDirection.InputOutput;
                objParameterDetail[44].Value = stringErrorMsg;

                objParameterDetail[45] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameterDetail[45].Direction = ParameterDirection.InputOutput;
                objParameterDetail[45].Value = stringErrorDetails;

                objParameterDetail[46] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objParameterDetail[46].Value = objDataRow["dml_indicator"].ToString();

                objParameterDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameterDetail[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameterDetail;
            }
            catch (Exception exceptionObject)
            {
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        ///   This function is used to configure BE_TRANSACTION_ACTIONS child table of Transaction Configuration objDataset      
        /// </summary>
        /// <param name="objDataRow">This is the datarow containing data which would be inserted/edited or deleted for table
        /// <b>BE_TRANSACTION_ACTIONS</b></param>
        /// <param name="stringInfo">
        /// This is an array of string which contains different information such as user, connection string, branch code, etc.
        ///  array length 5. stringInfo[0] = NativeLanguageCode; stringInfo[1] = BranchCode; stringInfo[2] = LocalHostIP;
        /// 	stringInfo[3] = LocalHostName; stringInfo[4] = UserID;
        /// </param>
        /// <param name="stringCommandText">This variable contain PL/SQL Stored Procedure Name to handle 
        /// Save and Edit DML action for table <b>BE_TRANSACTION_ACTIONS</b></param>
        /// <param name="stringStatus">this method will return status of operation process.</param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        private OracleParameter[] TransactionConfiguratorActions(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //stringCommandText contains PL/SQL Stored Procedure name which will configure 
            // Save and Edit DML action for this table by setting dml_indicator value
            stringCommandText = "PWM0102A4.be_transaction_actions";
            try
            {
                #region Arrange parameters for values
                OracleParameter[] objParameterDetail = new OracleParameter[41];

                objParameterDetail[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameterDetail[1].Direction = ParameterDirection.Input;
                objParameterDetail[1].Value = objDataRow["betrna_id"].ToString();

                objParameterDetail[2] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParameterDetail[2].Direction = ParameterDirection.Input;
                objParameterDetail[2].Value = objDataRow["betrnt_id"].ToString();

                objParameterDetail[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objParameterDetail[3].Value = objDataRow["betrn_id"].ToString();

                objParameterDetail[4] = new OracleParameter("p_betrnt_betrn_be_id", OracleDbType.Varchar2);
                objParameterDetail[4].Direction = ParameterDirection.Input;
                objParameterDetail[4].Value = objDataRow["betrn_be_id"].ToString();

                objParameterDetail[5] = new OracleParameter("p_action_type", OracleDbType.Varchar2);
                objParameterDetail[5].Value = objDataRow["action_type"].ToString();

                objParameterDetail[6] = new OracleParameter("p_action_name", OracleDbType.Varchar2);
                objParameterDetail[6].Value = objDataRow["action_name"].ToString();

                objParameterDetail[7] = new OracleParameter("p_priority", OracleDbType.Double);
                objParameterDetail[7].Value = Convert.ToDouble(objDataRow["priority"].ToString());

                objParameterDetail[8] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameterDetail[8].Direction = ParameterDirection.Input;
                objParameterDetail[8].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objParameterDetail, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;  
                
                objParameterDetail[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameterDetail[24].Value = "N";
                objDataRow["delmark"].ToString();

                objParameterDetail[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameterDetail[25].Value = "UNSENT";

                objParameterDetail[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameterDetail[26].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objParameterDetail, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameterDetail[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameterDetail[33].Value = "WMS";

                objParameterDetail[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameterDetail[34].Value = "Y";

                objParameterDetail[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameterDetail[35].Value = null;

                objParameterDetail[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameterDetail[36].Value = "N";

                objParameterDetail[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameterDetail[37].Direction = ParameterDirection.Output;
                objParameterDetail[37].Value = stringErrorCode;

                objParameterDetail[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameterDetail[38].Direction = ParameterDirection.InputOutput;
                objParameterDetail[38].Value = stringErrorMsg;

                objParameterDetail[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameterDetail[39].Direction = ParameterDirection.InputOutput;
                objParameterDetail[39].Value = stringErrorDetails;

                objParameterDetail[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objParameterDetail[40].Value = objDataRow["dml_indicator"].ToString();

                objParameterDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameterDetail[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameterDetail;
            }
            catch (Exception exceptionObject)
            {
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
               

        #region Transaction Configuration List Entry, Edit and Delete View Part Query with GetODBCTable
        /// <summary>
        ///  This function is used to return Header list for the Master in View Mode. It is used when search button
        ///  is clicked. It only returns list of data when search with criteria. 
        /// </summary>
        /// <param name="stringExpression">This variable will contain join SQL query which would be appended in filter </param>
        /// <param name="stringOrderBy">This variable will contain order by SQL query which would be appended in filter </param>
        /// <param name="stringInfo">
        /// This is an array of string which contains different information such as user, connection string, branch code, etc.
        ///  array length 5. stringInfo[0] = NativeLanguageCode; stringInfo[1] = BranchCode; stringInfo[2] = LocalHostIP;
        /// 	stringInfo[3] = LocalHostName; stringInfo[4] = UserID;
        /// </param>        
        /// <param name="intTotal">This parameter will return total no of records in database</param>
        /// <param name="stringStatus">this method will return status of operation process.</param>
        /// <param name="stringOutputResult"></param>
        /// <returns>This method will return DataSet.</returns>
        public DataSet PWM0102A1_GetTransactionConfiguratorListsR1V1(string stringExpression,
            string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameterDetail;
            DataSet objDataset = new DataSet();
            intTotal = 0;

            objODBManager._stringCommand = "PWM0102A1.get_be_transaction_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                #region Create Parameters
                objParameterDetail = new OracleParameter[8];
                objParameterDetail[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameterDetail[0].Value = stringInfo[1];

                objParameterDetail[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameterDetail[1].Value = intRecordFrom;

                objParameterDetail[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameterDetail[2].Value = intRecordTo;

                objParameterDetail[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameterDetail[3].Value = stringExpression;

                objParameterDetail[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameterDetail[4].Value = stringOrderBy;

                objParameterDetail[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameterDetail[5].Direction = ParameterDirection.Output;
                objParameterDetail[5].Value = intTotal;

                objParameterDetail[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameterDetail[6].Direction = ParameterDirection.Output;

                objParameterDetail[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameterDetail[7].Direction = ParameterDirection.InputOutput;
                objParameterDetail[7].Value = stringErrorMsg;
                #endregion

                objDataset = objODBManager.GetDataAdapter(objParameterDetail, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                Int32.TryParse(objParameterDetail[5].Value.ToString(), out intTotal);
                objParameterDetail = null;
                return objDataset;
            }
            catch (Exception exceptionObject)
            {
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }
            finally
            {
                objParameterDetail = null;
                objDataset = null;
            }
        }

        ///// <summary>
        /// This function is used to return Header and Child (view mode) list records for last inserted, edited or view record.
        /// first datatable contains data from Header Table and second datatable contains data from Child Table.
        /// </summary>
        /// <param name="stringID"> This is primary key of header table.</param>
        /// <param name="stringInfo">
        /// This is an array of string which contains different information such as user, connection string, branch code, etc.
        ///  array length 5. stringInfo[0] = NativeLanguageCode; stringInfo[1] = BranchCode; stringInfo[2] = LocalHostIP;
        /// 	stringInfo[3] = LocalHostName; stringInfo[4] = UserID;
        /// </param>
        /// <param name="stringStatus">this method will return status of operation process.</param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PWM0102A1_GetTransactionConfiguratorLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameterDetail;
            DataSet objDataset = new DataSet();
            //stringCommandText contains PL/SQL StoredProcedureName which will return record of this table 
            objODBManager._stringCommand = "PWM0102A1.get_be_transaction_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                #region Create Parameters
                objParameterDetail = new OracleParameter[10];
                //First parameter will be the return value and programmer are allowed to add
                //other parameter start from element no 1.
                objParameterDetail[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameterDetail[1].Value = stringInfo[1];

                objParameterDetail[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameterDetail[2].Value = stringID;

                objParameterDetail[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                //specify that this is out parameter for GetODBC()
                objParameterDetail[3].Direction = ParameterDirection.Output;

                objParameterDetail[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                //specify that this is out parameter for GetODBC()
                objParameterDetail[4].Direction = ParameterDirection.Output;

                objParameterDetail[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                //specify that this is out parameter for GetODBC()
                objParameterDetail[5].Direction = ParameterDirection.Output;

                objParameterDetail[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameterDetail[6].Value = "ADJUSTMENT";

                objParameterDetail[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameterDetail[7].Direction = ParameterDirection.InputOutput;
                objParameterDetail[7].Value = stringErrorCode;

                objParameterDetail[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameterDetail[8].Direction = ParameterDirection.InputOutput;
                objParameterDetail[8].Value = stringErrorMsg;

                objParameterDetail[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameterDetail[9].Direction = ParameterDirection.InputOutput;
                objParameterDetail[9].Value = stringErrorDetails;

                objParameterDetail[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameterDetail[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                objDataset = objODBManager.GetDataAdapter(objParameterDetail, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameterDetail = null;
                return objDataset;
            }
            catch (Exception exceptionObject)
            {
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }    
}
