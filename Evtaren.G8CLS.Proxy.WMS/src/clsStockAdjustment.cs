/*
 * Wraps a set of stock adjustment operations on a WCF service client, with one public method per
 * remote call, all following the same open, call and close pattern. Each method builds a fresh
 * Authentication object and gets a client from GetServiceAuthentication using the service info
 * array given to the constructor. It then makes one remote call that also receives that array,
 * closes the client and returns the service's result. On any exception the client is aborted, the
 * error is logged through the inherited WriteLog, the status is set to "FAILED", GetOutputResult
 * fills the result array and null is returned. The client and authentication fields are shared by
 * all methods and replaced on each call, so concurrent calls on one instance would overwrite the
 * same client reference.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Name    : clsStockAdjustment
    /// Purpose : To handle Input & Output of Stock Adjustment
    /// </summary>
    public class clsStockAdjustment : ExceptionUtility.ExceptionManager
    {
        //variable declaration
        Authentication objAuthentication = null;
        /// <summary>
        /// Holds the client of the most recent call; each method overwrites it, and the catch and
        /// finally blocks act on whatever it holds at that moment, which can be a client left from
        /// an earlier call if authentication fails.
        /// </summary>
        WMSServiceClient objWMSServiceClient = null;//Client side proxy object
        /// <summary>
        /// Service info from the constructor, forwarded unchanged to GetServiceAuthentication, to
        /// every remote call, to WriteLog and to GetOutputResult; the array reference is kept, not
        /// copied, so later changes by the caller are seen here.
        /// </summary>
        string[] stringInfo = null;

        /// <summary>
        /// Name: clsStockAdjustment
        /// Objective: Constructor of clsStockAdjustment
        /// </summary>
        /// <param name="stringServiceInfo">string[]</param>
        /// <returns>None</returns>
        public clsStockAdjustment(string[] stringServiceInfo)
        {
            try
            {
                // No check is made here, so a null array is stored as is and passed along by every
                // later call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }

        /// <summary>
        /// Name: ~clsStockAdjustment
        /// Objective: Destructor of clsStockAdjustment
        /// </summary>
        /// <param name="None">None</param>
        /// <returns>None</returns>
        ~clsStockAdjustment()
        {
            // Only drops the reference; the client is not closed or aborted here, because each
            // method already closes or aborts it before returning.
            objWMSServiceClient = null;
        }
        /// <summary>
        /// Sends an ID and a date to the service's ConfirmAdjustmentR1V1 and returns the DataSet it
        /// produces, or null on failure with stringStatus set to "FAILED".
        /// </summary>
        public DataSet ConfirmAdjustment(string stringID, DateTime objDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet ds = new DataSet();
            // Pre-sized to three slots; it is replaced by the service's out value on success or by
            // GetOutputResult on failure before the method returns.
            stringOutputResult = new string[3];
            try
            {
                // Authentication is recreated on every call and kept only in this field; no other
                // code in this class reads it afterwards.
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                
                // The proxy method takes the out parameters first, then the inputs, and stringInfo
                // last; the same argument order holds for every remote call in this class.
                ds = objWMSServiceClient.ConfirmAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime ,stringInfo);
                // Closed before returning so the channel is released on success; the finally check
                // then sees the Closed state and does nothing.
                objWMSServiceClient.Close();
                return ds;
            }
            catch (Exception objException)
            {
                // Abort rather than Close after a failure, because a faulted WCF channel throws
                // from Close. If GetServiceAuthentication itself threw, this aborts whatever client
                // the field still holds from an earlier call, or is skipped on the first call.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                // Logging comes before the output is built, so the error is recorded even if
                // GetOutputResult itself fails.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                // GetOutputResult replaces the pre-sized array with one built from the service
                // info and the exception; the exception itself is not rethrown, so this array and
                // the status are the caller's only failure signal.
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // A client closed in the try block or aborted in the catch is already in the
                // Closed state, so this Close is skipped on both of those paths.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The return value was evaluated before the finally block runs, so clearing the
                // local does not change what the caller receives.
                ds = null;
            }
        }

        /// <summary>
        /// Asks the service for the stock adjustment sequence value and returns it as a string, or
        /// null with "FAILED" on failure.
        /// </summary>
        public string GetStockAdjustmentSequence(out string stringStatus, out string[] stringResult)
        {
            // Starts null rather than as a three-slot array; either the remote call or
            // GetOutputResult assigns it before the method returns.
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objWMSServiceClient.GetStockAdjustmentSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringOutput;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringOutput = null;
            }
        }

        /// <summary>
        /// Same pattern as GetStockAdjustmentSequence, but calls the service's
        /// GetStockAdjustmentItemSequence operation instead.
        /// </summary>
        public string GetStockAdjustmentItemSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objWMSServiceClient.GetStockAdjustmentItemSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();

                return stringOutput;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringOutput = null;
            }
        }

        /// <summary>
        /// Same pattern again, calling the GetStockAdjustmentItemDetailsSequence operation and
        /// returning its string.
        /// </summary>
        public string GetStockAdjustmentItemDetailsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objWMSServiceClient.GetStockAdjustmentItemDetailsSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();

                return stringOutput;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringOutput = null;
            }
        }

        /// <summary>
        /// Name: ProcessAdjustmentDetailsR1V1
        /// Objective: To Update the Item details transaction and posting in Process Status
        /// </summary>
        /// <param name="stringID2">string stringID2</param>
        /// <param name="stringID">string stringID</param>
        /// <param name="stringOutputResult">out stringOutputResult</param>
        /// <param name="stringStatus">out stringStatus</param>
        /// <returns>string ProcessAdjustmentDetailsR1V1()</returns>
        public string ProcessAdjustmentDetailsR1V1(string stringID, string stringID2, out string stringStatus, out string[] stringOutputResult)
        {
            // Initialised to empty, but every exit returns either the service result or null, so
            // this empty value never reaches the caller.
            string stringFinalStatus = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The public name differs from the proxy operation it calls,
                // ProcessAdjustmentDetailR1V1; stringID and stringID2 are passed in the same order
                // as received.
                stringFinalStatus = objWMSServiceClient.ProcessAdjustmentDetailR1V1(out stringStatus, out stringOutputResult, stringID, stringID2, stringInfo);
                objWMSServiceClient.Close();
                return stringFinalStatus;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Unlike the sequence getters, no local is cleared here; the finally block only
                // guards the client.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Name: ConfirmCostAdjustmentsR1V1
        /// Objective: To Create a cost adjustment
        /// </summary>
        /// <param name="stringID">string stringID</param>
        /// <param name="stringOutputResult">out stringOutputResult</param>
        /// <param name="stringStatus">out stringStatus</param>
        /// <returns>string ConfirmCostAdjustmentsR1V1()</returns>
        public string ConfirmCostAdjustmentsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringFinalStatus = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends only the one ID plus the service info; the returned string goes straight
                // back to the caller.
                stringFinalStatus = objWMSServiceClient.ConfirmCostAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringFinalStatus;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringFinalStatus = null;
            }
        }

       /// <summary>
        /// Name: UpdateInventoryUOMMisMatchR1V1
        /// Objective: To Update the Inv_MstProduct, Inv_MstProductWhConfig & Product Codes
        /// </summary>
        /// <param name="stringProductID">String stringProductID</param>
        /// <param name="stringBaseUOM">String stringBaseUOM</param>
        /// <param name="stringTransUOM">String stringTransUOM</param>
        /// <param name="stringWeightUOM">String stringWeightUOM</param>
        /// <param name="stringVolumeUOM">String stringVolumeUOM</param>
        /// <returns>string UpdateInventoryUOMMisMatchR1V1()</returns>
        public string UpdateInventoryUOMMisMatchR1V1(string stringProductID, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, out string stringStatus, out string[] stringOutputResult)
        {
            string stringFinalStatus = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Maps onto the proxy's UpdateInventoryUOMR1V1, passing the product ID and then
                // stringBaseUOM, stringTransUOM, stringWeightUOM and stringVolumeUOM in that
                // order.
                stringFinalStatus = objWMSServiceClient.UpdateInventoryUOMR1V1(out stringStatus, out stringOutputResult, stringProductID, stringBaseUOM, stringTransUOM, stringWeightUOM, stringVolumeUOM, stringInfo);
                objWMSServiceClient.Close();

                return stringFinalStatus;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Together with the null return, this status is how callers tell a failed call
                // from a successful one.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Name: ProcessStockAdjustmentDetailsR1V1
        /// Objective: To Process the Stock Adjustment details
        /// </summary>
        /// <param name="stringID">String stringID</param>
        /// <param name="stringID2">String stringID2</param>
        /// <param name="stringStatus">out stringStatus</param>
        /// <param name="stringOutputResult">out stringOutputResult</param>
        /// <returns>string ProcessStockAdjustmentDetailsR1V1()</returns>
        public string ProcessStockAdjustmentDetailsR1V1(string stringID, string stringID2, out string stringStatus, out string[] stringOutputResult)
        {
            string stringFinalStatus = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ProcessStockAdjustmentDetailR1V1; apart from the remote operation, this
                // method matches ProcessAdjustmentDetailsR1V1 step for step.
                stringFinalStatus = objWMSServiceClient.ProcessStockAdjustmentDetailR1V1(out stringStatus, out stringOutputResult, stringID, stringID2, stringInfo);
                objWMSServiceClient.Close();
                return stringFinalStatus;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
            }
        }
    }
}
