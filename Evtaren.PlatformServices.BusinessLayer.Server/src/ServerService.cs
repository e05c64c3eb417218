/*
 * Exposes the platform service operations as thin wrappers, and nearly all of them funnel into the
 * generic Call. Call reads the provider method name for the operation from the Server settings and
 * resolves its class in the assembly that holds Applications. It then builds an instance and
 * invokes the method by reflection. Status and output come back through the last two slots of the
 * argument array. List wrappers keep that array so they can read the total count the provider
 * writes into its by-ref slot. Failures inside Call and ValidateLicense are caught and reported
 * through the status and output values rather than thrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Evtaren.G8.ServerEngine;
using Evtaren.PlatformServices.DataProvider.Server;
using SolviRen;

namespace Evtaren.PlatformServices.BusinessLayer.Server
{
    /// <summary>
    /// Platform services in AdminService's way: each operation looks up its data-provider method
    /// ("Class.Method" of the platform data provider) in the "Server" settings under the operation's name, creates the
    /// provider (with (stringInfo, out, out) where it has that constructor) and invokes the method
    /// with the operation's arguments in the provider's order.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, InstanceContextMode = InstanceContextMode.PerCall)]
    public class ServerService : clsResourceSettings, IServerService
    {
        /// <summary>
        /// Shared dispatcher for the wrappers below; only the two ValidateLicense wrappers bypass
        /// it. objParameters must follow the provider method's own parameter order and end with two
        /// slots for its status and output parameters, because those are read back by position
        /// after the call. The provider's return value is cast straight to T, so T has to match
        /// what the provider returns, or the cast throws and is reported through the catch.
        /// </summary>
        private T Call<T>(string stringOperation, string[] stringInfo, object[] objParameters, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // The operation name is the key looked up in the Server section. GetKeyValue
                // assigns both out values itself, so a failed lookup returns here with its own
                // status and output left as they are.
                string stringMethodName = GetKeyValue(stringInfo, "Server", stringOperation, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return default(T);
                // A SUCCESS lookup can still yield no value when the key is absent. In that case
                // the missing setting becomes FAILED with a fixed message and a null third
                // element, the same three-element shape as the other outputs.
                if (stringMethodName == null)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[] { "Error", "Could not able reterive the method name from Server settings.", null };
                    return default(T);
                }
                // LastIndexOf splits at the final dot: everything before it is the class path and
                // the rest is the method name. A value such as "Applications.ListApplicationsR1V1"
                // gives intDot 12, class "Applications" and method "ListApplicationsR1V1". A value
                // with no dot gives -1, and Substring(0, -1) then throws into the catch.
                int intDot = stringMethodName.LastIndexOf('.');
                // The class is searched only in the assembly that holds Applications and under
                // Applications' namespace, so a class path with its own dots, like "Sub.Class",
                // resolves into a child namespace of it. Passing true makes an unknown class throw
                // instead of returning null.
                Type objType = typeof(Applications).Assembly.GetType(typeof(Applications).Namespace + "." + stringMethodName.Substring(0, intDot), true);
                object objProvider;
                // Looks for a constructor taking (string[], ref string, ref string[]).
                // MakeByRefType lets this match a constructor whose last two parameters are out,
                // since reflection sees out and ref parameters as the same by-ref types.
                ConstructorInfo objConstructor = objType.GetConstructor(new Type[] { typeof(string[]), typeof(string).MakeByRefType(), typeof(string[]).MakeByRefType() });
                // A provider lacking that constructor falls to the else branch, which needs a
                // public parameterless constructor; without one, CreateInstance throws into the
                // catch.
                if (objConstructor != null)
                {
                    // The two nulls are placeholders. ConstructorInfo.Invoke writes the
                    // constructor's out values back into this array, which is why status and
                    // output are read from slots 1 and 2 afterwards.
                    object[] objConstructorParameters = { stringInfo, null, null };
                    objProvider = objConstructor.Invoke(objConstructorParameters);
                    stringStatus = (string)objConstructorParameters[1];
                    stringOutputResult = (string[])objConstructorParameters[2];
                    // A provider whose constructor reports a non-SUCCESS status is dropped: its
                    // status and output pass back unchanged and the method is never invoked.
                    if (stringStatus != "SUCCESS")
                        return default(T);
                }
                else
                    objProvider = Activator.CreateInstance(objType);
                // The variable is reused for the bare method name; intDot + 1 skips the dot
                // itself.
                stringMethodName = stringMethodName.Substring(intDot + 1);
                // Overloads are told apart only by name and parameter count, never by parameter
                // types, so objParameters.Length must equal the provider method's parameter count.
                // With no match, First throws InvalidOperationException, which the catch turns
                // into a status.
                MethodInfo objMethodInfo = objType.GetMethods().First(m => m.Name == stringMethodName && m.GetParameters().Length == objParameters.Length);
                // MethodInfo.Invoke writes by-ref and out results back into objParameters. That is
                // how list wrappers later read their totals from the array they passed in. An
                // exception thrown inside the provider arrives here wrapped in
                // TargetInvocationException.
                object objResult = objMethodInfo.Invoke(objProvider, objParameters);
                // Status and output are taken from the last two slots by position, so every
                // caller's array must end with the provider's status and output parameters, in
                // that order.
                stringStatus = (string)objParameters[objParameters.Length - 2];
                stringOutputResult = (string[])objParameters[objParameters.Length - 1];
                // Provider methods that return nothing give a null objResult, which is why the
                // operations with no result use Call<object>.
                return (T)objResult;
            }
            catch (Exception objException)
            {
                // Exceptions from settings, type lookup, construction, matching, invocation or
                // casts all end here. Exceptions receives the exception and must assign both out
                // values, and default(T) (null, false or 0) goes back to the wrapper.
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(T);
            }
        }

        /// <summary>
        /// Checks the licence key (stringKey, or the licenseKey of the LicenseManagers record when
        /// null) with G8LicenseMgr; a refused key answers FAILED with "Invalid license key.", the
        /// message the client's ApplicationSettings looks for.
        /// </summary>
        private bool ValidateLicense(string stringKey, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // Only a null key triggers the stored-key lookup; any other value, even an empty
                // string, skips it and goes straight to IsValidLicenseKey.
                if (stringKey == null)
                {
                    // A LicenseManagers constructor that reports failure ends the check with the
                    // constructor's status and output, before any search runs.
                    LicenseManagers objLicenseManagers = new LicenseManagers(stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                    // The search result's status replaces the constructor's, so a failed search is
                    // reported on its own terms.
                    DataTable objDataTable = objLicenseManagers.Search("N", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return false;
                    // A null or empty table leaves stringKey null, which falls through to the
                    // FAILED answer below instead of throwing; when there are several rows, only
                    // the first is consulted.
                    if (objDataTable != null && objDataTable.Rows.Count > 0)
                        stringKey = objDataTable.Rows[0]["licenseKey"].ToString();
                }
                // The null test keeps IsValidLicenseKey from being called when no record supplied
                // a key.
                if (stringKey != null && G8LicenseMgr.IsValidLicenseKey(stringKey))
                {
                    stringStatus = "SUCCESS";
                    // Success returns a three-element array of nulls, the same length as the
                    // failure arrays.
                    stringOutputResult = new string[3];
                    return true;
                }
                stringStatus = "FAILED";
                stringOutputResult = new string[] { "Error", "Invalid license key.", null };
                return false;
            }
            catch (Exception objException)
            {
                // Exceptions from the record lookup or from G8LicenseMgr end here, and the check
                // answers false.
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return false;
            }
        }

        /// <summary>
        /// Passing null makes ValidateLicense read the key from the first LicenseManagers record.
        /// </summary>
        public bool ValidateLicenseManagersR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return ValidateLicense(null, stringInfo, out stringStatus, out stringOutputResult); }

        /// <summary>
        /// Checks the caller's key. A null stringKey behaves exactly like
        /// ValidateLicenseManagersR1V1 and reads the stored key instead.
        /// </summary>
        public bool ValidateLicenseManagerKeyR1V1(string stringKey, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return ValidateLicense(stringKey, stringInfo, out stringStatus, out stringOutputResult); }

        /// <summary>
        /// Five slots: user id, account-enabled value, stringInfo, then the two nulls Call reads
        /// back as status and output. A failure returns null.
        /// </summary>
        public string GetNameGSSecurityR1V1(string stringUserId, string stringAccountEnabled, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetNameGSSecurityR1V1", stringInfo, new object[] { stringUserId, stringAccountEnabled, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Call gives default(int) on failure, so a 0 here can mean either a real count of zero or
        /// a failed dispatch; only stringStatus tells them apart.
        /// </summary>
        public int NumberOfUser(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<int>("NumberOfUser", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots, the fewest any wrapper passes: stringInfo, followed by the status and
        /// output placeholders.
        /// </summary>
        public string UpdateGateWayStatusSyncR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("UpdateGateWayStatusSyncR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Returns false both when the provider answers false and when dispatch fails, so callers
        /// check stringStatus to tell which.
        /// </summary>
        public bool DataManipulationUserGroupsR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationUserGroupsR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots: five inputs, stringInfo at 5, the total at 6, and status and output at 7 and
        /// 8. The total is read from slot 6 after Call. If dispatch fails before the provider runs,
        /// that slot still holds its initial 0, so intTotal comes back 0.
        /// </summary>
        public DataTable ListUserGroupsR1V1(string stringUserId, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringUserId, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListUserGroupsR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[6]); return objResult; }
        /// <summary>
        /// Ten slots, with group id and name ahead of the paging values, which moves stringInfo to
        /// 6 and the total to 7. Convert.ToInt32 turns the boxed value the provider wrote back into
        /// an int.
        /// </summary>
        public DataTable ListDAPUserGroupR1V1(string stringGroupId, string stringGroupName, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringGroupId, stringGroupName, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListDAPUserGroupR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// R2V1 and R1V1 are separate settings keys, so each can map to its own provider method
        /// even though their arguments match.
        /// </summary>
        public bool DataManipulationApplicationsR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationApplicationsR2V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same four-slot layout as the R2V1 operation: table, stringInfo, status, output.
        /// </summary>
        public bool DataManipulationApplicationsR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationApplicationsR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots, the most common list shape in this class: expression, sort, from, to,
        /// stringInfo, total at 5, then status and output at 6 and 7.
        /// </summary>
        public DataTable ListApplicationsR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListApplicationsR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// stringDelmark passes through unchanged as the provider's second argument; null on
        /// failure.
        /// </summary>
        public string GetIDApplicationsR1V1(string stringAppName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDApplicationsR1V1", stringInfo, new object[] { stringAppName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same five-slot layout as GetIDApplicationsR1V1, with the application id in the first
        /// slot.
        /// </summary>
        public string GetDescriptionApplicationsR1V1(string stringApplicationId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionApplicationsR1V1", stringInfo, new object[] { stringApplicationId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots; a false result needs stringStatus to tell a refusal from a failed dispatch.
        /// </summary>
        public bool DataManipulationApplicationAccessPolicyR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationApplicationAccessPolicyR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots with the application id first, so stringInfo lands at 5 and the total at 6.
        /// </summary>
        public DataTable ListApplicationAccessPolicyR1V1(string stringAppID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringAppID, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListApplicationAccessPolicyR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[6]); return objResult; }
        /// <summary>
        /// Ten slots: application id and type come first, which pushes the total to slot 7.
        /// </summary>
        public DataTable ListApplicationDAPR1V1(string stringAppID, string stringAppType, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringAppID, stringAppType, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListApplicationDAPR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// The LOV variants carry no sort argument, so the array shrinks to seven slots:
        /// expression, from, to, stringInfo at 3, the total at 4, then status and output.
        /// </summary>
        public DataTable ListApplicationAccessPolicyLOV(string stringExpression, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListApplicationAccessPolicyLOV", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[4]); return objResult; }
        /// <summary>
        /// Four slots, like the other save operations that take only a table.
        /// </summary>
        public bool DataManipulationBUDataAccessPolicyR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationBUDataAccessPolicyR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots with the user id first; total read from slot 6.
        /// </summary>
        public DataTable ListBUnitDataAccessPolicyR1V1(string stringUserID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringUserID, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListBUnitDataAccessPolicyR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[6]); return objResult; }
        /// <summary>
        /// Ten slots: unit id and name, expression, sort, from, to, stringInfo at 6, total at 7.
        /// </summary>
        public DataTable ListBusinessUnitDAPR1V1(string stringBusinessUbitID, string stringBusinessUbitName, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringBusinessUbitID, stringBusinessUbitName, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListBusinessUnitDAPR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// Seven-slot LOV layout; total at 4.
        /// </summary>
        public DataTable ListBUDataAccessPolicyLOV(string stringExpression, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListBUDataAccessPolicyLOV", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[4]); return objResult; }
        /// <summary>
        /// The table goes in slot 0, and slots 2 and 3 are the status and output Call reads.
        /// </summary>
        public bool DataManipulationCusDataAccessPolicyR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationCusDataAccessPolicyR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eleven slots: user, application and unit ids ahead of the usual five, so stringInfo sits
        /// at 7 and the total at 8.
        /// </summary>
        public DataTable ListCusDataAccessPolicyR1V1(string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringUserID, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListCusDataAccessPolicyR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[8]); return objResult; }
        /// <summary>
        /// Seven-slot LOV layout again, with the total written back into slot 4.
        /// </summary>
        public DataTable ListCusDataAccessPolicyLOV(string stringExpression, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListCusDataAccessPolicyLOV", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[4]); return objResult; }
        /// <summary>
        /// Twelve slots, one of the two longest list layouts here: four filter values, expression,
        /// sort, from, to, stringInfo at 8, total at 9.
        /// </summary>
        public DataTable ListCustomerDAPR1V1(string stringCustomerID, string stringCustomerName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringCustomerID, stringCustomerName, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListCustomerDAPR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[9]); return objResult; }
        /// <summary>
        /// Ten slots with application and unit ids first; total at 7.
        /// </summary>
        public DataTable ListCustomerR1V1(string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListCustomerR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// Four slots; false on failure.
        /// </summary>
        public bool DataManipulationWarDataAccessPolicyR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationWarDataAccessPolicyR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eleven slots in the same order as ListCusDataAccessPolicyR1V1; total at 8.
        /// </summary>
        public DataTable ListWarDataAccessPolicyR1V1(string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringUserID, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListWarDataAccessPolicyR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[8]); return objResult; }
        /// <summary>
        /// Seven-slot LOV layout; total at 4.
        /// </summary>
        public DataTable ListWarDataAccessPolicyLOV(string stringExpression, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListWarDataAccessPolicyLOV", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[4]); return objResult; }
        /// <summary>
        /// Twelve slots like ListCustomerDAPR1V1, with warehouse id and name first; total at 9.
        /// </summary>
        public DataTable ListWarehouseDAPR1V1(string stringWarehouseID, string stringWarehouseName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringWarehouseID, stringWarehouseName, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListWarehouseDAPR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[9]); return objResult; }
        /// <summary>
        /// Ten slots with application and unit ids first; total at 7.
        /// </summary>
        public DataTable ListWarehouseR1V1(string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListWarehouseR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationTriggerComponentR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationTriggerComponentR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; stringShorting takes the sort position, and the total is at 5.
        /// </summary>
        public DataTable ListTriggerComponentR1V1(string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringShorting, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListTriggerComponentR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots: the component value sits between the table and stringInfo, following the
        /// provider's order.
        /// </summary>
        public bool DataManipulationTriggerR1V1(DataTable objDataTableToSave, string stringComponent, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationTriggerR1V1", stringInfo, new object[] { objDataTableToSave, stringComponent, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots; null on failure.
        /// </summary>
        public string GetComponentDescriptionR1V1(string stringComponent, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetComponentDescriptionR1V1", stringInfo, new object[] { stringComponent, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots with the component first; total at 6.
        /// </summary>
        public DataTable ListTriggerR1V1(string stringComponent, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringComponent, stringExpression, stringShorting, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListTriggerR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[6]); return objResult; }
        /// <summary>
        /// Six slots: component, trigger name, stringDelmark, stringInfo, status, output.
        /// </summary>
        public string GetIDGsTriggerR1V1(string stringComponent, string stringTriggerName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDGsTriggerR1V1", stringInfo, new object[] { stringComponent, stringTriggerName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same six-slot layout as GetIDGsTriggerR1V1, with a trigger id in the second slot.
        /// </summary>
        public string GetDescriptionGsTriggerR1V1(string stringComponent, string stringTriggerId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionGsTriggerR1V1", stringInfo, new object[] { stringComponent, stringTriggerId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Returns a single string rather than a table; null on failure.
        /// </summary>
        public string ListEventViewerR1V1(string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("ListEventViewerR1V1", stringInfo, new object[] { stringDate, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Fourteen slots: eleven strings in the provider's order, then stringInfo, status and
        /// output. A single misplaced argument here would shift values into the wrong provider
        /// parameters without any error, since all of them are strings.
        /// </summary>
        public bool CreateNewLicenseManagersR1V1(string stringlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("CreateNewLicenseManagersR1V1", stringInfo, new object[] { stringlicenseTo, stringType, stringNumberOfBO, stringNumberofUsers, stringLicenseKey, stringAgreement, stringProcessStatus, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Thirteen slots; the current and new licence holder values come first.
        /// </summary>
        public bool EditLicenseManagers1R1V1(string stringlicenseTo, string stringNewlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("EditLicenseManagers1R1V1", stringInfo, new object[] { stringlicenseTo, stringNewlicenseTo, stringType, stringNumberOfBO, stringNumberofUsers, stringLicenseKey, stringAgreement, stringProcessStatus, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Seven slots.
        /// </summary>
        public bool EditLicenseManagers2R1V1(string stringlicenseTo, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("EditLicenseManagers2R1V1", stringInfo, new object[] { stringlicenseTo, stringProcessStatus, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// No paging and no total; the whole table comes back, or null on failure.
        /// </summary>
        public DataTable ListLicenseManagers1R1V1(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListLicenseManagers1R1V1", stringInfo, new object[] { stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots: table, language id, component, stringInfo, status, output.
        /// </summary>
        public bool DataManipulationComponentDictionaryR1V1(DataTable objDataTableToSave, string stringLanguageId, string stringComponent, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationComponentDictionaryR1V1", stringInfo, new object[] { objDataTableToSave, stringLanguageId, stringComponent, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Ten slots with language id and component first; total at 7.
        /// </summary>
        public DataTable ListComponentDictionaryR1V1(string stringLanguageId, string stringComponent, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringLanguageId, stringComponent, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListComponentDictionaryR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// Five slots; null on failure.
        /// </summary>
        public string GetLevelDescriptionR1V1(string stringComponent, string stringKey, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetLevelDescriptionR1V1", stringInfo, new object[] { stringComponent, stringKey, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Separate settings key from the R1V1 operation below, with the same four-slot layout.
        /// </summary>
        public bool DataManipulationApplicationVariablesR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationApplicationVariablesR2V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationApplicationVariablesR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationApplicationVariablesR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; the table comes back without paging.
        /// </summary>
        public DataTable ListApplicationVariables1R1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListApplicationVariables1R1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListApplicationVariablesR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListApplicationVariablesR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public string GetLanguageSystemVariablesR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetLanguageSystemVariablesR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots: service id, table name, table, stringInfo, status, output.
        /// </summary>
        public bool DataManipulationUserSettingR1V1(string stringServiceId, string stringTableName, DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationUserSettingR1V1", stringInfo, new object[] { stringServiceId, stringTableName, objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Ten slots with service and component ids first; total at 7.
        /// </summary>
        public DataTable ListUserSettingR1V1(string stringServiceId, string stringComponentId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringServiceId, stringComponentId, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListUserSettingR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// Six slots; null on failure.
        /// </summary>
        public string GetIDUserSettingR1V1(string stringServiceId, string stringComponentId, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDUserSettingR1V1", stringInfo, new object[] { stringServiceId, stringComponentId, stringID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Seven slots, one more than the R1V1 operation because of the component id.
        /// </summary>
        public bool DataManipulationUserSettingR2V1(string stringServiceId, string stringComponentId, string stringTableName, DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationUserSettingR2V1", stringInfo, new object[] { stringServiceId, stringComponentId, stringTableName, objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eleven slots: service, component and table name ahead of the paging values, so the total
        /// sits at 8.
        /// </summary>
        public DataTable ListUserSettingR2V1(string stringServiceId, string stringComponentId, string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringServiceId, stringComponentId, stringTableName, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListUserSettingR2V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[8]); return objResult; }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationAuditTrailR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationAuditTrailR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListAuditTrailR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListAuditTrailR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Seven slots: form, level, action and stringDelmark before stringInfo.
        /// </summary>
        public string GetDescriptionAuditTrailR1V1(string stringFormId, string stringLevelId, string stringAction, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionAuditTrailR1V1", stringInfo, new object[] { stringFormId, stringLevelId, stringAction, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots; false on failure.
        /// </summary>
        public bool DataManipulationApprovalR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationApprovalR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListApprovalR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListApprovalR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// The component id comes before the table here, unlike most save operations, because the
        /// array follows the provider's order.
        /// </summary>
        public bool DataManipulationTechLogR1V1(string stringComponentID, DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationTechLogR1V1", stringInfo, new object[] { stringComponentID, objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots with the component id first; total at 6.
        /// </summary>
        public DataTable ListTechLogR1V1(string stringComponentID, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringComponentID, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListTechLogR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[6]); return objResult; }
        /// <summary>
        /// Five slots with the table name first.
        /// </summary>
        public bool DataManipulationLOVUserSettingsR1V1(string stringTableName, DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationLOVUserSettingsR1V1", stringInfo, new object[] { stringTableName, objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots with the table name first; total at 6.
        /// </summary>
        public DataTable ListLOVUserSettingsR1V1(string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringTableName, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListLOVUserSettingsR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[6]); return objResult; }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public DataTable LOVTableNamesR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("LOVTableNamesR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationSchedulerR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationSchedulerR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListSchedulerR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListSchedulerR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionSchedulerR1V1(string stringId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionSchedulerR1V1", stringInfo, new object[] { stringId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationSchedulerArgR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationSchedulerArgR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListSchedulerArgR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListSchedulerArgR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots; null on failure.
        /// </summary>
        public string GetDescriptionSchedulerArgR1V1(string stringId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionSchedulerArgR1V1", stringInfo, new object[] { stringId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationReportingToolR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationReportingToolR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListReportingToolR1V1(string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListReportingToolR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationReportingToolArgR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationReportingToolArgR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListReportingToolArgR1V1(string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListReportingToolArgR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public string GetApplicationPathR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetApplicationPathR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public string GetLogPathR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetLogPathR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// stringInput passes to the provider unchanged. This wrapper does no conversion itself and
        /// returns null on failure.
        /// </summary>
        public string DecryptionAppPathR1V1(string stringInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DecryptionAppPathR1V1", stringInfo, new object[] { stringInput, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same two-argument layout as DecryptionAppPathR1V1, under its own settings key.
        /// </summary>
        public string EncryptionAppPathR1V1(string stringInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("EncryptionAppPathR1V1", stringInfo, new object[] { stringInput, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Returns a DataSet cast straight from the provider's result, or null on failure.
        /// </summary>
        public DataSet ListServerInfoAppPathR1V1(string stringFormId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("ListServerInfoAppPathR1V1", stringInfo, new object[] { stringFormId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public DataTable ListDirectoryInfoAppPathR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListDirectoryInfoAppPathR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Thirteen slots: ten strings, then stringInfo, status and output.
        /// </summary>
        public bool CreateNewComponentVersionR1V1(string stringComponentId, string stringObjectId, string stringLanguageId, string stringArgument1, string stringArgument2, string stringArgument3, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("CreateNewComponentVersionR1V1", stringInfo, new object[] { stringComponentId, stringObjectId, stringLanguageId, stringArgument1, stringArgument2, stringArgument3, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eleven slots; it lacks the two created-by/created-at values of the create operation.
        /// </summary>
        public bool EditComponentVersionR1V1(string stringComponentId, string stringObjectId, string stringLanguageId, string stringArgument1, string stringArgument2, string stringArgument3, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("EditComponentVersionR1V1", stringInfo, new object[] { stringComponentId, stringObjectId, stringLanguageId, stringArgument1, stringArgument2, stringArgument3, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots.
        /// </summary>
        public bool DeleteComponentVersionR1V1(string stringComponentId, string stringObjectId, string stringLanguageId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DeleteComponentVersionR1V1", stringInfo, new object[] { stringComponentId, stringObjectId, stringLanguageId, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots; null on failure.
        /// </summary>
        public DataTable ListComponentVersion2R1V1(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListComponentVersion2R1V1", stringInfo, new object[] { stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots: the three ids, stringInfo, status, output.
        /// </summary>
        public DataTable ListFirstRecordComponentVersionR1V1(string stringComponentId, string stringObjectID, string stringLanguageID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListFirstRecordComponentVersionR1V1", stringInfo, new object[] { stringComponentId, stringObjectID, stringLanguageID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Fourteen slots: eleven strings, then stringInfo and the two out placeholders.
        /// </summary>
        public bool CreateNewCustomDateFormatR1V1(string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("CreateNewCustomDateFormatR1V1", stringInfo, new object[] { stringID, stringShortDatePattern, stringTimePattern, stringDateSeparator, stringTimeSeparator, stringAMSymbol, stringPMSymbol, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Twelve slots, two fewer than the create operation.
        /// </summary>
        public bool EditCustomDateFormatR1V1(string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("EditCustomDateFormatR1V1", stringInfo, new object[] { stringID, stringShortDatePattern, stringTimePattern, stringDateSeparator, stringTimeSeparator, stringAMSymbol, stringPMSymbol, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots.
        /// </summary>
        public bool DeleteCustomDateFormatR1V1(string stringID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DeleteCustomDateFormatR1V1", stringInfo, new object[] { stringID, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots; false on failure.
        /// </summary>
        public bool ActivateDeletedCustomDateFormatR1V1(string stringID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("ActivateDeletedCustomDateFormatR1V1", stringInfo, new object[] { stringID, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Uses Call&lt;object&gt; and discards the result, so only status and output reach the
        /// caller.
        /// </summary>
        public void UpdateGateWayStatusCustomDateFormatR1V1(string stringRegionID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { Call<object>("UpdateGateWayStatusCustomDateFormatR1V1", stringInfo, new object[] { stringRegionID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string ListCustomDateFormat1R1V1(string stringID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("ListCustomDateFormat1R1V1", stringInfo, new object[] { stringID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots; null on failure.
        /// </summary>
        public DataTable ListCustomDateFormat2R1V1(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListCustomDateFormat2R1V1", stringInfo, new object[] { stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots with both patterns and stringDelmark.
        /// </summary>
        public string GetIDCustomDateFormatR1V1(string stringShortDatePattern, string stringTimePattern, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDCustomDateFormatR1V1", stringInfo, new object[] { stringShortDatePattern, stringTimePattern, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionCustomDateFormatR1V1(string stringID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionCustomDateFormatR1V1", stringInfo, new object[] { stringID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots; false can mean either the provider's answer or a failed dispatch.
        /// </summary>
        public bool CheckGatewayStatusCustomDateFormatR1V1(string stringID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("CheckGatewayStatusCustomDateFormatR1V1", stringInfo, new object[] { stringID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public string GetSequenceIDCustomDateFormatR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetSequenceIDCustomDateFormatR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots.
        /// </summary>
        public bool CreateNewGSSystemsR1V1(string stringUserId, string stringPassword, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("CreateNewGSSystemsR1V1", stringInfo, new object[] { stringUserId, stringPassword, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Seven slots.
        /// </summary>
        public bool EditGSSystemsR1V1(string stringUserId, string stringPassword, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("EditGSSystemsR1V1", stringInfo, new object[] { stringUserId, stringPassword, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots.
        /// </summary>
        public bool DeleteGSSystemsR1V1(string stringUserId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DeleteGSSystemsR1V1", stringInfo, new object[] { stringUserId, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots.
        /// </summary>
        public bool ActivateDeletedGSSystemsR1V1(string stringUserId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("ActivateDeletedGSSystemsR1V1", stringInfo, new object[] { stringUserId, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Result discarded through Call&lt;object&gt;; only status and output come back.
        /// </summary>
        public void UpdateGateWayStatusGSSystemsR1V1(string stringUserId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { Call<object>("UpdateGateWayStatusGSSystemsR1V1", stringInfo, new object[] { stringUserId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public DataTable ListGSSystems1R1V1(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListGSSystems1R1V1", stringInfo, new object[] { stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots; null on failure.
        /// </summary>
        public DataTable ListFirstRecordGSSystemsR1V1(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListFirstRecordGSSystemsR1V1", stringInfo, new object[] { stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots: user id, password, stringDelmark, stringInfo, status, output.
        /// </summary>
        public string ListGSSystems2R1V1(string stringUserId, string stringPassword, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("ListGSSystems2R1V1", stringInfo, new object[] { stringUserId, stringPassword, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDGSSystemsR1V1(string stringPassword, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDGSSystemsR1V1", stringInfo, new object[] { stringPassword, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots; null on failure.
        /// </summary>
        public string GetDescriptionGSSystemsR1V1(string stringUserId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionGSSystemsR1V1", stringInfo, new object[] { stringUserId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationReportR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationReportR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Seven slots: component and report ids ahead of the two modified values.
        /// </summary>
        public bool DeleteReportR1V1(string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DeleteReportR1V1", stringInfo, new object[] { stringComponentId, stringReportID, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same seven-slot layout as DeleteReportR1V1.
        /// </summary>
        public bool ActivateDeletedReportR1V1(string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("ActivateDeletedReportR1V1", stringInfo, new object[] { stringComponentId, stringReportID, stringModifiedBy, stringModifiedAt, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots; the result is discarded through Call&lt;object&gt;.
        /// </summary>
        public void UpdateGateWayStatusReportR1V1(string stringComponentId, string stringReportID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { Call<object>("UpdateGateWayStatusReportR1V1", stringInfo, new object[] { stringComponentId, stringReportID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public DataTable ListReport1R1V1(string stringComponentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListReport1R1V1", stringInfo, new object[] { stringComponentId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots.
        /// </summary>
        public string ListReport2R1V1(string stringComponentId, string stringReportID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("ListReport2R1V1", stringInfo, new object[] { stringComponentId, stringReportID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots; null on failure.
        /// </summary>
        public string GetDescriptionReportR1V1(string stringComponentId, string stringId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionReportR1V1", stringInfo, new object[] { stringComponentId, stringId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Only stringInfo goes to the provider; any other input has to travel inside that array.
        /// </summary>
        public string DataManipulationBusinessUnitR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DataManipulationBusinessUnitR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DeleteBusinessUnitR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DeleteBusinessUnitR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DataManipulationBusinessUnitR2V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DataManipulationBusinessUnitR2V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public string DataManipulationCurrencies(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DataManipulationCurrencies", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DeleteCurrencies(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DeleteCurrencies", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DataManipulationSequences(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DataManipulationSequences", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DeleteSequences(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DeleteSequences", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots; a DataSet or null.
        /// </summary>
        public DataSet ListUserCustomer(string stringUserID, string stringCustomerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("ListUserCustomer", stringInfo, new object[] { stringUserID, stringCustomerID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same five-slot layout as ListUserCustomer.
        /// </summary>
        public DataSet ListUserWarehouse(string stringUserID, string stringWarehouseID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("ListUserWarehouse", stringInfo, new object[] { stringUserID, stringWarehouseID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DataManipulationRegions(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DataManipulationRegions", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DeleteRegions(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DeleteRegions", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DataManipulationCountries(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DataManipulationCountries", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string DeleteCountries(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DeleteCountries", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots; the DataSet is passed as the first argument.
        /// </summary>
        public string DataManipulationSignaturesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("DataManipulationSignaturesR1V1", stringInfo, new object[] { objDataSet, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Login runs through the same settings dispatch as any other operation, so a missing
        /// Server setting for ValidateLogin answers FAILED with the settings message rather than a
        /// login result.
        /// </summary>
        public string ValidateLogin(string stringUser, string stringPassword, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("ValidateLogin", stringInfo, new object[] { stringUser, stringPassword, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots: user, password, application, stringInfo, status, output.
        /// </summary>
        public string ValidateServerLogin(string stringUser, string stringPassword, string stringApplication, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("ValidateServerLogin", stringInfo, new object[] { stringUser, stringPassword, stringApplication, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots; null on failure.
        /// </summary>
        public string ChangePassword(string stringUser, string stringPassword, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("ChangePassword", stringInfo, new object[] { stringUser, stringPassword, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; false when dispatch fails.
        /// </summary>
        public bool VerifyConnection(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("VerifyConnection", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; false on failure.
        /// </summary>
        public bool CloseConnection(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("CloseConnection", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// The conditional runs ValidateLicense first. When the check fails, null is returned and
        /// the out values are the licence check's, so the caller sees "Invalid license key." or the
        /// lookup error. When it passes, Call overwrites both out values.
        /// </summary>
        public DataSet ApplicationSettings_805(string stringApplicationType, string[] stringComponents, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return !ValidateLicense(null, stringInfo, out stringStatus, out stringOutputResult) ? null : Call<DataSet>("ApplicationSettings_805", stringInfo, new object[] { stringApplicationType, stringComponents, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same licence check as the _805 operation, under its own settings key.
        /// </summary>
        public DataSet ApplicationSettings_804(string stringApplicationType, string[] stringComponents, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return !ValidateLicense(null, stringInfo, out stringStatus, out stringOutputResult) ? null : Call<DataSet>("ApplicationSettings_804", stringInfo, new object[] { stringApplicationType, stringComponents, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Unlike the two ApplicationSettings operations, this one and the report variant below run
        /// no licence check.
        /// </summary>
        public DataSet MobileApplicationSettings_804(string stringApplicationType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("MobileApplicationSettings_804", stringInfo, new object[] { stringApplicationType, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots; no licence check.
        /// </summary>
        public DataSet ReportApplicationSettings_804(string stringApplicationType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("ReportApplicationSettings_804", stringInfo, new object[] { stringApplicationType, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public DataSet ReportAccessPolicyR2V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("ReportAccessPolicyR2V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public DataSet DocumentReportAccessPolicyR2V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("DocumentReportAccessPolicyR2V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Returns an array of DataSets cast directly from the provider's result; null on failure.
        /// </summary>
        public DataSet[] GetUIrelatedTablesR3V1(string stringModuleName, string stringComponentID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet[]>("GetUIrelatedTablesR3V1", stringInfo, new object[] { stringModuleName, stringComponentID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same five-slot layout as the R3V1 operation, under its own key.
        /// </summary>
        public DataSet[] GetUIrelatedTablesR2V1(string stringModuleName, string stringComponentID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet[]>("GetUIrelatedTablesR2V1", stringInfo, new object[] { stringModuleName, stringComponentID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots: the component array, stringInfo, status, output.
        /// </summary>
        public DataTable GetSecuritySettings(string[] stringComponents, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("GetSecuritySettings", stringInfo, new object[] { stringComponents, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public DataTable GetServiceName(string stringModuleName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("GetServiceName", stringInfo, new object[] { stringModuleName, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public DataTable GetBusinessUnits(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("GetBusinessUnits", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public DataTable GetDateTimeFormat(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("GetDateTimeFormat", stringInfo, new object[] { stringID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// The default for a string[] on failure is null, not an empty array.
        /// </summary>
        public string[] TransactionConfiguration(string componentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string[]>("TransactionConfiguration", stringInfo, new object[] { componentId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public string[] TransactionConfigurationR1V1(string componentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string[]>("TransactionConfigurationR1V1", stringInfo, new object[] { componentId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string[] GetErrorMessage(string stringLanguageID, string stringMessageID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string[]>("GetErrorMessage", stringInfo, new object[] { stringLanguageID, stringMessageID, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots.
        /// </summary>
        public string[] GetGSFrameWorkVersion(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string[]>("GetGSFrameWorkVersion", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public string[] GetGSServerVersion(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string[]>("GetGSServerVersion", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public string[] GetFrameWorkVersion(string stringBaseVersion, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string[]>("GetFrameWorkVersion", stringInfo, new object[] { stringBaseVersion, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots: module, DataSet, four node strings, stringInfo, status, output.
        /// </summary>
        public string SetUserSettingsR2V1(string stringModuleName, DataSet objDataSet, string stringNode1, string stringNode2, string stringNode3, string stringNode4, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("SetUserSettingsR2V1", stringInfo, new object[] { stringModuleName, objDataSet, stringNode1, stringNode2, stringNode3, stringNode4, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots; the nodes travel as one array instead of four strings.
        /// </summary>
        public string SetUserSettingR2V1(string stringModuleName, DataSet objDataSet, string[] stringNodes, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("SetUserSettingR2V1", stringInfo, new object[] { stringModuleName, objDataSet, stringNodes, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string SetLOVUserSettingR2V1(DataTable objDataTableNewSetting, string stringNode, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("SetLOVUserSettingR2V1", stringInfo, new object[] { objDataTableNewSetting, stringNode, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots; false on failure.
        /// </summary>
        public bool UpdateSyncStatus(string stringSyncStatus, string stringProcess, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("UpdateSyncStatus", stringInfo, new object[] { stringSyncStatus, stringProcess, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Three slots; null on failure.
        /// </summary>
        public string[] GetSyncStatus(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string[]>("GetSyncStatus", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// stringInfo sits third, before the paging values, unlike the List operations, because the
        /// array follows this provider's order. The total is at slot 5, and 0 stays there when
        /// dispatch fails early.
        /// </summary>
        public DataSet GetRepotingToolsTableNameList(string stringApplicationID, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringApplicationID, stringCondition, stringInfo, intRecordFrom, intRecordTo, 0, null, null }; DataSet objResult = Call<DataSet>("GetRepotingToolsTableNameList", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotalRecord = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots.
        /// </summary>
        public DataSet GetRepotingToolsColumnNameList(string stringApplicationID, string stringTableName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("GetRepotingToolsColumnNameList", stringInfo, new object[] { stringApplicationID, stringTableName, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public DataSet LoadPackagesNames(string stringName, string stringExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("LoadPackagesNames", stringInfo, new object[] { stringName, stringExpression, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public DataSet LoadFunctionssNames(string stringApplicationID, string stringObjectName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("LoadFunctionssNames", stringInfo, new object[] { stringApplicationID, stringObjectName, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Seven slots.
        /// </summary>
        public DataSet LoadArgumentsNames(string stringApplicationID, string stringReportID, string stringPackageName, string stringObjectName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("LoadArgumentsNames", stringInfo, new object[] { stringApplicationID, stringReportID, stringPackageName, stringObjectName, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Seven slots: argument table, application, report and package values, stringInfo, status,
        /// output.
        /// </summary>
        public DataSet GenerateDocumentStructure(DataTable objDataTableAgu, string stringApplicationID, string stringReportID, string stringPackageName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("GenerateDocumentStructure", stringInfo, new object[] { objDataTableAgu, stringApplicationID, stringReportID, stringPackageName, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same seven-slot layout as GenerateDocumentStructure.
        /// </summary>
        public DataSet GenerateBIStructure(DataTable objDataTableAgu, string stringApplicationID, string stringReportID, string stringPackageName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataSet>("GenerateBIStructure", stringInfo, new object[] { objDataTableAgu, stringApplicationID, stringReportID, stringPackageName, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationGroupsR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationGroupsR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListGroups1R1V1(string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringShorting, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListGroups1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDGroupsR1V1(string stringGroupName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDGroupsR1V1", stringInfo, new object[] { stringGroupName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots; null on failure.
        /// </summary>
        public string GetDescriptionGroupsR1V1(string stringGroupID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionGroupsR1V1", stringInfo, new object[] { stringGroupID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots: table, language id, stringInfo, status, output.
        /// </summary>
        public bool DataManipulationDictionariesR1V1(DataTable objDataTableToSave, string stringLanguageId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationDictionariesR1V1", stringInfo, new object[] { objDataTableToSave, stringLanguageId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots with the language id first; total at 6.
        /// </summary>
        public DataTable ListDictionariesR1V1(string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringLanguageId, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListDictionariesR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[6]); return objResult; }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationDocumentsR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationDocumentsR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListDocumentsR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListDocumentsR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDDocumentsR1V1(string stringDocumentType, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDDocumentsR1V1", stringInfo, new object[] { stringDocumentType, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public bool DataManipulationMessagesR1V1(DataTable objDataTableToSave, string stringLanguage, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationMessagesR1V1", stringInfo, new object[] { objDataTableToSave, stringLanguage, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Nine slots with the language id first; total at 6.
        /// </summary>
        public DataTable SearchMessagesR1V1(string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringLanguageId, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("SearchMessagesR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[6]); return objResult; }
        /// <summary>
        /// Four slots; false on failure.
        /// </summary>
        public bool VerifyLanguage(string stringLanguageId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("VerifyLanguage", stringInfo, new object[] { stringLanguageId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetMessagesDescriptionR1V1(string stringId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetMessagesDescriptionR1V1", stringInfo, new object[] { stringId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationRegionR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationRegionR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListRegion1R1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListRegion1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDRegionR1V1(string stringRegionName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDRegionR1V1", stringInfo, new object[] { stringRegionName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionRegionR1V1(string stringRegionId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionRegionR1V1", stringInfo, new object[] { stringRegionId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationCountrysR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationCountrysR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Result discarded through Call&lt;object&gt;.
        /// </summary>
        public void UpdateGateWayStatusCountrysR1V1(string stringCountryId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { Call<object>("UpdateGateWayStatusCountrysR1V1", stringInfo, new object[] { stringCountryId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListCountrys1R1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListCountrys1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Three slots.
        /// </summary>
        public DataTable ListCountryMasterR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListCountryMasterR1V1", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots.
        /// </summary>
        public string GetIDCountrysR1V1(string stringRegionId, string stringCountryName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDCountrysR1V1", stringInfo, new object[] { stringRegionId, stringCountryName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots with the region id first.
        /// </summary>
        public string GetDescriptionCountrys1R1V1(string stringRegionId, string stringCountryID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionCountrys1R1V1", stringInfo, new object[] { stringRegionId, stringCountryID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots, one fewer than the variant above because no region id is passed.
        /// </summary>
        public string GetDescriptionCountrys2R1V1(string stringCountryID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionCountrys2R1V1", stringInfo, new object[] { stringCountryID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationCurrencyR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationCurrencyR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListCurrencyR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListCurrencyR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// stringSequenceId is the only input; the result is discarded through Call&lt;object&gt;.
        /// </summary>
        public void UpdateGateWayStatusCurrencyR1V1(string stringSequenceId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { Call<object>("UpdateGateWayStatusCurrencyR1V1", stringInfo, new object[] { stringSequenceId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDCurrencyR1V1(string stringCurrencyName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDCurrencyR1V1", stringInfo, new object[] { stringCurrencyName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionCurrency1R1V1(string stringCurrencyID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionCurrency1R1V1", stringInfo, new object[] { stringCurrencyID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots; strignColumnName is the third argument.
        /// </summary>
        public string GetCurrencyValueCurrency1R1V1(string stringCurrencyID, string stringDelmark, string strignColumnName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetCurrencyValueCurrency1R1V1", stringInfo, new object[] { stringCurrencyID, stringDelmark, strignColumnName, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationLanguagesR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationLanguagesR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListLanguages1R1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListLanguages1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Four slots.
        /// </summary>
        public DataTable ListFirstRecordLanguagesR1V1(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListFirstRecordLanguagesR1V1", stringInfo, new object[] { stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDLanguagesR1V1(string stringLanguageName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDLanguagesR1V1", stringInfo, new object[] { stringLanguageName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionLanguages1R1V1(string stringLanguageId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionLanguages1R1V1", stringInfo, new object[] { stringLanguageId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetLanguageFontNameLanguagesR1V1(string stringLanguageId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetLanguageFontNameLanguagesR1V1", stringInfo, new object[] { stringLanguageId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationTimeZoneR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationTimeZoneR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListGSTimeZoneR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListGSTimeZoneR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// stringCurrencyID is forwarded as the first argument, unchanged.
        /// </summary>
        public string GetDescriptionGSTimeZoneR1V1(string stringCurrencyID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionGSTimeZoneR1V1", stringInfo, new object[] { stringCurrencyID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationBusinessUnitsR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationBusinessUnitsR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Result discarded through Call&lt;object&gt;.
        /// </summary>
        public void UpdateGateWayStatusBusinessUnitsR1V1(string stringBusinessUnitId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { Call<object>("UpdateGateWayStatusBusinessUnitsR1V1", stringInfo, new object[] { stringBusinessUnitId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListBusinessUnitsR1V1(string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringShorting, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListBusinessUnitsR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Takes no paging arguments and returns the table without a total.
        /// </summary>
        public DataTable ListBusinessUnitsR1V2(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListBusinessUnitsR1V2", stringInfo, new object[] { stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDBusinessUnitsR1V1(string stringBusinessUnitName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDBusinessUnitsR1V1", stringInfo, new object[] { stringBusinessUnitName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionBusinessUnitsR1V1(string stringBusinessUnitId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionBusinessUnitsR1V1", stringInfo, new object[] { stringBusinessUnitId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationBusinessOrganizationR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationBusinessOrganizationR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Result discarded through Call&lt;object&gt;.
        /// </summary>
        public void UpdateGateWayStatusBusinessOrganizationR1V1(string stringBusinessOrgId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { Call<object>("UpdateGateWayStatusBusinessOrganizationR1V1", stringInfo, new object[] { stringBusinessOrgId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public DataTable ListBusinessOrganizationR1V1(string stringDelMark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<DataTable>("ListBusinessOrganizationR1V1", stringInfo, new object[] { stringDelMark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationSystemServicesR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationSystemServicesR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListSystemServicesR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListSystemServicesR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDSystemServicesR1V1(string serviceDescription, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDSystemServicesR1V1", stringInfo, new object[] { serviceDescription, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionSystemServicesR1V1(string serviceId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionSystemServicesR1V1", stringInfo, new object[] { serviceId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationSystemServicesR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationSystemServicesR2V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationServerComponentsR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationServerComponentsR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListServerComponents1R1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListServerComponents1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Six slots.
        /// </summary>
        public string GetIDServerComponents1R1V1(string stringServiceId, string stringDescryption, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDServerComponents1R1V1", stringInfo, new object[] { stringServiceId, stringDescryption, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots, without the service id of the variant above.
        /// </summary>
        public string GetIDServerComponents2R1V1(string stringDescryption, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDServerComponents2R1V1", stringInfo, new object[] { stringDescryption, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionServerComponentsR1V1(string stringComponentId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionServerComponentsR1V1", stringInfo, new object[] { stringComponentId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetTitleServerComponentsR1V1(string stringComponentId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetTitleServerComponentsR1V1", stringInfo, new object[] { stringComponentId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public string GetServiceIDServerComponentsR1V1(string stringComponentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetServiceIDServerComponentsR1V1", stringInfo, new object[] { stringComponentId, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationServerComponentsR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationServerComponentsR2V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationSequenceR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationSequenceR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListSequenceR1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListSequenceR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDSequenceR1V1(string stringSequenceID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDSequenceR1V1", stringInfo, new object[] { stringSequenceID, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationListReferenceGroupsR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationListReferenceGroupsR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListListReferenceGroups1R1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListListReferenceGroups1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetIDListReferenceGroupsR1V1(string stringGroupName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDListReferenceGroupsR1V1", stringInfo, new object[] { stringGroupName, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Five slots.
        /// </summary>
        public string GetDescriptionListReferenceGroupsR1V1(string stringGroupId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionListReferenceGroupsR1V1", stringInfo, new object[] { stringGroupId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationReferenceR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationReferenceR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListReference1R1V1(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListReference1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Six slots.
        /// </summary>
        public string GetIDReferenceR1V1(string stringGroupId, string stringRefferenceId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetIDReferenceR1V1", stringInfo, new object[] { stringGroupId, stringRefferenceId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Six slots.
        /// </summary>
        public string GetDescriptionReferenceR1V1(string stringGroupId, string stringRefferenceId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<string>("GetDescriptionReferenceR1V1", stringInfo, new object[] { stringGroupId, stringRefferenceId, stringDelmark, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationSystemAccessPolicyR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationSystemAccessPolicyR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Ten slots with group and service ids first; total at 7.
        /// </summary>
        public DataTable ListSystemAccessPolicy1R1V1(string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringGroupId, stringServiceId, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListSystemAccessPolicy1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationSystemAccessPolicyR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationSystemAccessPolicyR2V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Same ten-slot layout as ListSystemAccessPolicy1R1V1, under its own key.
        /// </summary>
        public DataTable ListSystemAccessPolicyR2V1(string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringGroupId, stringServiceId, stringExpression, stringSort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListSystemAccessPolicyR2V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[7]); return objResult; }
        /// <summary>
        /// Four slots.
        /// </summary>
        public bool DataManipulationGSSecurityR1V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return Call<bool>("DataManipulationGSSecurityR1V1", stringInfo, new object[] { objDataTableToSave, stringInfo, null, null }, out stringStatus, out stringOutputResult); }
        /// <summary>
        /// Eight slots; total at 5.
        /// </summary>
        public DataTable ListGSSecurity1R1V1(string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ListGSSecurity1R1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
        /// <summary>
        /// Same eight-slot layout as ListGSSecurity1R1V1; total read from slot 5, or 0 when
        /// dispatch fails before the provider runs.
        /// </summary>
        public DataTable ExportListR1V1(string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        { object[] objParameters = { stringExpression, stringShort, intFrom, intTo, stringInfo, 0, null, null }; DataTable objResult = Call<DataTable>("ExportListR1V1", stringInfo, objParameters, out stringStatus, out stringOutputResult); intTotal = Convert.ToInt32(objParameters[5]); return objResult; }
    }
}
