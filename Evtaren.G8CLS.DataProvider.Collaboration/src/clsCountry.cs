/*
 * Fetches one page of country records through a single Oracle stored procedure, using a database
 * manager and common-function helper that each instance owns. The method sets the procedure name
 * and command type on the manager, passes a positional parameter array to GetDataAdapter, and
 * reads the total from the p_count output. Outcomes travel through the out status string, where
 * "SUCCESS" means carry on.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCountry
    {
        #region INITIATE DATA MEMBER
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        #endregion

        #region CONSTRUCTOR & DESTRUCTOR
        public clsCountry()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCountry()
        {
        }
        #endregion

        #region GET DATA (Download)

        #region GET COUNTRIES LISTS
        /// <summary>
        /// The condition and ordering strings go to the procedure unchanged, and intRecordFrom and
        /// intRecordTo bound the page. On a failed fetch it returns null with intRecordCount left
        /// at 0; on an exception it returns null after Exception fills the status and output.
        /// </summary>
        public DataSet PSE0801A3_GetCountryListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PSE0801A3.get_countries_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraclParams = new OracleParameter[8];

                #region ORACLE PARAMETER
                objOraclParams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParams[0].Value = stringInfo[1];
                objOraclParams[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParams[1].Value = intRecordFrom;
                objOraclParams[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParams[2].Value = intRecordTo;
                objOraclParams[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParams[3].Value = stringExpression;
                objOraclParams[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParams[4].Value = stringOrderBy;
                objOraclParams[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParams[5].Direction = ParameterDirection.Output;
                // This starting value is replaced when the count is read back from slot 5 after
                // the fetch.
                objOraclParams[5].Value = intRecordCount;
                objOraclParams[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParams[6].Direction = ParameterDirection.Output;
                objOraclParams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParams[7].Direction = ParameterDirection.InputOutput;
                objOraclParams[7].Value = stringErrorMsg;
                #endregion

                objDataSet = objODBManager.GetDataAdapter(objOraclParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // If the returned count text does not parse, TryParse sets intRecordCount to 0.
                int.TryParse(objOraclParams[5].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
        
        #endregion
    }
}
