/*
 * Calls the WMS service to confirm cost adjustments and to fetch four kinds of sequence value.
 * Each method builds a new authenticated client from stringInfo, makes one service call and closes
 * the client. On an exception it aborts the client, logs through the inherited WriteLog and
 * returns null, with a status of FAILED followed by a space. The two confirm methods also copy the
 * exception's type name, message and full text into stringOutputResult; the sequence methods write
 * no detail there. All methods share the client field, and each call overwrites it.
 */
using System;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    public class clsCostAdjustment : ExceptionManager
    {
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;

        #region Constructor
        public clsCostAdjustment(string[] stringServiceInfo)
        {
            try
            {
                // Only the reference is kept. WriteLog later reads entries 2 to 4, so the array
                // needs at least five.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }
        }
        /// <summary>
        /// The finalizer only drops the reference; it neither closes nor aborts the client.
        /// </summary>
        ~clsCostAdjustment()
        {
            objWMSServiceClient = null;
        }
        #endregion

        public string ConfirmCostAdjustmentsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            // The array is allocated before the try so the catch can write into its three slots
            // even if the service call never assigned it.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success, the service's out values replace stringStatus and
                // stringOutputResult.
                stringReturn = objWMSServiceClient.ConfirmCostAdjustmentR1V1 (out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                // The failure status here carries a trailing space, so callers comparing against
                // FAILED must include the space or trim.
                stringStatus = ("FAILED ");
                // This path skips GetOutputResult. Slot 1 gets the raw message rather than a
                // severity, and slot 2 gets the full text with the stack trace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // After the Close in the try or the Abort in the catch, the state is already
                // Closed, so this guard skips a second Close.
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
            }
        }
        public string GetCostAdjustmentSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringsequence = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Each sequence method calls a different service operation but handles the client
                // and failures the same way.
                stringsequence = objWMSServiceClient.GetCostAdjustmentSequence(out stringStatus, out stringOutputResult,stringInfo);
                objWMSServiceClient.Close();
                return stringsequence;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                // The catch writes no detail into stringOutputResult; unless the service call
                // assigned it before failing, it is still the three null slots allocated above.
                stringStatus = ("FAILED ");
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                // The return value is already captured, so clearing the local here does not change
                // what the caller gets.
                stringsequence = null;
            }
        }
        public string GetCostAdjustmentSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringsequence = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringsequence = objWMSServiceClient.GetCostAdjustmentSequence1(out stringStatus, out stringOutputResult,stringInfo);
                objWMSServiceClient.Close();
                return stringsequence;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                // As in the other sequence methods, the status gets a trailing space and callers
                // learn of the failure only through it and the null return.
                stringStatus = ("FAILED ");
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                stringsequence = null;

            }
        }
        public string GetCostAdjustmentItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // No initial value is needed, because the only read comes after the service call
            // assigns it.
            string stringsequence;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringsequence = objWMSServiceClient.GetCostAdjustmentItemSequence(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringsequence;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                // The failure status carries the same trailing space as the other methods in this
                // class.
                stringStatus = ("FAILED ");
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                stringsequence = null;

            }
        }
        public string GetCostAdjustmentItemDetailsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringsequence = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A failure here is logged and reported only through stringStatus and the null
                // return.
                stringsequence = objWMSServiceClient.GetCostAdjustmentItemDetailsSequence(out stringStatus, out stringOutputResult,stringInfo);
                objWMSServiceClient.Close();
                return stringsequence;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED ");
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                stringsequence = null;
            }
        }
        public string ConfirmCostAdjustmentsAvgR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This follows the same flow as ConfirmCostAdjustmentsR1V1, against the service's
                // ConfirmCostAdjustmentAvgR1V1 operation.
                stringReturn = objWMSServiceClient.ConfirmCostAdjustmentAvgR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED ");
                // Failure detail is filled in directly here too: type name, then message, then
                // full text.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // After the Close in the try or the Abort in the catch, the state is already
                // Closed, so this guard skips a second Close.
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
            }
        }
    }
}
