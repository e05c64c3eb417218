/*
 * Wraps two Oracle stored procedures as methods that build positional parameter arrays and run
 * them through one shared database manager. The first updates credit terms for a customer; the
 * second sets an RFID tag for a product roll. Each call reads caller context from stringInfo
 * (indices 1 to 3), stamps the current time through the common-function helper, runs the procedure
 * with SaveData, and reports the outcome in stringStatus, returning null on any failure. The
 * manager's command text and type are set anew on each call, and the connection is released in
 * finally, so one instance serves calls one after another.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// -----------------------------------------------------------------------------------------------------------
    /// Project					: Sales
    /// File Name				: clsUpdateCreditTerms.cs
    /// Description				: This file defines the database communication for Update Exceptional Credit Terms.
    /// -----------------------------------------------------------------------------------------------------------
    public class clsUpdateCreditTerms
    {
        /// <summary>
        /// Shared by both methods: each call overwrites its command name and type before running,
        /// and releases its connection in finally.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        #region Variable Initalization

        private string stringPrimaryID;
        private string stringErrorCode;
        /// <summary>
        /// Seeds the in-out p_error_msg parameter of every call; nothing in this class assigns it,
        /// so it carries its default null.
        /// </summary>
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Supplies the Oracle date conversion and the exception handler that fill stringStatus and
        /// stringOutputResult.
        /// </summary>
        clsCommonFunction objCommonFunction;

        #endregion Variable Initalization

        /// <summary>
        /// Function to construct the class
        /// </summary>
        /// <returns></returns>
        public clsUpdateCreditTerms()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Function to Destruct the class
        /// </summary>
        /// <returns></returns>
        ~clsUpdateCreditTerms()
        {

        }

        public string PKLO0504B5_UpdateCreditTermsR1V1(string stringCustomer, string stringFromCredit, string stringToCredit, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a value up front; the helper calls below replace it with their
            // own result arrays.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.Update_credit_terms";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is kept for the return value, which is added last; slots 1 to 8 follow
                // the procedure's argument order, and SaveData receives the array in this order.
                OracleParameter[] parameters = new OracleParameter[9];
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] feeds p_be_id, index 2 feeds g_modified_by and index 3 feeds
                // g_modified_at, so stringInfo needs at least four entries or the indexing throws
                // and the catch below reports it.
                parameters[1].Value = stringInfo[1];

                parameters[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameters[2].Value = stringCustomer;

                parameters[3] = new OracleParameter("p_from_credit", OracleDbType.Varchar2);
                parameters[3].Value = stringFromCredit;

                parameters[4] = new OracleParameter("p_to_credit", OracleDbType.Varchar2);
                parameters[4].Value = stringToCredit;

                parameters[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                parameters[5].Value = stringInfo[3];

                parameters[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                parameters[6].Value = stringInfo[2];

                parameters[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current local time is formatted with the current culture and converted by
                // the helper; if its status is not exactly "SUCCESS", the method returns null
                // before touching the database, and finally still disposes the connection.
                parameters[7].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The 4000 size leaves room for the text the procedure can write back into this
                // in-out parameter.
                parameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = stringErrorMsg;

                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[0].Direction = ParameterDirection.ReturnValue;
                // SaveData runs the procedure and returns its string result; its status overwrites
                // the one from the date conversion, and any value other than "SUCCESS" turns the
                // result into null.
                string stringReturnValue = objODBManager.SaveData(parameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                return stringReturnValue;
            }
            catch (NullReferenceException eNullPointerException)
            {
                // Both catch branches pass the exception to the common handler so that
                // stringStatus and stringOutputResult are set on every failure path; callers must
                // read stringStatus, because the return value is just null.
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
                // Runs after every return above, including the early ones.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        public string PKM0510A0_UpdateRFIDTagR1V1(string stringProduct, string stringRollNo, string stringRFIDTag , string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKM0510A0.Update_RFID_tag";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // No ReturnValue parameter is declared here: slot 0 holds p_be_id, and slots 0 to
                // 7 follow the argument order of PKM0510A0.Update_RFID_tag.
                OracleParameter[] parameters = new OracleParameter[8];
                parameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[0].Value = stringInfo[1];

                parameters[1] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                parameters[1].Value = stringProduct;

                parameters[2] = new OracleParameter("p_roll_no", OracleDbType.Varchar2);
                parameters[2].Value = stringRollNo;

                parameters[3] = new OracleParameter("p_rfid_tag", OracleDbType.Varchar2);
                parameters[3].Value = stringRFIDTag;

                parameters[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                parameters[4].Value = stringInfo[3];

                parameters[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                parameters[5].Value = stringInfo[2];

                parameters[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                parameters[6].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                parameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[7].Direction = ParameterDirection.InputOutput;
                parameters[7].Value = stringErrorMsg;

                // With no return-value parameter for the procedure to fill, the returned string
                // comes from SaveData alone.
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
