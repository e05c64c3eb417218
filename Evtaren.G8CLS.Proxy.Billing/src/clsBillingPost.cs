/*
 * Exposes billing master-synchronisation and posting-run operations of the remote billing service,
 * each run through a newly authenticated client built from the service-info array given to the
 * constructor. Each method authenticates, calls one operation, closes the client and returns the
 * service result. On any exception it aborts the client, logs through the inherited WriteLog, sets
 * the status "FAILED", fills the output array through the inherited GetOutputResult and returns
 * null. Some methods return the service's string result and others return its DataSet, with
 * identical handling.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;

namespace Evtaren.G8CLS.Proxy.Billing
{
    public class clsBillingPost : ExceptionManager
    {
        /// <summary>
        /// Recreated on each call and used only to produce the client.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Each call sets this to its newly authenticated client. The finally blocks close the
        /// client only if it was left open.
        /// </summary>
        private BillingServiceClient objBillingServiceClient ;
        /// <summary>
        /// Passed to authentication, as the last argument of every service operation, and to the
        /// error helpers.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Keeps the caller's array by reference, so element changes the caller makes later apply
        /// to later calls.
        /// </summary>
        public clsBillingPost(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }

        /// <summary>
        /// Releases only the reference to the last client, without closing or aborting it.
        /// </summary>
        ~clsBillingPost()
        {
            objBillingServiceClient = null;
        }

        /// <summary>
        /// Calls BillingMasterSyncR1V1 with no inputs other than stringInfo. It returns the
        /// operation's string, or null after a failure.
        /// </summary>
        public string BillingMasterSyncsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.BillingMasterSyncR1V1(out stringStatus, out stringOutputResult, stringInfo);
                // An exception from Close lands in the catch, so a synchronisation that completed
                // can still be reported as FAILED with a null result.
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                // Uses Abort because closing a faulted channel throws. After Abort the client is
                // in the Closed state, so the finally check skips it.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Clearing the local here leaves the returned string intact, because the return
                // value is captured before finally runs.
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Forwards objPostDate unchanged to BillingRunR1V1. As a non-nullable DateTime it always
        /// carries a value, which is DateTime.MinValue if the caller passed the default.
        /// </summary>
        public string BillingRunsR1V1(DateTime objPostDate, out string stringStatus, out string[] stringOutputResult)
        {

            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication=new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.BillingRunR1V1(out stringStatus, out stringOutputResult, objPostDate, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Calls BillingMasterSynchroniseR1V1, an operation separate from BillingMasterSyncR1V1,
        /// with the same empty input.
        /// </summary>
        public string BillingMasterSynchronisesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.BillingMasterSynchroniseR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Sends objPostDate to BillingPostingRunR1V1, an operation separate from BillingRunR1V1
        /// even though it takes the same arguments.
        /// </summary>
        public string BillingPostingRunsR1V1(DateTime objPostDate, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.BillingPostingRunR1V1(out stringStatus, out stringOutputResult, objPostDate, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// DataSet-returning form that calls BillingMasterSynchroniseR1V2. Its local is scoped to
        /// the try, so the finally has nothing to clear.
        /// </summary>
        public DataSet BillingMasterSynchronisesR1V2(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // This empty DataSet is overwritten by the service result on the next assignment.
                // A null from the service is returned as null, which looks the same as the failure
                // path.
                DataSet objDataSetResult = new DataSet();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetResult = objBillingServiceClient.BillingMasterSynchroniseR1V2(out stringStatus, out stringOutputResult, stringInfo);
                objBillingServiceClient.Close();
                return objDataSetResult;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
            }
        }
        /// <summary>
        /// DataSet form of the posting run, calling BillingPostingRunR1V2 with the same post date.
        /// </summary>
        public DataSet BillingPostingRunsR1V2(DateTime objPostDate, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                DataSet objDataSetResult = new DataSet();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetResult = objBillingServiceClient.BillingPostingRunR1V2(out stringStatus, out stringOutputResult, objPostDate, stringInfo);
                objBillingServiceClient.Close();
                return objDataSetResult;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
            }
        }
        /// <summary>
        /// The only method in this class with a string input. stringToBEID goes to
        /// BillingMasterSyncR1V9 ahead of stringInfo.
        /// </summary>
        public DataSet BillingMasterSynchronisesR1V9(string stringToBEID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                DataSet objDataSetResult = new DataSet();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetResult = objBillingServiceClient.BillingMasterSyncR1V9(out stringStatus, out stringOutputResult, stringToBEID, stringInfo);
                objBillingServiceClient.Close();
                return objDataSetResult;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
            }
        }
        /// <summary>
        /// Calls BillingMasterSyncR2V9 with no input besides stringInfo, unlike
        /// BillingMasterSynchronisesR1V9, which also sends stringToBEID.
        /// </summary>
        public DataSet BillingMasterSyncsR2V9(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                DataSet objDataSetResult = new DataSet();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetResult = objBillingServiceClient.BillingMasterSyncR2V9(out stringStatus, out stringOutputResult, stringInfo);
                objBillingServiceClient.Close();
                return objDataSetResult;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
            }
        }
        /// <summary>
        /// Calls BillingPostingRunR1V9 with the post date and returns its DataSet. On failure it
        /// returns null after aborting the client and logging the exception.
        /// </summary>
        public DataSet BillingPostingRunsR1V9(DateTime objPostDate, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                DataSet objDataSetResult = new DataSet();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetResult = objBillingServiceClient.BillingPostingRunR1V9(out stringStatus, out stringOutputResult, objPostDate, stringInfo);
                objBillingServiceClient.Close();
                return objDataSetResult;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
            }
        }
    }
}
