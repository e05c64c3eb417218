/*
 * Checks whether a code exists in one of many reference tables for a business unit and, if it
 * does, returns one column of the matching row. Every public method follows one recipe. It points
 * the shared database manager at the same stored function, then fills an OracleParameter array.
 * Slot 0 is the return value, the next slots are key column names each followed by its value, and
 * the last two are the column to return and the table name. It passes that array, with the
 * caller's stringInfo, to ValidationSaveData. Arrays have 5 slots for one key pair, 7 for two and
 * 9 for three, and all column and table names are literals, so the caller supplies only the codes
 * and stringInfo. The manager and the stringResult field are the only state kept between calls.
 * Each method sets the command again before using them, so calls may come in any order but not at
 * the same time on one instance.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Validation
{
    /// <summary>
    /// Each method runs the stored function PKSE0104A1.Validate_fk against one lookup table. It
    /// sends the key column names with their values, the column to return and the table name. On
    /// SUCCESS it returns that column's value; otherwise it returns null and leaves the reason in
    /// stringStatus and stringOutputResult. Null comes back both for a status other than SUCCESS
    /// and for a caught exception, so callers must read stringStatus rather than test the result
    /// alone.
    /// </summary>
    public class clsGSValidation
    {
        /// <summary>
        /// Shared by every method. Each call overwrites the command text and type before running,
        /// so one instance must not run two checks at the same time.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Used only in the catch blocks. It turns a caught exception, together with stringInfo,
        /// into the stringStatus and stringOutputResult that the method hands back. A failure
        /// inside a try therefore reaches the caller as out values rather than as a thrown
        /// exception.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Holds the last result as a field, not a local. Concurrent calls on one instance would
        /// overwrite each other's value between the call and the return.
        /// </summary>
        string stringResult;

        #region Constructor and Destructor

        /// <summary>
        /// Each instance gets its own database manager and exception helper; no state is shared
        /// between instances through these fields.
        /// </summary>
        public clsGSValidation()
        {
            // Built once per instance and reused by every check. Its command text and type keep
            // whatever the last call set, which is why every method assigns both again before its
            // own call instead of relying on this constructor.
            objODBManager = new clsOracleDataBaseManager();
            // The exception helper is likewise one per instance. No method replaces either object
            // after construction.
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// The finalizer body is empty, so collecting an instance runs no code of this class; the
        /// manager and helper objects are reclaimed by the garbage collector like any other object.
        /// </summary>
        ~clsGSValidation()
        {
        }

        #endregion


        /// <summary>
        /// Checks a currency code against CURRENCIES for the business unit in stringInfo[1] and
        /// returns its NAME column. stringInfo must hold at least two entries. A null or shorter
        /// array throws inside the try, the catch handles it, and the method returns null.
        /// </summary>
        public string ValidateCurrency(string stringCurrency_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a value before any call. ValidationSaveData or the exception
            // handler replaces it through its own out parameter.
            stringOutputResult = new string[3];
            // Everything from setting the command to the return sits inside the try. A failure at
            // any step, whether reading stringInfo, creating a parameter or running the call, ends
            // in the catch below with the same null result.
            try
            {
                // Every method in this class runs this same stored function; only the parameter
                // values differ. The command is set on each call because the manager is shared
                // across methods.
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Seven slots: the return value, two name/value key pairs, the description column
                // and the table name, so 1 + 2×2 + 2 = 7. ODP.NET binds by position unless told to
                // bind by name, and a function's return value then has to come first. Index 0 is
                // filled last but must stay at index 0, with the other slots in the stored
                // function's argument order.
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // p_id1 carries a column name and p_id1_value carries the code to find in that
                // column. Column names travel as data, not as text in the command.
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The code is sent exactly as passed. No trimming, case change or null test
                // happens here, so a code with stray spaces reaches the stored function with those
                // spaces.
                objParameters[2].Value = stringCurrency_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                // The business unit is read from slot 1 of stringInfo. The same array is also
                // handed to ValidationSaveData and to the exception handler.
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // The column returned on success. CURRENCIES returns NAME, while most tables in
                // this class return DESCRIPTION.
                objParameters[5].Value = "NAME";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParameters[6].Value = "CURRENCIES";
                // Size 255 gives the output buffer for the returned text; an output Varchar2 needs
                // a size set to receive a value.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // Runs the call and sets stringStatus and stringOutputResult. The returned string
                // counts as the description only when stringStatus is SUCCESS.
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                // An exact, case-sensitive comparison. Any other status, including null, makes the
                // method return null and passes the manager's status and output to the caller
                // unchanged.
                if (stringStatus != "SUCCESS")
                {
                    // A null return here means the stored check did not report SUCCESS. A caller
                    // that tests only for null cannot tell this case from a caught exception.
                    return null;
                }
                // Reached only on SUCCESS. Setting the local to null drops this method's reference
                // to the array after the call has run; it changes nothing the caller receives.
                objParameters = null;
                // Returns the field that ValidationSaveData filled above. With one call at a time
                // per instance, that is the NAME value of the matched currency row.
                return stringResult;
            }
            catch (Exception Ex)
            {
                // The helper sets stringStatus and stringOutputResult from the exception and
                // stringInfo, so the caller sees the failure through the same out values as a
                // failed check.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                // Clearing the local does not undo the status and output the helper has already
                // written; the caller sees only those out values and the null below.
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a payment type code against PAYMENT_TYPES for the business unit in stringInfo[1].
        /// Success returns the DESCRIPTION column; failure returns null with the reason in
        /// stringStatus.
        /// </summary>
        public string ValidatePaymentType(string stringPaymentType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // A placeholder. On every normal return, ValidationSaveData or the exception helper
            // has already written its own out value over this variable, so callers never receive
            // this particular array.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objParameters[2].Value = stringPaymentType_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                // For stringInfo = { "U1", "BE01" }, the second pair sent is BE_ID with BE01.
                // stringInfo[0] is not used as a key; it reaches only ValidationSaveData and the
                // exception helper, inside the whole array.
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParameters[6].Value = "PAYMENT_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Only the exact text SUCCESS passes. A status such as "Success", or "SUCCESS "
                // with a trailing space, counts as a failure, and the method returns null with
                // that status left for the caller.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Only stringStatus is tested, never stringResult. If the manager reports SUCCESS
                // but hands back null or empty text, that value is returned unchanged, so a caller
                // can see SUCCESS together with a null result.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Checks a country code against COUNTRIES for the business unit in stringInfo[1] and
        /// returns its DESCRIPTION column.
        /// </summary>
        public string ValidateCountry(string stringCountry_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                // Set again even when the previous call on this instance used the same function.
                // The manager's command fields are shared by all methods, and nothing here checks
                // what they last held.
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objParameters[2].Value = stringCountry_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // The table name travels as a parameter value, like the column names. Pointing
                // this check at another table means changing only this literal and, if the columns
                // differ, the column names above.
                objParameters[6].Value = "COUNTRIES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // stringResult is a field, so this return reads shared state. With one call at a
                // time per instance, it holds the country's DESCRIPTION written a few lines above.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                // Returned after the helper has filled both out values, so the caller reads
                // stringStatus to learn why the country check produced nothing.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a customer type code against CUSTOMER_TYPES for the business unit in
        /// stringInfo[1]. Customer codes themselves are checked by ValidateCustomer against
        /// CUSTOMERS.
        /// </summary>
        public string ValidateCustomerType(string stringCustomer_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // Although the argument is named stringCustomer_ID, it is sent as the ID value for
                // CUSTOMER_TYPES. Callers pass a customer type code here, not a customer code.
                objParameters[2].Value = stringCustomer_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // This call differs from ValidateCustomer only in this table name and in the
                // returned column: DESCRIPTION here, NAME there. The key columns ID and BE_ID are
                // the same in both.
                objParameters[6].Value = "CUSTOMER_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // Both the parameter array and the whole stringInfo array go to the manager.
                // stringInfo travels along separately from its slot 1 value, which already sits in
                // the parameters.
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a zone code against ZONES for the business unit in stringInfo[1] and returns its
        /// DESCRIPTION column.
        /// </summary>
        public string ValidateZone(string stringZone_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The zone code goes into slot 2, directly after its column name in slot 1. Each
                // name/value pair takes two adjacent slots in that order, name first.
                objParameters[2].Value = stringZone_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // ValidateZoneType builds an identical array except for this table name,
                // ZONE_TYPES there, so the two methods look in different tables for whatever code
                // they are given.
                objParameters[6].Value = "ZONES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                return stringResult;
            }
            catch (Exception Ex)
            {
                // Any exception in the try ends here, including one raised by ValidationSaveData
                // itself. The helper receives the same stringInfo that the successful path hands
                // to ValidationSaveData.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a zone type code against ZONE_TYPES for the business unit in stringInfo[1] and
        /// returns its DESCRIPTION column.
        /// </summary>
        public string ValidateZoneType(string stringZoneType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // For stringZoneType_ID = "Z1" and stringInfo[1] = "BE01", slots 1 to 4 hold ID,
                // Z1, BE_ID and BE01, and slots 5 and 6 hold DESCRIPTION and ZONE_TYPES.
                objParameters[2].Value = stringZoneType_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParameters[6].Value = "ZONE_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Marking slot 0 as ReturnValue is what routes the function's result into this
                // parameter. The other six keep OracleParameter's default Input direction.
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the zone type's DESCRIPTION. Any status other than SUCCESS has already
                // left through the null return above.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a distribution centre code against DISTRIBUTION_CENTERS for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateDistributionCenter(string stringDistibCentre_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // stringDistibCentre_ID is sent as the ID value of a single DISTRIBUTION_CENTERS
                // row. ValidateWareHouseGroup instead checks group keys in DC_TREE_DCS.
                objParameters[2].Value = stringDistibCentre_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParameters[6].Value = "DISTRIBUTION_CENTERS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // stringStatus is SUCCESS whenever this line is reached, because every other
                // status left through the null return above. The value returned is the centre's
                // DESCRIPTION.
                return stringResult;
            }
            catch (Exception Ex)
            {
                // The helper assigns stringStatus and stringOutputResult even if
                // ValidationSaveData set them before throwing. The caller therefore sees the
                // helper's values, not those of a half-finished call.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checks against INVENTORY_QTY_TYPES with the same key columns and returned column as
        /// ValidateQtyType, so both methods accept and reject exactly the same codes.
        /// </summary>
        public string ValidateStockCode(string stringStockCode_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The stock code is sent as the ID value of INVENTORY_QTY_TYPES. For the same code
                // and business unit, this method and ValidateQtyType send parameter arrays with
                // identical values.
                objParameters[2].Value = stringStockCode_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Same table as ValidateQtyType, not a separate stock code table.
                objParameters[6].Value = "INVENTORY_QTY_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // Whether a stock code counts as valid rests entirely on the status this call
                // reports. Nothing in this method compares the code or the returned text itself.
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // On success this returns the DESCRIPTION of the INVENTORY_QTY_TYPES row, the same
                // text ValidateQtyType gives for this code and business unit.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a location code against LOCATIONS, keyed by ID and BE_ID. ValidateCountryLocation
        /// checks COUNTRY_LOCATIONS instead.
        /// </summary>
        public string ValidateLocation(string stringLocation_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The location code goes into p_id1_value. Unlike ValidateCountryLocation, no
                // country code is sent, so this check does not depend on any country.
                objParameters[2].Value = stringLocation_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Plain LOCATIONS rows are checked here by ID. Location groups go to
                // LOCATION_TREE_LOCATIONS, categories to LOCATION_CATEGORY and types to
                // LOCATION_TYPES, each through its own method.
                objParameters[6].Value = "LOCATIONS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // stringStatus and stringOutputResult come straight from the manager's out
                // parameters. After this call the method never inspects or changes
                // stringOutputResult on any path.
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checks a unit of measure code against UNIT_OF_MEASURES for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateUOM(string stringUOM_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // For stringUOM_ID = "KG" and stringInfo[1] = "BE01", the call sends ID = KG and
                // BE_ID = BE01 along with the table name UNIT_OF_MEASURES.
                objParameters[2].Value = stringUOM_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Only this literal, and the code in slot 2, separate this check from the other
                // ID/BE_ID/DESCRIPTION checks in this class.
                objParameters[6].Value = "UNIT_OF_MEASURES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // Leaves before the parameter array is cleared. The array then goes out of
                    // scope with the method, as it does on the success path.
                    return null;
                }
                objParameters = null;
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checks a sales location code against SALES_LOCATIONS for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateSalesLocation(string stringSales_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // stringSales_Id is the sales location code, sent as the ID value together with
                // BE_ID from stringInfo[1].
                objParameters[2].Value = stringSales_Id;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // SALES_LOCATIONS is checked apart from LOCATIONS. Each method sends only its own
                // table name, so a result from one table tells nothing about the other.
                objParameters[6].Value = "SALES_LOCATIONS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                return stringResult;
            }
            catch (Exception Ex)
            {
                // Only exceptions thrown inside the try reach this catch. If the helper itself
                // threw, the method would end without a return value and that exception would
                // reach the caller.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checks a supplier code against SUPPLIERS for the business unit in stringInfo[1] and
        /// returns its NAME column.
        /// </summary>
        public string ValidateSupplier(string stringSupplier_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The supplier code is sent as ID. Supplier groups are checked by
                // ValidateSupplierGroup using SUP_LOT_ID, and supplier types by
                // ValidateSupplierType.
                objParameters[2].Value = stringSupplier_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // Suppliers return NAME, not DESCRIPTION. A table without the named column makes
                // the stored check fail rather than return empty text.
                objParameters[5].Value = "NAME";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // SUPPLIERS is the table for single suppliers. SUPPLIER_TYPES and
                // SUPPLIER_TREE_SUPPLIERS are reached only through their own methods.
                objParameters[6].Value = "SUPPLIERS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // On success the caller receives the text of the supplier's NAME column, not a
                // DESCRIPTION.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checks an owner code against OWNERS for the business unit in stringInfo[1] and returns
        /// its NAME column.
        /// </summary>
        public string ValidateOwner(string stringOwner_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The owner code goes in as ID, together with BE_ID from stringInfo[1]. Owner
                // groups are checked by ValidateConsigneeGroup against OWNER_TREE_OWNERS.
                objParameters[2].Value = stringOwner_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // NAME is returned for owners, as for currencies, suppliers, service providers,
                // customers, items and tax types. Most other checks return DESCRIPTION, while the
                // group checks and ValidateContract return an ID column.
                objParameters[5].Value = "NAME";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParameters[6].Value = "OWNERS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // A successful owner check returns the NAME text taken from the field just filled.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checks a service provider code against SERVICE_PROVIDERS for the business unit in
        /// stringInfo[1] and returns its NAME column.
        /// </summary>
        public string ValidateServiceProvider(string stringServiceProvider_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // stringServiceProvider_Id is sent as the ID value. The code is not trimmed or
                // changed before it is sent.
                objParameters[2].Value = stringServiceProvider_Id;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "NAME";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Single service providers are checked here. Their types are checked by
                // ValidateServiceProviderType against SERVICE_PROVIDER_TYPES, using the same key
                // columns but returning DESCRIPTION.
                objParameters[6].Value = "SERVICE_PROVIDERS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the provider's NAME on SUCCESS. On every other outcome this method has
                // already returned null.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a service point code against SERVICE_POINTS for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateServicePoint(string stringServicePointID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The service point code is sent as ID, and stringInfo[1] completes the key as
                // BE_ID.
                objParameters[2].Value = stringServicePointID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // SERVICE_POINTS is a separate table from SERVICES and SERVICE_PROVIDERS, each
                // reached through its own method with its own literal.
                objParameters[6].Value = "SERVICE_POINTS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // The service point's DESCRIPTION is returned. The caller should still read
                // stringStatus, because null also comes back from the two failure paths.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a customer code against CUSTOMERS for the business unit in stringInfo[1] and
        /// returns its NAME column.
        /// </summary>
        public string ValidateCustomer(string stringCustomer_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // Here stringCustomer_ID is a customer code for CUSTOMERS. ValidateCustomerType
                // takes a parameter of the same name but sends it to CUSTOMER_TYPES.
                objParameters[2].Value = stringCustomer_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // NAME is asked for instead of DESCRIPTION, so a successful customer check returns
                // the customer's name text.
                objParameters[5].Value = "NAME";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParameters[6].Value = "CUSTOMERS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the customer NAME read from the shared field right after the call that
                // filled it.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a code in REFERENCE_CODES with DOM_ID as the second key column. ValidateTransType
        /// checks the same table by ID alone, so the two can give different answers for the same
        /// code.
        /// </summary>
        public string ValidateTransType_1(string stringTrnasType1_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // stringTrnasType1_ID is sent as the ID value.
                objParameters[2].Value = stringTrnasType1_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                // DOM_ID is filled from stringInfo[1], the same value that the other checks in
                // this class send as BE_ID.
                objParameters[3].Value = "DOM_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Three methods check REFERENCE_CODES: this one, ValidateTransType and
                // ValidateListReference. Only this one sends a second key pair, so only this one
                // narrows the row by stringInfo[1].
                objParameters[6].Value = "REFERENCE_CODES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                // Failure here can come from the ID not matching or from DOM_ID not matching. The
                // status text alone, not this code, is what tells the caller which.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Single-key form: only ID is sent, and stringInfo[1] does not reach the database as a
        /// key, so the lookup is not narrowed to a business unit. ValidateListReference builds the
        /// same call on the same table.
        /// </summary>
        public string ValidateTransType(string stringTransType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Five slots, not seven: 1 + 1×2 + 2 = 5, so p_description and p_table_name sit at
                // indexes 3 and 4. Adding a key pair means resizing the array and moving both.
                OracleParameter[] objParameters = new OracleParameter[5];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The transaction type code is the only key value sent. For "T1", slots 1 and 2
                // hold ID and T1, slot 3 holds DESCRIPTION and slot 4 holds REFERENCE_CODES.
                objParameters[2].Value = stringTransType_ID;
                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = "DESCRIPTION";
                objParameters[4] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Same table as ValidateTransType_1, but without DOM_ID, so this method can
                // succeed for a code that ValidateTransType_1 rejects for a given stringInfo[1].
                objParameters[4].Value = "REFERENCE_CODES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // This method never indexes stringInfo itself. A null or one-entry array is passed
                // on unchanged, and whatever happens then depends on ValidationSaveData and the
                // helper.
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checks a quantity type code against INVENTORY_QTY_TYPES for the business unit in
        /// stringInfo[1]. ValidateStockCode sends exactly the same call.
        /// </summary>
        public string ValidateQtyType(string stringQtyType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The quantity type code is sent as ID; ValidateStockCode places its own argument
                // in this same slot.
                objParameters[2].Value = stringQtyType_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Both this method and ValidateStockCode name INVENTORY_QTY_TYPES, so changing the
                // table for one does not change the other.
                objParameters[6].Value = "INVENTORY_QTY_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the DESCRIPTION of the quantity type row on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Single-key check on REFERENCE_CODES by ID, the same call as ValidateTransType.
        /// stringInfo[1] is not sent as a key, so any business unit gets the same answer.
        /// </summary>
        public string ValidateListReference(string stringListRef_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Five slots: the return value, one name/value pair, the description column and
                // the table name.
                OracleParameter[] objParameters = new OracleParameter[5];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The list reference code fills the only key pair, with ID as its column name.
                objParameters[2].Value = stringListRef_ID;
                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = "DESCRIPTION";
                objParameters[4] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Same table, key column and returned column as ValidateTransType. A caller that
                // checks one code with both methods gets the same result from each.
                objParameters[4].Value = "REFERENCE_CODES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // stringInfo is handed on even though none of its entries is a key here, so the
                // manager and helper receive the same request context as in the two-key checks.
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a supplier type code against SUPPLIER_TYPES for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateSupplierType(string stringSupplierType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The supplier type code is sent as ID, and stringInfo[1] as BE_ID.
                objParameters[2].Value = stringSupplierType_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // SUPPLIER_TYPES returns DESCRIPTION, while SUPPLIERS, checked by
                // ValidateSupplier, returns NAME.
                objParameters[6].Value = "SUPPLIER_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the DESCRIPTION of the supplier type row on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Checks a location category code against LOCATION_CATEGORY for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateLocationCategory(string stringLocationCategory_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // For stringLocationCategory_ID = "C1" and stringInfo[1] = "BE01", the key pairs
                // sent are ID = C1 and BE_ID = BE01.
                objParameters[2].Value = stringLocationCategory_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // The table name is singular, LOCATION_CATEGORY, unlike LOCATION_TYPES and
                // LOCATIONS. The literal has to match the table exactly as the database names it.
                objParameters[6].Value = "LOCATION_CATEGORY";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the category's DESCRIPTION. Any non-SUCCESS status has already produced
                // null.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a location type code against LOCATION_TYPES for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateLocationType(string stringLocationType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The location type code is sent as ID, with BE_ID taken from stringInfo[1].
                objParameters[2].Value = stringLocationType_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // LOCATION_TYPES is checked with the same key and returned columns as
                // LOCATION_CATEGORY; only this table literal differs between the two methods.
                objParameters[6].Value = "LOCATION_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // A successful location type check returns its DESCRIPTION from the shared field.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a revision code against REVISIONS for the business unit in stringInfo[1] and
        /// returns its DESCRIPTION column.
        /// </summary>
        public string ValidateRevision(string stringRevision_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The revision code is sent as ID, and stringInfo[1] as BE_ID.
                objParameters[2].Value = stringRevision_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // REVISIONS uses the common layout: ID and BE_ID keys, DESCRIPTION returned, seven
                // slots.
                objParameters[6].Value = "REVISIONS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the revision's DESCRIPTION on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a product type code against PRODUCT_TYPES for the business unit in stringInfo[1]
        /// and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateProductType(string stringProductType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The product type code is sent as the ID value, together with BE_ID from
                // stringInfo[1].
                objParameters[2].Value = stringProductType_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Product types come from PRODUCT_TYPES. Products themselves are checked by
                // ValidateItem against ITEMS, and product groups by ValidateProductGroup against
                // ITEM_TREE_ITEMS.
                objParameters[6].Value = "PRODUCT_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the product type's DESCRIPTION on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks an item code against ITEMS for the business unit in stringInfo[1] and returns its
        /// NAME column. Product groups are checked separately through ITEM_TREE_ITEMS.
        /// </summary>
        public string ValidateItem(string stringItem_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The item code is sent as ID, and stringInfo[1] as BE_ID.
                objParameters[2].Value = stringItem_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // Items return NAME, not DESCRIPTION, so success gives the item's name text.
                objParameters[5].Value = "NAME";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParameters[6].Value = "ITEMS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the item's NAME read from the shared field.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a service provider type code against SERVICE_PROVIDER_TYPES for the business unit
        /// in stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateServiceProviderType(string stringServiceProverType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // stringServiceProverType_ID is sent as the ID value.
                objParameters[2].Value = stringServiceProverType_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // SERVICE_PROVIDER_TYPES shares its key columns with SERVICE_PROVIDERS but returns
                // DESCRIPTION where ValidateServiceProvider returns NAME.
                objParameters[6].Value = "SERVICE_PROVIDER_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the service provider type's DESCRIPTION on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a customer group code against CUSTOMER_TREE_CUSTOMERS for the business unit in
        /// stringInfo[1]. Success returns a CUS_ID value from the matching row, not a name or
        /// description.
        /// </summary>
        public string ValidateCustomerGroup(string stringCustomerGrp_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The key column here is CUS_LOT_ID rather than ID, so the entered code is matched
                // as the group key of the tree table.
                objParameters[1].Value = "CUS_LOT_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The entered group code goes into slot 2. For code "G1" and stringInfo[1] =
                // "BE01", slots 1 to 4 hold CUS_LOT_ID, G1, BE_ID and BE01.
                objParameters[2].Value = stringCustomerGrp_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // CUS_ID is returned in place of a description. If several rows carry the same
                // group key, the database decides which row supplies the value, not this code.
                objParameters[5].Value = "CUS_ID";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // Six group checks share this layout: a *_LOT_ID key column, BE_ID, an *_ID column
                // to return and a tree table. They differ only in those three literals.
                objParameters[6].Value = "CUSTOMER_TREE_CUSTOMERS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // A successful result is a CUS_ID value, which can differ from the group code that
                // was sent.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a supplier group code against SUPPLIER_TREE_SUPPLIERS for the business unit in
        /// stringInfo[1]. Success returns a SUP_ID value, not a name.
        /// </summary>
        public string ValidateSupplierGroup(string stringSupplierGrp_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The key column is SUP_LOT_ID, the group key of the tree table, not ID.
                objParameters[1].Value = "SUP_LOT_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The supplier group code is sent as the SUP_LOT_ID value, with BE_ID taken from
                // stringInfo[1].
                objParameters[2].Value = stringSupplierGrp_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // SUP_ID is returned in place of a description, so callers get a supplier ID from
                // the matching row.
                objParameters[5].Value = "SUP_ID";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // SUPPLIER_TREE_SUPPLIERS is used only by this method. Single suppliers are
                // checked in SUPPLIERS by ValidateSupplier.
                objParameters[6].Value = "SUPPLIER_TREE_SUPPLIERS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // On SUCCESS the caller receives a SUP_ID value, not the group code it passed in.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a location group code against LOCATION_TREE_LOCATIONS for the business unit in
        /// stringInfo[1]. Success returns a LOC_ID value, not a description.
        /// </summary>
        public string ValidateLocationGroup(string stringLocationGrp_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The key column is LOC_LOT_ID, the group key of the tree table, not ID.
                objParameters[1].Value = "LOC_LOT_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The location group code is sent as the LOC_LOT_ID value, with BE_ID taken from
                // stringInfo[1].
                objParameters[2].Value = stringLocationGrp_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // LOC_ID is returned in place of a description, so callers get a location ID from
                // the matching row.
                objParameters[5].Value = "LOC_ID";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // LOCATION_TREE_LOCATIONS is used only by this method; LOCATIONS, checked by
                // ValidateLocation, holds single locations.
                objParameters[6].Value = "LOCATION_TREE_LOCATIONS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // On SUCCESS the caller receives a LOC_ID value from the matching row.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a product group code against ITEM_TREE_ITEMS for the business unit in
        /// stringInfo[1]. Success returns an ITE_ID value, not a description.
        /// </summary>
        public string ValidateProductGroup(string stringProductGrp_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The key column is ITE_LOT_ID, the group key of the tree table, not ID.
                objParameters[1].Value = "ITE_LOT_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The product group code is sent as the ITE_LOT_ID value, with BE_ID taken from
                // stringInfo[1].
                objParameters[2].Value = stringProductGrp_id;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // ITE_ID is returned in place of a description, so callers get an item ID from the
                // matching row.
                objParameters[5].Value = "ITE_ID";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // ITEM_TREE_ITEMS is used only by this method; single items are checked in ITEMS
                // by ValidateItem.
                objParameters[6].Value = "ITEM_TREE_ITEMS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // On SUCCESS the caller receives an ITE_ID value, not a name or description.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a consignee group code against OWNER_TREE_OWNERS for the business unit in
        /// stringInfo[1]. Success returns an OWN_ID value, not a description.
        /// </summary>
        public string ValidateConsigneeGroup(string stringConsigneeGrp_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The key column is OWN_LOT_ID, the group key of the tree table, not ID.
                objParameters[1].Value = "OWN_LOT_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The consignee group code is sent as the OWN_LOT_ID value, with BE_ID taken from
                // stringInfo[1].
                objParameters[2].Value = stringConsigneeGrp_Id;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // OWN_ID is returned in place of a description, so callers get an owner ID from
                // the matching row.
                objParameters[5].Value = "OWN_ID";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // OWNER_TREE_OWNERS is used only by this method; single owners are checked in
                // OWNERS by ValidateOwner, which returns NAME.
                objParameters[6].Value = "OWNER_TREE_OWNERS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // On SUCCESS the caller receives an OWN_ID value from the matching row.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a warehouse group code against DC_TREE_DCS for the business unit in
        /// stringInfo[1]. Success returns a DC_ID value, not a description.
        /// </summary>
        public string ValidateWareHouseGroup(string stringWareHouseGrp_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The key column is DC_LOT_ID, the group key of the tree table, not ID.
                objParameters[1].Value = "DC_LOT_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The warehouse group code is sent as the DC_LOT_ID value, with BE_ID taken from
                // stringInfo[1].
                objParameters[2].Value = stringWareHouseGrp_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // DC_ID is returned in place of a description, so callers get an ID from the
                // matching row.
                objParameters[5].Value = "DC_ID";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // DC_TREE_DCS is used only by this method; single distribution centres are checked
                // in DISTRIBUTION_CENTERS by ValidateDistributionCenter.
                objParameters[6].Value = "DC_TREE_DCS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // On SUCCESS the caller receives a DC_ID value, not a description.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Checks a stock-out method code against STOCK_OUT_METHOD for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateStock_out_Method(string stringStockOut_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The stock-out method code is sent as ID, and stringInfo[1] as BE_ID.
                objParameters[2].Value = stringStockOut_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // STOCK_OUT_METHOD is singular; the literal must match the table name exactly, or
                // the call cannot find the table.
                objParameters[6].Value = "STOCK_OUT_METHOD";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the stock-out method's DESCRIPTION on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a transaction status code against TRANS_STATUS for the business unit in
        /// stringInfo[1] and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateTrans_Status(string stringTrans_Status_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // The transaction status code is sent as ID, and stringInfo[1] as BE_ID.
                objParameters[2].Value = stringTrans_Status_ID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // TRANS_STATUS is a separate table from REFERENCE_CODES, which the transaction
                // type checks use.
                objParameters[6].Value = "TRANS_STATUS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the status row's DESCRIPTION on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Single-key check on DEPARTMENTS by DEP_ID. The business unit in stringInfo[1] takes no
        /// part in the lookup and is only handed on to ValidationSaveData and the exception
        /// handler.
        /// </summary>
        public string ValidateDeparment(string stringDepId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Five slots, as in the other single-key checks, with p_description at 3 and
                // p_table_name at 4.
                OracleParameter[] objParameters = new OracleParameter[5];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The key column is DEP_ID rather than ID.
                objParameters[1].Value = "DEP_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // For stringDepId = "D1", slots 1 and 2 hold DEP_ID and D1, slot 3 holds
                // DESCRIPTION and slot 4 holds DEPARTMENTS.
                objParameters[2].Value = stringDepId;
                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = "DESCRIPTION";
                objParameters[4] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // DEPARTMENTS is the only table here keyed by DEP_ID alone; no business unit
                // column is sent.
                objParameters[4].Value = "DEPARTMENTS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the department's DESCRIPTION. Because no business unit is sent, the same
                // code gives the same answer for every stringInfo.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Checks a location code against COUNTRY_LOCATIONS, with stringInfo[1] matched against
        /// CTY_BE_ID rather than BE_ID.
        /// </summary>
        public string ValidateCountryLocation(string stringLocationID, string stringCountryID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots: 1 + 3×2 + 2 = 9 for three key pairs. Like ValidateContractServices,
                // it sends three pairs, so p_description and p_table_name sit at 7 and 8.
                OracleParameter[] objParameters = new OracleParameter[9];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objParameters[2].Value = stringLocationID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                // This table keys the business unit by CTY_BE_ID. The value sent is still
                // stringInfo[1].
                objParameters[3].Value = "CTY_BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_id3", OracleDbType.Varchar2);
                // The third pair adds the country. For location "L1", country "IN" and
                // stringInfo[1] = "BE01", the pairs are ID = L1, CTY_BE_ID = BE01 and CTY_ID = IN.
                objParameters[5].Value = "CTY_ID";
                objParameters[6] = new OracleParameter("p_id3_value", OracleDbType.Varchar2);
                objParameters[6].Value = stringCountryID;
                objParameters[7] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[7].Value = "DESCRIPTION";
                objParameters[8] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // COUNTRY_LOCATIONS differs from LOCATIONS, which ValidateLocation checks with ID
                // and BE_ID only.
                objParameters[8].Value = "COUNTRY_LOCATIONS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the DESCRIPTION of the row that matched all three key pairs.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a contract code against QUOTATIONS, using QTN_ID and QTN_BE_ID as the key columns
        /// instead of ID and BE_ID. On success it returns the QTN_ID column, not a description.
        /// </summary>
        public string ValidateContract(string stringContractID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // QTN_ID is the key column here, so the contract code is matched as a quotation
                // key.
                objParameters[1].Value = "QTN_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objParameters[2].Value = stringContractID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                // The business unit column is QTN_BE_ID. Its value is still stringInfo[1], as
                // BE_ID is elsewhere.
                objParameters[3].Value = "QTN_BE_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                // The returned column is the key column itself. A successful result therefore
                // holds the QTN_ID value of the matching row, not a text a caller could show as a
                // name.
                objParameters[5].Value = "QTN_ID";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objParameters[6].Value = "QUOTATIONS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // On SUCCESS this returns the QTN_ID of the matched row; callers that need display
                // text get none from this check.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a service code within a contract for the business unit in stringInfo[1]. This is
        /// the only check here with three key pairs: service as BESER_ID, contract as QTN_ID, and
        /// business unit as QTN_BE_ID. The stored function receives all three as one call.
        /// </summary>
        public string ValidateContractServices(string stringServicesID, string stringContractID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots: the return value, three name/value pairs, the description column and
                // the table name, so 1 + 3×2 + 2 = 9. Adding a pair grows the array by two and
                // moves p_description and p_table_name up by two.
                OracleParameter[] objParameters = new OracleParameter[9];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The service code is matched on BESER_ID rather than ID.
                objParameters[1].Value = "BESER_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objParameters[2].Value = stringServicesID;
                objParameters[3] = new OracleParameter("p_id2", OracleDbType.Varchar2);
                // The contract code is passed as a key pair of its own, next to the service code,
                // so the lookup in QUOTATION_SERVICES uses both values.
                objParameters[3].Value = "QTN_ID";
                objParameters[4] = new OracleParameter("p_id2_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringContractID;
                objParameters[5] = new OracleParameter("p_id3", OracleDbType.Varchar2);
                objParameters[5].Value = "QTN_BE_ID";
                objParameters[6] = new OracleParameter("p_id3_value", OracleDbType.Varchar2);
                // QTN_BE_ID takes stringInfo[1], the value the other checks send as BE_ID. The
                // third pair ties the row to the caller's business unit.
                objParameters[6].Value = stringInfo[1];
                objParameters[7] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[7].Value = "DESCRIPTION";
                objParameters[8] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // QUOTATION_SERVICES is reached only through this method; ValidateService checks
                // the SERVICES table.
                objParameters[8].Value = "QUOTATION_SERVICES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the DESCRIPTION of the row that matched service, contract and business
                // unit together.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a service code against SERVICES, keyed by ID and BE_ID, and returns its
        /// DESCRIPTION column. ValidateContractServices checks a service within a contract instead.
        /// </summary>
        public string ValidateService(string stringServicesID, string stringContractID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Seven slots, the same two-pair size as most checks in this class.
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objParameters[2].Value = stringServicesID;

                // Slots 3 and 4 carry the business unit pair, in the positions the other two-key
                // checks use for p_id2 and p_id2_value.
                objParameters[3] = new OracleParameter("p_id3", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id3_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // SERVICES holds service rows keyed by ID and BE_ID; no contract table is named in
                // this call.
                objParameters[6].Value = "SERVICES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the service's DESCRIPTION on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a tax type code against TAX_TYPES for the business unit in stringInfo[1] and
        /// returns its NAME column.
        /// </summary>
        public string ValidateTaxTypes(string stringTaxID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objParameters[2].Value = stringTaxID;
                // Slots 3 and 4 hold the BE_ID pair, in the same positions as in the other
                // seven-slot checks.
                objParameters[3] = new OracleParameter("p_id3", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id3_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "NAME";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // TAX_TYPES returns NAME, so a successful check gives the tax type's name text.
                objParameters[6].Value = "TAX_TYPES";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the tax type's NAME from the shared field.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks a credit term code against CREDIT_TERMS for the business unit in stringInfo[1]
        /// and returns its DESCRIPTION column.
        /// </summary>
        public string ValidateTerm(string stringTermsID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                objParameters[1].Value = "ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                objParameters[2].Value = stringTermsID;
                // The credit term code sits in slot 2, and the BE_ID pair in slots 3 and 4.
                objParameters[3] = new OracleParameter("p_id3", OracleDbType.Varchar2);
                objParameters[3].Value = "BE_ID";
                objParameters[4] = new OracleParameter("p_id3_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // CREDIT_TERMS is the table for term codes; it returns DESCRIPTION.
                objParameters[6].Value = "CREDIT_TERMS";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the term's DESCRIPTION on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Checks a code against AR_STRATEGY, using ARSTG_ID and ARSTG_BE_ID as the key columns
        /// instead of ID and BE_ID. It returns the DESCRIPTION column.
        /// </summary>
        public string ValidateBellingMethods(string stringBellingMethodID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKSE0104A1.Validate_fk";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[7];
                objParameters[1] = new OracleParameter("p_id1", OracleDbType.Varchar2);
                // The key column is ARSTG_ID, not ID.
                objParameters[1].Value = "ARSTG_ID";
                objParameters[2] = new OracleParameter("p_id1_value", OracleDbType.Varchar2);
                // stringBellingMethodID is sent as the ARSTG_ID value.
                objParameters[2].Value = stringBellingMethodID;
                objParameters[3] = new OracleParameter("p_id3", OracleDbType.Varchar2);
                // The business unit column in this table is ARSTG_BE_ID. The value is still
                // stringInfo[1].
                objParameters[3].Value = "ARSTG_BE_ID";
                objParameters[4] = new OracleParameter("p_id3_value", OracleDbType.Varchar2);
                objParameters[4].Value = stringInfo[1];
                objParameters[5] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[5].Value = "DESCRIPTION";
                objParameters[6] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                // AR_STRATEGY is reached only through this method, and its key columns carry the
                // ARSTG_ prefix.
                objParameters[6].Value = "AR_STRATEGY";
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringResult = objODBManager.ValidationSaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objParameters = null;
                // Returns the DESCRIPTION of the AR_STRATEGY row on SUCCESS.
                return stringResult;
            }
            catch (Exception Ex)
            {
                // As in every method of this class, the helper fills both out values and the
                // method returns null, so the caller checks stringStatus.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
