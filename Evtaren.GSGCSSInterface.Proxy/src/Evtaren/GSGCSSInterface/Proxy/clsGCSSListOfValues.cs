/*
 * Wraps a WCF service client so that callers get list, search, lookup and file-download results as
 * DataSets, DataTables, strings or byte arrays, with failures reported through out parameters
 * rather than thrown. The constructor reads the binding choice from app settings and stores the
 * caller's service-info array, which is then sent with every remote operation. Each public method
 * builds a fresh client through CreateClient, makes one service call, closes the client and
 * returns the result. On any exception it aborts the client, logs through the inherited WriteLog,
 * sets the status to "FAILED " and fills a three-slot result array with the error details.
 * ApplicationMasters differs from the rest: it picks the service operation at run time from
 * configuration and invokes it by reflection.
 */
#region NameSpaces

using System;
using System.Data;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Security.Principal;
using System.ServiceModel;
using ExceptionUtility; 
using Evtaren.GSGCSSInterface.Proxy.GSGCSSInterface;

#endregion

namespace Evtaren.GSGCSSInterface.Proxy
{
    /// <summary>
    /// WriteLog comes from ExceptionManager, and every handler in the class uses it to record
    /// failures together with the service-info array. An instance keeps its current client in a
    /// field, so each call replaces the client left by the previous one, and overlapping calls on
    /// the same instance share that field.
    /// </summary>
    public class clsGCSSListOfValues : ExceptionManager
    {
        #region Variable Declaration
        /// <summary>
        /// Raw value of the Protocol app setting. The constructor compares it with "BasicHttp" to
        /// decide whether Windows credentials are attached.
        /// </summary>
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name passed to the client constructor, formed by appending
        /// Binding_IGCSSInterfaceService to the protocol. For a Protocol of BasicHttp it is
        /// BasicHttpBinding_IGCSSInterfaceService, which must exist as a client endpoint name in
        /// the config file.
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Client for the current call. CreateClient overwrites it at the start of each public
        /// method, and the catch and finally blocks read it to abort or close the channel.
        /// </summary>
        private GCSSInterfaceServiceClient objGCSSInterfaceServiceClient;
        /// <summary>
        /// Client type captured once in the constructor so that ApplicationMasters can look up a
        /// service operation by name. It stays null if the constructor throws before reaching its
        /// assignment.
        /// </summary>
        private Type objType;
        /// <summary>
        /// Operation found by name in ApplicationMasters, replaced on each call of that method.
        /// </summary>
        private MethodInfo objMethodInfo;
        /// <summary>
        /// Caller-supplied service-info array, sent unchanged with every service call and passed to
        /// WriteLog. Index 0 selects the ApplicationMasters setting, and indexes 5 and 6 supply the
        /// user name and password for non-BasicHttp bindings.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Stays null for the BasicHttp protocol, which is how CreateClient knows to leave the
        /// client's Windows credentials untouched.
        /// </summary>
        private NetworkCredential objNetworkCredential;
        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// Reads configuration and prepares credentials but opens no connection. Any exception is
        /// logged and swallowed, so construction always completes, possibly with some fields left
        /// unset.
        /// </summary>
        public clsGCSSListOfValues(string[] stringServiceInfo)
        {
            try
            {
                // If the Protocol key is absent, ToString throws NullReferenceException before
                // stringInfo is assigned, so WriteLog in the catch receives a null array.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IGCSSInterfaceService";

                // Arrays are reference types, so later changes the caller makes to this array are
                // seen by every following service call.
                stringInfo = stringServiceInfo;
                // The comparison is case-sensitive, so any spelling other than exactly BasicHttp
                // takes the credential branch.
                if (stringProtocol != "BasicHttp")
                {
                    // Needs at least seven elements in the info array. A shorter array throws
                    // IndexOutOfRangeException, which the catch below logs, leaving objType unset.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

                // Skipped whenever an earlier line throws. ApplicationMasters then fails with
                // NullReferenceException at GetMethod, and that failure is reported through its
                // own out parameters.
                objType = typeof(GCSSInterfaceServiceClient);
            }
            catch (Exception objException)
            {
                // The exception does not propagate. A badly configured instance only shows its
                // problem later, as a FAILED status from the first call that needs the missing
                // value.
                WriteLog(stringInfo, objException);
            }
        }

        /// <summary>
        /// The finalizer only drops the references held in fields. It neither closes nor aborts the
        /// client.
        /// </summary>
        ~clsGCSSListOfValues()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objGCSSInterfaceServiceClient = null;
        }
        #endregion

        /// <summary>
        /// Builds a new client from the named endpoint configuration on every call, so a channel
        /// faulted by one call never carries into the next.
        /// </summary>
        private GCSSInterfaceServiceClient CreateClient()
        {
            GCSSInterfaceServiceClient objClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
            // Only non-BasicHttp instances have a credential. Impersonation level lets the service
            // act under the supplied Windows account on its own machine.
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        #region Method
        /// <summary>
        /// Returns one page of requests matching stringExpression, bounded by intRecordFrom and
        /// intRecordTo, with the total match count in intRecordCount. On failure it returns null,
        /// with a FAILED status and the exception details in stringOutputResult.
        /// </summary>
        public DataSet ReteriveRequestsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Pre-assigning the out values gives the catch blocks a three-slot array to fill and
            // leaves the count at zero if the call never completes.
            stringOutputResult = new string[3];
            intRecordCount = 0;
            DataSet objDataSet;

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // The client's parameter order puts the out values first and stringInfo before the
                // query arguments. The service's own status and result array replace the ones set
                // above.
                objDataSet = objGCSSInterfaceServiceClient.ReteriveRequestR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                // Closes gracefully on success. If Close itself throws, the catch below aborts the
                // client instead.
                objGCSSInterfaceServiceClient.Close();

                return objDataSet;
            }
            catch (InvalidOperationException objException)
            {
                // Abort drops the channel without the closing handshake, which a faulted channel
                // needs, and leaves it in the Closed state, so the finally block does not close it
                // again.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The status carries a trailing space, so callers testing for failure must match
                // "FAILED " exactly or trim it first.
                stringStatus = "FAILED ";
                // Slot 0 holds the exception's full type name, slot 1 its message, and slot 2 the
                // full text including the stack trace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                // Same handling as the InvalidOperationException branch. Between them the two
                // handlers catch every exception type.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Also runs after a successful return. Close and Abort both leave the state
                // Closed, so this only acts on a client left in some other state.
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                 {
                    objGCSSInterfaceServiceClient.Close();
                 }
                // Clearing the local does not change the value the return statement has already
                // chosen.
                objDataSet = null;
            }
        
        }

        /// <summary>
        /// Same paged pattern as ReteriveRequestsR1V1, narrowed to the details of the request
        /// identified by stringID.
        /// </summary>
        public DataSet ReteriveRequestDetailsR1V1(string stringID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intRecordCount = 0;
            DataSet objDataSet;

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // Here stringID comes before stringInfo in the argument list, unlike the other
                // paged calls.
                objDataSet = objGCSSInterfaceServiceClient.ReteriveRequestDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objGCSSInterfaceServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException objException)
            {
                // Aborting before logging releases the channel even if WriteLog is slow.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Same "FAILED " text with a trailing space as every other handler.
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Closes only a client not already closed by the try or aborted by a catch.
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
                objDataSet = null;
            }
        
        }

        /// <summary>
        /// Same paged pattern as ReteriveRequestsR1V1, calling the customer retrieval operation
        /// instead.
        /// </summary>
        public DataSet ReteriveCustomersR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intRecordCount = 0;
            DataSet objDataSet;

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // Argument order matches ReteriveRequestsR1V1: out values, then stringInfo, then
                // expression and row bounds.
                objDataSet = objGCSSInterfaceServiceClient.ReteriveCustomerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objGCSSInterfaceServiceClient.Close();

                return objDataSet;
            }
            catch (InvalidOperationException objException)
            {
                // Handling is identical to the general handler below.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Guards against a second Close on a client already closed or aborted.
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
                objDataSet = null;
            }
        
        }

        /// <summary>
        /// Returns a single string for stringUserID rather than a table, and reports no record
        /// count.
        /// </summary>
        public string ReteriveUsersDesignationEmailsR1V1(string stringUserID, out string stringStatus, out string[] stringOutputResult)
        {
            // No count out parameter here, so only the result array needs pre-assigning.
            stringOutputResult = new string[3];
            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // Status and result array come straight from the service on success.
                string stringValue = objGCSSInterfaceServiceClient.ReteriveUsersDesignationEmailR1V1(out stringStatus, out stringOutputResult, stringUserID, stringInfo);             

                objGCSSInterfaceServiceClient.Close();

                return stringValue;
            }
            catch (InvalidOperationException objException)
            {
                // On failure the returned string is null, so callers must check the status before
                // using it.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
            }
        
        }

        /// <summary>
        /// Passes a column name, a table name and a condition to the service's LOVSearch operation
        /// and returns the requested row range, with the overall total in intTotalRecord.
        /// </summary>
        public DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // For this operation stringInfo goes last, after the row bounds.
                objDataSet = objGCSSInterfaceServiceClient.LOVSearch(out intTotalRecord, out stringStatus, out stringOutputResult, stringColumnName, stringTableName, stringCondition, intRecordFrom, intRecordTo, stringInfo);

                objGCSSInterfaceServiceClient.Close();

                return objDataSet;
            }
            catch (EndpointNotFoundException objException)
            {
                // EndpointNotFoundException and FaultException both derive from
                // CommunicationException, so their handlers must stay above the
                // CommunicationException handler; placing them after it fails to compile.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (FaultException objException)
            {
                // FaultException carries an error the service itself returned, as opposed to a
                // transport failure.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (CommunicationException objException)
            {
                // Covers the remaining communication failures that are not endpoint-not-found or
                // faults.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (NullReferenceException objException)
            {
                // Each of the six handlers does the same work, so the split only separates failure
                // kinds. Any new handler must also stay above the Exception handler.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                // Last-resort handler for anything the more specific catches above did not match.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                    {
                        objGCSSInterfaceServiceClient.Close();
                    }
                objDataSet = null;
                // Forces a blocking collection of generations 0 and 1 after every search,
                // successful or not, which adds its cost to each call.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        
        }

        /// <summary>
        /// Returns one page of reference entries for stringGroupID as a single DataTable rather
        /// than a DataSet, with the total in intTotalRecord.
        /// </summary>
        public DataTable ListReferenceSearch1(string stringGroupID, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataTable objDataTable;

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // The service fills the table and the total; stringInfo is passed last.
                objDataTable = objGCSSInterfaceServiceClient.ListReferenceSearch1(out intTotalRecord, out stringStatus, out stringOutputResult, stringGroupID, intRecordFrom, intRecordTo, stringInfo);

                objGCSSInterfaceServiceClient.Close();

                return objDataTable;
            }
            catch (EndpointNotFoundException objException)
            {
                // Handler order follows the same rule as in LOVSearch: derived communication
                // exceptions before CommunicationException.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (FaultException objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (CommunicationException objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;       
            }
            catch (InvalidOperationException objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
                // Unlike LOVSearch, this method forces no garbage collection.
                objDataTable = null;
            }
        
        }

        /// <summary>
        /// Chooses the service operation at run time. The name comes from the app setting
        /// ApplicationMasters followed by stringInfo[0], so an info array starting with X reads
        /// ApplicationMastersX. The named operation must take exactly three parameters, in this
        /// order: status out, result-array out, and the info array.
        /// </summary>
        public DataSet ApplicationMasters(out string stringStatus, out string[] stringOutputResult)
        {
            // Slots 0 and 1 stand for the operation's out parameters and start null. Invoke writes
            // the out values back into them.
            object[] objParameters = new object[3];
            stringOutputResult = new string[3];
            string stringMethod;
            object objValue;
            DataSet objDataSet = null;

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // If the key is missing, ToString throws, and control ends in the
                // NullReferenceException handler.
                stringMethod = ConfigurationManager.AppSettings["ApplicationMasters" + stringInfo[0]].ToString();
                if (stringMethod != null)
                {
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = stringInfo;

                    // GetMethod returns null when no public method has that name, and the Invoke
                    // below then throws NullReferenceException. It throws AmbiguousMatchException
                    // if the name is overloaded.
                    objMethodInfo = objType.GetMethod(stringMethod);
                    // Exceptions raised inside the invoked operation arrive wrapped in
                    // TargetInvocationException. They therefore land in the general Exception
                    // handler, and slot 0 names the wrapper type rather than the communication
                    // error.
                    objValue = objMethodInfo.Invoke(objGCSSInterfaceServiceClient, objParameters);
                    // A null return leaves objDataSet null, and that null is returned with
                    // whatever status the operation set.
                    if (objValue != null)
                    { objDataSet = (DataSet)objValue; }

                    // Reads the status that Invoke copied back. A null status from the operation
                    // throws NullReferenceException here.
                    stringStatus = objParameters[0].ToString();
                    // The cast requires the operation's second out parameter to be a string array.
                    stringOutputResult = (string[])objParameters[1];

                    // Closing happens only on this path; every failure path relies on a catch to
                    // abort the client.
                    objGCSSInterfaceServiceClient.Close();

                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (EndpointNotFoundException objException)
            {
                // Catches a missing endpoint only when it is thrown directly, such as from Close,
                // since errors from the invoked operation come wrapped as noted above.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (FaultException objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (CommunicationException objException)
            {
                // Same ordering rule as LOVSearch applies to these handlers.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (NullReferenceException objException)
            {
                // Also reached for a missing configuration key, an unknown method name or a null
                // status.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
                objDataSet = null;
            }
        
        }

        /// <summary>
        /// Fetches server user defaults through the R1V1 operation, with no filter, paging or
        /// record count.
        /// </summary>
        public DataSet ReteriveServerUsersDefaultsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // Only stringInfo goes to the service; everything else comes back through the out
                // values.
                objDataSet = objGCSSInterfaceServiceClient.ReteriveServerUsersDefaultR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objGCSSInterfaceServiceClient.Close();

                return objDataSet;
            }
            catch (InvalidOperationException objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
                objDataSet = null;
            }
        
        }

        /// <summary>
        /// Its name differs from the previous method only by User versus Users. It calls the
        /// service's R2V1 operation and adds an expression filter, row bounds and a record count.
        /// </summary>
        public DataSet ReteriveServerUserDefaultsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intRecordCount = 0;
            DataSet objDataSet;

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // Argument order matches the other paged methods: out values, stringInfo,
                // expression, then bounds.
                objDataSet = objGCSSInterfaceServiceClient.ReteriveServerUsersDefaultR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objGCSSInterfaceServiceClient.Close();

                return objDataSet;
            }
            catch (InvalidOperationException objException)
            {
                // Same abort, log and report sequence as every other handler.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
                objDataSet = null;
            }
        
        }

        #region CDC Download FileS

        /// <summary>
        /// Downloads a file identified by a configuration key and a file name including its
        /// extension. The whole file arrives in memory as one array, so its size is bounded by the
        /// binding's maximum message size.
        /// </summary>
        public byte[] DownloadGCSSExportFileFromServer(string stringConfigKey, string stringFilenameWthExtension, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts null so that failure paths return null rather than a partial buffer.
            Byte[] bytArray = null;
            stringOutputResult = new string[3];

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // Out values come first, then the key, the file name and stringInfo.
                bytArray = objGCSSInterfaceServiceClient.DownloadGCSSExportFileFromServer(out stringStatus, out stringOutputResult, stringConfigKey, stringFilenameWthExtension, stringInfo);
                
                objGCSSInterfaceServiceClient.Close();

                return bytArray;
            }
            catch (InvalidOperationException objException)
            {
                // A failed download returns null, never an empty array, so callers must check the
                // status or test for null.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // No local needs clearing here; only the client is closed if still open.
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
            }

        }

        #endregion

        #endregion
    }
}
