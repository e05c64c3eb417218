/*
 * Wraps remote operation-service calls for ADN records, contracts, quantities and sequence values,
 * so that each call returns the service's result along with a status string and a result array.
 * Every public method follows the same path. It builds a new Authentication and asks it for an
 * OperationServiceClient using the service info array stored at construction. It then invokes one
 * service operation, passing that array as the last argument, and closes the client. Any exception
 * is caught: the client is aborted, the exception and service info go to the inherited WriteLog
 * and GetOutputResult, the status becomes "FAILED" and null is returned. The client and
 * authentication objects sit in instance fields that every call overwrites.
 */
using System;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// The class inherits WriteLog and GetOutputResult from ExceptionManager, and every catch block
    /// relies on those two members. WriteLog receives the exception, and GetOutputResult fills the
    /// caller's result array from it.
    /// </summary>
    public class clsADN : ExceptionManager
    {
        /// <summary>
        /// Replaced with a new instance at the start of every call. It is used only to obtain the
        /// client and is not read again afterwards.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Holds the client of the current call. Each method assigns it, closes it in the try
        /// block, aborts it in the catch block and checks its state again in finally. Because it is
        /// a field and not a local, a call that throws before reassigning it still sees the client
        /// left by an earlier call on the same instance.
        /// </summary>
        OperationServiceClient objOperationServiceClient;

        /// <summary>
        /// The service info array given at construction. It is passed unchanged to
        /// GetServiceAuthentication, to every service operation as its last argument, and to
        /// WriteLog and GetOutputResult on failure.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Only stores the array; no client is created here, so constructing the object makes no
        /// remote call.
        /// </summary>
        public clsADN(string[] stringServiceInfo)
        {
            try
            {
                // Assigning an array copies the reference, not the elements. Any later change the
                // caller makes to its own array is therefore seen by every subsequent method call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                // Passes the exception to the inherited WriteLog together with whatever stringInfo
                // held when the exception occurred.
                WriteLog(stringInfo, objException);
            }
        }

        /// <summary>
        /// The finalizer only drops the field's reference and neither closes nor aborts the client.
        /// Releasing the connection therefore depends entirely on the Close and Abort calls made
        /// inside each method.
        /// </summary>
        ~clsADN()
        {
            objOperationServiceClient = null;
        }

        /// <summary>
        /// Sends the record ID to ADNPickingGeneratedR1V1 and returns the service's string
        /// response. On success, stringStatus and stringOutputResult come straight from the
        /// service; on any exception the method returns null with the status "FAILED".
        /// </summary>
        public string PickingProcessStatus(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as null and receives the service response on the success path. The catch
            // block returns null directly instead of this variable. The reset in finally does not
            // change what the caller gets, because a return value is evaluated before finally
            // runs.
            string stringResponse = null;
            // Gives the out parameter a value before the try. It is replaced on every exit: by the
            // service's array on success, or by GetOutputResult on failure. Callers therefore
            // never receive this empty three-element array.
            stringOutputResult = new string[3];
            try
            {
                // A new Authentication and a new client are created on every call, so no
                // connection is reused between methods or between two calls of the same method.
                objAuthentication = new Authentication();
                // GetServiceAuthentication receives the full service info array and returns the
                // client this call uses.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service's out values are written straight into this method's out parameters.
                // If the call throws, the catch block assigns stringStatus and replaces
                // stringOutputResult instead.
                stringResponse = objOperationServiceClient.ADNPickingGeneratedR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Close runs before the return, so the channel is shut on success. If Close itself
                // throws, control moves to the catch block, which aborts the client and reports
                // "FAILED" with a null result even though the operation already completed.
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                // Abort tears the client down without the closing exchange, which a faulted
                // channel cannot complete. The null check covers an instance whose field has never
                // been assigned.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Overwrites any status the service already returned, so a failure during Close is
                // also reported as "FAILED". Callers can compare against this exact string.
                stringStatus = "FAILED";
                // GetOutputResult builds the caller's result array from the service info and the
                // exception, replacing any array the service had returned.
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // After the Close in the try block or the Abort in the catch block, the state is
                // already Closed and this check skips a second Close. A client left in any other
                // state is closed here before the method exits.
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Follows the same steps as PickingProcessStatus but calls ADNSendToPickingR1V1. A null
        /// response with the status "FAILED" comes from the catch block. A null that the service
        /// itself returns keeps the service's own status.
        /// </summary>
        public string SendToPicking(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The record ID is forwarded without local checks, so an empty or null ID reaches
                // the service as it is.
                stringResponse = objOperationServiceClient.ADNSendToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                // The same abort, log, status and result sequence runs for every exception type,
                // whether it was thrown by authentication, the remote call or Close.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Calls CancelADNR1V1 using the same create, call and close sequence as SendToPicking.
        /// Only the operation name differs.
        /// </summary>
        public string CancelADN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.CancelADNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Calls CloseADNR1V1. The name refers to the remote record operation, not to the client,
        /// which is closed separately after the call returns.
        /// </summary>
        public string CloseADN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.CloseADNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Returns two quantities from ADNReteriveQtyR1V1 for a customer and product pair. There
        /// are three outcomes: the service's array when the status is exactly "SUCCESS", a zeroed
        /// array for any other status, and null when an exception is caught. Callers must check for
        /// null before indexing.
        /// </summary>
        public double[] ReteriveQty(string stringCustomerID, string stringProductID, out string stringStatus, out string[] stringOutputResult)
        {
            // Pre-sized to two elements, but the service call replaces this reference. The zeroing
            // below therefore writes into the service's array. If the service returns a null or
            // one-element array with a non-success status, the index assignment throws, and the
            // catch block turns that into null and "FAILED".
            Double[] doubleProdQty = new Double[2];
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The product ID is passed before the customer ID, which is the reverse of this
                // method's own parameter order.
                doubleProdQty = objOperationServiceClient.ADNReteriveQtyR1V1(out stringStatus, out stringOutputResult, stringProductID, stringCustomerID, stringInfo);
                // The client is closed before the status check, so the zeroing below works on the
                // local array after the channel has already been shut.
                objOperationServiceClient.Close();
                // The status string is compared exactly with "SUCCESS", so any other value,
                // including a different letter case, zeroes both quantities.
                if (stringStatus != "SUCCESS")
                {
                    // A response that is not successful still returns an array, not null, with
                    // both elements forced to 0. For example, a status of "WARNING" with service
                    // values {12, 5} yields {0, 0}.
                    doubleProdQty[0] = 0;
                    doubleProdQty[1] = 0;
                }
                // Returns the service's array, possibly zeroed. The null assignment in finally
                // does not affect the reference already being returned.
                return doubleProdQty;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                // Returning null here, instead of the zeroed array used for a non-success status,
                // lets a caller tell a local exception apart from a service answer that was not
                // "SUCCESS".
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                doubleProdQty = null;
            }
        }

        /// <summary>
        /// Forwards the whole input array to ADNCopyContractR1V1. Its length and element order are
        /// not checked here, so any mismatch is detected only by the service.
        /// </summary>
        public string CopyContract(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.ADNCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }
        /// <summary>
        /// Same steps as CopyContract, but with ADNUpdateContractPriceR1V1. stringInputValues is
        /// forwarded unchanged, and a null array reaches the service as null.
        /// </summary>
        public string UpdateContractPrice(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.ADNUpdateContractPriceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }
        /// <summary>
        /// Same steps as CopyContract, but with ADNUpdateCostQtyR1V1. Apart from the status and
        /// result array, the response string is the only value returned.
        /// </summary>
        public string UpdateCostQty(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.ADNUpdateCostQtyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// The first of the sequence getters. It takes no record input, sends only stringInfo to
        /// GetADNSequence and returns the service's string response. Its result parameter is named
        /// stringResult and starts as null rather than as a new array.
        /// </summary>
        public string GetWOSequence(out string stringStatus, out string[] stringResult)
        {
            // Null is enough here because the array is assigned on every exit: by the service's
            // out argument on success, or by GetOutputResult in the catch block.
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The local method name and the service operation name differ: GetWOSequence calls
                // GetADNSequence.
                response = objOperationServiceClient.GetADNSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                // Fills stringResult the same way the ID-based methods fill stringOutputResult, so
                // callers handle failures in both groups identically.
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
        }
        /// <summary>
        /// Same steps as GetWOSequence, but calls GetADNProductsSequence. Each getter opens and
        /// closes its own client, so reading several sequences costs one connection per getter.
        /// </summary>
        public string GetWOProductsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                response = objOperationServiceClient.GetADNProductsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
        }
        /// <summary>
        /// Same steps as GetWOSequence, but calls GetADNServiceSequence. The response string is
        /// returned exactly as the service gives it.
        /// </summary>
        public string GetWOServiceSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                response = objOperationServiceClient.GetADNServiceSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
        }
        /// <summary>
        /// Same steps as GetWOSequence, but calls GetADNServiceItemSequence. On failure it returns
        /// null with the status "FAILED".
        /// </summary>
        public string GetWOServiceItemSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                response = objOperationServiceClient.GetADNServiceItemSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
        }
        /// <summary>
        /// Same steps as GetWOSequence, but calls GetADNContainerSequence. Only stringInfo is sent.
        /// </summary>
        public string GetWOContainerSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                response = objOperationServiceClient.GetADNContainerSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
        }

        /// <summary>
        /// Same steps as GetWOSequence, but calls GetADNCostSequence. Only stringInfo is sent.
        /// </summary>
        public string GetWOCostSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                response = objOperationServiceClient.GetADNCostSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
        }

        /// <summary>
        /// Unlike the WO-named getters, this one has the same name locally and on the service:
        /// GetADNDocSequence.
        /// </summary>
        public string GetADNDocSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service is the only source of the returned value. Nothing is parsed or
                // converted here, so the string's format is whatever the service defines.
                response = objOperationServiceClient.GetADNDocSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
           
        }

        /// <summary>
        /// Same steps as the other getters, but calls GetADNTaskSequence.
        /// </summary>
        public string GetADNTaskSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                response = objOperationServiceClient.GetADNTaskSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
        }

        /// <summary>
        /// The local name is plural, but the service operation it calls, GetADNTransportSequence,
        /// is singular.
        /// </summary>
        public string GetADNTransportsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                response = objOperationServiceClient.GetADNTransportSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
            
        }

        /// <summary>
        /// The local name says Customs, but the service operation it calls is GetADNCustomSequence.
        /// </summary>
        public string GetADNCustomsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string response = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                response = objOperationServiceClient.GetADNCustomSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return response;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                response = null;
            }
        }

        /// <summary>
        /// Calls ConfirmADNR1V1 with the same ID-based steps and returns a string. ConfirmADNR2V1
        /// further down calls a separate operation that returns a DataSet.
        /// </summary>
        public string ConfirmADN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.ConfirmADNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Calls UnConfirmADNR1V1 with the same ID-based steps as ConfirmADN. The status and result
        /// array come from the service unless an exception is caught.
        /// </summary>
        public string UnConfirmADN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.UnConfirmADNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Forwards the ID, customer, cut-off date, billing option and stringARIID to
        /// SemiAutoinvFrmADNR1V1 in that order, followed by stringInfo. None of these inputs is
        /// checked locally.
        /// </summary>
        public string SemiAutoinvoiceFrmADNR1V1(string stringID, string stringCustomer, DateTime objCutOffDate, string stringBillingOption, string stringARIID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DateTime is passed as given, with no time-of-day or time-zone adjustment
                // here.
                stringResponse = objOperationServiceClient.SemiAutoinvFrmADNR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Returns customer rules as a DataSet together with a record count from
        /// ListCustomerRuleR1V1. intRecordFrom and intRecordTo are forwarded without range checks,
        /// so an inverted or negative range is interpreted only by the service.
        /// </summary>
        public DataSet ListCustomerRulesR1V1(string stringCustomer, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsTable = null;
            // Set before the try because neither catch block assigns it. If a failure happens
            // before the service returns, the caller gets a count of 0 and a null DataSet. If
            // Close fails after the service has returned, the service's count remains.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service takes its arguments in a different order from this method: the
                // service info comes before the expression and the record range.
                dsTable = objOperationServiceClient.ListCustomerRuleR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objOperationServiceClient.Close();
                return dsTable;
            }
            catch (InvalidOperationException objException)
            {
                // The InvalidOperationException handler runs the same steps as the general
                // handler. Both paths end with an aborted client, the status "FAILED" and a null
                // DataSet.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                dsTable = null;
            }
        }

        /// <summary>
        /// Follows the ID-based steps but returns the DataSet from SendOutJobOrderToPickingR1V1.
        /// The local name adds an "s" to "Picking".
        /// </summary>
        public DataSet SendOutJobOrderToPickingsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsTable = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                dsTable = objOperationServiceClient.SendOutJobOrderToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return dsTable;
            }
            catch (InvalidOperationException objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                dsTable = null;
            }
        }

        /// <summary>
        /// Calls SendOutJobOrderToConversionR1V1 and returns its string. Unlike the picking variant
        /// above, it has a single catch block for all exceptions.
        /// </summary>
        public string SendOutJobOrderToConversionsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.SendOutJobOrderToConversionR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Calls ConfirmOutWorkOrderR1V1 and returns a string. ConfirmOutWorkOrdersR1V14 below
        /// calls a different operation and returns a DataSet.
        /// </summary>
        public string ConfirmOutWorkOrdersR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.ConfirmOutWorkOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Sends the caller's DataSet to UpdateADNItemDetailsR1V1 without changing or validating it
        /// here, and returns the service's response string.
        /// </summary>
        public string UpdateADNItemDetailsR1V1(DataSet objDatasetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataSet is the only record input. The service response, status and result
                // array are the only outputs.
                stringResponse = objOperationServiceClient.UpdateADNItemDetailsR1V1(out stringStatus, out stringOutputResult, objDatasetToSave, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Same steps as UpdateADNItemDetailsR1V1 but calls UpdateADNServiceR1V1. The local name is
        /// plural and the service operation is singular.
        /// </summary>
        public string UpdateADNServicesR1V1(DataSet objDatasetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.UpdateADNServiceR1V1(out stringStatus, out stringOutputResult, objDatasetToSave, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        /// <summary>
        /// Calls ConfirmOutWorkOrderR1V14 and returns its DataSet. It has the same two-handler
        /// catch layout as ListCustomerRulesR1V1, and both handlers return null with "FAILED".
        /// </summary>
        public DataSet ConfirmOutWorkOrdersR1V14(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsTable = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                dsTable = objOperationServiceClient.ConfirmOutWorkOrderR1V14(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return dsTable;
            }
            catch (InvalidOperationException objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                dsTable = null;
            }            
        }

        /// <summary>
        /// Forwards the caller's DataSet to CloseGHExportR1V1 and returns the response string. The
        /// local name is plural and the service operation is singular.
        /// </summary>
        public string CloseGHExportsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResponse = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResponse = objOperationServiceClient.CloseGHExportR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();
                return stringResponse;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResponse = null;
            }
        }

        #region "Newly added."

        /// <summary>
        /// Calls ConfirmADNR2V1 and returns its DataSet. Unlike the other methods, it declares its
        /// result inside the try, and its finally block only closes the client.
        /// </summary>
        public DataSet ConfirmADNR2V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // dsReturn exists only inside the try block, so the catch block returns null
                // directly without touching it.
                DataSet dsReturn = objOperationServiceClient.ConfirmADNR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return dsReturn;
            }
            catch (Exception objException)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in the other methods, this Close runs only when the state is not already
                // Closed after the Close or Abort above.
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
            }
        }

        #endregion
    }
}
