/*
 * Fetches one page of country records for the business entity in stringInfo[1] through the stored
 * procedure PSE0801A3.get_countries_lists, and returns the total row count through an out
 * parameter. The class holds one database manager and one shared helper. The list method sets the
 * manager's command, passes it a parameter array, and replaces the manager once the call ends. On
 * failure it returns a null DataSet, with stringStatus and stringOutputResult filled either by the
 * manager or by the helper's Exception method.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /*  Name       : clsCountry
     *  Date       : 30/01/2015
     *  Description: The clsCountry.cs was Created when generate screen defitition - PSE0801A3 Countries Maintenance
     */
    public class clsCountry
    {
        private clsOracleDataBaseManager objODBManager;
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;

        public clsCountry()
        {
            this.objODBManager = new clsOracleDataBaseManager();
            this.objCommonFunction = new clsCommonFunction();
        }   
        
        ~clsCountry()
        {
        }        
        
        /// <summary>
        /// Callers must check stringStatus before using the result. On any failure the DataSet is
        /// null and intTotal stays 0.
        /// </summary>
        public DataSet PSE0801A3_GetCountryListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam;
            DataSet dsTemp = new DataSet();
            intTotal = 0;
            
            try
            {
                objODBManager._stringCommand = "PSE0801A3.get_countries_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParam = new OracleParameter[8];
                
                // stringInfo needs at least two entries. A shorter array throws here, and the
                // exception goes to the catch block, which returns null.
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[4].Value = stringOrderBy;
                objParam[5] = new OracleParameter("p_count", OracleDbType.Int32); objParam[5].Direction = ParameterDirection.Output; objParam[5].Value = intTotal;
                // The rows come back through this output cursor. The manager's GetDataAdapter
                // turns it into the returned DataSet.
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[6].Direction = ParameterDirection.Output;
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorMsg;
                
                dsTemp = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                // The count is read back only after a SUCCESS status. For example, an output value
                // of 125 gives intTotal 125, and text that is not an integer leaves it at 0.
                Int32.TryParse(objParam[5].Value.ToString(), out intTotal);
                objParam = null;
                return dsTemp;
            }
            catch (Exception ex)
            {
                this.objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                dsTemp = null;
                objParam = null;
                // The manager is replaced with a fresh one after each call, so the instance can
                // serve further calls.
                objODBManager = new clsOracleDataBaseManager();
            }
        }
    }
}
