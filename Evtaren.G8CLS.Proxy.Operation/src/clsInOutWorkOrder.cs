/*
 * Wraps in/out work order operations of a remote OperationServiceClient, and every public method
 * follows one pattern. It gets a new authenticated client from an Authentication object using the
 * service info array given to the constructor, passes its own inputs plus that array to one
 * service operation, closes the client, and returns the operation's result with its status and
 * output array as out values. On any exception the client is aborted, the error is logged, status
 * becomes "FAILED" and null is returned. A finally block closes the client unless it is already
 * closed.
 */
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;
using System;

namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// Base class ExceptionManager supplies WriteLog and GetOutputResult, the two members every
    /// catch block in this class calls.
    /// </summary>
    public class clsInOutWorkOrder : ExceptionManager
    {
        /// <summary>
        /// Replaced with a new Authentication at the start of every operation and used only to
        /// obtain that operation's client.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Holds the client of the most recent operation and is overwritten at the start of each
        /// one. The catch and finally blocks read this field rather than a local, so if
        /// GetServiceAuthentication throws, the field may still point at an earlier call's client,
        /// which by then is in the Closed state.
        /// </summary>
        private OperationServiceClient objOperationServiceClient;
        /// <summary>
        /// Service info array passed in once by the constructor and reused unchanged on every call.
        /// It goes to GetServiceAuthentication, is the last argument of each service operation, and
        /// is given to WriteLog and GetOutputResult on failure; its contents are never read or
        /// checked in this class.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Only stores the array reference. No client is created until an operation method runs, so
        /// constructing an instance does no service work.
        /// </summary>
        public clsInOutWorkOrder(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception objError)
            {
                WriteLog(stringInfo, objError);
            }
        }

        /// <summary>
        /// Finalizer that drops the client reference; it neither closes nor aborts the client,
        /// which each operation already handles in its own catch or finally block.
        /// </summary>
        ~clsInOutWorkOrder()
        {
            objOperationServiceClient = null;
        }

        #region InOutWorkOrder R1 V1 methods
        /// <summary>
        /// Calls the service's ASNCopyContractR1V1 with the caller's input array. The proxy takes
        /// its two out parameters first and the inputs and info array after them, an order every
        /// method here follows. Success returns the service's string with whatever status and
        /// output array it produced; failure returns null with status "FAILED".
        /// </summary>
        public string CopyContract(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            // A three-element array set before the call; the proxy's out argument and
            // GetOutputResult each assign a new value, so callers receive the array from one of
            // those.
            stringOutputResult = new string[3];
            try
            {
                // A fresh Authentication and client are created per call, so each operation runs
                // on its own channel, which is closed before the method returns.
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Blocks until the service replies; on this path stringStatus and
                // stringOutputResult are exactly what the proxy read from the reply.
                ret = objOperationServiceClient.ASNCopyContractR1V1(out  stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // Closing inside the try block means an exception from Close is handled by the
                // catch block below, which aborts the client instead of letting the error reach
                // the caller.
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                // The field is null when no client has been assigned yet, for example when
                // GetServiceAuthentication fails on the first call or returns null; the check
                // keeps Abort from being called on null.
                if (objOperationServiceClient != null)
                {
                    // Abort tears the channel down without the graceful exchange Close needs, so
                    // it also works on a faulted channel, and it leaves the client in the Closed
                    // state so the finally block does not close it again.
                    objOperationServiceClient.Abort();
                }
                // Logging runs before the out values are set; if WriteLog itself throws, the
                // caller gets that exception rather than a FAILED status.
                WriteLog(stringInfo, ex);
                // Callers can detect failure by this literal status or by the null return; on
                // success the status is whatever the service sent.
                stringStatus = "FAILED";
                // Replaces the output array with one built from the info array and the exception;
                // its size and contents are decided by GetOutputResult.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on both paths after the return value is fixed. After the Close in the try
                // block, or after Abort, the state is already Closed, so this only closes a client
                // still left open; the null check covers a failure before any client existed.
                if (objOperationServiceClient!=null  && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Same pattern as CopyContract but calls InOutCopyContractR1V1. The input array is passed
        /// through untouched, so its layout is set by the service operation, not here.
        /// </summary>
        public string InOutCopyContract(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // Each call replaces the shared client field, so a client from an earlier call on
                // this instance is no longer referenced after this line.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.InOutCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                // The log entry receives the info array as context along with the exception.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient!=null  && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Forwards the input array to InOutUpdateContractPriceR1V1. No validation or parsing of
        /// the values happens before the call, so a malformed array is handled, if at all, by the
        /// service.
        /// </summary>
        public string InOutUpdateContractPrice(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.InOutUpdateContractPriceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient!=null  && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Sends the input array to InOutUpdateCostQtyR1V1. InOutUpdateCostsQtyR2V1 further down
        /// has the same signature and differs only in calling the R2V1 operation.
        /// </summary>
        public string InOutUpdateCostQty(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.InOutUpdateCostQtyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Takes a single ID instead of an input array and passes it to CancelInOutR1V1, placed
        /// just before the info array.
        /// </summary>
        public string CancelInOut(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.CancelInOutR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                // If the service call threw, the channel may be faulted; aborting rather than
                // closing here avoids a second exception from Close inside the handler.
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }


        /// <summary>
        /// Mirrors CancelInOut but calls the CloseInOutR1V1 operation; the client Close calls
        /// inside only end the channel and are separate from that operation.
        /// </summary>
        public string CloseInOut(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.CloseInOutR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Takes no inputs, so only the info array goes to GetInOutWorkOrderSequence. Unlike the
        /// update methods, stringResult starts as null rather than a new array, and the returned
        /// string comes straight from the service.
        /// </summary>
        public string GetInOutWOSequence(out string stringStatus, out string[] stringResult)
        {
            // Stays null until the proxy or GetOutputResult assigns it.
            stringResult = null;
            string ret = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWorkOrderSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// The one method returning an array: it hands back what GetInOutWorkOrderOrderSequence
        /// returns, or null on failure, so callers must check for null before indexing.
        /// </summary>
        public string[] GetInOutWOOrderSequence(out string stringStatus, out string[] stringResult)
        {
            // This two-element array is overwritten by the service's result on success and not
            // returned on failure, so its length says nothing about the array a caller receives.
            string[] ret = new string[2];
            stringResult = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWorkOrderOrderSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                // Returns null rather than the initial array, matching the failure result of the
                // string-returning methods.
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Fetches the products sequence through GetInOutWorkOrderProductsSequence, with the same
        /// no-input shape as GetInOutWOSequence.
        /// </summary>
        public string GetInOutWOProductsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string ret = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWorkOrderProductsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Calls GetInOutWOServiceSequence; the method name is plural while the operation name is
        /// singular, so trace it in the service contract by the operation name.
        /// </summary>
        public string GetInOutWOServicesSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string ret = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWOServiceSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Calls GetInOutWOServiceItemSequence, the one sequence getter whose method name matches
        /// its service operation exactly.
        /// </summary>
        public string GetInOutWOServiceItemSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string ret = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWOServiceItemSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Calls GetInOutWOContainerSequence. As with the other sequence getters, stringStatus is
        /// whatever the service reports on success and "FAILED" only when an exception occurs.
        /// </summary>
        public string GetInOutWOContainersSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string ret = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWOContainerSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Calls GetInOutWOCostSequence with only the info array as input.
        /// </summary>
        public string GetInOutWOCostsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string ret = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWOCostSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Calls GetInOutWODocSequence; the result string and stringResult come from the service
        /// unchanged.
        /// </summary>
        public string GetInOutWODocsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string ret = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWODocSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Calls GetInOutWOTaskSequence, the last of the sequence getters. All of them share one
        /// shape: no inputs, stringResult starting null, and a string result.
        /// </summary>
        public string GetInOutWOTasksSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string ret = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.GetInOutWOTaskSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Confirms through ConfirmInOutWOR1V1 using only the ID; as in the other ID-based methods,
        /// the output array is pre-set to three elements but replaced on every path that returns
        /// normally.
        /// </summary>
        public string ConfirmInOutWorkOrder(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.ConfirmInOutWOR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Passes ID, customer, cut-off date, billing option and stringARIID to
        /// SemiAutoinvFrmInOutR1V1 in that order, followed by the info array. The DateTime is sent
        /// as given, with no time zone or date-only conversion here.
        /// </summary>
        public string SemiAutoinvoiceFrmInOutR1V1(string stringID, string stringCustomer, DateTime objCutOffDate, string stringBillingOption, string stringARIID, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.SemiAutoinvFrmInOutR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Calls InOutUpdateCostQtyR2V1; apart from the operation called, it is identical to
        /// InOutUpdateCostQty.
        /// </summary>
        public string InOutUpdateCostsQtyR2V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.InOutUpdateCostQtyR2V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Takes the same five inputs as SemiAutoinvoiceFrmInOutR1V1 and sends them in the same
        /// order to RentalSerivceInvInOutR1V1.
        /// </summary>
        public string RentalSerivceInvoiceInOutR1V1(string stringID, string stringCustomer, DateTime objCutOffDate, string stringBillingOption, string stringARIID, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.RentalSerivceInvInOutR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Same arguments as RentalSerivceInvoiceInOutR1V1 but calls the Preview operation; what
        /// that operation changes is up to the service, since nothing in this method differs from
        /// the non-preview one apart from the operation called.
        /// </summary>
        public string RentalSerivceInvoiceInOutPreviewR1V1(string stringID, string stringCustomer, DateTime objCutOffDate, string stringBillingOption, string stringARIID, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.RentalSerivceInvInOutPreviewR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Passes the ID and a process status string to CompleteInOutWOR1V1. The
        /// stringProcessStatus argument is input to the service and is separate from the out
        /// stringStatus that reports the call's outcome.
        /// </summary>
        public string CompleteInOutWorkOrderR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.CompleteInOutWOR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Calls the service operation of the same name with the ID and the info array.
        /// </summary>
        public string TransferServiceToJobOrderR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.TransferServiceToJobOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }

        /// <summary>
        /// Sends the ID and a process status to ConfirmInOutJobOrderR1V1. A failure anywhere,
        /// including while obtaining the client, yields null with status "FAILED", as in every
        /// other method.
        /// </summary>
        public string ConfirmInOutJobOrdersR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string ret = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                ret = objOperationServiceClient.ConfirmInOutJobOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objOperationServiceClient.Close();
                return ret;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in each method, this state check means a successful call is closed once, in
                // the try block, and not again here.
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                ret = null;
            }
        }
        #endregion
    }
}
