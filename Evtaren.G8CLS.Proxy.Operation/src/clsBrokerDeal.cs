/*
 * Wraps broker deal operations on a remote operation service so that each call hands back a status
 * string, a result string and a string-array output instead of throwing. Every public method takes
 * the same path: build an Authentication, get an OperationServiceClient from it using the stored
 * service-info array, call one service operation with that array as the last argument, then close
 * the client. On any exception the client is aborted, the error is logged, the status becomes
 * "FAILED", GetOutputResult fills the output array and null is returned. The client lives in one
 * instance field shared by all methods, so the catch and finally of a call act on whatever client
 * that field holds at that moment.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// Derives from ExceptionManager, the source of the WriteLog and GetOutputResult calls that
    /// every catch block uses to log and to rebuild the output array.
    /// </summary>
    public class clsBrokerDeal : ExceptionManager
    {
        /// <summary>
        /// Replaced by a new Authentication on every call; nothing reads it between calls.
        /// </summary>
        private Authentication objAuthentication ;
        /// <summary>
        /// Holds the client created by the most recent call; because it is a field and not a local,
        /// a later call overwrites it, and the cleanup code reads the field rather than a client
        /// kept by its own call.
        /// </summary>
        private OperationServiceClient objOperationServiceClient;
        
        /// <summary>
        /// Service-info array from the constructor; it goes to GetServiceAuthentication, to every
        /// service operation as its last argument, and to WriteLog and GetOutputResult on failure.
        /// </summary>
        private string[] stringInfo;
       
        /// <summary>
        /// Keeps a reference to the caller's array, not a copy, so later changes the caller makes
        /// to its elements show up in every subsequent call.
        /// </summary>
        public clsBrokerDeal(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        /// <summary>
        /// Only clears the field reference; the finalizer neither closes nor aborts a client.
        /// </summary>
        ~clsBrokerDeal()
        {
           objOperationServiceClient = null;
        }


        #region BrokerDealR1V1

        /// <summary>
        /// Fetches the next broker deal sequence value from the service; unlike the other methods
        /// here, the output array starts as null rather than as a three-element array.
        /// </summary>
        public string GetBrokerDealSequence(out  string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string returnBrokerDealnumberResult = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringStatus and stringResult are set by the service through these out
                // parameters; if the call throws they count as unassigned, which is why the catch
                // assigns both again.
                returnBrokerDealnumberResult = objOperationServiceClient.GetBrokerDealSequence(out stringStatus, out stringResult, stringInfo);
                // Close moves the client to Closed, so the check in finally skips a second Close;
                // if Close itself throws, control goes to the catch block and the client is
                // aborted.
                objOperationServiceClient.Close();
                return returnBrokerDealnumberResult;
            }
            catch (Exception ex)
            {
                // Abort, not Close, because a faulted channel throws on Close. If
                // GetServiceAuthentication itself throws, this may be the client from an earlier
                // call or null. A null is skipped, so WriteLog and the FAILED status are still
                // reached.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                // Success closes the client and the catch aborts it, both leaving the state
                // Closed, so this Close runs only when the field's client was left in some other
                // state.
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                // The return value is captured when return runs, so clearing the local here does
                // not change what the caller receives.
                returnBrokerDealnumberResult = null;
            }
        }


        public string GetBrokerDealItemsSequence(out  string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string returnBrokerItemnumberResult = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // As in every operation here, the out parameters come first in the service
                // signature, the arguments next, and stringInfo last.
                returnBrokerItemnumberResult = objOperationServiceClient.GetBrokerItemsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return returnBrokerItemnumberResult;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnBrokerItemnumberResult = null;
            }
        }
    
        /// <summary>
        /// Forwards stringID to the service unchanged; no check for null or empty is made before
        /// the call.
        /// </summary>
        public string ConfirmBrokerDealsR1V1(string stringID, out string stringStatus,out string[] stringOutputResult)
        {
            string returnConfirmBrokerDealsResult = null;
            // Pre-sized output array; on success the service's out value replaces it, and on
            // failure GetOutputResult does.
            stringOutputResult = new string[3];
          
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnConfirmBrokerDealsResult = objOperationServiceClient.ConfirmBrokerDealR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();

                return returnConfirmBrokerDealsResult;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Set here because a thrown service call leaves stringStatus unassigned, and C#
                // requires every out parameter to be set before returning.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnConfirmBrokerDealsResult = null;
            }
        }
   
        /// <summary>
        /// Sends both identifiers and the two DateTime values to CopyBrokerDealR1V1 unchanged; no
        /// order check is made between objFromDate and objToDate.
        /// </summary>
        public string CopyBrokerDealsR1V1(string stringNewID, string stringOldID, DateTime objFromDate, DateTime objToDate, out string stringStatus, out string[] stringOutputResult)
        {
            string returnCopyBrokerDealsResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnCopyBrokerDealsResult = objOperationServiceClient.CopyBrokerDealR1V1(out stringStatus, out stringOutputResult, stringNewID, stringOldID, objFromDate, objToDate, stringInfo);
                objOperationServiceClient.Close();

                return returnCopyBrokerDealsResult;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnCopyBrokerDealsResult = null;
            }
        }

        /// <summary>
        /// Same single-identifier signature and failure handling as ConfirmBrokerDealsR1V1, calling
        /// CancelBrokerDealR1V1 instead.
        /// </summary>
        public string CancelBrokerDealsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string returnCancelBrokerDealsResult = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnCancelBrokerDealsResult = objOperationServiceClient.CancelBrokerDealR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();

                return returnCancelBrokerDealsResult;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnCancelBrokerDealsResult = null;
            }
        }
        
        /// <summary>
        /// The public name says Expired while the service operation it calls is
        /// ExpireBrokerDealR1V1.
        /// </summary>
        public string ExpiredBrokerDealR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string returnExpireBrokerDealsResult = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnExpireBrokerDealsResult = objOperationServiceClient.ExpireBrokerDealR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();

                return returnExpireBrokerDealsResult;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnExpireBrokerDealsResult = null;
            }
        }
   
        /// <summary>
        /// Takes the identifier as stringDealID and forwards it in the same position the other
        /// single-identifier methods use.
        /// </summary>
        public string RefreshBrokerDealsR1V1(string stringDealID, out string stringStatus, out string[] stringOutputResult)
        {
            string returnRefreshBrokerDealsResult = null;
            stringOutputResult = new string[3];
         
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnRefreshBrokerDealsResult = objOperationServiceClient.RefreshBrokerDealR1V1(out stringStatus, out stringOutputResult, stringDealID, stringInfo);
                objOperationServiceClient.Close();

                return returnRefreshBrokerDealsResult;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnRefreshBrokerDealsResult = null;
            }
        }
        #endregion
        
        #region BrokerDealR2V1

        /// <summary>
        /// Variant of the copy call whose date range arrives as strings and is forwarded unparsed,
        /// so any format rules are applied by the service rather than here.
        /// </summary>
        public string CopyBrokerDealsR2V1(string stringNewID, string stringOldID, string stringFromDate, string stringToDate, out string stringStatus, out string[] stringOutputResult)
        {
            string returnCopyBrokerDealsResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnCopyBrokerDealsResult = objOperationServiceClient.CopyBrokerDealR2V1(out stringStatus, out stringOutputResult, stringNewID, stringOldID, stringFromDate, stringToDate, stringInfo);
                objOperationServiceClient.Close();

                return returnCopyBrokerDealsResult;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnCopyBrokerDealsResult = null;
            } 
        }

        /// <summary>
        /// Forwards the caller's DataSet as it is; no table or row is read or checked in this
        /// method.
        /// </summary>
        public string DealWarrantsValidationR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string returnDealWarrantsValidationR1V1 = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnDealWarrantsValidationR1V1 = objOperationServiceClient.DealWarrantValidationR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();

                return returnDealWarrantsValidationR1V1;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // The output array is rebuilt from the exception and service info rather than left
                // as the three empty slots set above.
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                // Clearing the local after return has run has no effect on the returned string.
                returnDealWarrantsValidationR1V1 = null;
            }
        }
        #endregion



    }
}
