/*
 * Calls the remote stock release operations, with a new service client for every request. Each
 * public method creates an Authentication helper, gets a WMSServiceClient from it using the stored
 * settings, makes one remote call that also receives those settings, and then closes the client.
 * On an exception it aborts the client, logs through the inherited WriteLog and returns null with
 * a failure status. The two client fields are instance state that every call overwrites, so two
 * calls running at once on one instance can swap each other's client. Only the settings array is
 * kept from one call to the next.
 */
#region Using System;
using System;
#endregion

#region Using System.ServideModel;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;
using ExceptionUtility;
#endregion
namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Wraps the stock release operations with the same open, call, close per request pattern. On
    /// failure it only sets the status to "FAILED" with no trailing space and never fills the
    /// result array.
    /// </summary>
    public class clsStockRelease : ExceptionManager
    {
        #region "Declaration"

        /// <summary>
        /// If GetServiceAuthentication throws on a later call, the catch and finally blocks act on
        /// the previous call's client, which that call already closed.
        /// </summary>
        Authentication objAuthentication = null;
        WMSServiceClient objWMSServiceClient = null;
        /// <summary>
        /// Passed to GetServiceAuthentication, sent with each remote call and written with each log
        /// entry.
        /// </summary>
        private string[] stringInfo;

        #endregion

        #region "Constructor"

        /// <summary>
        /// The array is stored by reference, not copied or checked. A null array first shows up
        /// when authentication runs.
        /// </summary>
        public clsStockRelease(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception objErr)
            {
                WriteLog(stringInfo, objErr);
            }
        }

        #endregion

        #region "Destructor"
        ~clsStockRelease()
        {
            // Only drops the reference. The channel is ended by Close or Abort inside each method.
            objWMSServiceClient = null;
        }

        #endregion

        #region "Public Method"
        /// <summary>
        /// The result array is allocated, but the catch block does not fill it. If the call throws,
        /// callers see null slots unless the service already assigned the out array.
        /// </summary>
        public string ConfirmReleaseR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service call assigns the out parameters. If it throws, stringStatus is still
                // unassigned, so the catch block must set it before it returns.
                stringResult = objWMSServiceClient.ConfirmReleaseLocation(out stringStatus, out stringOutputResult,
                    stringID, stringInfo);
                // Closing here leaves the state Closed, so the finally block skips its own Close
                // on success.
                objWMSServiceClient.Close();
                return stringResult;
            }
            catch (Exception objErr)
            {
                // Abort is used instead of Close because Close throws on a faulted channel.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                // Callers learn of the failure only through this status and the null return. The
                // exception details go to the log only.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                // After a successful Close or an Abort, the state is Closed and this is skipped. A
                // Close that throws here leaves the method with that exception instead of the
                // return value.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // Clearing the local has no effect on the value already returned.
                stringResult = null;
            }
        }
        /// <summary>
        /// The result array starts as null. A caller that indexes it after a failure gets a
        /// NullReferenceException unless the service assigned it before throwing.
        /// </summary>
        public string StockReleaseSequence(out string stringStatus, out string[] stringResult)
        {
            // It is assigned before the try block so the out parameter is definitely assigned on
            // the catch path, which returns without setting it.
            stringResult = null;
            string stringValue = null;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringValue = objWMSServiceClient.StockReleaseSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringValue;
            }
            catch (Exception objErr)
            {
                // Abort is skipped if authentication failed on the first call, because the client
                // field is still null at that point.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringValue = null;
            }
        }
        /// <summary>
        /// Same flow as StockReleaseSequence, calling the item sequence operation. After a failure
        /// the result array is null unless the service set it.
        /// </summary>
        public string StockReleaseItemSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringValue = null;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringValue = objWMSServiceClient.StockReleaseItemSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringValue = null;
            }
        }
        /// <summary>
        /// Same flow again for the item details sequence, with the same null result array after a
        /// failure.
        /// </summary>
        public string StockReleaseItemDetailsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringValue = null;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringValue = objWMSServiceClient.StockReleaseItemDetailsSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringValue = null;
            }
        }
        #endregion
    }
}
