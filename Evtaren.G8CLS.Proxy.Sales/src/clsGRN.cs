/*
 * Wraps Sales Service calls for POS GRN records: confirming and unconfirming a GRN, sending it to
 * job orders, and fetching the next GRN, GRN item and GRN item detail numbers. Every method
 * follows one path: build an authenticated SalesServiceClient from the stored service information,
 * make one service call that passes its arguments and out values through, close the client and
 * return the service's string. On an exception the client is aborted, the error is logged, status
 * becomes "FAILED" and null is returned. The confirm, unconfirm and send methods write exception
 * details into the three-slot output array, while the four sequence methods leave it as it is.
 */
using System;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
using Evtaren.ServiceSecurity;


namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Class with functions calling Sales Service for GRN
    /// </summary>
    public class clsGRN : ExceptionManager
    {
        /// <summary>
        /// Replaced on every call; the catch and finally blocks of a call work on whatever client
        /// this field holds when they run.
        /// </summary>
        private SalesServiceClient objSalesServiceClient;
        /// <summary>
        /// Recreated at the start of each method and only used to obtain the authenticated client.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Service Information
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Intializes Service Information upon construction
        /// </summary>
        /// <param name="stringServiceInfo">string array with service information</param>
        public clsGRN(string[] stringServiceInfo)
        {
            try
            {
                // Stores the caller's array by reference, not a copy; every method passes it to
                // authentication, to the service and to WriteLog.
                stringInfo = stringServiceInfo;
            }
            catch (Exception exc)
            {
                WriteLog(stringInfo, exc);
            }
        }

        /// <summary>
        /// Clean up
        /// </summary>
        ~clsGRN()
        {
            // Only clears the reference; it does not close or abort the client.
            objSalesServiceClient = null;
        }
        /// <summary>
        /// Confirm POS GRN
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringConfirmDate"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmPOSGRN(string stringID, string stringConfirmDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            // The catch fills slots 0 to 2 of this array, so it must exist before the try; if the
            // service call throws before returning, the variable still refers to it.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The ID and confirm date go to the service as strings, unchanged; no date parsing
                // or check happens in this wrapper.
                stringReturn = objSalesServiceClient.ConfirmPOSGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                // Abort is used instead of Close because a client that failed mid-call may be
                // faulted, and Close on a faulted client throws.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Slot 0 gets the full type name, slot 1 the message and slot 2 the full text; a
                // System.TimeoutException, for example, gives "System.TimeoutException", its
                // message, and the message with its stack trace.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    // Close and Abort both leave the state Closed, so this only acts on a client
                    // left in another state.
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                // Has no effect on the returned value, which the return statement has already
                // taken.
                stringReturn = null;
            }
        }

        /// <summary>
        /// GetPOS GRN sequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetPOSGRNSequence(out string stringStatus, out string[] stringOutputResult)
        {
            string stringGRNNo = null;
            // Needed because this catch never sets the output array and an out parameter must be
            // assigned on every path; a failed call hands back this empty array unless the service
            // call had already replaced it.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
             
                // Calls the service's GetPOSGRNSequence; GetPOSGRNSequenceR1V1 below calls
                // GetPOSGRNSequence1 instead, so the two wrappers reach different service
                // operations.
                stringGRNNo = objSalesServiceClient.GetPOSGRNSequence(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();

                return stringGRNNo;

            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // If Close fails after the service has answered, status is still overwritten with
                // "FAILED" and null is returned, while the output array keeps the service's
                // values.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                stringGRNNo = null;
            }
        }

        /// <summary>
        /// GetPOS GRN sequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetPOSGRNSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringGRNNo = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Unlike GetPOSGRNSequence above, this calls the service's GetPOSGRNSequence1; the
                // rest of the flow is the same.
                stringGRNNo = objSalesServiceClient.GetPOSGRNSequence1(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();

                return stringGRNNo;

            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // The output array is not filled here, so error detail reaches the caller only
                // through the log written above.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                stringGRNNo = null;
            }
        }


        /// <summary>
        /// GetPOS GRN items sequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetPOSGRNItemsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Needs no starting value: it is only read after the service call assigns it, and the
            // finally block only writes to it.
            string stringGRNItemsNo;
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                
                // Status and output array come from the service; the wrapper adds nothing to them
                // on success.
                stringGRNItemsNo = objSalesServiceClient.GetPOSGRNItemsSequence(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();

                return stringGRNItemsNo;

            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // As in the other sequence methods of this class, only the status marks the
                // failure; the output array keeps whatever it held.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                stringGRNItemsNo = null;
            }
        }

        /// <summary>
        /// GetPOS GRN Item Details sequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetPOSGRNItemDetailsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            string stringGRNItemDetailsNo = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
               
                // Fetches the next item detail number; the service sets status and output array
                // the same way as for the other sequence calls.
                stringGRNItemDetailsNo = objSalesServiceClient.GetPOSGRNItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();

                return stringGRNItemDetailsNo;

            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // A null return together with "FAILED" is the failure signal the caller has to
                // check.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                stringGRNItemDetailsNo = null;
            }
        }

        /// <summary>
        /// Send POS GRN to Job Orders
        ///  To send goods to Job Orders
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringID1"></param>
        /// <param name="stringType"></param>
        /// <param name="stringReturnValue"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SendTojobOrdersR1V1(string stringID,string stringID1, string stringType, out string stringReturnValue, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            // Starts empty because the catch does not set it; as an out parameter it needs a value
            // on every path, so a failed call hands back an empty string here.
            stringReturnValue = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service fills the return value, status and output array; stringID, stringID1
                // and stringType follow in that order, then the service information.
                stringReturn = objSalesServiceClient.SendTojobOrderR1V1(out stringReturnValue, out stringStatus, out stringOutputResult, stringID, stringID1, stringType, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                // The check skips Abort when no client has been stored in the field yet.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Same three-slot layout as in ConfirmPOSGRN: type name, message, then full
                // exception text.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        // Reached only when neither Close in the try nor Abort in the catch left
                        // the client Closed.
                        objSalesServiceClient.Close();
                    }
                }
                stringReturn = null;
            }
        }
        /// <summary>
        /// UnConfirm POS GRN
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UnConfirmPOSGRN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            // Allocated first so the catch can write its three slots even when the service call
            // throws before returning.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the GRN ID and service information are sent; the service decides the status
                // and output values.
                stringReturn = objSalesServiceClient.UnConfirmPOSGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Overwrites the slots of whatever array the variable holds at this point, so
                // after a late failure in Close the service's values are replaced with exception
                // details.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                stringReturn = null;
            }
        }
    }
}
