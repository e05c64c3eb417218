using Oracle.DataAccess.Client;
using System;
using Evtaren.G8.DbManager;
using System.Data ;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// 3.Input Parameters		:	1)String array contains current time,workstation id,module id,session id and business entity id
    /// 4.Out Put Parameters		:	1) Message ID
    ///					2) Error Details
    ///					3) Status
    /// 5.Function Description	:	This will Update Category_13
    /// 6.Tables Used		:	CATEGORY_13
    /// </summary>
    public class clsCategory13
    {
        /// <summary>
        /// The three error fields supply the starting values for the error parameters on every
        /// call.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        string stringPrimaryID;
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Each instance builds its own database manager and common-function helper. Every method
        /// on the instance shares them.
        /// </summary>
        public clsCategory13 () 
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsCategory13(){}
        /// <summary>
        /// This will save the changed Category13 rows in one transaction
        /// </summary>
        /// <param name="objDataSet">DataSet is the input param of type DataSet</param>
        /// <param name="stringInfo">String Information array contains Branch Id,Trans ID,User Id,Biz Id</param>
        /// <param name="stringStatus">Status is the outout parm of type string</param>
        /// <param name="stringOutputResult">OutputResult is the outout parm of type string array</param>
        /// <returns>Status</returns>
        public string PCL0932_Category13ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCmd;
            string stringActionResult = string.Empty;
            bool blnRepeat = true;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is begun only after the connection opens with SUCCESS. It is
                // taken from the manager's connection, so SaveData is expected to run on that same
                // connection.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    // Rows whose dml_indicator is empty are skipped. A DBNull indicator also turns
                    // into an empty string here, so those rows are skipped too.
                    if(objDataRow["dml_indicator"].ToString()!=""&&blnRepeat)
                    {
                        objODBManager.OraclParameters = PCL0932A0_Category13R1V1(objDataRow, stringInfo, out stringCmd, out stringStatus, out stringOutputResult);
                        // The first non-SUCCESS status returns at once. Later rows are not saved
                        // and Commit is not reached.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringActionResult = objODBManager.SaveData(stringCmd, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objTransaction.Commit();
                // If no row carried an indicator, the status returned is still the SUCCESS from
                // OpenConnection, and the commit covers no saved rows.
                return stringStatus;
            }
            catch (InvalidOperationException objExp)
            {
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                // On any exception, null is returned. The status and output array come from the
                // Exception helper, not from this method.
                return null;
            }
            catch (Exception objExp)
            {
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
                // This runs on every exit, including the early status returns inside the loop.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }
        /// <summary>
        /// This will return the OracleParameter for  for Category13 Operation
        /// </summary>
        /// <param name="objDataRow">DataRow is the input param of type DataRow</param>
        /// <param name="stringInfo">String Information array contains Branch Id,Trans ID,User Id,Biz Id</param>
        /// <param name="stringCommandText">CommandText is the outout parm of type string</param>
        /// <param name="stringStatus">Status is the outout parm of type string</param>
        /// <param name="stringOutputResult">OutputResult is the outout parm of type string array</param>
        /// <returns>Array of OracleParameter which contains the Stored Procedure input and output parameter information</returns>
        public OracleParameter[] PCL0932A0_Category13R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0933A0.Category_13";
            try
            {
                // Positions in this array are fixed: each index holds one parameter slot. Slots 4
                // to 18 and 22 to 27 are never set in this method. They are left to
                // ReferenceFieldInfo and AuditTrialInfo, which are given 4 and 22 as their start
                // indexes.
                OracleParameter[] objParamArray = new OracleParameter[36];
                objParamArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent as p_be_id, so stringInfo must have at least two elements.
                // That value scopes the save to one business entity.
                objParamArray[1].Value = stringInfo[1];
                objParamArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only the id is trimmed. The description is sent exactly as it is held in the
                // row.
                objParamArray[2].Value = objDataRow["id"].ToString().Trim();
                objParamArray[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParamArray[3].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objParamArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParamArray[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParamArray[19].Value = objDataRow["delmark"].ToString();
                objParamArray[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every row saved through here goes out with gateway status UNSEND and data source
                // APPLICATION, whatever the row held.
                objParamArray[20].Value = "UNSEND";
                objParamArray[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParamArray[21].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objParamArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParamArray[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is passed exactly as written here.
                objParamArray[28].Value = "COLLOBORATION";
                objParamArray[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParamArray[29].Value = "Y";
                objParamArray[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid is passed on for the procedure to locate the existing record.
                objParamArray[30].Value = objDataRow["rowid"].ToString();
                objParamArray[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Passing N for p_commit leaves committing to the single Commit in the
                // manipulation method, so every changed row is committed together.
                objParamArray[31].Value = "N";
                objParamArray[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParamArray[32].Direction = ParameterDirection.InputOutput;
                objParamArray[32].Value = stringErrorCode;
                objParamArray[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParamArray[33].Direction = ParameterDirection.InputOutput;
                objParamArray[33].Value = stringErrorMsg;
                objParamArray[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParamArray[34].Direction = ParameterDirection.InputOutput;
                objParamArray[34].Value = stringErrorDetails;
                objParamArray[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator has a declared size of 1 character.
                objParamArray[35].Value = objDataRow["dml_indicator"].ToString();
                // The return value is built last but placed at index 0. The array index decides
                // its position, not the order of these statements.
                objParamArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParamArray[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                // On success the output array has three elements, and all of them are null.
                stringOutputResult = new string[3];
                return objParamArray;
            }
            catch (Exception objExp)
            {
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// This will get the Category13 records matching the expression as a paged list
        /// </summary>
        /// <param name="stringExpression">StringExpression is the input param of type string</param>
        /// <param name="stringInfo">String Information array contains Branch Id,Trans ID,User Id,Biz Id</param>
        /// <param name="intRecordFrom">From index</param>
        /// <param name="intRecordTo">To index</param>
        /// <param name="intTotal">Count is the output param of type int</param>
        /// <param name="stringStatus">Status is the outout parm of type string</param>
        /// <param name="stringOutputResult">OutputResult is the outout parm of type string array</param>
        /// <returns>DataSet containing the Category13 list.</returns>
        public DataSet PCL0932A1_GetCategory13ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] myOraParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // The command name and type are set on the manager instance, not passed to
            // GetDataAdapter, so they are set before that call.
            objODBManager._stringCommand = "PCL0933A1.get_Category_13_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] stringExpressions = null;
            try
            {
                objDataSet = new DataSet();
                // An expression holding "---" carries a condition and an order-by joined together.
                // For example, "a---b" is sent as condition "a" and order "b". Pieces keep their
                // positions, so "---b" is sent as an empty condition and order "b", and an empty
                // order is sent as no order.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    stringExpressions = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);
                    objDataSet = PCL0932A1_GetCategory13Lists1R1V1(stringExpressions[0], stringExpressions[1] != "" ? stringExpressions[1] : null, stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }
                // This call sends no p_order_by. The ordered call to the same procedure adds it as
                // an extra slot.
                myOraParameter = new OracleParameter[7];                
                myOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                myOraParameter[0].Value = stringInfo[1];
                // The record numbers and the count travel as Int16, so they must lie between
                // -32768 and 32767.
                myOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                myOraParameter[1].Value = intRecordFrom;
                myOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                myOraParameter[2].Value = intRecordTo;
                myOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                myOraParameter[3].Value = stringExpression;
                myOraParameter[4] = new OracleParameter("p_count", OracleDbType.Int16);
                myOraParameter[4].Direction = ParameterDirection.Output;
                myOraParameter[4].Value = intTotal;
                myOraParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                myOraParameter[5].Direction = ParameterDirection.Output;
                myOraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                myOraParameter[6].Direction = ParameterDirection.InputOutput;
                myOraParameter[6].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(myOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // If the returned count cannot be parsed, TryParse sets intTotal to 0 rather than
                // throwing.
                if (stringStatus == "SUCCESS") int.TryParse(myOraParameter[4].Value.ToString(), out intTotal);
                myOraParameter = null;
                return objDataSet;
            }
            catch (Exception objExp)
            {
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
                // Clearing the local variable does not affect the caller. The reference being
                // returned was already taken when the return statement ran.
                objDataSet = null;
            }
        }
        /// <summary>
        /// This will fetch the last record of Category13 which has been uploaded in the system
        /// </summary>
        /// <param name="stringID">ID is the input param of type string</param>
        /// <param name="stringInfo">String Information array contains Branch Id,Trans ID,User Id,Biz Id</param>
        /// <param name="stringStatus">Status is the outout parm of type string</param>
        /// <param name="stringOutputResult">OutputResult is the outout parm of type string array</param>
        /// <returns>DataSet containing the full Category13 information</returns>
        public DataSet PCL0931A1_GetCategory13LastRecordR1V1(String stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] myOraParameter;
            DataSet objDataSet = new DataSet();
            objODBManager._stringCommand = "PCL0933A1.get_Category_13_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                myOraParameter = new OracleParameter[8];
                // The business entity id and the requested id are both sent with a declared size
                // of 950.
                myOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                myOraParameter[1].Direction = ParameterDirection.Input;
                myOraParameter[1].Value = stringInfo[1];
                myOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                myOraParameter[2].Direction = ParameterDirection.Input;
                // The id is passed untrimmed, unlike the id sent by the save path.
                myOraParameter[2].Value = stringID;
                myOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                myOraParameter[3].Direction = ParameterDirection.InputOutput;
                myOraParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                myOraParameter[4].Direction = ParameterDirection.Input;
                myOraParameter[4].Value = "COLLOBORATION";
                myOraParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                myOraParameter[5].Direction = ParameterDirection.InputOutput;
                myOraParameter[5].Value = stringErrorCode;
                myOraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                myOraParameter[6].Direction = ParameterDirection.InputOutput;
                myOraParameter[6].Value = stringErrorMsg;
                myOraParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                myOraParameter[7].Direction = ParameterDirection.InputOutput;
                myOraParameter[7].Value = stringErrorDetails;
                myOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                myOraParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(myOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A failed fetch returns null rather than an empty DataSet, so callers check the
                // status before using the result.
                if (stringStatus != "SUCCESS") return null;
                myOraParameter = null;
                return objDataSet;
            }
            catch (Exception objExp)
            {
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
        /// <summary>
        /// This will get the Category13 records matching the expression as a paged list in the given order
        /// </summary>
        /// <param name="stringExpression">StringExpression is the input param of type string</param>
        /// <param name="stringOrderby">Orderby is the input param of type string</param>
        /// <param name="stringInfo">String Information array contains Branch Id,Trans ID,User Id,Biz Id</param>
        /// <param name="intRecordFrom">From index</param>
        /// <param name="intRecordTo">To index</param>
        /// <param name="intTotal">Count is the output param of type int</param>
        /// <param name="stringStatus">Status is the outout parm of type string</param>
        /// <param name="stringOutputResult">OutputResult is the outout parm of type string array</param>
        /// <returns>DataSet containing the Category13 list.</returns>
        public DataSet PCL0932A1_GetCategory13Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] myOraParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            objODBManager._stringCommand = "PCL0933A1.get_Category_13_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                myOraParameter = new OracleParameter[8];
                myOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                myOraParameter[0].Value = stringInfo[1];
                myOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int16);
                myOraParameter[1].Value = intRecordFrom;
                myOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int16);
                myOraParameter[2].Value = intRecordTo;
                myOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                myOraParameter[3].Value = stringExpression;
                myOraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                myOraParameter[4].Value = stringOrderby;
                myOraParameter[5] = new OracleParameter("p_count", OracleDbType.Int16);
                myOraParameter[5].Direction = ParameterDirection.Output;
                myOraParameter[5].Value = intTotal;
                myOraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                myOraParameter[6].Direction = ParameterDirection.Output;
                myOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                myOraParameter[7].Direction = ParameterDirection.InputOutput;
                myOraParameter[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(myOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS") return null;
                if (stringStatus == "SUCCESS") int.TryParse(myOraParameter[5].Value.ToString(), out intTotal);
                myOraParameter = null;
                return objDataSet;
            }
            catch (Exception objExp)
            {
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

    }
}
