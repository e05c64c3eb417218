/*
 * Runs Oracle stored procedures that look up single descriptive values, fetch exchange rates, fill
 * master-data fields and validate numbers and ids, each scoped by the business id in
 * stringInfo[1]. Every public method follows one path: it writes the command text (and in most
 * methods the command type) onto the shared objODBManager, builds an OracleParameter array, and
 * passes it with stringInfo to ReteriveData, SaveData or GetDataAdapter. It then reads any result
 * only when stringStatus equals "SUCCESS". The manager's stringStatus and stringOutputResult go
 * straight back to the caller, and a null return signals that the call did not succeed. Any
 * exception inside a method is passed to objCommonFunction.Exception, which fills the same two out
 * parameters. Because the command settings and stringResult are instance fields, each call
 * overwrites what the previous one left.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;


using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Validation
{
    /// <summary>
    /// Groups the lookup and validation calls around one objODBManager and one objCommonFunction
    /// created in the constructor. The command text, command type and stringResult are instance
    /// state that every method overwrites. A result must therefore be taken from a method's return
    /// value or out parameters, not from the fields afterwards. Two calls interleaved on the same
    /// instance would overwrite each other's command settings.
    /// </summary>
    public class clsGSDescription
    {
        #region Global Declaration 
        /// <summary>
        /// Runs every database call in this class. Each method sets its _stringCommand and
        /// _objCommandType just before calling ReteriveData, SaveData or GetDataAdapter. The later
        /// validation methods also call its DisposeConnection in their finally blocks.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper used in two ways here: Exception turns a caught exception into stringStatus and
        /// stringOutputResult, and ConvertToOracleDate turns a date string into the value bound to
        /// p_date.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Receives the text from ReteriveData or SaveData in the methods that store it here rather
        /// than in a local. Each such call overwrites it, so after a method returns it reflects
        /// only that call.
        /// </summary>
        string stringResult;
        /// <summary>
        /// Bound as the input value of every p_error_code InputOutput parameter. This class never
        /// assigns it, so it goes out as null. Any code the procedure writes back stays on the
        /// parameter object and is not copied here.
        /// </summary>
        string stringErrorCode;
        /// <summary>
        /// Bound as the input value of every p_error_msg InputOutput parameter, sized 4000. It is
        /// never assigned in this class, so it is sent as null, and the message the procedure
        /// returns is not copied back into it.
        /// </summary>
        string stringErrorMsg;
        /// <summary>
        /// Bound as the input value of every p_error_details InputOutput parameter, sized 4000. It
        /// is never assigned here, so it is sent as null, and the procedure's output stays on the
        /// parameter object.
        /// </summary>
        string stringErrorDetails;
        #endregion Global Declaration
        
        #region Constructor And Destructor
        /// <summary>
        /// Builds the manager and helper once per instance. Every method dereferences both without
        /// a null check, so they must exist before any call.
        /// </summary>
        public clsGSDescription()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsGSDescription()
        {

        }
        #endregion Constructor And Destructor
        
        #region Functions
        /// <summary>
        /// Calls PKSE0104A0.retrieve_data with key pairs ID = stringCurrency_ID and BE_ID =
        /// stringInfo[1], description value BECUR_ID and table value CUSTOMERS, and returns the
        /// text ReteriveData produces. For example, stringCurrency_ID "C7" with stringInfo[1] "B2"
        /// fills slots 1 to 6 with "ID", "C7", "BE_ID", "B2", "BECUR_ID", "CUSTOMERS". On any
        /// status other than "SUCCESS" the method returns null and the reason is in stringStatus
        /// and stringOutputResult.
        /// </summary>
        public string RetrieveCurrencies(string stringCurrency_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // The same generic procedure serves most Retrieve methods in this class. Only the
                // id value, the p_description value and the p_table_name value change between
                // them.
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                // Seven slots: slot 0 is kept for the return value and slots 1 to 6 hold the
                // inputs. The array index, not the order in which the statements run, fixes the
                // sequence handed to ReteriveData.
                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCurrency_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                // The second key comes from stringInfo[1], so stringInfo must hold at least two
                // entries. With fewer, the IndexOutOfRangeException is caught below and the method
                // returns null. A null stringInfo fails the same way with a
                // NullReferenceException.
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "BECUR_ID";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "CUSTOMERS";
                // The function result arrives through this ReturnValue parameter, sized for 255
                // characters. It is created after the inputs but stored in slot 0.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // When ReteriveData returns normally it must assign both out parameters, as C#
                // requires, so stringStatus is defined for the test that follows.
                stringResult = objODBManager.ReteriveData(objOracleParameter,  stringInfo, out stringStatus,out stringOutputResult);
                // The test is an exact, case-sensitive string comparison. "Success" or "SUCCESS "
                // counts as failure, and the method returns null even if stringResult already
                // holds text.
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;

                return stringResult;
            }
            catch (Exception objException)
            {
                // Because Exception takes stringStatus and stringOutputResult as out parameters,
                // it must assign both. That is what lets this path return without setting them
                // directly, and the caller sees a status instead of the exception.
                objCommonFunction.Exception( stringInfo, objException, out stringStatus,out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sends the same retrieve_data request shape as RetrieveCurrencies, but with description
        /// value DEFAULT_EXRATE and table value CURRENCIES, keyed by ID = stringCurrency_ID and
        /// BE_ID = stringInfo[1]. The rate comes back as the text from ReteriveData, not as a
        /// number, so the caller converts it. For "C7" and business id "B2", slots 1 to 6 carry
        /// "ID", "C7", "BE_ID", "B2", "DEFAULT_EXRATE", "CURRENCIES".
        /// </summary>
        public string RetrieveExrates(string stringCurrency_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCurrency_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                // As in every method here, stringInfo[1] is the business id, and a stringInfo
                // shorter than two entries ends in the catch block with a null return.
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // This p_description value is what separates this lookup from
                // RetrieveCurrencyName, which queries the same CURRENCIES table value with NAME.
                objOracleParameter[5].Value = "DEFAULT_EXRATE";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "CURRENCIES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The return parameter is Varchar2 here, so the rate travels as text. The
                // Double-typed variant is PKBL0201A0_GetExratesR1V1.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Only the exact text "SUCCESS" lets stringResult through; any other status yields
                // null.
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;

                return stringResult;
            }
            catch (Exception objException)
            {
                // Exceptions from parameter construction or from ReteriveData end here. The caller
                // gets null plus the status and output array that Exception fills.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Calls get_exrate with p_be_id, p_cur_id and p_date in that order and returns the rate as
        /// text. The date sent is stringDate, converted to an Oracle date.
        /// </summary>
        public string PKBL0201A0_GetExratesR1V1(string stringCurrency_ID, string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Two things can fail here before or during the database call: the date conversion and
            // ReteriveData. Each is checked against "SUCCESS" in turn, so a failure in the first
            // stops the second from running.
            try
            {
                objODBManager._stringCommand = "PKBL0201A0.get_exrate";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                // Four slots: the return value in slot 0 and the three inputs in slots 1 to 3.
                OracleParameter[] objOracleParameter = new OracleParameter[4];

                // The business id is read from stringInfo[1] before anything else. A short
                // stringInfo therefore throws before the date is even converted.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCurrency_ID;
                objOracleParameter[3] = new OracleParameter("p_date", OracleDbType.Date);
                // stringDate is passed as the caller gave it, so
                // ConvertToOracleDate must accept its date format. If the conversion
                // does not report "SUCCESS", the method returns null before any database call,
                // leaving stringOutputResult as the converter set it.
                objOracleParameter[3].Value = objCommonFunction.ConvertToOracleDate(stringDate, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // The ReturnValue parameter is typed Double, unlike the Varchar2 lookups, yet the
                // method still returns the string that ReteriveData produces. It is set up only
                // after the date check passes.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Double, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // Reaching this line means the conversion reported "SUCCESS". The stringStatus and
                // stringOutputResult it produced are now replaced by those of the database call.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A second exact "SUCCESS" check, this time on the database call. Any other status
                // returns null with that call's status.
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;

                return stringResult;
            }
            catch (Exception objException)
            {
                // Exceptions from ConvertToOracleDate, from parameter setup or from ReteriveData
                // all arrive here. The status they leave is whatever Exception assigns.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs retrieve_data with description value NAME and table value CURRENCIES for the given
        /// currency id and the business id in stringInfo[1], and returns the text result. For "C7"
        /// and "B2", slots 1 to 6 carry "ID", "C7", "BE_ID", "B2", "NAME", "CURRENCIES". It differs
        /// from RetrieveExrates only in the p_description value.
        /// </summary>
        public string RetrieveCurrencyName(string stringCurrency_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCurrency_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // NAME here versus DEFAULT_EXRATE in RetrieveExrates is the only difference in the
                // bound values between the two methods.
                objOracleParameter[5].Value = "NAME";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "CURRENCIES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The text from ReteriveData is the method's result on success and is discarded in
                // favour of null on any other status.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;

                return stringResult;
            }
            catch (Exception objException)
            {
                // Any exception, including an index error on stringInfo, ends here with a null
                // return.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        
        /// <summary>
        /// Looks up description value DESCRIPTION in table value PAYMENT_TYPES for the given
        /// payment type id, keyed also by BE_ID = stringInfo[1], and returns the text result. For
        /// payment type "P1" and business id "B2", slots 1 to 6 carry "ID", "P1", "BE_ID", "B2",
        /// "DESCRIPTION", "PAYMENT_TYPES". A non-"SUCCESS" status gives null.
        /// </summary>
        public string RetrievePaymentTypesName(string stringPaymentType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3]; 
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];

                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringPaymentType_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                // stringInfo[1] fills the second key value, so stringInfo needs at least two
                // entries.
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "PAYMENT_TYPES";
               
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // This call assigns stringOutputResult afresh, so the caller receives the
                // manager's array on a normal return.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;

                return stringResult;
            }
            catch (Exception objException)
            {
                // On this path Exception assigns stringOutputResult, replacing whatever it held
                // before.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Looks up description value DESCRIPTION in table value COUNTRIES for the given country
        /// id, with BE_ID = stringInfo[1] as the second key, and returns the text ReteriveData
        /// produces. Country "K1" with business id "B2" binds "ID", "K1", "BE_ID", "B2",
        /// "DESCRIPTION", "COUNTRIES" into slots 1 to 6.
        /// </summary>
        public string RetrieveCountriesName(string stringCountry_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult) 
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCountry_Id;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Only this table value and the id parameter separate this method from the other
                // DESCRIPTION lookups in this class.
                objOracleParameter[6].Value = "COUNTRIES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // A failed status returns null; the status text and output array come from
                // ReteriveData unchanged.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                
                return stringResult;
            }
            catch (Exception objException)
            {
                // An exception anywhere above gives a null result with the status filled by
                // Exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Looks up description value DESCRIPTION in table value CUSTOMER_TYPES for the given
        /// customer type id and the business id in stringInfo[1]. For "T3" and "B2", slots 1 to 6
        /// carry "ID", "T3", "BE_ID", "B2", "DESCRIPTION", "CUSTOMER_TYPES". The text is returned
        /// only when the status is exactly "SUCCESS".
        /// </summary>
        public string RetrieveCustomerTypesName(string stringCustomerType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCustomerType_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value for this lookup; the rest of the request is identical to
                // RetrieveCountriesName.
                objOracleParameter[6].Value = "CUSTOMER_TYPES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // stringResult is the shared field, so its value is also overwritten by the next
                // method that stores into it.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value ZONES for the given zone id under
        /// business id stringInfo[1], returning the text result or null on failure. Zone "Z4" with
        /// "B2" binds "ID", "Z4", "BE_ID", "B2", "DESCRIPTION", "ZONES".
        /// </summary>
        public string RetrieveZonesName(string stringZone_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringZone_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // The table value is the only setting that differs from RetrieveZoneTypesName
                // apart from the id passed in.
                objOracleParameter[6].Value = "ZONES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The null-on-failure rule is the same as in the other lookups: any status but
                // "SUCCESS" discards stringResult.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value ZONE_TYPES for the given zone type
        /// id and business id stringInfo[1]. For "ZT1" and "B2" the six inputs are "ID", "ZT1",
        /// "BE_ID", "B2", "DESCRIPTION", "ZONE_TYPES". The text comes back on "SUCCESS"; otherwise
        /// the result is null.
        /// </summary>
        public string RetrieveZoneTypesName(string stringZoneType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringZoneType_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value distinguishing this lookup from RetrieveZonesName.
                objOracleParameter[6].Value = "ZONE_TYPES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // stringStatus and stringOutputResult pass straight through to the caller from
                // this call.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value DISTRIBUTION_CENTERS for the id
        /// passed as stringWareHouse_ID, together with business id stringInfo[1]. The name and the
        /// table value differ, so the table value is what decides the lookup. "W9" with "B2" sends
        /// "ID", "W9", "BE_ID", "B2", "DESCRIPTION", "DISTRIBUTION_CENTERS".
        /// </summary>
        public string RetrieveWareHouseName(string stringWareHouse_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringWareHouse_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // The table value sent is DISTRIBUTION_CENTERS regardless of the method's name.
                objOracleParameter[6].Value = "DISTRIBUTION_CENTERS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The text result is returned only when this call reports exactly "SUCCESS".
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value NAME in table value CUSTOMERS for the given customer id and
        /// business id stringInfo[1], returning text or null. It uses the same table value as
        /// RetrieveCurrencies but with NAME instead of BECUR_ID. For "CU5" and "B2", slots 1 to 6
        /// carry "ID", "CU5", "BE_ID", "B2", "NAME", "CUSTOMERS".
        /// </summary>
        public string RetrieveCustomer(string stringCustomer_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCustomer_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // NAME rather than DESCRIPTION is sent for this lookup, as also in
                // RetrieveCurrencyName, RetrieveSupplier, RetrieveConsignee,
                // RetrieveServiceProvider and RetrieveProduct.
                objOracleParameter[5].Value = "NAME";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "CUSTOMERS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // On a non-"SUCCESS" status the method returns null, even if stringResult is
                // non-null.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value INVENTORY_QTY_TYPES for the id
        /// passed as stringStockCode_Id and business id stringInfo[1]. For "S2" and "B2", slots 1
        /// to 6 carry "ID", "S2", "BE_ID", "B2", "DESCRIPTION", "INVENTORY_QTY_TYPES". Text comes
        /// back on "SUCCESS", null otherwise.
        /// </summary>
        public string RetrieveStockCode(string stringStockCode_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringStockCode_Id;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // The table value sent, which is what this lookup actually queries.
                objOracleParameter[6].Value = "INVENTORY_QTY_TYPES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The manager's status and output array are returned unchanged to the caller.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value LOCATIONS for the given location
        /// id and business id stringInfo[1]. Location "L1" with "B2" binds "ID", "L1", "BE_ID",
        /// "B2", "DESCRIPTION", "LOCATIONS". Text is returned on "SUCCESS" and null otherwise.
        /// </summary>
        public string RetrieveLocation(string stringLocation_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringLocation_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value for this lookup; RetrieveSalesLocation and RetrieveLoactionCategory
                // send SALES_LOCATIONS and LOCATION_CATEGORY instead.
                objOracleParameter[6].Value = "LOCATIONS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The exact "SUCCESS" test decides between returning the text and returning null.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value UNIT_OF_MEASURES for the given
        /// unit id and business id stringInfo[1]. For "U1" and "B2", slots 1 to 6 carry "ID", "U1",
        /// "BE_ID", "B2", "DESCRIPTION", "UNIT_OF_MEASURES". The result is text on "SUCCESS", else
        /// null.
        /// </summary>
        public string RetrieveUOM(string stringUOM_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringUOM_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value sent for this lookup.
                objOracleParameter[6].Value = "UNIT_OF_MEASURES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // Like the other lookups, this method does not call DisposeConnection; connection
                // handling is left to objODBManager.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value SALES_LOCATIONS for the given
        /// sales location id and business id stringInfo[1]. "SL2" with "B2" binds "ID", "SL2",
        /// "BE_ID", "B2", "DESCRIPTION", "SALES_LOCATIONS". Text is returned on "SUCCESS", null
        /// otherwise.
        /// </summary>
        public string RetrieveSalesLocation(string stringSalesLoc_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringSalesLoc_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value that separates this from RetrieveLocation.
                objOracleParameter[6].Value = "SALES_LOCATIONS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // Status and output array pass through unchanged; the text result is kept only on
                // exact "SUCCESS".
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value NAME in table value SUPPLIERS for the given supplier id and
        /// business id stringInfo[1]. For "SP1" and "B2", slots 1 to 6 carry "ID", "SP1", "BE_ID",
        /// "B2", "NAME", "SUPPLIERS". The text comes back on "SUCCESS" and null otherwise.
        /// </summary>
        public string RetrieveSupplier(string stringSupplier_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringSupplier_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "NAME";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value for this lookup; RetrievesupplierType sends SUPPLIER_TYPES with
                // DESCRIPTION instead.
                objOracleParameter[6].Value = "SUPPLIERS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // A failed status discards stringResult and returns null.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value NAME in table value OWNERS for the id passed as
        /// stringConsignee_Id and business id stringInfo[1]. The table value, not the method name,
        /// decides what is queried. "O3" with "B2" binds "ID", "O3", "BE_ID", "B2", "NAME",
        /// "OWNERS".
        /// </summary>
        public string RetrieveConsignee(string stringConsignee_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringConsignee_Id;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "NAME";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // The table value sent is OWNERS.
                objOracleParameter[6].Value = "OWNERS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // Text on exact "SUCCESS", null otherwise; status and output array come from this
                // call.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value NAME in table value SERVICE_PROVIDERS for the given provider
        /// id and business id stringInfo[1]. For "V6" and "B2", slots 1 to 6 carry "ID", "V6",
        /// "BE_ID", "B2", "NAME", "SERVICE_PROVIDERS". The text is returned only when the status is
        /// exactly "SUCCESS".
        /// </summary>
        public string RetrieveServiceProvider(string stringServiceProvider_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringServiceProvider_Id;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "NAME";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value for this lookup; RetrieveServicePoint sends SERVICE_POINTS with
                // DESCRIPTION.
                objOracleParameter[6].Value = "SERVICE_PROVIDERS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The returned string is the text ReteriveData produced, or null when the status
                // differs from "SUCCESS".
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value SERVICE_POINTS for the given
        /// service point id and business id stringInfo[1]. "SP9" with "B2" binds "ID", "SP9",
        /// "BE_ID", "B2", "DESCRIPTION", "SERVICE_POINTS". Text comes back on "SUCCESS", null
        /// otherwise.
        /// </summary>
        public string RetrieveServicePoint(string stringServicePoint_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringServicePoint_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value sent for this lookup.
                objOracleParameter[6].Value = "SERVICE_POINTS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The status test that follows is the only gate between this text and the caller.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value PACKING_FORMATS for the given
        /// packing format id and business id stringInfo[1]. For "PF1" and "B2", slots 1 to 6 carry
        /// "ID", "PF1", "BE_ID", "B2", "DESCRIPTION", "PACKING_FORMATS". The text is returned on
        /// "SUCCESS" and null otherwise.
        /// </summary>
        public string RetrievePackingFormat(string stringPackingFormat_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];

                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringPackingFormat_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value for this lookup.
                objOracleParameter[6].Value = "PACKING_FORMATS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // Status, output array and text all come from this call; a non-"SUCCESS" status
                // yields null.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;

                return stringResult;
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

        /// <summary>
        /// Looks up description value NAME in table value ITEMS for the given product id and
        /// business id stringInfo[1], so the product lookup queries the ITEMS table value. For "I8"
        /// and "B2", slots 1 to 6 carry "ID", "I8", "BE_ID", "B2", "NAME", "ITEMS".
        /// </summary>
        public string RetrieveProduct(string stringProduct_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringProduct_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "NAME";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value sent: ITEMS, while RetrieveProductType sends PRODUCT_TYPES.
                objOracleParameter[6].Value = "ITEMS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The text result survives only an exact "SUCCESS" status.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value PRODUCT_TYPES for the given
        /// product type id and business id stringInfo[1]. "PT2" with "B2" binds "ID", "PT2",
        /// "BE_ID", "B2", "DESCRIPTION", "PRODUCT_TYPES". Text on "SUCCESS", null otherwise.
        /// </summary>
        public string RetrieveProductType(string stringProductType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringProductType_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value for this lookup.
                objOracleParameter[6].Value = "PRODUCT_TYPES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // Status and output array flow straight back to the caller from here.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value LOCATION_CATEGORY for the given
        /// category id and business id stringInfo[1]. For "LC1" and "B2", slots 1 to 6 carry "ID",
        /// "LC1", "BE_ID", "B2", "DESCRIPTION", "LOCATION_CATEGORY". The text is returned only on
        /// exact "SUCCESS".
        /// </summary>
        public string RetrieveLoactionCategory(string stringLocationCtgy_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringLocationCtgy_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value sent; it is singular, unlike most other table values in this class.
                objOracleParameter[6].Value = "LOCATION_CATEGORY";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // A non-"SUCCESS" status makes the method return null.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value REVISIONS for the given revision
        /// id and business id stringInfo[1]. "R5" with "B2" binds "ID", "R5", "BE_ID", "B2",
        /// "DESCRIPTION", "REVISIONS". Text on "SUCCESS", null otherwise.
        /// </summary>
        public string RetrieveRevision(string stringRevision_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringRevision_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value for this lookup.
                objOracleParameter[6].Value = "REVISIONS";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // The result text is kept only if the status equals "SUCCESS" exactly.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Looks up description value DESCRIPTION in table value SUPPLIER_TYPES for the given
        /// supplier type id and business id stringInfo[1]. For "ST4" and "B2", slots 1 to 6 carry
        /// "ID", "ST4", "BE_ID", "B2", "DESCRIPTION", "SUPPLIER_TYPES". The text is returned on
        /// "SUCCESS" and null otherwise.
        /// </summary>
        public string RetrievesupplierType(string stringSupplierType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKSE0104A0.retrieve_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                OracleParameter[] objOracleParameter = new OracleParameter[7];
                objOracleParameter[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objOracleParameter[1].Value = "ID";
                objOracleParameter[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringSupplierType_ID;
                objOracleParameter[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "BE_ID";
                objOracleParameter[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[1];
                objOracleParameter[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "DESCRIPTION";
                objOracleParameter[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Table value for this lookup.
                objOracleParameter[6].Value = "SUPPLIER_TYPES";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // This is the last method using retrieve_data; the methods below call
                // procedure-specific commands.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;
                return stringResult;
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

        /// <summary>
        /// Calls PKLO0507A0.validate_wh_lot_grn with the business id and a lot number and returns
        /// the function's text result from ReteriveData, or null on a non-"SUCCESS" status. Unlike
        /// the retrieve_data lookups, it also sends an InputOutput p_error_msg. The text the
        /// procedure writes into that parameter is not returned to the caller.
        /// </summary>
        public string RetrieveWareHouseLotGrn(string stringLotID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKLO0507A0.validate_wh_lot_grn";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                // Four slots: the return value in slot 0, then p_be_id, p_lot_no and p_error_msg.
                OracleParameter[] objOracleParameter = new OracleParameter[4];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringLotID;
                // InputOutput with room for 4000 characters. Its input is the stringErrorMsg
                // field, which is null here.
                objOracleParameter[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[3].Value = stringErrorMsg;
                // The function result, sized for 255 characters, is the value the caller receives
                // on success.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                // This validation goes through ReteriveData, while the later validation methods go
                // through SaveData.
                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    objOracleParameter = null;

                return stringResult;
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

        /// <summary>
        /// Calls PLO0901A9.get_master_data with the business id and seven values that act as both
        /// input and output. On "SUCCESS" it copies the procedure's versions back into the caller's
        /// ref strings and returns the function text. For example, stringLocation "L1" is sent in
        /// p_location, and after the call stringLocation holds whatever text p_location carries. On
        /// failure the ref strings are left as the caller passed them, and the method returns null.
        /// </summary>
        public string RetrieveMasterData(ref string stringLocation, ref string stringCountry, ref string stringBrand, ref string stringProduct, ref string stringShape, ref string stringBroker, ref string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PLO0901A9.get_master_data";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                // Ten slots: the return value in 0, p_be_id in 1, the seven ref values in 2 to 8,
                // and p_error_msg in 9.
                OracleParameter[] objOracleParameter = new OracleParameter[10];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_location", OracleDbType.Varchar2);
                // InputOutput is what lets the procedure replace the caller's value; the same is
                // set on each of the seven ref slots.
                objOracleParameter[2].Direction = ParameterDirection.InputOutput;
                objOracleParameter[2].Value = stringLocation;
                objOracleParameter[3] = new OracleParameter("p_country", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[3].Value = stringCountry;
                objOracleParameter[4] = new OracleParameter("p_brand", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringBrand;
                objOracleParameter[5] = new OracleParameter("p_product", OracleDbType.Varchar2);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringProduct;
                objOracleParameter[6] = new OracleParameter("p_shape", OracleDbType.Varchar2);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringShape;
                objOracleParameter[7] = new OracleParameter("p_broker", OracleDbType.Varchar2);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringBroker;
                objOracleParameter[8] = new OracleParameter("p_customer", OracleDbType.Varchar2);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringCustomer;
                // The only error parameter this procedure takes; it is sized 4000 and goes out as
                // null.
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The ref strings are updated only on this success branch, so a failed call leaves
                // them untouched.
                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    // Copies run in slot order 2 to 8, each as plain ToString text with no
                    // filtering. If one Value is null, the NullReferenceException arrives in the
                    // catch after the earlier ref strings have already changed, and the method
                    // returns null.
                    stringLocation = objOracleParameter[2].Value.ToString();
                    stringCountry = objOracleParameter[3].Value.ToString();
                    stringBrand = objOracleParameter[4].Value.ToString();
                    stringProduct = objOracleParameter[5].Value.ToString();
                    stringShape = objOracleParameter[6].Value.ToString();
                    stringBroker = objOracleParameter[7].Value.ToString();
                    stringCustomer = objOracleParameter[8].Value.ToString();
                    objOracleParameter = null;
                }

                return stringResult;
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

        /// <summary>
        /// Calls PLO0901A9.get_master_data_1 with the business id and four InputOutput values taken
        /// from stringValues. On "SUCCESS" it writes the procedure's values back into the same
        /// array elements. stringValues must hold at least four entries: index 0 is location, 1
        /// product type, 2 broker and 3 business name. With an array of three, reading
        /// stringValues[3] throws, and the method returns null through the catch.
        /// </summary>
        public string RetrieveMasterData1(ref string[] stringValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PLO0901A9.get_master_data_1";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                // Seven slots: the return value in 0, p_be_id in 1, the four stringValues entries
                // in 2 to 5, and p_error_msg in 6.
                OracleParameter[] objOracleParameter = new OracleParameter[7];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_location", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.InputOutput;
                // Array index 0 maps to slot 2; each later index maps to the next slot, so
                // stringValues[k] goes to slot k + 2.
                objOracleParameter[2].Value = stringValues[0];
                objOracleParameter[3] = new OracleParameter("p_product_type", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[3].Value = stringValues[1];
                objOracleParameter[4] = new OracleParameter("p_broker", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringValues[2];
                objOracleParameter[5] = new OracleParameter("p_business_name", OracleDbType.Varchar2);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringValues[3];
                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The elements of stringValues change only when the status is "SUCCESS".
                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    // Written back in place in the caller's array; slot k + 2 returns to index k.
                    // A null Value here throws after earlier elements have already been updated.
                    stringValues[0] = objOracleParameter[2].Value.ToString();
                    stringValues[1] = objOracleParameter[3].Value.ToString();
                    stringValues[2] = objOracleParameter[4].Value.ToString();
                    stringValues[3] = objOracleParameter[5].Value.ToString();
                    objOracleParameter = null;
                }

                return stringResult;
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

        /// <summary>
        /// Calls PLO0901A9.get_master_data_2 with the business id and three InputOutput values from
        /// stringValues: index 0 location, 1 product type, 2 brand. On "SUCCESS" it writes the
        /// returned values back into those three elements and returns the function text. The array
        /// needs at least three entries; any element past index 2 is neither sent nor changed.
        /// </summary>
        public string RetrieveMasterData2(ref string[] stringValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PLO0901A9.get_master_data_2";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                // Six slots: the return value in 0, p_be_id in 1, stringValues[0..2] in 2 to 4,
                // and p_error_msg in 5.
                OracleParameter[] objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_location", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.InputOutput;
                objOracleParameter[2].Value = stringValues[0];
                objOracleParameter[3] = new OracleParameter("p_product_type", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[3].Value = stringValues[1];
                objOracleParameter[4] = new OracleParameter("p_brand", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringValues[2];
                objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    // Same in-place copy as in RetrieveMasterData1, minus the business name, using
                    // slots 2 to 4.
                    stringValues[0] = objOracleParameter[2].Value.ToString();
                    stringValues[1] = objOracleParameter[3].Value.ToString();
                    stringValues[2] = objOracleParameter[4].Value.ToString();
                    objOracleParameter = null;
                }

                return stringResult;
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

        /// <summary>
        /// Calls PKBL0201A0.get_exrate_2 with the business id, a type, an id, a currency id and a
        /// DateTime, and returns the rate text from ReteriveData. Unlike PKBL0201A0_GetExratesR1V1,
        /// the date arrives as a DateTime and is bound directly, so no string conversion step can
        /// fail before the call. On any status but "SUCCESS" it returns null.
        /// </summary>
        public string PKBL0201A0_GetExrates_2R1V1(string stringType, string stringID,string stringCurrency_ID, DateTime objDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager._stringCommand = "PKBL0201A0.get_exrate_2";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                // Six slots: the return value in 0 and the five inputs in 1 to 5.
                OracleParameter[] objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringType;
                objOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringID;
                objOracleParameter[4] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringCurrency_ID;
                objOracleParameter[5] = new OracleParameter("p_date", OracleDbType.Date);
                // The DateTime is bound as an Oracle Date as given, with no format step.
                objOracleParameter[5].Value = objDate;                
                // Typed Double, like the return of PKBL0201A0_GetExratesR1V1; the value still
                // reaches the caller as the string from ReteriveData.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Double, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The result is returned only when the status is exactly "SUCCESS".
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;
                

                return stringResult;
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

        /// <summary>
        /// Calls PKBL0201A0.get_single_exrate for a source and target currency on a date, plus a
        /// type, id and tax currency. It hands back the function result both as text and parsed
        /// into doubleExrate, and the p_buy_rate output parsed into doubleTaxExrate. For example,
        /// if the return value renders as "1.25" and p_buy_rate as "0.8", then doubleExrate is 1.25
        /// and doubleTaxExrate is 0.8 under a culture that uses '.' as the decimal mark.
        /// </summary>
        public string PKBL0201A0_GetSingleExratesR1V1(string stringFromCur, string stringToCur, DateTime objTransDate, string stringType, string stringID, string stringTaxCurrency, string[] stringInfo, out double doubleExrate, out double doubleTaxExrate, out string stringStatus, out string[] stringOutputResult)
        {
            // Both doubles are set to 0 before the try so they are assigned on every path,
            // including the null returns and the catch. A failed call therefore reports 0 for
            // both.
            doubleExrate = 0;
            doubleTaxExrate = 0;
            try
            {
                objODBManager._stringCommand = "PKBL0201A0.get_single_exrate";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type

                // Nine slots: the return value in 0, seven inputs in 1 to 7, and the p_buy_rate
                // output in 8.
                OracleParameter[] objOracleParameter = new OracleParameter[9];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringFromCur;
                objOracleParameter[3] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2);
                // The target currency travels under the name p_becur_id_1 and the source under
                // p_cur_id.
                objOracleParameter[3].Value = stringToCur;
                objOracleParameter[4] = new OracleParameter("p_date", OracleDbType.Date);
                objOracleParameter[4].Value = objTransDate;
                objOracleParameter[5] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringType;
                objOracleParameter[6] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringID;
                objOracleParameter[7] = new OracleParameter("p_tax_cur", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringTaxCurrency;
                // Output direction: the 0 assigned as its value is not what the caller gets. After
                // the call the slot carries the procedure's value, which is parsed below.
                objOracleParameter[8] = new OracleParameter("p_buy_rate", OracleDbType.Double, 255);
                objOracleParameter[8].Direction = ParameterDirection.Output;
                objOracleParameter[8].Value = doubleTaxExrate;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Double, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter

                stringResult = objODBManager.ReteriveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the method returns before parsing, so both doubles stay 0.
                if (stringStatus != "SUCCESS")
                    return null;

                
                // Double.TryParse with no culture argument uses the current thread culture. When
                // the text does not parse, as with the word "null" or with "1,25" under a '.'
                // culture, it sets the out value to 0 and does not throw.
                Double.TryParse( objOracleParameter[0].Value.ToString(), out doubleExrate);
                // The tax rate is read from output slot 8 after the call; it gets the same
                // culture-dependent parsing and the same 0 on failure.
                Double.TryParse( objOracleParameter[8].Value.ToString(), out doubleTaxExrate);
                objOracleParameter = null;

                return stringResult;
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

        /// <summary>
        /// Calls PLO0901A7.get_order_contract with the business id and a quotation id, through
        /// SaveData rather than ReteriveData, and returns SaveData's text. It sends three
        /// InputOutput error parameters (code, message, details). Their returned values are not
        /// passed back to the caller. The connection is released in finally whatever the outcome.
        /// </summary>
        public string PLO0901A7_GetOrderContractR1V1(string stringQtnID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A7.get_order_contract";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Six slots: the return value in 0, the two inputs in 1 and 2, and the three error
                // parameters in 3 to 5.
                objOracleParameter = new OracleParameter[6];

                // Input parameters here are given an explicit size of 950 characters; most other
                // inputs in this class set no size.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];


                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2,950);
                objOracleParameter[2].Direction = ParameterDirection.Input; 
                objOracleParameter[2].Value = stringQtnID;                

                // Error code parameter sized 100, with the error message and details at 4000 each;
                // the same three sizes recur in the validation methods below.
                objOracleParameter[3] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[3].Value = stringErrorCode;

                objOracleParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorMsg;

                objOracleParameter[5] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorDetails;


                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // The result goes into a local rather than the shared stringResult field, so this
                // method leaves that field unchanged.
                string stringRes = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Returning here still runs the finally block, so the connection is disposed on
                // failure as well.
                if (stringStatus != "SUCCESS")
                    return null;


                return stringRes;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The finally block runs after the return value is fixed, on success, on the null
                // return and after the catch alike.
                objOracleParameter = null;
                // DisposeConnection receives stringInfo, the same context the call itself used.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0901A7.get_quotation_validation with the business id, customer, country,
        /// country location, product type, a date range, and the quotation and quotation service
        /// ids. It returns SaveData's text, or null on a non-"SUCCESS" status. Both DateTime values
        /// are bound directly as Oracle Dates. The three error parameters go out as null and are
        /// not read back. The connection is disposed in finally.
        /// </summary>
        public string PLO0901A7_ValidateQtnR1V1(string stringQtnID,string stringQtnSerID,string stringCustomer,string stringCountry,string stringCountryLoc,string stringPdtType,DateTime objFromDate,DateTime objToDate,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A7.get_quotation_validation";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Thirteen slots: the return value in 0, nine inputs in 1 to 9, and the error
                // code, message and details in 10 to 12.
                objOracleParameter = new OracleParameter[13];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringCustomer;

                objOracleParameter[3] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringCountry;

                objOracleParameter[4] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringCountryLoc;

                objOracleParameter[5] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                objOracleParameter[5].Value = stringPdtType;

                // Dates are bound as DateTime with the default input direction.
                objOracleParameter[6] = new OracleParameter("p_from_date", OracleDbType.Date);
                objOracleParameter[6].Value = objFromDate;

                objOracleParameter[7] = new OracleParameter("p_to_date", OracleDbType.Date);
                objOracleParameter[7].Value = objToDate;

                objOracleParameter[8] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOracleParameter[8].Direction = ParameterDirection.Input;
                objOracleParameter[8].Value = stringQtnID;


                objOracleParameter[9] = new OracleParameter("p_qtnser_id", OracleDbType.Varchar2);
                objOracleParameter[9].Direction = ParameterDirection.Input;
                objOracleParameter[9].Value = stringQtnSerID;

                objOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorCode;

                objOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorMsg;

                objOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorDetails;


                // The return value is sized 950 here rather than 255, so a longer validation
                // message fits.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // Stored in a local, so the shared stringResult field is not touched by this
                // method.
                string stringRes = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringRes;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0901A6.get_invoice_qty_validation with the business id, a work order id and a
        /// work order service id. It returns SaveData's text and, on success, the function's
        /// numeric result in doubleResult. doubleResult is 0 whenever the call fails, throws, or
        /// the returned value's text is "null" or does not parse. The connection is disposed in
        /// finally.
        /// </summary>
        public string PLO0901A6_ValidateInvQtyR1V1(string stringWOID, string stringWOSerID, string[] stringInfo, out double doubleResult, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so every exit path leaves doubleResult assigned; 0 is the value
            // reported on any failure.
            doubleResult = 0;
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A6.get_invoice_qty_validation";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Five slots: the return value in 0, three inputs in 1 to 3, and p_error_msg in 4.
                objOracleParameter = new OracleParameter[5];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringWOID;

                objOracleParameter[3] = new OracleParameter("p_wosvc_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringWOSerID;                

                objOracleParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorMsg;


                // The function result is typed Double; it is read back from this slot after the
                // call rather than taken from SaveData's text.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Double, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                string stringRes = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The text "null" is skipped, leaving doubleResult at 0. Otherwise TryParse uses
                // the current culture and yields 0 on unparseable text, so "12.5" becomes 12.5
                // under a '.' culture.
                if(objOracleParameter[0].Value.ToString() != "null")
                    Double.TryParse(objOracleParameter[0].Value.ToString(), out doubleResult);

                return stringRes;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0901A6.get_ap_invoice_qty_validation with the business id, a work order id, an
        /// item id and an item detail id. It returns SaveData's text and puts the function's
        /// numeric result in doubleResult when the call succeeds. doubleResult stays 0 on failure,
        /// on an exception, on the text "null" or on unparseable text. The connection is disposed
        /// in finally.
        /// </summary>
        public string PLO0901A6_ValidateAPInvQtyR1V1(string stringWOID, string stringWOItemID, string stringWOItemDetailID, string[] stringInfo, out double doubleResult, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned up front so the out parameter holds 0 on every early exit.
            doubleResult = 0;
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A6.get_ap_invoice_qty_validation";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Six slots: the return value in 0, four inputs in 1 to 4 (the two item ids go out
                // as p_trans_id_1 and p_trans_id_2), and p_error_msg in 5.
                objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringWOID;

                objOracleParameter[3] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringWOItemID;

                objOracleParameter[4] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringWOItemDetailID;                

                objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;


                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Double, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                string stringRes = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The same "null" filter and culture-dependent parse as in
                // PLO0901A6_ValidateInvQtyR1V1.
                if (objOracleParameter[0].Value.ToString() != "null")
                    Double.TryParse(objOracleParameter[0].Value.ToString(), out doubleResult);

                return stringRes;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0901A7.get_lot_no_dup_validataion with the business id and a lot number, and
        /// returns SaveData's text, or null on a non-"SUCCESS" status. The procedure name is used
        /// exactly as spelled in the command text. The three error parameters go out as null, and
        /// the connection is disposed in finally.
        /// </summary>
        public string PLO0901A7_ValidateDuplicateLotNoR1V1(string stringLotNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A7.get_lot_no_dup_validataion";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Six slots: the return value in 0, two inputs in 1 and 2, and the error code,
                // message and details in 3 to 5.
                objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringLotNo;

                objOracleParameter[3] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[3].Value = stringErrorCode;

                objOracleParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorMsg;

                objOracleParameter[5] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorDetails;


                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // Unlike the neighbouring SaveData callers, this one stores into the shared
                // stringResult field.
                stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0101A1.validate_job_order_number with the business id and an order number, and
        /// returns SaveData's text, or null on failure. It sends only the error message parameter,
        /// not the code or details. The connection is disposed in finally.
        /// </summary>
        public string PLO0101A1_ValidateJobOrderNoR1V1(string stringOrderNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0101A1.validate_job_order_number";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Four slots: the return value in 0, two inputs in 1 and 2, and p_error_msg in 3.
                objOracleParameter = new OracleParameter[4];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_order_no", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringOrderNo;               

                objOracleParameter[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[3].Value = stringErrorMsg;


                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // The text from SaveData is the result; nothing is read from the error parameter
                // afterwards.
                stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0401A1.validate_out_job_order_number with the business id and an order number,
        /// and returns SaveData's text, or null on failure. Unlike
        /// PLO0101A1_ValidateJobOrderNoR1V1, it sends all three error parameters. The connection is
        /// disposed in finally.
        /// </summary>
        public string PLO0401A1_ValidateOutJobOrderNoR1V1(string stringOrderNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0401A1.validate_out_job_order_number";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Six slots: the return value in 0, two inputs in 1 and 2, and the three error
                // parameters in 3 to 5.
                objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_order_no", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringOrderNo;

                objOracleParameter[3] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                objOracleParameter[3].Value = stringErrorCode;

                objOracleParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorMsg;

                objOracleParameter[5] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // The status test that follows decides between this text and null.
                stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0901A11.validate_airway_bill_no with the business id, a transaction id, an
        /// airway bill number and a type, and returns SaveData's text, or null on a non-"SUCCESS"
        /// status. The three error parameters go out as null and are not read back. The connection
        /// is disposed in finally.
        /// </summary>
        public string PLO0901A11_ValidateAirwayBillNoR1V1(string stringID, string stringAirwayNo, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A11.validate_airway_bill_no";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Eight slots: the return value in 0, four inputs in 1 to 4, and the error code,
                // message and details in 5 to 7.
                objOracleParameter = new OracleParameter[8];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("p_airway_no", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringAirwayNo;

                objOracleParameter[4] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringType;

                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // Stored in the shared stringResult field, then returned only on "SUCCESS".
                stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0901A11.validate_house_airway_bill_no with the same shape as
        /// PLO0901A11_ValidateAirwayBillNoR1V1. The bill number goes out as p_house_airway_no
        /// instead of p_airway_no. It returns SaveData's text, or null on failure, and disposes the
        /// connection in finally.
        /// </summary>
        public string PLO0901A11_ValidateHouseAirwayBillNoR1V1(string stringID, string stringHouseAirwayNo, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A11.validate_house_airway_bill_no";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Eight slots laid out exactly as in the airway bill validation above.
                objOracleParameter = new OracleParameter[8];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("p_house_airway_no", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringHouseAirwayNo;

                objOracleParameter[4] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringType;

                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // A non-"SUCCESS" status returns null; the finally block still disposes the
                // connection.
                stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0901A4.validate_product_barcode with the business id and a barcode, and returns
        /// the DataSet that GetDataAdapter builds, which includes the rows of the p_sup_product
        /// cursor. It returns null on a non-"SUCCESS" status or an exception, so callers must check
        /// for null before reading tables. This method does not call DisposeConnection.
        /// </summary>
        public DataSet PLO0901A4_ValidateProductBarcodeR1V1(string stringBarcode, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            OracleParameter[] objOracleParameter;
            // The empty DataSet created here is replaced by GetDataAdapter's result on the normal
            // path; on failure the method returns null rather than this instance.
            DataSet objDataSet = new DataSet();
            try
            {

                objODBManager._stringCommand = "PLO0901A4.validate_product_barcode";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Seven slots: the return value in 0, two inputs in 1 and 2, the cursor output in
                // 3, and the three error parameters in 4 to 6.
                objOracleParameter = new OracleParameter[7];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringBarcode;

                // A RefCursor output; its rows reach the caller through the DataSet, not through
                // this parameter's Value.
                objOracleParameter[3] = new OracleParameter("p_sup_product", OracleDbType.RefCursor,950);
                objOracleParameter[3].Direction = ParameterDirection.Output;
                                
                objOracleParameter[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorCode;

                objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;

                objOracleParameter[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorDetails;                

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // GetDataAdapter runs the command and fills the DataSet; it assigns both out
                // parameters when it returns normally.
                objDataSet = objODBManager.GetDataAdapter( objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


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
                
            }
        }

        /// <summary>
        /// Calls PLO0901A4.get_district_by_zipcode with the business id and an id, and copies six
        /// output values into stringData. Index 0 is the district, 1 its description, 2 a country
        /// id, 3 the country description, 4 a country location id and 5 its description. On success
        /// it returns stringStatus, which is then "SUCCESS", rather than a database result; on
        /// failure it returns null. stringData always comes back as a six-slot array, with null in
        /// any slot whose value was missing.
        /// </summary>
        public string PLO0901A4_GetDistrictByZipcodeR1V1(string stringID, string[] stringInfo, out string[] stringData, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated before the try so the out array exists on every path. Its slots stay null
            // unless the success branch fills them.
            stringData = new string[6];
            try
            {

                // Only the command text is set in this method; the command type is whatever
                // objODBManager currently holds.
                objODBManager._stringCommand = "PLO0901A4.get_district_by_zipcode";//Specifing the command text


                // Eleven slots with no return-value parameter: inputs start at slot 0, the six
                // outputs sit in 2 to 7, and the error parameters in 8 to 10.
                OracleParameter[] objOracleParameter = new OracleParameter[11];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringID;

                // InputOutput with no initial value assigned and room for 950 characters; the same
                // applies to slots 3 to 7.
                objOracleParameter[2] = new OracleParameter("p_district", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.InputOutput;                

                objOracleParameter[3] = new OracleParameter("p_district_desc", OracleDbType.Varchar2, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;                

                objOracleParameter[4] = new OracleParameter("p_becty_id", OracleDbType.Varchar2,950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;                

                objOracleParameter[5] = new OracleParameter("p_country_desc", OracleDbType.Varchar2, 950);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;                

                objOracleParameter[6] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2, 950);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;                

                objOracleParameter[7] = new OracleParameter("p_country_loc_desc", OracleDbType.Varchar2, 950);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;         

                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;

                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;                

                // SaveData's returned text is not kept; only the status and the output parameters
                // matter to this method.
                objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    // Two guards per slot: a null Value and a Value whose text is "null" both
                    // leave the stringData slot null. For example, a district rendered as "D1"
                    // lands in stringData[0], while one rendered as "null" leaves stringData[0]
                    // null.
                    if (objOracleParameter[2].Value != null)
                        if(objOracleParameter[2].Value.ToString() != "null")
                             stringData[0] = objOracleParameter[2].Value.ToString();
                    // Slot 3 maps to stringData[1]; each output slot n goes to stringData[n - 2].
                    if (objOracleParameter[3].Value != null)
                        if (objOracleParameter[3].Value.ToString() != "null")
                            stringData[1] = objOracleParameter[3].Value.ToString();
                    if (objOracleParameter[4].Value != null)
                        if (objOracleParameter[4].Value.ToString() != "null")
                            stringData[2] = objOracleParameter[4].Value.ToString();
                    if (objOracleParameter[5].Value != null)
                        if (objOracleParameter[5].Value.ToString() != "null")
                            stringData[3] = objOracleParameter[5].Value.ToString();
                    if (objOracleParameter[6].Value != null)
                        if (objOracleParameter[6].Value.ToString() != "null")
                            stringData[4] = objOracleParameter[6].Value.ToString();
                    if (objOracleParameter[7].Value != null)
                        if (objOracleParameter[7].Value.ToString() != "null")
                            stringData[5] = objOracleParameter[7].Value.ToString();
                }
                


                // On success the caller receives the status string itself, so a non-null return
                // here means "SUCCESS", not a district value.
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
                
            }
        }

        /// <summary>
        /// Calls PKLO0903A0.get_ap_invoice_validation with the business id, an id and a type, and
        /// returns SaveData's text, or null on a non-"SUCCESS" status. The three error parameters
        /// are sent as null and not read back. The connection is disposed in finally.
        /// </summary>
        public string PKLO0903A0_APInvoiceValidationR1V1(string stringID, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PKLO0903A0.get_ap_invoice_validation";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Seven slots: the return value in 0, three inputs in 1 to 3, and the error code,
                // message and details in 4 to 6.
                objOracleParameter = new OracleParameter[7];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringType;

                objOracleParameter[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorCode;

                objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;

                objOracleParameter[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorDetails;                

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // Stored in the shared stringResult field and returned only on exact "SUCCESS".
                stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PKLO0903A0.get_po_ref_no_validation with the business id, a sales order id and a
        /// purchase order number, and returns SaveData's text, or null on failure.
        /// PKLO0903A0_PORefNoValidationR1V21 calls the same procedure name with an extra customer
        /// argument. The connection is disposed in finally.
        /// </summary>
        public string PKLO0903A0_PORefNoValidationR1V1(string stringSOID, string stringPONumber, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PKLO0903A0.get_po_ref_no_validation";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Seven slots: the return value in 0, three inputs in 1 to 3, and the three error
                // parameters in 4 to 6.
                objOracleParameter = new OracleParameter[7];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_so_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringSOID;

                objOracleParameter[3] = new OracleParameter("p_po_no", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringPONumber;               

                objOracleParameter[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorCode;

                objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;

                objOracleParameter[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // A non-"SUCCESS" status returns null; finally still disposes the connection.
                stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PLO0501B5.get_po_unit_price with the business id, a supplier id and a product id,
        /// and places the p_unit_price output into stringDatas[0] as text. It returns SaveData's
        /// text, or null on failure. stringDatas always has two slots, and index 0 stays null when
        /// the price text is "null" or the call fails. The connection is disposed in finally.
        /// </summary>
        public string PLO0501B5_GetPOUnitPriceR1V1(string stringSupplier, string stringProduct, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // Both out arrays exist before the try, so even the catch path hands the caller a
            // two-slot stringDatas.
            stringDatas = new string[2];
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PLO0501B5.get_po_unit_price";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Five slots with no return-value parameter: the three inputs fill slots 0 to 2,
                // the price output is slot 3, and p_error_msg is slot 4.
                OracleParameter[] objOracleParameter = new OracleParameter[5];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Direction = ParameterDirection.Input;
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_sup_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringSupplier;

                objOracleParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringProduct;               

                // A Decimal output; after the call its Value is turned into text, not into a
                // number.
                objOracleParameter[3] = new OracleParameter("p_unit_price", OracleDbType.Decimal);
                objOracleParameter[3].Direction = ParameterDirection.Output;
                objOracleParameter[3].Value = null;

                objOracleParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorMsg;

                // The local stringRes keeps the shared stringResult field untouched.
                string stringRes = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                else if (stringStatus == "SUCCESS")
                {
                    // The word "null" maps to a C# null, so the caller can tell a missing price
                    // from a price such as "12.50". Any other text is copied as is.
                    stringDatas[0] = objOracleParameter[3].Value.ToString() == "null" ? null : objOracleParameter[3].Value.ToString();
                }
                return stringRes;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Disposal here covers the success, failure and exception paths alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls the same PKLO0903A0.get_po_ref_no_validation procedure as
        /// PKLO0903A0_PORefNoValidationR1V1, adding a customer id as p_becus_id, so the two methods
        /// send different parameter lists to it. It returns SaveData's text, or null on a
        /// non-"SUCCESS" status. The connection is disposed in finally.
        /// </summary>
        public string PKLO0903A0_PORefNoValidationR1V21(string stringSOID, string stringPONumber,string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            try
            {

                objODBManager._stringCommand = "PKLO0903A0.get_po_ref_no_validation";//Specifing the command text
                objODBManager._objCommandType = CommandType.StoredProcedure;//Specifing the command type


                // Eight slots: the return value in 0, four inputs in 1 to 4, and the error code,
                // message and details in 5 to 7.
                objOracleParameter = new OracleParameter[8];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_so_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringSOID;

                objOracleParameter[3] = new OracleParameter("p_po_no", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringPONumber;

                // The added customer argument sits between the purchase order number and the error
                // parameters; the order of the slots fixes that position.
                objOracleParameter[4] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringCustomer;

                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);//Create a parameter for specifing the return value
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;//Specifing the type of direction of the parameter        



                // Stored in the shared stringResult field and returned only on exact "SUCCESS".
                stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                return stringResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objOracleParameter = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion Functions
    }
}
