/*
 * Wraps a WCF purchase service client so callers can run data changes, searches, last-record
 * lookups, default-structure loads and Excel exports, with failures reported through a FAILED
 * status and an output array instead of exceptions. The constructor reads the Protocol app setting
 * and keeps the caller's service-info array, from which it may build Windows credentials. Every
 * public call then creates a fresh authenticated client through CreateClient and reads an app
 * setting, keyed by an operation prefix plus an entry of that array, to get a service method name.
 * That name is either invoked by reflection, with out values read back from the argument array, or
 * passed to a typed export call. The client is closed on success and aborted on error, and a
 * finally block closes it only if it is still open.
 */
using System;
using System.Linq;
using System.Data;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using System.Net;
using System.Reflection;


namespace Evtaren.G8CLS.Proxy.Purchase
{
    /// <summary>
    /// Inherits WriteLog and GetOutputResult from ExceptionUtility.ExceptionManager; every catch
    /// block here uses them to record the exception and to fill the caller's output array.
    /// </summary>
    public class PurchaseDataModification : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Holds the Protocol app setting; the constructor compares it with "BasicHttp" to decide
        /// whether Windows credentials are attached to each client.
        /// </summary>
        private string stringProtocol = null;
        private string stringProtocolConfig = null;
        /// <summary>
        /// Shared by all public methods: each call replaces it with a new client from CreateClient,
        /// so overlapping calls on one instance would act on the same field. Each method closes or
        /// aborts it before returning.
        /// </summary>
        private Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService.PurchaseServiceClient objPurchaseServiceClient = null;
        private Evtaren.ServiceSecurity.Authentication objAuthentication = null;
        /// <summary>
        /// The client type whose public methods are looked up by name through reflection, using
        /// method names read from configuration.
        /// </summary>
        private Type objType = null;
        private MethodInfo objMethodInfo = null;
        /// <summary>
        /// The caller's service-info array, kept by reference. Entry 8 picks the configuration key
        /// suffix for most operations and entry 0 the suffix for the default structure. When the
        /// protocol is not BasicHttp, entries 5 and 6 give the user name and password. The whole
        /// array is also forwarded to authentication and to every service call.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Stays null under BasicHttp, which is what tells CreateClient to leave the client's
        /// Windows credentials untouched.
        /// </summary>
        private NetworkCredential objNetworkCredential = null;

        /// <summary>
        /// Constructor to initialize the binding
        /// </summary>
        public PurchaseDataModification(string[] stringServiceInfo)
        {
            // Any failure here is logged and swallowed, such as a missing Protocol setting making
            // ToString throw. The object is still built, with the fields not yet assigned left
            // null.
            try
            {
                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IOperationService";
                stringInfo = stringServiceInfo;
                // The comparison is exact and case-sensitive, so any other spelling takes the
                // credential path and needs entries 5 and 6.
                if(stringProtocol != "BasicHttp")
                {
                    // Needs stringServiceInfo to have at least seven entries; a shorter array
                    // throws IndexOutOfRangeException, which the catch below logs.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }  
                objType = typeof(Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService.PurchaseServiceClient);
            }
            catch (Exception ex)
            {
                // stringInfo is still null here if reading the Protocol setting failed, because
                // that happens before it is assigned.
                WriteLog(stringInfo, ex);
            }
        }
        
        /// <summary>
        /// Destructor to Clean-up reference objects
        /// </summary>
        ~PurchaseDataModification()
        {
            // Runs only when the garbage collector finalizes the instance; it does not close the
            // service client, which each public method closes or aborts itself.
            stringProtocol = null;
            stringProtocolConfig = null;
            objPurchaseServiceClient = null;
            objType = null;
            objMethodInfo = null;
        }

        /// <summary>
        /// Builds the client through objAuthentication, so objAuthentication must be assigned
        /// first; every public method creates a new Authentication just before calling this. The
        /// returned client may be null, and credentials are attached only when both it and
        /// objNetworkCredential are non-null.
        /// </summary>
        private Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService.PurchaseServiceClient CreateClient()
        {
            Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService.PurchaseServiceClient objClient = objAuthentication.GetServiceAuthentication(stringInfo);
            if (objClient != null && objNetworkCredential != null)
            {
                // Impersonation level lets the service act as the supplied Windows identity on its
                // own machine; it is set together with the credential taken from stringInfo
                // entries 5 and 6.
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        /// <summary>
        /// Implementation of DataManipulate through proxy
        /// </summary>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // Argument layout for the reflected call: slots 0 and 1 receive the out values for
            // status and output result, slot 2 holds the DataSet and slot 3 holds stringInfo. The
            // configured method must take four parameters in that order, or Invoke throws
            // TargetParameterCountException or ArgumentException into the catch.
            Object[] objArgs = new Object[4];
            // Three-element default, so the else branch can write its message at index 1; on
            // success it is replaced by the array the service returns.
            stringOutputResult = new string[3];
            String stringManipulation;
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                // With stringInfo[8] equal to "V2", for example, the setting read is ManipulateV2,
                // and its value names the client method to call. A missing key makes ToString
                // throw a NullReferenceException, handled by the catch block.
                stringManipulation = System.Configuration.ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]].ToString();

                if (stringManipulation != null)
                {
                    // Out parameters start as null; MethodInfo.Invoke writes their final values
                    // back into these same array slots.
                    objArgs[0] = null;
                    objArgs[1] = null;
                    objArgs[2] = objDataSet;
                    objArgs[3] = stringInfo;

                    // GetMethod by name alone returns null when no public method has that name, so
                    // Invoke then throws NullReferenceException. It throws AmbiguousMatchException
                    // when the name is overloaded; both cases end in the catch.
                    objMethodInfo = objType.GetMethod(stringManipulation);
                    // The invoked method's return value is not used here; only the out values
                    // copied back into objArgs matter.
                    objMethodInfo.Invoke(objPurchaseServiceClient, objArgs);

                    // Slots 0 and 1 now hold what the service returned for its out parameters; the
                    // status string is also this method's return value.
                    stringStatus = objArgs[0].ToString();
                    stringOutputResult = (string[])objArgs[1];
                    // Closed here to release the connection on success; the finally block then
                    // sees State as Closed and skips a second Close.
                    objPurchaseServiceClient.Close();
                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    // Only index 1 of the default three-element array is set; indexes 0 and 2 stay
                    // null.
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Abort is used rather than Close, because Close on a faulted channel throws.
                // After Abort the state is Closed, so the finally block does nothing more.
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Replaces stringOutputResult with the array the base class builds from stringInfo
                // and the exception.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Covers paths that return without closing, such as the else branch; after Close
                // or Abort the state is already Closed and this is skipped.
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringManipulation = null;
                objArgs = null;
            }
        }

        /// <summary>
        /// Implementation of SearchList Method through proxy
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Slots 0 to 2 receive the out values: record count, status and output result. Slots 3
            // to 6 carry the expression, the ordering and the record range, and slot 7 holds
            // stringInfo. The configured method must match this eight-parameter order.
            Object[] objArgs = new Object[8];
            // Callers get 0 records when the call fails or the method name is not found.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            Object objResult = null;
            String stringSearch;

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                // Reads the Search setting for the suffix in stringInfo[8];
                // ExportSearchDataToExcel and ExportCommonWindowDataToExcel read the same key.
                stringSearch = System.Configuration.ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();

                if (stringSearch != null)
                {
                    objArgs[0] = null;
                    objArgs[1] = null;
                    objArgs[2] = null;
                    objArgs[3] = stringExpression;
                    objArgs[4] = stringOrderBy;
                    // Passed boxed as int; Invoke throws ArgumentException if the target parameter
                    // cannot accept an int.
                    objArgs[5] = intRecordFrom;
                    objArgs[6] = intRecordTo;
                    objArgs[7] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringSearch);
                    // Invoke returns the target's return value boxed as object; a null result is
                    // passed on to the caller as a null DataSet.
                    objResult = objMethodInfo.Invoke(objPurchaseServiceClient, objArgs);

                    if (objResult != null)
                    {
                        // A direct cast, so a non-DataSet return throws InvalidCastException,
                        // handled by the general catch.
                        objDataSet = (DataSet)objResult;
                    }
                    // The count comes back as an out value in slot 0 and is parsed through its
                    // string form; for example, a boxed 125 becomes "125" and then 125.
                    intRecordCount = int.Parse(objArgs[0].ToString());
                    stringStatus = objArgs[1].ToString();
                    stringOutputResult = (string[])objArgs[2];
                    objPurchaseServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after every return above, including the early return from the else branch,
                // where the client was created but never closed.
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringSearch = null;
                objArgs = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Implementation of LastRecord Method through proxy
        /// </summary>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Four slots: the status and output-result out values in 0 and 1, then stringID and
            // stringInfo. The overloads below add one slot for each extra ID.
            Object[] objArgs = new Object[4];
            stringOutputResult = new string[3];
            Object objResult = null;
            String stringLastRecord;

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                // All LastRecord overloads read the same LastRecord setting, so the one configured
                // method must take as many parameters as the overload used. For example, a
                // seven-parameter method called from this four-argument overload throws
                // TargetParameterCountException into the catch.
                stringLastRecord = System.Configuration.ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringLastRecord != null)
                {
                    objArgs[0] = null;
                    objArgs[1] = null;
                    objArgs[2] = stringID;
                    objArgs[3] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringLastRecord);
                    objResult = objMethodInfo.Invoke(objPurchaseServiceClient, objArgs);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    // Status and output result are read from slots 0 and 1 after Invoke, as in
                    // DataManipulate.
                    stringStatus = objArgs[0].ToString();
                    stringOutputResult = (string[])objArgs[1];
                    objPurchaseServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringLastRecord = null;
                objArgs = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Implementation of LastRecord Method through proxy
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTrans_id, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Five slots: two out values, then stringID, stringTrans_id and stringInfo.
            Object[] objArgs = new Object[5];
            stringOutputResult = new string[3];
            Object objResult = null;
            String stringLastRecord;

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                // Resolved by name only, so GetMethod returns the same configured method for every
                // LastRecord overload, whatever its argument count.
                stringLastRecord = System.Configuration.ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringLastRecord != null)
                {
                    objArgs[0] = null;
                    objArgs[1] = null;
                    objArgs[2] = stringID;
                    objArgs[3] = stringTrans_id;
                    objArgs[4] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringLastRecord);
                    objResult = objMethodInfo.Invoke(objPurchaseServiceClient, objArgs);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    stringStatus = objArgs[0].ToString();
                    stringOutputResult = (string[])objArgs[1];
                    objPurchaseServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringLastRecord = null;
                objArgs = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Implementation of LastRecord Method through proxy
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTrans_id, string stringTrans_id1, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Six slots: two out values, then stringID, stringTrans_id and stringTrans_id1, with
            // stringInfo last.
            Object[] objArgs = new Object[6];
            stringOutputResult = new string[3];
            Object objResult = null;
            String stringLastRecord;

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                stringLastRecord = System.Configuration.ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringLastRecord != null)
                {
                    objArgs[0] = null;
                    objArgs[1] = null;
                    objArgs[2] = stringID;
                    objArgs[3] = stringTrans_id;
                    objArgs[4] = stringTrans_id1;
                    objArgs[5] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringLastRecord);
                    objResult = objMethodInfo.Invoke(objPurchaseServiceClient, objArgs);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    stringStatus = objArgs[0].ToString();
                    stringOutputResult = (string[])objArgs[1];
                    objPurchaseServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringLastRecord = null;
                objArgs = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        ///  Implementation of LastRecord Method through proxy
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTrans_id, string stringTrans_id1, string stringTrans_id2, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Seven slots: two out values, the four IDs in the order given, and stringInfo last.
            Object[] objArgs = new Object[7];
            stringOutputResult = new string[3];
            Object objResult = null;
            String stringLastRecord;

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                stringLastRecord = System.Configuration.ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringLastRecord != null)
                {
                    objArgs[0] = null;
                    objArgs[1] = null;
                    objArgs[2] = stringID;
                    objArgs[3] = stringTrans_id;
                    objArgs[4] = stringTrans_id1;
                    objArgs[5] = stringTrans_id2;
                    objArgs[6] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringLastRecord);
                    objResult = objMethodInfo.Invoke(objPurchaseServiceClient, objArgs);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    stringStatus = objArgs[0].ToString();
                    stringOutputResult = (string[])objArgs[1];
                    objPurchaseServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringLastRecord = null;
                objArgs = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Implementation of PurchaseDefaultStructure Method through proxy
        /// </summary>
        public DataSet PurchaseDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            Object objResult = null;
            // Three slots: the status and output-result out values, then stringInfo; no other
            // input is sent.
            Object[] objArgs = new Object[3];
            stringOutputResult = new string[3];
            String stringDefault;

            try 
	        {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                // Unlike the other operations, the key suffix comes from stringInfo[0], not
                // stringInfo[8], so DefaultPurchase settings are chosen by a different entry of
                // the array.
                stringDefault = System.Configuration.ConfigurationManager.AppSettings["DefaultPurchase" + stringInfo[0]].ToString();

                if (stringDefault != null)
                {
                    objArgs[0] = null;
                    objArgs[1] = null;
                    objArgs[2] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringDefault);
                    objResult = objMethodInfo.Invoke(objPurchaseServiceClient, objArgs);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    // Slot 0 holds the status and slot 1 the output array, both written back by
                    // Invoke.
                    stringStatus = objArgs[0].ToString();
                    stringOutputResult = (string[])objArgs[1];
                    objPurchaseServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
	        }
	        catch (Exception ex)
	        {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
	        finally
	        {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringDefault = null;
                objArgs = null;
            }
        }

        /// <summary>
        /// Exports SearchData To Excel
        /// </summary>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated so the else branch has an array to write to; the typed call below assigns
            // both out parameters itself.
            stringOutputResult = new string[3];
            string stringSearch;
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                // The configured Search method name is not invoked here; it is passed as an
                // argument to the service's ExportSearchToExcel.
                stringSearch = System.Configuration.ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();

                if (stringSearch != null)
                {
                    // A typed call, not reflection: its out parameters fill stringStatus and
                    // stringOutputResult, and the returned path string is handed back unchanged.
                    // The client is not closed here, so the finally block's state check closes it.
                    string path = objPurchaseServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringSearch, stringValue, stringOrderBy, stringExportName, stringInfo);
                    return path;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the client left open by the successful typed call or by the else branch;
                // skipped after an Abort.
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringSearch = null;
            }
        }

        /// <summary>
        /// Exports LastRecord To Excel
        /// </summary>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringSearch;
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                // Uses the LastRecord setting, the same method name the LastRecord overloads
                // invoke, and passes it to the service together with the value array.
                stringSearch = System.Configuration.ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringSearch != null)
                {
                    // stringValue is sent as one array argument, not spread over separate ID
                    // parameters as in the LastRecord overloads.
                    string path = objPurchaseServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringSearch, stringValue, stringExportName, stringInfo);
                    return path;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringSearch = null;
            }
        }

        /// <summary>
        /// Exports CommonWindowData To Excel
        /// </summary>
        public string ExportCommonWindowDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringSearch;
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = CreateClient();
                // Reads the same Search key as ExportSearchDataToExcel; only the service operation
                // called differs.
                stringSearch = System.Configuration.ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();

                if (stringSearch != null)
                {
                    // The out parameters and return value come straight from
                    // ExportCommonWindowToExcel; as with the other exports, closing is left to the
                    // finally block.
                    string path = objPurchaseServiceClient.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringSearch, stringValue, stringOrderBy, stringExportName, stringInfo);
                    return path;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringSearch = null;
            }
        }
    }
}
