/*
 * Wraps a billing service proxy so that each operation hands the caller a status string, a
 * three-slot message array and a DataSet or file path, and reports failures through those values
 * rather than exceptions. Each public method builds an authenticated client from the stored
 * service-info array. It then reaches the service in one of two ways: it reads a method name from
 * an appSettings key (a prefix plus a suffix taken from that array) and invokes it by reflection
 * on the cached proxy type, or it calls a fixed proxy method directly. It reads the out values,
 * and the client is closed either explicitly or in the finally block. Every failure follows one
 * catch shape: abort the client, log through the inherited WriteLog, set the status to "FAILED"
 * and fill the message array through GetOutputResult. The state shared between calls is the
 * service-info array, the cached proxy type and the client and method fields that calls overwrite.
 */
#region Using Directives
using System;
using System.Configuration;
using System.Security.Authentication;
using System.Reflection;
using System.Net;
using System.Security.Principal;
using System.ServiceModel;
using System.Data;
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
#endregion

namespace Evtaren.G8CLS.Proxy.Billing
{
    /// <summary>
    /// Client-side entry point for billing calls. Each public method opens its own service client,
    /// makes one call and closes it. Most methods choose the service method by reflection from a
    /// configuration key built from a prefix and a version suffix.
    /// </summary>
    public class BillingDataModification : ExceptionManager
    {
        /// <summary>
        /// Holds the raw "Protocol" appSettings value exactly as read in the constructor, with no
        /// suffix added.
        /// </summary>
        private string stringProtocol;
        private string stringProtocolConfig;
        /// <summary>
        /// Holds the client for the call in progress. Every public method replaces it at the start,
        /// and that method's catch and finally blocks rely on it still pointing at the same client.
        /// </summary>
        private BillingServiceClient objBillingServiceClient;
        /// <summary>
        /// Recreated on every call and used only to produce the authenticated client from
        /// stringInfo.
        /// </summary>
        private Authentication objAuthentication;

        /// <summary>
        /// Set once in the constructor and used by every reflective lookup. If the constructor
        /// fails before this step, it stays null, and each reflective call then throws inside its
        /// own try and reports FAILED, while the direct-call methods are unaffected.
        /// </summary>
        private Type objType;
        /// <summary>
        /// Overwritten by each reflective call with the method found for that call's configuration
        /// key.
        /// </summary>
        private MethodInfo objMethodInfo;

        /// <summary>
        /// The caller's array is stored by reference, so later changes the caller makes to it are
        /// seen by every later call. The configured lookups read index 8, so the array needs at
        /// least nine items for them.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// stringServiceInfo is reused for every call and sent to the service. Item 8 is the
        /// version suffix for method lookup, item 0 is the suffix for the default-structure lookup,
        /// items 5 and 6 are the credential pair, and items 2 to 4 go to the log.
        /// </summary>
        public BillingDataModification(string[] stringServiceInfo)
        {
            // Failures here are logged and not rethrown, so construction always completes; only
            // the fields assigned before the failing line end up set.
            try
            {
                // A missing "Protocol" setting makes ToString throw, so control jumps to the catch
                // and none of the later fields are assigned.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // Endpoint configuration names follow the form protocol plus
                // "Binding_IBillingService", for example "NetTcpBinding_IBillingService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IBillingService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp" && objBillingServiceClient != null)
                {
                    NetworkCredential objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                    objBillingServiceClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                    objBillingServiceClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
                }
                // The proxy type is kept once so that each call only has to look up the method by
                // name.
                objType = typeof(BillingServiceClient);
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }
        ~BillingDataModification()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objBillingServiceClient = null;

            objType = null;
            objMethodInfo = null;
        }
        /// <summary>
        /// Saves a DataSet through the configured "Manipulate" method. It returns the status text,
        /// or null on failure with stringStatus set to "FAILED".
        /// </summary>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots: two out parameters followed by the DataSet and the service info. This
            // matches the proxy signature that the configured name must point to.
            object[] objMethodVariables = new object[4];
            // Preallocated with three slots so that the not-configured branch can write its
            // message into slot 1. A successful call replaces the whole array with the one the
            // service returns.
            stringOutputResult = new string[3];
            string stringInvoke;
            try
            {
                objAuthentication = new Authentication();
                // A new authenticated client is made for every call because each method closes or
                // aborts it before returning.
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // With stringInfo[8] set to "R1V1", the key read here is "ManipulateR1V1", and its
                // value names the proxy method.
                stringInvoke = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]].ToString();
                if (stringInvoke != null)
                {
                    // The argument order must match the proxy method: the two out parameters come
                    // first as null placeholders, then the inputs.
                    objMethodVariables[0] = null;
                    objMethodVariables[1] = null;
                    objMethodVariables[2] = objDataSet;
                    objMethodVariables[3] = stringInfo;
                    // The method is looked up by name only, so an overloaded name on the proxy
                    // cannot be told apart here.
                    objMethodInfo = objType.GetMethod(stringInvoke);
                    // The invoked method's return value is ignored here; the result comes only
                    // through the two out slots. If GetMethod found no method of that name,
                    // objMethodInfo is null and this line throws. Exceptions raised inside the
                    // service method arrive wrapped in a TargetInvocationException, and the catch
                    // logs that wrapper.
                    objMethodInfo.Invoke(objBillingServiceClient, objMethodVariables);
                    // Invoke writes the out values back into the argument array, so they are read
                    // from slots 0 and 1 after the call.
                    stringStatus = objMethodVariables[0].ToString();
                    // This is a cast, not a copy, so the caller receives the service's own array.
                    // A value of any other type would throw InvalidCastException and end in the
                    // FAILED path.
                    stringOutputResult = (string[])objMethodVariables[1];
                    // Closed explicitly before returning, so the finally block sees the Closed
                    // state and does not close it a second time.
                    objBillingServiceClient.Close();
                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    // Only the message slot, index 1, is filled; slots 0 and 2 stay null in this
                    // branch.
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                // Abort is used rather than Close because a faulted channel cannot be closed
                // cleanly. Abort leaves the state Closed, so the finally block skips Close.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // On this path the return value is null while stringStatus is "FAILED", and on
                // success the return value is the status itself. Callers can therefore test either
                // one.
                stringStatus = "FAILED";
                // The log keeps the full details, and stringOutputResult gets the short user
                // message.
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // This covers paths that leave the client open. A client that was already closed
                // or aborted is left alone.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Clearing the locals does not affect the out values. stringOutputResult refers to
                // the array that came out of slot 1, not to objMethodVariables.
                stringInvoke = null;
                objMethodVariables = null;
            }
        }

        /// <summary>
        /// Returns one page of search results from intRecordFrom to intRecordTo, and the total
        /// match count comes back in intRecordCount.
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays null unless the service returns a value. Both a failure and a null result from
            // the service give the caller null, and only stringStatus tells them apart.
            DataSet objDataSet = null;
            // The configured search method must declare its parameters in exactly this order:
            // three outs, then stringExpression, stringOrderBy, intRecordFrom, intRecordTo and
            // stringInfo.
            object[] objMethodVariables = new object[8];
            // Set up front because an out parameter must be assigned on every path. The catch and
            // the not-configured branch leave it at 0.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objMethodResult;
            string stringInvoke;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringInvoke = ConfigurationManager.AppSettings["Search"+stringInfo[8]].ToString();
                if (stringInvoke != null)
                {
                    // Slots 0 to 2 receive the record count, the status and the output result, in
                    // that order.
                    objMethodVariables[0] = null;
                    objMethodVariables[1] = null;
                    objMethodVariables[2] = null;
                    objMethodVariables[3] = stringExpression;
                    objMethodVariables[4] = stringOrderBy;
                    // The range values go in as boxed ints. Invoke throws ArgumentException if the
                    // target parameter cannot accept them, and that also ends in FAILED.
                    objMethodVariables[5] = intRecordFrom;
                    objMethodVariables[6] = intRecordTo;
                    objMethodVariables[7] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringInvoke);
                    // If the search itself throws on the service side, Invoke does not copy any
                    // out values back, so slots 0 to 2 stay null and the catch takes over.
                    objMethodResult = objMethodInfo.Invoke(objBillingServiceClient, objMethodVariables);
                    // A null result from the service leaves the returned DataSet null rather than
                    // empty.
                    if (objMethodResult != null)
                    {
                        // A result that is not a DataSet would throw InvalidCastException here,
                        // after the search has already run on the service.
                        objDataSet = (DataSet)objMethodResult;
                    }

                    // The count comes back as an object and is parsed from its text form.
                    intRecordCount = int.Parse(objMethodVariables[0].ToString());
                    // If the service leaves the status null, ToString throws and the method
                    // reports FAILED even though the search ran.
                    stringStatus = objMethodVariables[1].ToString();
                    stringOutputResult = (string[])objMethodVariables[2];

                    objBillingServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                // This catch covers every step: authentication, the configuration read, the method
                // lookup, the invoke itself and the reading of the out values.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                // GetOutputResult replaces the preallocated three-slot array through its out
                // parameter.
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
                objMethodVariables = null;
                objDataSet = null;
                objMethodResult = null;
            }
        }
        /// <summary>
        /// Fetches the latest record for stringID using the configured "LastRecord" method.
        /// </summary>
        public DataSet LastRecord( string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as SearchList: the result is null unless the service returns a DataSet.
            DataSet objDataSet = null;
            // Slots 0 and 1 receive status and output result, and stringID and stringInfo follow
            // them.
            object[] objMethodVariables = new object[4];
            stringOutputResult = new string[3];
            object objMethodResult;
            string stringInvoke;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // ExportLastRecordToExcel reads the same key, so both resolve to the same
                // versioned method name, and changing the setting changes both.
                stringInvoke = ConfigurationManager.AppSettings["LastRecord"+stringInfo[8]].ToString();
                if (stringInvoke != null)
                {
                    objMethodVariables[0] = null;
                    objMethodVariables[1] = null;
                    objMethodVariables[2] = stringID;                    
                    objMethodVariables[3] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringInvoke);
                    // For example, with the setting pointing at a proxy method that takes (out
                    // string, out string[], string, string[]), the four slots line up one to one.
                    // Any other parameter count makes Invoke throw TargetParameterCountException.
                    objMethodResult = objMethodInfo.Invoke(objBillingServiceClient, objMethodVariables);
                    if (objMethodResult != null)
                    {
                        objDataSet = (DataSet)objMethodResult;
                    }
                    // The status and output are read only after the cast above. A cast failure on
                    // the result therefore skips them, and the catch sets FAILED instead.
                    stringStatus = objMethodVariables[0].ToString();
                    stringOutputResult = (string[])objMethodVariables[1];

                    objBillingServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
                objMethodVariables = null;
                objDataSet = null;
                objMethodResult = null;
            }
        }
        /// <summary>
        /// Gets the empty billing structure. Unlike the other lookups, this key uses stringInfo[0]
        /// as its suffix, not stringInfo[8].
        /// </summary>
        public DataSet BillingDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // The result is null unless the service returns a DataSet.
            DataSet objDataSet = null;
            object objMethodResult;
            // Three slots: status, output result and the service info. This method sends no other
            // input.
            object[] objMethodVariables = new object[3];
            stringOutputResult = new string[3];
            string stringInvoke;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Example: with stringInfo[0] set to "X", the key is "DefaultBillingX". A caller
                // that sets only item 8 to the version will therefore get a different key here
                // than in the other methods.
                stringInvoke = ConfigurationManager.AppSettings["DefaultBilling"+stringInfo[0]].ToString();
                if (stringInvoke != null)
                {
                    objMethodVariables[0] = null;
                    objMethodVariables[1] = null;
                    objMethodVariables[2] = stringInfo;


                    objMethodInfo = objType.GetMethod(stringInvoke);
                    // Exceptions from the service method come back wrapped in
                    // TargetInvocationException, as in the other reflective calls.
                    objMethodResult = objMethodInfo.Invoke(objBillingServiceClient, objMethodVariables);
                    if (objMethodResult != null)
                    {
                        objDataSet = (DataSet)objMethodResult;
                    }
                    stringStatus = objMethodVariables[0].ToString();
                    stringOutputResult = (string[])objMethodVariables[1];

                    objBillingServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
                objMethodVariables = null;
            }
        }
        /// <summary>
        /// The server writes the export file and returns its path. The search method name is passed
        /// to the service rather than invoked here, so the export uses the same versioned query as
        /// SearchList.
        /// </summary>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated for the not-configured branch; the service call below replaces it on
            // success.
            stringOutputResult = new string[3];
            string stringInvoke;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This is the same "Search" key that SearchList uses, so changing that setting
                // changes both operations together.
                stringInvoke = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringInvoke != null)
                {
                    // stringOutputResult is overwritten by the service reply, not just filled in.
                    string stringPath = objBillingServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringInvoke, stringValue, stringOrderBy, stringExportName, stringInfo);
                    // There is no explicit Close on this path. The client is still open when this
                    // return runs, and the finally block closes it.
                    return stringPath;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // For the direct-call methods, this Close is what ends the client on the success
                // path, because none of them closes it before returning.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
            }
        }

        
        /// <summary>
        /// Same as the search export, but it sends the versioned "LastRecord" method name with the
        /// key values in stringValue.
        /// </summary>
        public string ExportLastRecordToExcel(string[] stringValue,string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringInvoke;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Reads the same key as LastRecord, so the export runs the same versioned method
                // the service would run for a single lookup.
                stringInvoke = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                if (stringInvoke != null)
                {
                    // Here stringValue is an array, unlike the single stringID that LastRecord
                    // takes. It goes to the service unchanged, together with the method name.
                    string stringPath = objBillingServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringInvoke, stringValue, stringExportName, stringInfo);
                    return stringPath;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
            }
        }

        /// <summary>
        /// The import calls below go directly to fixed proxy methods with no configuration lookup,
        /// so they ignore the version suffix.
        /// </summary>
        public DataSet ImportEndorsementR1V1(string stringSourcePath, DataSet objDataSetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the service result or by null on failure, so
            // callers never get it back.
            DataSet objDataSet= new DataSet();
            stringOutputResult = new string[3];           
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);              
                // A direct proxy call, so the proxy's ImportEndorsement signature fixes the order:
                // the two outs, then the source path, the DataSet to save and the service info.
                objDataSet = objBillingServiceClient.ImportEndorsement(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);
                // The return value is captured before the finally runs. The finally then closes
                // the still-open client and clears only the local variable.
                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Clearing the local after the return value is captured does not change what the
                // caller receives.
                objDataSet = null;
            }
        }
        /// <summary>
        /// stringDeleteFlag is passed through to the service unchanged.
        /// </summary>
        public DataSet ImportEndorsementsR2V1(string stringSourcePath, DataSet objDataSetToSave,string stringDeleteFlag, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls the R2V1 proxy method directly, with stringDeleteFlag placed between the
                // DataSet and the service info.
                objDataSet = objBillingServiceClient.ImportEndorsementR2V1(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave,stringDeleteFlag ,stringInfo);
                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        /// <summary>
        /// Matches ImportEndorsementsR2V1 in arguments and in result and failure handling, but
        /// calls the R3V1 proxy method.
        /// </summary>
        public DataSet ImportEndorsementsR3V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSet = objBillingServiceClient.ImportEndorsementR3V1(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);
                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        /// <summary>
        /// stringErrorFlag starts as an empty string, so it still has a value when the call throws
        /// before the service sets it.
        /// </summary>
        public DataSet ImportEndorsementsR4V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, out string stringErrorFlag, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            stringErrorFlag = "";
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // In this proxy method, stringErrorFlag is the first out parameter, ahead of the
                // status and the output result. The catch does not assign it.
                objDataSet = objBillingServiceClient.ImportEndorsementR4V1(out stringErrorFlag, out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);
                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        /// <summary>
        /// Both dates are nullable and are passed as given. The record range limits which rows go
        /// into the invoice file.
        /// </summary>
        public string ExportInvoiceR1V1(string[] stringInputValues, DateTime? objDate,DateTime? objFulfillmentDate, string stringExpression, int intRecordFrom, int intRecordTo, string stringExportName,  out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);               

                // Null dates are sent as null. intRecordFrom and intRecordTo are passed without
                // checks, so the service receives whatever range the caller gives. No
                // configuration lookup is made, so the stringInfo suffixes play no part in
                // choosing the method.
                string stringFilePath = objBillingServiceClient.ExportInvoice(out stringStatus, out stringOutputResult, stringInputValues, objDate, objFulfillmentDate, stringExpression, intRecordFrom, intRecordTo, stringExportName, stringInfo);
               // There is no explicit Close here; the finally block closes the open client after
               // this value is captured.
               return stringFilePath;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
            }
        }
        /// <summary>
        /// Reads an invoice file at stringSourcePath through a direct proxy call and returns the
        /// service's DataSet, or null with "FAILED" on any exception.
        /// </summary>
        public DataSet ImportInvoiceR1V1(string stringSourcePath, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSet = objBillingServiceClient.ImportInvoice(out stringStatus, out stringOutputResult, stringSourcePath, stringInfo);

                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Posts transactions for objPostDate through the configured "TransPosting" method and
        /// returns the posting result.
        /// </summary>
        public DataSet BillingPostingTransactionR1V1(DateTime objPostDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots: status, output result, the post date and the service info.
            object[] objMethodVariables = new object[4];
            stringOutputResult = new string[3];
            string stringInvoke;
            object objResult;
            // Starts as an empty DataSet, so a null service result returns an empty DataSet here.
            // SearchList and LastRecord return null in that case.
            DataSet objDataSet = new DataSet();
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringInvoke = ConfigurationManager.AppSettings["TransPosting" + stringInfo[8]].ToString();

                if (stringInvoke != null)
                {
                    // Slots 0 and 1 are the status and result out parameters, and the post date
                    // and service info follow them.
                    objMethodVariables[0] = null;
                    objMethodVariables[1] = null;
                    // The DateTime is boxed, and the configured method must take a DateTime in
                    // this position for Invoke to accept it.
                    objMethodVariables[2] = objPostDate;
                    objMethodVariables[3] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringInvoke);
                    // The posting runs on the service during this call. A failure after it, such
                    // as a bad cast, still reports FAILED even though the posting may have
                    // completed.
                    objResult = objMethodInfo.Invoke(objBillingServiceClient, objMethodVariables);
                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    stringStatus = objMethodVariables[0].ToString();
                    stringOutputResult = (string[])objMethodVariables[1];

                    objBillingServiceClient.Close();
                    // Returns either the service's DataSet or the empty default. The finally
                    // clears the local only after this value is captured.
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
                objMethodVariables = null;
                objDataSet = null;
                objResult = null;
            }
        }
        /// <summary>
        /// Master posting takes no inputs beyond the service info, so the argument array has three
        /// slots.
        /// </summary>
        public DataSet BillingPostingMasterR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            object[] objMethodVariables = new object[3];
            stringOutputResult = new string[3];
            string stringInvoke;
            object objResult;
            // A null service result gives the empty DataSet rather than null, as in the
            // transaction posting.
            DataSet objDataSet = new DataSet();
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The key is "MasterPosting" plus the version suffix; for example, "R1V1" gives
                // "MasterPostingR1V1".
                stringInvoke = ConfigurationManager.AppSettings["MasterPosting" + stringInfo[8]].ToString();

                if (stringInvoke != null)
                {
                    objMethodVariables[0] = null;
                    objMethodVariables[1] = null;
                    objMethodVariables[2] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringInvoke);
                    // Only stringInfo goes to the service, so whatever the master posting covers
                    // is decided on the service side.
                    objResult = objMethodInfo.Invoke(objBillingServiceClient, objMethodVariables);
                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    stringStatus = objMethodVariables[0].ToString();
                    stringOutputResult = (string[])objMethodVariables[1];
                    objBillingServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
                objMethodVariables = null;
                objDataSet = null;
                objResult = null;
            }
        }
        /// <summary>
        /// Point-of-sale posting for stringID on objPostDate through the configured "POSPosting"
        /// method.
        /// </summary>
        public DataSet BillingPostingPOSR1V1(string stringID,DateTime objPostDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots: the two outs, then stringID, objPostDate and stringInfo, in the order
            // the configured method must declare them.
            object[] objMethodVariables = new object[5];
            stringOutputResult = new string[3];
            string stringInvoke;
            object objResult;
            DataSet objDataSet = new DataSet();
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Example: the suffix "R1V1" reads the key "POSPostingR1V1".
                stringInvoke = ConfigurationManager.AppSettings["POSPosting" + stringInfo[8]].ToString();

                if (stringInvoke != null)
                {
                    objMethodVariables[0] = null;
                    objMethodVariables[1] = null;
                    objMethodVariables[2] = stringID;
                    objMethodVariables[3] = objPostDate;
                    objMethodVariables[4] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringInvoke);
                    // A name that matches an overloaded proxy method makes GetMethod throw
                    // AmbiguousMatchException, which ends in the FAILED path like any other lookup
                    // error.
                    objResult = objMethodInfo.Invoke(objBillingServiceClient, objMethodVariables);
                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    stringStatus = objMethodVariables[0].ToString();
                    stringOutputResult = (string[])objMethodVariables[1];

                    objBillingServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
                objMethodVariables = null;
                objDataSet = null;
                objResult = null;
            }
        }
        /// <summary>
        /// Asks the service to write the invoice interface file for the transaction date into
        /// stringFolderName, and returns the file path.
        /// </summary>
        public string ExportInvoiceInterfaceR1V1(DateTime objDataTimeTransdate, string stringSymbol, string stringFolderName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringFilePath;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A direct proxy call with no configuration lookup. objDataTimeTransdate,
                // stringSymbol and stringFolderName are forwarded unchanged, and the file path
                // comes back from the service.
                stringFilePath = objBillingServiceClient.ExportInvoiceInterface(out stringStatus, out stringOutputResult,
                                                                                                objDataTimeTransdate, stringSymbol, stringFolderName, stringInfo);



                return stringFilePath;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // The client is still open on the success path of this method, so this Close ends
                // it.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Clearing the local does not affect the path already returned to the caller.
                stringFilePath = null;
            }
        }
        /// <summary>
        /// Cash sales posting; it has the same argument layout as the point-of-sale posting but
        /// uses the "CashSalesPosting" key.
        /// </summary>
        public DataSet POSCashSalesPostsR1V1(string stringID, DateTime objPostDate, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objMethodVariables = new object[5];
            stringOutputResult = new string[3];
            string stringInvoke;
            object objResult;
            // This empty default is what the caller gets if the service returns null.
            DataSet objDataSet = new DataSet();
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This key is separate from "POSPosting", so the two postings can map to different
                // proxy methods even though their arguments match.
                stringInvoke = ConfigurationManager.AppSettings["CashSalesPosting" + stringInfo[8]].ToString();

                if (stringInvoke != null)
                {
                    objMethodVariables[0] = null;
                    objMethodVariables[1] = null;
                    objMethodVariables[2] = stringID;
                    objMethodVariables[3] = objPostDate;
                    objMethodVariables[4] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringInvoke);
                    objResult = objMethodInfo.Invoke(objBillingServiceClient, objMethodVariables);
                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }
                    // Read after the invoke because reflection copies out values back into slots 0
                    // and 1 only when the call returns normally.
                    stringStatus = objMethodVariables[0].ToString();
                    stringOutputResult = (string[])objMethodVariables[1];

                    objBillingServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                // After Abort the client's state is Closed, so the finally check skips Close and
                // the client is torn down once on this path.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringInvoke = null;
                objMethodVariables = null;
                objDataSet = null;
                objResult = null;
            }
        }
    }
}
