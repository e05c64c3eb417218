/*
 * Wraps two Oracle procedures of package PKLO0504B5 behind methods that build positional parameter
 * arrays and run them through a shared database manager. The first passes an order id together
 * with a from and a to customer to Update_Customers. The second passes a warehouse value to
 * get_price_book_id and returns the procedure's string result. Both take caller context from
 * stringInfo, report the outcome in stringStatus, return null on failure and release the
 * connection in finally.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

/// -----------------------------------------------------------------------------------------------------------
/// Project					: Sales
/// File Name				: clsUpdateCustomers.cs
/// Description				: This file defines the database communication for Update Exceptional Customers.
/// -----------------------------------------------------------------------------------------------------------
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public class clsUpdateCustomers
    {
        /// <summary>
        /// Shared by both methods; each call sets its command name and type first, so the last
        /// call's settings are the ones in force.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        #region Variable Initalization

        private string stringPrimaryID;
        /// <summary>
        /// Seeds the in-out p_error_code of the customer update; like the other error fields, it
        /// holds its default null here.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Provides date conversion and exception reporting for both methods.
        /// </summary>
        clsCommonFunction objCommonFunction;

        #endregion Variable Initalization

        /// <summary>
        /// Function to construct the class
        /// </summary>
        /// <returns></returns>
        public clsUpdateCustomers()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Function to Destruct the class
        /// </summary>
        /// <returns></returns>
        ~clsUpdateCustomers()
        {

        }

        public string PKLO0504B5_UpdateCustomersR1V1(string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a value before any helper call replaces it.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.Update_Customers";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: the return value in 0, the seven inputs in 1 to 7, and three
                // in-out error parameters in 8 to 10.
                OracleParameter[] parameters = new OracleParameter[11];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[1].Value = stringInfo[1];

                parameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                parameters[2].Value = stringID;

                parameters[3] = new OracleParameter("p_from_cus", OracleDbType.Varchar2);
                parameters[3].Value = stringFromCustomer;

                parameters[4] = new OracleParameter("p_to_cus", OracleDbType.Varchar2);
                parameters[4].Value = stringToCustomer;

                parameters[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                parameters[5].Value = stringInfo[3];

                parameters[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                parameters[6].Value = stringInfo[2];

                parameters[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // Converts the current local time through the helper; if the status is not exactly
                // "SUCCESS", the method returns null before any database call, and finally still
                // runs.
                parameters[7].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Error code, message and details come back through in-out parameters sized 100,
                // 4000 and 4000 characters; this method does not read their values after the call,
                // only the status from SaveData.
                parameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = stringErrorCode;

                parameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = stringErrorMsg;

                parameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameters[10].Direction = ParameterDirection.InputOutput;
                parameters[10].Value = stringErrorDetails;

                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                // SaveData's status replaces the date-conversion status; any value other than
                // "SUCCESS" makes the method return null instead of the procedure's result.
                string stringReturnValue = objODBManager.SaveData(parameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                return stringReturnValue;
            }
            catch (NullReferenceException eNullPointerException)
            {
                // Both catch branches hand the exception to the common handler, which fills
                // stringStatus and stringOutputResult, so a null return always comes with a status
                // to inspect.
                objCommonFunction.Exception(stringInfo, eNullPointerException, out stringStatus, out stringOutputResult);
                eNullPointerException = null;
                return null;
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        public string PKLO0504B5_GetPriceBookIDR1V1(string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.get_price_book_id";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Four slots: the return value in 0, p_be_id and the stringWarehouse value for
                // p_bedc_id in 1 and 2, and the in-out error message in 3.
                OracleParameter[] parameters = new OracleParameter[4];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[1].Value = stringInfo[1];

                parameters[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                parameters[2].Value = stringWarehouse;

                parameters[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[3].Direction = ParameterDirection.InputOutput;
                parameters[3].Value = stringErrorMsg;

                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                // Although this is a lookup, it runs through SaveData like the updates, and the
                // procedure's return value becomes the method's result.
                string stringReturnValue = objODBManager.SaveData(parameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                return stringReturnValue;
            }
            catch (NullReferenceException eNullPointerException)
            {
                objCommonFunction.Exception(stringInfo, eNullPointerException, out stringStatus, out stringOutputResult);
                eNullPointerException = null;
                return null;
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }

}
