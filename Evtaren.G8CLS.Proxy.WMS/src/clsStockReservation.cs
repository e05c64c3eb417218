/*
 * Wraps four remote operations of the WMS service so that failures are reported through out
 * parameters instead of exceptions. Each method creates a new Authentication, gets a
 * WMSServiceClient for the service info stored at construction, calls one operation and closes the
 * client. On any exception it aborts the client, logs the error, sets stringStatus to "FAILED",
 * fills the output array through GetOutputResult and returns null. All methods share the client
 * field, so each call replaces whatever client the previous call left there.
 */
namespace Evtaren.G8CLS.Proxy.WMS
{
    #region Reference

    using System;
    using System.ServiceModel;
    using ExceptionUtility;
    using Evtaren.ServiceSecurity;
    using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

    #endregion

    public class clsStockReservation : ExceptionManager
    {
        /// <summary>
        /// Recreated at the start of every method and used only to produce the client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Holds the client of the latest call, which is Closed by Close or Abort before that call
        /// returns.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// Passed to GetServiceAuthentication, as the last argument of every remote operation, and
        /// to WriteLog and GetOutputResult on failure.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Stores the array reference only; no connection is opened until a method runs.
        /// </summary>
        public clsStockReservation(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }

            catch (Exception e)
            {
                this.WriteLog(stringInfo, e);
            }

        }

        /// <summary>
        /// Drops the client reference without closing it, since each method has already closed or
        /// aborted its client.
        /// </summary>
        ~clsStockReservation()
        {
            objWMSServiceClient = null;
        }


        /// <summary>
        /// Returns the string produced by the remote GetStockReserveItemSequence, whose out values
        /// go straight back to the caller.
        /// </summary>
        public string GetStockReserveItemSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringSequence;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.GetStockReserveItemSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;

            }
            catch (Exception e)
            {

                // Abort is used because Close on a faulted channel throws again; if
                // GetServiceAuthentication itself failed, the field may still hold an earlier
                // call's Closed client, on which Abort does nothing.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringResult);
                return null;

            }
            finally
            {

                // Close in the try block or Abort in the catch block has normally left the state
                // Closed by now, so this Close is only a guard.
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                // Clearing the local does not change the returned value, which is evaluated before
                // finally runs.
                stringSequence = null;

            }
        }

        /// <summary>
        /// Sends stringID to ConfirmReserveLocation and returns its string; the preset array is
        /// replaced by the remote out value or by GetOutputResult.
        /// </summary>
        public string ConfirmReservation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringDetailsSummary = null;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient =   objAuthentication.GetServiceAuthentication(stringInfo);
                stringDetailsSummary = objWMSServiceClient.ConfirmReserveLocation(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringDetailsSummary;

            }
            catch (Exception e)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringDetailsSummary = null;
            }
        }

        /// <summary>
        /// Same flow as GetStockReserveItemSequence, calling the remote
        /// GetStockReserveItemDetailsSequence.
        /// </summary>
        public string GetStockReserveItemDetailsSequence(out string stringStatus, out string[] stringResult)
        {
            string stringSequence = null;
            stringResult = null;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.GetStockReserveItemDetailsSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;

            }
            catch (Exception e)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringResult);
                return null;

            }
            finally
            {
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringSequence = null;
            }
        }

        /// <summary>
        /// Same flow, calling the remote GetStockReserveSequence; only the stored service info is
        /// sent.
        /// </summary>
        public string GetStockReserveSequence(out string stringStatus, out string[] stringResult)
        {
            string stringSequence = null;
            stringResult = null;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.GetStockReserveSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringResult);
                return null;

            }
            finally
            {
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringSequence = null;
            }
        }



    }
}
