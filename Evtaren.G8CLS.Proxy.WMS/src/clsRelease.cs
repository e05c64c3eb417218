/*
 * Each public method after the constructor builds an authenticated WMSServiceClient from the
 * stored connection info, calls one service operation, closes the client, and hands back the
 * service's return value, status and output array. Failures are not rethrown. The catch aborts the
 * client, logs through the inherited WriteLog, sets the status to "FAILED", fills the output array
 * through GetOutputResult and returns null. The client is kept in an instance field that every
 * call replaces and that catch and finally both read. Calls on one instance must therefore not
 * overlap.
 */
using System;
using System.Data;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;


namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// WriteLog and GetOutputResult are not declared in this class and come from the
    /// ExceptionManager base, so each method's error handling depends on that base class.
    /// </summary>
    public class clsRelease : ExceptionManager
    {
        /// <summary>
        /// Replaced by a new Authentication at the start of every call; in this class its only use
        /// is to produce the client for that call.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Client of the most recent call. It is assigned only after GetServiceAuthentication
        /// returns, so if authentication throws, the field still holds the previous call's client
        /// (or null on a first call), and catch and finally act on that.
        /// </summary>
        private WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// Connection info, used twice per call: to build the authenticated client, and as the last
        /// argument of every service operation.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Stores the info array only and creates no client, so a bad configuration shows up on the
        /// first method call, not at construction.
        /// </summary>
        public clsRelease(string[] stringServiceInfo)
        {
            try
            {

                // Keeps the caller's array reference, not a copy, so later edits to its elements
                // are seen by every later call on this instance.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        /// <summary>
        /// The finalizer only drops the field reference and neither closes nor aborts the channel,
        /// so a client is released only by the Close and Abort calls inside each method.
        /// </summary>
        ~clsRelease() { objWMSServiceClient = null; }

        /// <summary>
        /// Sends the input array to ReleaseCopyContractR1V1. On success the result, status and
        /// output array come straight from the service. The proxy takes its out parameters first,
        /// then the inputs, then stringInfo.
        /// </summary>
        public string CopyContract(string[] stringInputValues, out string
            stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            // Never reaches the caller on a normal return: on success the service call's out
            // argument replaces it, and on failure GetOutputResult replaces it.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                // A service fault or communication error thrown here skips the Close below and
                // goes to catch with the client usually Faulted.
                result = objWMSServiceClient.ReleaseCopyContractR1V1(out
                    stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // Closing here on success leaves State at Closed, so the check in finally skips a
                // second Close.
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                // If GetServiceAuthentication throws on the first call of this instance, the field
                // is still null and Abort is skipped, so the log and the status still follow. On
                // later calls it aborts the previous call's client instead. Abort is used rather
                // than Close because Close on a faulted channel throws again.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                // The exception is logged and swallowed and the method returns normally, so
                // callers must test stringStatus or the null result instead of catching.
                WriteLog(stringInfo, ex);
                // Callers that compare against this text must match "FAILED" exactly.
                stringStatus = "FAILED";
                // Replaces the output array with what GetOutputResult builds from stringInfo and
                // the exception; the status is already "FAILED" even if this call throws.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after both return paths. After a successful Close, or after an Abort, State
                // is Closed, so this Close runs only for a client left in some other state.
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Same flow as CopyContract, but sends a single ID string rather than an input array to
        /// ReleaseUpdateContractPriceR1V1.
        /// </summary>
        public string UpdateContractPrice(string stringID, out string stringStatus, 
            out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                // Out parameters come first in the proxy signature, then stringID, then
                // stringInfo.
                result = objWMSServiceClient.ReleaseUpdateContractPriceR1V1(out
                    stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                // Abort moves the client straight to Closed without the close handshake, so the
                // finally check sees Closed and does not call Close again.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Sends the input array unchanged to ReleaseUpdateCostQtyR1V1 and returns the service's
        /// string.
        /// </summary>
        public string UpdateCostQty(string[] stringInputValues, out string stringStatus, 
            out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                // No length or null check is made on stringInputValues before sending; the array
                // goes to the service as the caller built it.
                result = objWMSServiceClient.ReleaseUpdateCostQtyR1V1(out stringStatus, 
                    out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Calls the proxy operation with the same name, ProcessOwnership. ProcessOwnershipR2V1 and
        /// ProcessOwnershipR3V1 below call separate operations.
        /// </summary>
        public string ProcessOwnership(string[] stringInputValues, out string stringStatus, 
            out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                // A null result with no exception is passed back as is; only the catch path forces
                // the status to "FAILED".
                result = objWMSServiceClient.ProcessOwnership(out stringStatus, out 
                    stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// The wrapper name and the proxy operation name differ in word order, so trace it through
        /// WarrantCancellationProcessOwnership.
        /// </summary>
        public string ProcessOwnershipWarrantCancellation(string[] stringInputValues, 
            out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                // stringInfo goes as the trailing argument here too, after the input array.
                result = objWMSServiceClient.WarrantCancellationProcessOwnership(out 
                    stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Counterpart of the cancellation wrapper above; it calls WarrantIssuanceProcessOwnership
        /// with the same argument shape.
        /// </summary>
        public string ProcessOwnershipWarrantIssuance(string[] stringInputValues, 
            out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.WarrantIssuanceProcessOwnership(out 
                    stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // Closing before returning means the returned string is already in hand when the
                // channel shuts down.
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Takes no inputs besides stringInfo. The output parameter is named stringResult and
        /// starts as null rather than as a three-element array.
        /// </summary>
        public string GetReleaseSequence(out string stringStatus, out string[] stringResult)
        {
            // Both return paths replace this null: the service's out argument on success,
            // GetOutputResult on failure.
            stringResult = null;
            string result = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReleaseSequence(out stringStatus, out 
                    stringResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Error details are written into stringResult, the same out parameter the service
                // fills on success, so callers read one array either way.
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Same no-input shape as GetReleaseSequence, calling the proxy's
        /// GetReleaseProductsSequence.
        /// </summary>
        public string GetReleaseProductsSequence(out string stringStatus, 
            out string[] stringResult)
        {
            stringResult = null;
            string result = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReleaseProductsSequence(out stringStatus, 
                    out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                // Abort on a client that is already Closed returns without error, so a stale
                // client from an earlier call can be aborted harmlessly here.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// No-input sequence getter calling GetReleaseServiceSequence; on failure it returns null
        /// with status "FAILED".
        /// </summary>
        public string GetReleaseServiceSequence(out string stringStatus, 
            out string[] stringResult)
        {
            stringResult = null;
            string result = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReleaseServiceSequence(out stringStatus, 
                    out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                // Backstop only; on the normal success path State is already Closed by this point.
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// No-input sequence getter calling GetReleaseServiceItemSequence.
        /// </summary>
        public string GetReleaseServiceItemSequence(out string stringStatus, 
            out string[] stringResult)
        {
            stringResult = null;
            string result = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReleaseServiceItemSequence(out 
                    stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// No-input sequence getter calling GetReleaseContainerSequence.
        /// </summary>
        public string GetReleaseContainerSequence(out string stringStatus, 
            out string[] stringResult)
        {
            stringResult = null;
            string result = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReleaseContainerSequence(out 
                    stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Fills stringResult from the exception, so the out value is non-null only if
                // GetOutputResult sets it.
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// No-input sequence getter calling GetReleaseCostSequence.
        /// </summary>
        public string GetReleaseCostSequence(out string stringStatus, 
            out string[] stringResult)
        {
            stringResult = null;
            string result = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReleaseCostSequence(out stringStatus, 
                    out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// No-input sequence getter calling GetReleaseTaskSequence.
        /// </summary>
        public string GetReleaseTaskSequence(out string stringStatus, 
            out string[] stringResult)
        {
            stringResult = null;
            string result = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReleaseTaskSequence(out stringStatus, 
                    out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// No inputs besides stringInfo; success and failure handling match the other sequence
        /// getters.
        /// </summary>
        public string GetADNTaskSequence(out string stringStatus, 
            out string[] stringResult)
        {
            stringResult = null;
            string result = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReleaseTaskSequence(out stringStatus, 
                    out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Takes no inputs, but unlike the sequence getters it preallocates a three-element output
        /// array. It calls GetWarrantLastNoR1V1, whose name is ordered differently from the
        /// wrapper's.
        /// </summary>
        public string RetrieveLastWarrantNoR1V1(out string stringStatus, 
            out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetWarrantLastNoR1V1(out stringStatus, out 
                    stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Sends five typed inputs to SemiAutoinvFrmADNR1V1 in the order declared here, followed by
        /// stringInfo. The DateTime is passed through without any conversion.
        /// </summary>
        public string SemiAutoinvoiceFrmADNR1V1(string stringID, string stringCustomer, 
            DateTime objCutOffDate, string stringBillingOption, string stringARIID, 
            out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                // The proxy operation name is shorter than the wrapper name, so search for
                // SemiAutoinvFrmADNR1V1 when tracing into the service.
                result = objWMSServiceClient.SemiAutoinvFrmADNR1V1(out stringStatus, out 
                    stringOutputResult, stringID, stringCustomer, objCutOffDate, 
                    stringBillingOption, stringARIID, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Sends a DataSet and receives one back from ListLotWeightValidationR1V1, with the same
        /// status and output handling as the string-returning methods.
        /// </summary>
        public DataSet ListsLotWeightValidationR1V1(DataSet objDatasetTosave, 
            out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet is only an initial value: success returns the service's DataSet
            // and failure returns null, so callers cannot rely on a non-null result.
            DataSet result = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.ListLotWeightValidationR1V1(out stringStatus, 
                    out stringOutputResult, objDatasetTosave, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Sends the ID and the second string to UpdateCOAR1V1 in that order, then stringInfo.
        /// </summary>
        public string UpdatesCOAR1V1(string stringID, string stringCOA, 
            out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.UpdateCOAR1V1(out stringStatus, out 
                    stringOutputResult, stringID, stringCOA, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Calls ConfirmWarrantIssueR1V1 with one ID and returns a string;
        /// ConfirmWarrantIssuanceR2V1 below returns a DataSet instead.
        /// </summary>
        public string ConfirmWarrantIssuanceR1V1(string stringID, out string stringStatus, 
            out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.ConfirmWarrantIssueR1V1(out stringStatus, 
                    out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Calls UnConfirmWarrantIssueR1V1 with one ID. The R2V1 variant below also sends a reason
        /// string.
        /// </summary>
        public string UnConfirmWarrantIssuanceR1V1(string stringID, out string stringStatus, 
            out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.UnConfirmWarrantIssueR1V1(out stringStatus, 
                    out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Like UnConfirmWarrantIssuanceR1V1, but also sends stringReason to
        /// UnConfirmWarrantIssueR2V1, placed between the ID and stringInfo.
        /// </summary>
        public string UnConfirmWarrantIssuanceR2V1(string stringID, string stringReason, 
            out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.UnConfirmWarrantIssueR2V1(out stringStatus, 
                    out stringOutputResult, stringID, stringReason, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Calls ProcessOwnershipR2V1 with the input array and returns a string, with the same
        /// argument shape as ProcessOwnership.
        /// </summary>
        public string ProcessOwnershipR2V1(string[] stringInputValues, 
            out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.ProcessOwnershipR2V1(out stringStatus, out 
                    stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// DataSet-returning variant that calls ProcessOwnershipR3V1 with the input array.
        /// </summary>
        public DataSet ProcessOwnershipR3V1(string[] stringInputValues, 
            out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                // The result is declared inside try, so there is no outer local to reset in
                // finally; failure returns null through the catch.
                DataSet result = objWMSServiceClient.ProcessOwnershipR3V1(out stringStatus, out 
                    stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// DataSet-returning confirm that calls ConfirmWarrantIssueR2V1 with one ID; failure
        /// returns null, not an empty DataSet.
        /// </summary>
        public DataSet ConfirmWarrantIssuanceR2V1(string stringID, out string stringStatus, 
            out string[] stringOutputResult)
        {
            DataSet result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.ConfirmWarrantIssueR2V1(out stringStatus, out 
                    stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Sends an ID and a DateTime to AutoReleaseReservedJobsR1V1 and returns the service's
        /// string. The DateTime is passed on as given.
        /// </summary>
        public string AutoReleasesReservedJobsR1V1(string stringID, DateTime 
            objDateTimeTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.AutoReleaseReservedJobsR1V1(out stringStatus, 
                    out stringOutputResult, stringID, objDateTimeTransDate, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // As in every method here, the output array gets error details on failure while
                // the return value is null.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }
    }
}
