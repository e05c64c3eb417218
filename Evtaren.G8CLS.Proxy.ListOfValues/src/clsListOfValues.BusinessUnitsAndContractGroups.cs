/*
 * Wraps a set of list-of-values service operations so that callers get a DataSet, a status string
 * and a result array instead of an exception. Every public method follows the same sequence:
 * create an Authentication object, get a service client from GetServiceAuthentication using the
 * stringInfo member, make one service call that fills the out parameters, then close the client.
 * The Authentication object and the client are class members rather than locals, so each call
 * replaces whatever the previous call left in them. On any exception the client is aborted, the
 * error goes to WriteLog and GetOutputResult, stringStatus becomes "FAILED" and null is returned,
 * and a finally block closes any client not yet in the Closed state. Variants that take a record
 * range forward it unchanged and hand back a record count from the service.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {
        /// <summary>
        /// Fetches business units for a service package by passing both IDs and stringInfo to the
        /// service's singular-named ReteriveSerPackageBusinessUnitLOVR1V1. On success the service's
        /// DataSet, status and result array reach the caller untouched. On failure the caller
        /// receives null with stringStatus set to "FAILED", so callers must check one of these
        /// before reading the DataSet.
        /// </summary>
        public DataSet ReteriveSerPackageBusinessUnitsLOVR1V1(string stringSerPacServiceID, string stringSerPacID, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated before the try and kept until the service call or GetOutputResult supplies
            // the array that is actually handed back.
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                // The client goes into the shared member rather than a local so that the catch and
                // finally blocks can reach it. A fresh client is requested on every call, so after
                // this line the member refers to this call's client.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes its out parameters first, then the IDs, then stringInfo last.
                // The wrapper's out parameters are passed straight through, so on success the
                // status and result array come from the service, not from this class.
                DataSet ds = objListOfValuesServiceClient.ReteriveSerPackageBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringSerPacServiceID, stringSerPacID,stringInfo);
                // Closing on the success path releases the connection before the return. Once the
                // client is Closed, the state check in the finally block skips a second Close.
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                // A client that has faulted cannot be closed gracefully, so Abort is used here
                // instead of Close. The null check covers the member never having been set. This
                // specific handler must stay above the general Exception handler, because C#
                // rejects a catch clause placed after one for its base type; both handlers run
                // identical steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // WriteLog and GetOutputResult receive the same stringInfo and exception, so the
                // log entry and the result given to the caller describe the same failure.
                WriteLog(stringInfo, exp);
                // A literal status is required here because the service call may have thrown
                // before assigning stringStatus, and an out parameter must be set on every path
                // that returns.
                stringStatus = "FAILED";
                // GetOutputResult assigns a new result array describing the exception, replacing
                // whatever the array held before the failure.
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                // Null, rather than an empty DataSet, is how every wrapper in this class signals
                // failure to its callers.
                return null;
            }
            catch (Exception exp)
            {
                // Same recovery as the handler above, applied to any exception type other than
                // InvalidOperationException.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every path, including after the returns above. The state check skips
                // clients already closed on success or aborted in a catch block, since Abort also
                // leaves a client in the Closed state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }


        /// <summary>
        /// Single-ID variant of the same pattern. The service profile ID and stringInfo go to
        /// ReteriveSerProfileBusinessUnitLOVR1V1, with no record range or count involved.
        /// </summary>
        public DataSet ReteriveSerProfileBusinessUnitsLOVR1V1(string stringSerProfileID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The ID is forwarded exactly as given; nothing in this wrapper checks it for null
                // or empty, so any such check happens on the service side or not at all.
                DataSet ds = objListOfValuesServiceClient.ReteriveSerProfileBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringSerProfileID, stringInfo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                // The failure path matches every other wrapper: abort the client, log, set the
                // status to FAILED, rebuild the result array and return null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                // Ensures the client is closed if neither the success path nor a catch block has
                // already left it Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Returns business units for a pairing of service profile and profile service by sending
        /// both IDs to ReteriveSerProfileSerBusinessUnitLOVR1V1.
        /// </summary>
        public DataSet ReteriveSerProfileSerBusinessUnitsLOVR1V1(string stringSerProfileID, string stringSerProfileSerID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The two IDs are both strings, so swapping them would still compile; they must
                // stay in the profile-then-service order the proxy expects, followed by
                // stringInfo.
                DataSet ds = objListOfValuesServiceClient.ReteriveSerProfileSerBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringSerProfileID, stringSerProfileSerID, stringInfo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                // Because the client member is shared by all wrappers, Abort here acts on
                // whichever client this call stored in it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Fetches business units for a country location by sending the country ID and location ID
        /// to ReteriveCountryLocBusinessUnitLOVR1V1.
        /// </summary>
        public DataSet ReteriveCountryLocBusinessUnitsLOVR1V1(string stringCountryID, string stringCountryLocID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is country ID, then location ID, then stringInfo; all three
                // are strings, so the compiler will not catch a misordering.
                DataSet ds = objListOfValuesServiceClient.ReteriveCountryLocBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringCountryID, stringCountryLocID, stringInfo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                // On failure, stringOutputResult and stringStatus describe the exception rather
                // than any partial service reply.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Fetches business units tied to a party role by sending the party ID and party role ID to
        /// ReterivePartyRoleBusinessUnitLOVR1V1.
        /// </summary>
        public DataSet ReterivePartyRoleBusinessUnitsLOVR1V1(string stringPartyID, string stringPartyRoleID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The party ID comes before the role ID in the proxy call, matching the order of
                // this method's own parameters.
                DataSet ds = objListOfValuesServiceClient.ReterivePartyRoleBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringPartyID, stringPartyRoleID, stringInfo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                // Same abort-log-fail sequence as the other wrappers; the caller sees null and
                // "FAILED".
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Fetches business units tied to a party relationship by sending the party ID and
        /// relationship ID to ReterivePartyRelBusinessUnitLOVR1V1.
        /// </summary>
        public DataSet ReterivePartyRelBusinessUnitsLOVR1V1(string stringPartyID, string stringPartyRelID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is party ID, then relationship ID, then stringInfo.
                DataSet ds = objListOfValuesServiceClient.ReterivePartyRelBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringPartyID, stringPartyRelID, stringInfo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Single-ID lookup that sends the department ID and stringInfo to
        /// ReteriveDepartmentBusinessUnitLOVR1V1.
        /// </summary>
        public DataSet ReteriveDepartmentBusinessUnitLOVR1V1(string stringDepID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // With one filter value, the only ordering to keep is the ID before stringInfo.
                DataSet ds = objListOfValuesServiceClient.ReteriveDepartmentBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult, stringDepID, stringInfo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// First of the range-based lookups. It forwards a filter expression, a sort string and a
        /// record range to ReteriveLoadJobNoLOVR1V1, whose name differs from this wrapper's, and
        /// returns the service's DataSet together with its record count.
        /// </summary>
        public DataSet ReteriveLoadingJobNoLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try because neither catch block assigns it; when a failure happens
            // before the service call, the caller therefore receives a count of 0.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is outs, expression, order-by, stringInfo, then the range.
                // For intRecordFrom 11 and intRecordTo 20, the proxy receives 11 and 20 as its
                // last two arguments. Swapping the two ints, or the two strings, would still
                // compile, so the order has to be kept by hand.
                DataSet ds = objListOfValuesServiceClient.ReteriveLoadJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                // intRecordCount is not reset here; the caller reads whatever it held when the
                // exception was raised.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup that uses the same argument layout to call
        /// ReteriveGRNJobFileNoLOVR1V1.
        /// </summary>
        public DataSet ReteriveGRNJobFileNosLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // A pre-set count of 0 is what a caller sees if authentication or client creation
            // fails.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The expression and order-by strings are passed through verbatim; this class does
                // not parse or validate them.
                DataSet ds = objListOfValuesServiceClient.ReteriveGRNJobFileNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup calling ReteriveWhseRcptIssuePdtLOVR1V1 with an expression, an
        /// order-by string and a record range.
        /// </summary>
        public DataSet ReteriveWhseRcptIssuePdtsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The record count returned here comes entirely from the service; this class does
                // no counting of its own.
                DataSet ds = objListOfValuesServiceClient.ReteriveWhseRcptIssuePdtLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup calling ReteriveWhseRcptCancelPdtLOVR1V1, laid out in the same way as
        /// the issue-products lookup above.
        /// </summary>
        public DataSet ReteriveWhseRcptCancelPdtsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The same argument order as the other range calls: expression, order-by,
                // stringInfo, then from and to.
                DataSet ds = objListOfValuesServiceClient.ReteriveWhseRcptCancelPdtLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup with an extra leading warehouse reference number, sent to
        /// RetrieveInventoryItemLOVR1V1. This one is spelled Retrieve rather than Reterive.
        /// </summary>
        public DataSet RetrieveInventoryItemsLOVR1V1(string stringWHRefNo,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The warehouse reference comes before the expression in the proxy call, so it
                // takes the first slot after the outs.
                DataSet ds = objListOfValuesServiceClient.RetrieveInventoryItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,stringWHRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup scoped by a contract ID, sent to RetrieveQtnRentalServiceLOVR1V1.
        /// </summary>
        public DataSet RetrieveQtnRentalServicesLOVR1V1(string stringContractID,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The contract ID leads the input arguments, followed by the expression, the
                // order-by string, stringInfo and the range.
                DataSet ds = objListOfValuesServiceClient.RetrieveQtnRentalServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup of contract groups through ReteriveContractGroupLOVR1V1, with no
        /// scoping ID.
        /// </summary>
        public DataSet ReteriveContractGroupsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Uses the common layout: expression, order-by, stringInfo, from, to.
                DataSet ds = objListOfValuesServiceClient.ReteriveContractGroupLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup scoped by stringQtnGroupID and sent to
        /// ReteriveContractGroupAggmtLOVR1V1.
        /// </summary>
        public DataSet ReteriveContractGroupsAggmtLOVR1V1(string stringQtnGroupID,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The group ID comes before the expression, in the same position the contract ID
                // takes in the rental lookups.
                DataSet ds = objListOfValuesServiceClient.ReteriveContractGroupAggmtLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringQtnGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup calling ReteriveSteamshipLineLOVR1V1 with the common argument layout.
        /// </summary>
        public DataSet ReteriveSteamshipLinesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The count, status and result array arrive through the proxy's out parameters, in
                // that order.
                DataSet ds = objListOfValuesServiceClient.ReteriveSteamshipLineLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup with no order-by parameter. Its proxy call also places stringInfo
        /// before the expression instead of after the order-by string, unlike the other range
        /// calls.
        /// </summary>
        public DataSet RetrieveFiscalYearsListR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            // Pre-set to 0 for the same reason as in the other range lookups: neither catch block
            // assigns the count.
            intRecordCount = 0;

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order here is stringInfo, expression, from, to. Both leading
                // arguments are strings, so copying the layout of another range call would compile
                // but send the wrong values.
                ds = objListOfValuesServiceClient.RetrieveFiscalYearListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                // Callers get null here, not the empty DataSet created at the start of the method.
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup calling ReteriveWhseRcptNoLOVR1V1 with the common argument layout.
        /// </summary>
        public DataSet ReteriveWhseRcptNosLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The expression, order-by string and range pass through unchanged, with
                // stringInfo between the strings and the ints.
                DataSet ds = objListOfValuesServiceClient.ReteriveWhseRcptNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup calling ReteriveCarrierServiceProviderR1V1. Unlike most wrappers
        /// here, neither name carries the LOV part.
        /// </summary>
        public DataSet ReteriveCarrierServiceProvidersR1V1(string stringExpression, string stringOrderBy,int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The call uses the same layout as the other range lookups, so the same care with
                // the two strings and the two ints applies.
                DataSet ds = objListOfValuesServiceClient.ReteriveCarrierServiceProviderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup scoped by stringQtnGroupID and sent to
        /// ReteriveToContractGroupAggmtLOVR1V1; its parameters match the agreement lookup above.
        /// </summary>
        public DataSet ReteriveToContractGroupsAggmtLOVR1V1(string stringQtnGroupID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The group ID leads the inputs, just as in ReteriveContractGroupsAggmtLOVR1V1, so
                // the two calls differ only in the operation invoked.
                DataSet ds = objListOfValuesServiceClient.ReteriveToContractGroupAggmtLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringQtnGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        /// <summary>
        /// Range-based lookup scoped by a contract ID and sent to ReteriveQtnRentalCostLOVR1V1; it
        /// mirrors the rental-services lookup.
        /// </summary>
        public DataSet ReteriveQtnRentalCostsLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                //Service client object
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The contract ID, expression and order-by are all strings and must stay in this
                // order ahead of stringInfo and the range.
                DataSet ds = objListOfValuesServiceClient.ReteriveQtnRentalCostLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in every wrapper, this closes only a client that is still open after the try
                // and catch blocks have run.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
    }
}
