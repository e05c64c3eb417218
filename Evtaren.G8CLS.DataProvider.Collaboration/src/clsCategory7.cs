using System;
using System.Data;
using Oracle.DataAccess.Client;

/////Manual References/////
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCategory7
    {
        #region All Class Variables
        Evtaren.G8.DbManager.clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        string stringPrimaryID;
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        #endregion
        #region Constructor
        public clsCategory7()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();

        }
        #endregion
        #region Destructor
        ~clsCategory7()
        {
        }
        #endregion
        #region DataManipluation

        /// <summary> 
        /// To save Data In database server by taking an dataset
        ///	objDataSet		= DataSet, Data sent by client
        ///	stringInfo      = Array of String, contains the user credential information
        /// stringStatus	= String, All the process status will be saved in this variable for java side.
        ///	stringOutputResult =Array of String, When a process failed then the details information about failure is saved in this variable for java side.
        /// </summary>
        public string PCL0926_Category7ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommand;
            string stringResult = string.Empty;
            bool isSuccess = true;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;



                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    if (objDataRow["dml_indicator"].ToString() == "" || isSuccess == false)
                    {
                        continue;
                    }

                    //get the object of paramaters
                    objODBManager.OraclParameters = PCL0926A0_Category7R1V1(objDataRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;

                    //save data
                    stringResult = objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;


                }

                objTransaction.Commit();
                return stringStatus;

            }
            catch (System.InvalidOperationException invalidExp)
            {
                objCommonFunction.Exception(stringInfo, invalidExp, out stringStatus, out stringOutputResult);
                invalidExp = null;
                return null;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                objDataSet = null;


            }
        }
        /// <summary>
        /// This method fills the parameter array used to save one record
        /// </summary>
        /// <param name="objDataRow">
        /// objDataRow 		= DataRow, Data sent by client
        /// </param>
        /// <param name="stringInfo">
        /// stringInfo		= String, contains the user credential information
        /// </param>
        /// <param name="stringCommandText">
        /// stringCommandText = String, cotains the java sent command text so that
        /// same command text will send back to java side
        /// </param>
        /// <param name="stringStatus">
        /// stringStatus	= String, All the process status will be saved in this variable for java side.
        /// </param>
        /// <param name="stringOutputResult">
        /// stringOutputResult =Array of String, When a process failed then the details information about failure is saved in this variable for java side.
        /// </param>
        /// <returns>Array of parameter</returns>
        public OracleParameter[] PCL0926A0_Category7R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0926A0.Category_7";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[36];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOracleParameter[2].Value = objDataRow["id"].ToString().Trim();
                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2); objOracleParameter[3].Value = objDataRow["description"].ToString();

                // Reference Fields
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Additional Fields
                objOracleParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOracleParameter[19].Value = objDataRow["delmark"].ToString();
                objOracleParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOracleParameter[20].Value = "UNSEND";
                objOracleParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOracleParameter[21].Value = "APPLICATION";


                // Audit Trial Fields
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Additional Fields 2
                objOracleParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOracleParameter[28].Value = "COLLOBORATION";
                objOracleParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOracleParameter[29].Value = "Y";

                objOracleParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOracleParameter[30].Value = objDataRow["rowid"].ToString();
                objOracleParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameter[31].Value = "N";
                objOracleParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameter[32].Direction = ParameterDirection.InputOutput; objOracleParameter[32].Value = stringErrorCode;
                objOracleParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[33].Direction = ParameterDirection.InputOutput; objOracleParameter[33].Value = stringErrorMsg;
                objOracleParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameter[34].Direction = ParameterDirection.InputOutput; objOracleParameter[34].Value = stringErrorDetails;

                // Dml Indicator
                objOracleParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOracleParameter[35].Value = objDataRow["dml_indicator"].ToString();

                // Return value
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally { }

        }


        #endregion



        #region DataFetching
        /// <summary>
        /// When general page has no condition & order statement then this function will call another 
        /// function to retrieve data
        /// </summary>
        /// <param name="stringExpression">
        /// stringExpression 	= String, String of expression without order by statement
        /// </param>
        /// <param name="stringInfo">
        /// stringInfo			= String Array, User credential information
        /// </param>
        /// <param name="intRecordFrom">
        /// intRecordFrom		= Integer,For Paging purpose start record number
        /// </param>
        /// <param name="intRecordTo">
        /// intRecordTo			= Integer, For Paging purpose end record number
        /// </param>
        /// <param name="intTotal">
        /// intTotal			= Integer, Total number of records satisfying the expression
        /// </param>
        /// <param name="stringStatus">
        /// stringStatus	= String, All the process status will be saved in this variable for java side.
        /// </param>
        /// <param name="stringOutputResult">
        /// stringOutputResult =Array of String, When a process failed then the details information about failure is saved in this variable for java side.
        /// </param>
        public DataSet PCL0926A1_GetCategory7ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataSet = new DataSet();

            intTotal = 0;
            objODBManager._stringCommand = "PCL0926A1.get_Category_7_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] stringExpressionGet;
            try
            {
                objDataSet = new DataSet();
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    stringExpressionGet = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);
                    objDataSet = PCL0926A1_GetCategory7Lists1R1V1(stringExpressionGet[0], stringExpressionGet[1], stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }

                objOracleParameter = new OracleParameter[6 + 1]; //Assign Number of parameter
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objOracleParameter[1].Value = intRecordFrom;
                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objOracleParameter[2].Value = intRecordTo;
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOracleParameter[3].Value = stringExpression;
                objOracleParameter[4] = new OracleParameter("p_count", OracleDbType.Int32); objOracleParameter[4].Direction = ParameterDirection.Output; objOracleParameter[4].Value = intTotal;
                objOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[6].Direction = ParameterDirection.InputOutput; objOracleParameter[6].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                int.TryParse(objOracleParameter[4].Value.ToString(), out intTotal);

                objOracleParameter = null;
                return objDataSet;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }

        }

        /// <summary>
        /// This function will retrieve last record added by any key 
        /// </summary>
        /// <param name="stringID">
        /// stringID        =  record ID
        /// </param>
        /// <param name="stringInfo">
        /// stringInfo		= String Array,User credential informationn
        /// </param>
        /// <param name="stringStatus">
        /// stringStatus	= String, All the process status will be saved in this variable for java side.
        /// </param>
        /// <param name="stringOutputResult">
        /// stringOutputResult =Array of String, When a process failed then the details information about failure is saved in this variable for java side.
        /// </param>
        public DataSet PCL0926A1_GetCategory7LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataSet = new DataSet();
            objODBManager._stringCommand = "PCL0926A1.get_Category_7_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOracleParameter = new OracleParameter[7 + 1]; //Assign Number of parameter including return parameter

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); objOracleParameter[1].Direction = System.Data.ParameterDirection.Input; objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); objOracleParameter[2].Direction = System.Data.ParameterDirection.Input; objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objOracleParameter[4].Direction = System.Data.ParameterDirection.Input; objOracleParameter[4].Value = "COLLOBORATION";
                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameter[5].Direction = ParameterDirection.InputOutput; objOracleParameter[5].Value = stringErrorCode;
                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[6].Direction = ParameterDirection.InputOutput; objOracleParameter[6].Value = stringErrorMsg;
                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameter[7].Direction = ParameterDirection.InputOutput; objOracleParameter[7].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objOracleParameter = null;
                return objDataSet;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }


        }



        /// <summary>
        /// When general page has condition & order statement then this function will call another 
        /// function to retrieve data
        /// </summary>
        /// <param name="stringExpression">
        /// stringExpression 	= String, String of expression without order by statement
        /// </param>
        /// <param name="stringOrderby">
        /// stringOrderby 		= String, just order by statement
        /// </param>
        /// <param name="stringInfo">
        /// stringInfo			= String Array, User credential information
        /// </param>
        /// <param name="intRecordFrom">
        /// intRecordFrom		= Integer,For Paging purpose start record number
        /// </param>
        /// <param name="intRecordTo">
        /// intRecordTo			= Integer, For Paging purpose end record number
        /// </param>
        /// <param name="intTotal">
        /// intTotal			= Integer, Total number of records satisfying the expression
        /// </param>
        /// <param name="stringStatus">
        /// stringStatus	= String, All the process status will be saved in this variable for java side.
        /// </param>
        /// <param name="stringOutputResult">
        /// stringOutputResult =Array of String, When a process failed then the details information about failure is saved in this variable for java side.
        /// </param>
        public DataSet PCL0926A1_GetCategory7Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataSet = new DataSet();

            intTotal = 0;
            objODBManager._stringCommand = "PCL0926A1.get_Category_7_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOracleParameter = new OracleParameter[7 + 1]; //Assign Number of parameter
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objOracleParameter[1].Value = intRecordFrom;
                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objOracleParameter[2].Value = intRecordTo;
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOracleParameter[3].Value = stringExpression;
                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objOracleParameter[4].Value = stringOrderby;
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32); objOracleParameter[5].Direction = ParameterDirection.Output; objOracleParameter[5].Value = intTotal;
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[7].Direction = ParameterDirection.InputOutput; objOracleParameter[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                objOracleParameter = null;
                return objDataSet;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
        #endregion
    }
}
