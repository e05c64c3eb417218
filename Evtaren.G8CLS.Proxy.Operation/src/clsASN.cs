using System;
using System.Data;
using Evtaren.ServiceSecurity;

using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// Wraps the operations service client. Every public method follows the same cycle:
    /// authenticate, make one remote call, close, and on any exception abort, log and report a
    /// failed status.
    /// </summary>
    public class clsASN : ExceptionUtility.ExceptionManager
    {
        #region "Variables & Objects"
        /// <summary>
        /// A new instance is assigned on every call. It is kept as a field only so the finally
        /// blocks can reach the client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Holds the client created by the most recent call. Each method replaces it, so two calls
        /// running at once on the same instance would share and overwrite this field.
        /// </summary>
        Evtaren.G8CLS.Proxy.Operation.GSOperationService.OperationServiceClient objOperationServiceClient;

        /// <summary>
        /// Connection and user context passed unchanged to authentication, to every remote call and
        /// to logging. The class never reads or checks its contents.
        /// </summary>
        string[] stringInfo;
        #endregion 

       #region "Constructor"
        /// <summary>
        /// The array is stored by reference and not copied, so changes the caller makes later are
        /// seen by every later call.
        /// </summary>
        public clsASN(string[] stringServiceInfo)
        {
            try
            {
                // A plain assignment. The catch only logs, and it logs with the field as it was
                // before this assignment.
                stringInfo = stringServiceInfo; 
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        /// <summary>
        /// Only clears the reference. The finalizer never closes or aborts the channel; each method
        /// does that itself.
        /// </summary>
        ~clsASN() 
        {
            objOperationServiceClient = null;
        }

        #endregion 

        #region Send to GRN
        /// <summary>
        /// Returns the transaction ID from the service, or null on failure. On failure the status
        /// is "FAILED" and the output array is filled by GetOutputResult.
        /// </summary>
        public string SendToGRN(string stringID, string rowId, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            // The output array is preset to three empty slots, so it is never unassigned. The
            // remote call replaces it on success.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // Authentication is repeated on every call. No client is reused between methods.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform SendToGRNR1V1  
                /// </summary>
                /// <param field="stringID">ASN ID</param> 
                /// <param field="stringUserID">User ID</param> 
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param> 
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param> 
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param> 
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param> 
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param> 
                /// <param field="stringIPAddress">IP Address</param> 
                /// <param field="AppID">AppID ID</param> 
                /// <param field="Identity">Identity(Pass NULL)</param> 
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="SendToGRNR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.SendToGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                // Closing inside the try means a failure during Close also reaches the catch.
                // There the channel is aborted instead of being left open.
                objOperationServiceClient.Close();
                return stringTransactionID;
           }
            catch (Exception ex)
            {
                // Abort moves the channel to the Closed state without a graceful handshake.
                // Because of that, the finally check below skips a second Close.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Callers must check this literal to detect a client-side failure. A successful
                // call keeps whatever status the service returned.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after both return paths. The client has already been closed on success and
                // aborted on failure, so this Close only runs when neither took the channel to
                // Closed.
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                // Clearing the local here does not change the value already chosen for return.
                stringTransactionID = null;
            }
        }
        #endregion
        #region Copy Contract
        /// <summary>
        /// Sends the whole input array as one argument. How many values it holds and in what order
        /// is set by the service contract, not by this method.
        /// </summary>
        public string CopyContract(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            // Starts as three empty slots and is replaced by the service reply or by
            // GetOutputResult.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform ASNCopyContractR1V1  
                /// </summary>
                /// <param field="stringID">Contract ID</param> 
                /// <param field="stringUserID">User ID</param> 
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param> 
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param> 
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param> 
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param> 
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param> 
                /// <param field="stringIPAddress">IP Address</param> 
                /// <param field="AppID">AppID ID</param> 
                /// <param field="Identity">Identity(Pass NULL)</param> 
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="ASNCopyContractR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.ASNCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
            }
            catch (Exception ex)
            {
                // Aborts so that a faulted channel is not closed gracefully, which could throw
                // again.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Failure is reported both as this status and as a null return.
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Update Single Contract
        /// <summary>
        /// Has the same shape as CopyContract but calls the price update operation. The input array
        /// layout is defined by the service.
        /// </summary>
        public string UpdateContractPrice(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UpdateContractPriceR1V1  
                /// </summary>
                /// <param field="stringID">Contract ID</param> 
                /// <param field="stringUserID">User ID</param> 
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param> 
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param> 
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param> 
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param> 
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param> 
                /// <param field="stringIPAddress">IP Address</param> 
                /// <param field="AppID">AppID ID</param> 
                /// <param field="Identity">Identity(Pass NULL)</param> 
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="UpdateContractPriceR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.UpdateContractPriceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
            }
            catch (Exception ex)
            {
                // On any failure, from authentication through Close, the channel is aborted before
                // logging.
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region UpdateCostQty
        /// <summary>
        /// Forwards the input array to the operation that updates cost quantities on the shipping
        /// notice.
        /// </summary>
        public string UpdateCostQty(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform ASNUpdateCostQtyR1V1  
                /// </summary>
                /// <param field="stringID">ASN ID</param> 
                /// <param field="stringUserID">User ID</param> 
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param> 
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param> 
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param> 
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param> 
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param> 
                /// <param field="stringIPAddress">IP Address</param> 
                /// <param field="AppID">AppID ID</param> 
                /// <param field="Identity">Identity(Pass NULL)</param> 
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="ASNUpdateCostQtyR1V1"/>
                /// 

                stringTransactionID = objOperationServiceClient.ASNUpdateCostQtyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
            }
            catch (Exception ex)
            {
                // Same abort-then-log order as the other methods. After it, the finally block sees
                // a Closed state and does nothing.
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Cancel ASN
        /// <summary>
        /// Cancels one notice by ID. Returns the transaction ID, or null on failure.
        /// </summary>
        public string CancelASN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform CancelASNR1V1  
                /// </summary>
                /// <param field="stringID">ASN ID</param> 
                /// <param field="stringUserID">User ID</param> 
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param> 
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param> 
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param> 
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param> 
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param> 
                /// <param field="stringIPAddress">IP Address</param> 
                /// <param field="AppID">AppID ID</param> 
                /// <param field="Identity">Identity(Pass NULL)</param> 
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="CancelASNR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.CancelASNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
            }
            catch (Exception ex)
            {
                // An abort always comes before the log, so the channel is released even if logging
                // takes time.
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Close ASN
        /// <summary>
        /// Closes one notice by ID. Same failure contract as CancelASN.
        /// </summary>
        public string CloseASN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform CloseASNR1V1  
                /// </summary>
                /// <param field="stringID">ASN ID</param> 
                /// <param field="stringUserID">User ID</param> 
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param> 
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param> 
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param> 
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param> 
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param> 
                /// <param field="stringIPAddress">IP Address</param> 
                /// <param field="AppID">AppID ID</param> 
                /// <param field="Identity">Identity(Pass NULL)</param> 
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="CloseASNR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.CloseASNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
            }
            catch (Exception ex)
            {
                // Aborting leaves the state Closed, so the finally block will not call Close
                // again.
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Update Vessel Arrival Details
        /// <summary>
        /// Both dates are sent as DateTime values unchanged. No conversion to another time zone is
        /// done here.
        /// </summary>
        public string UpdateVesselArrivalsR1V1(string stringWOID, string stringWOOID, DateTime objETADate, DateTime objETCDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UpdateVesselArrivalR1V1 
                /// </summary> 
                /// <param field="stringWOID">Job Order ID</param>  
                /// <param field="stringWOOID">	Operation ID</param>  
                /// <param field="objETADate">ETA Date</param>  
                /// <param field="objETCDate">ETC Date</param>  
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="UpdateVesselArrivalR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.UpdateVesselArrivalR1V1(out stringStatus, out stringOutputResult, stringWOID, stringWOOID, objETADate, objETCDate, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
            }
            catch (Exception ex)
            {
                // Same abort-log-fail sequence as every other wrapper.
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Retrieve Vessel Arrival Enquiry 
        /// <summary>
        /// Paged query. Per the service notes, the record bounds are both 0 when no paging is
        /// wanted. The total count comes back in intRecordcount.
        /// </summary>
        public DataSet RetrieveVesselArrivalsEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataset = new DataSet();
            // The count stays 0 if the call fails before the service sets it.
            intRecordcount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform RetrieveVesselArrivalEnquiryR1V1 
                /// </summary> 
                /// <param field="intRecordcount">Record Count</param>   
                /// <param field="stringExpression">Filter Condition (Optional Pass Empty)</param>   
                /// <param field="stringOrderBy">Order By (Optional Pass Empty)</param>   
                /// <param field="intRecordFrom">Starting Index of List( in case of paging - pass 0 all other case)</param>   
                /// <param field="intRecordTo">	Ending Index of List ( total number of records to display  - pass 0 all other case)</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="RetrieveVesselArrivalEnquiryR1V1"/> 
                /// 
                dataset = objOperationServiceClient.RetrieveVesselArrivalEnquiryR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                objOperationServiceClient.Close();
                return dataset;
            }
            catch (Exception ex)
            {
                // A failed query returns null, not an empty DataSet, so callers must check for
                // null.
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
                // Clears only the local. The DataSet object already returned to the caller is not
                // affected.
                dataset = null;
            }
        }
        #endregion

        #region Get Order Sequence

        /// <summary>
        /// Wraps GetASNSequence even though the method is named GetWOSequence. The service returns
        /// a single sequence value as a string.
        /// </summary>
        public string GetWOSequence(out string stringStatus, out string[] stringResult)
        {
            // Unlike the other methods, the result array starts as null, not as three empty slots.
            // It is set again by the service or by GetOutputResult.
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform GetASNSequence
                /// </summary> 
                /// <param field="stringStatus">Status</param> 
                /// <param field="stringResult">Output Result</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="GetASNSequence"/>
                /// 
                stringOutput = objOperationServiceClient.GetASNSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                // On failure the sequence is null and the status is "FAILED".
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringOutput = null;
            }
        }

        /// <summary>
        /// Returns the array from GetASNOrderSequence. The two-element starting value is replaced
        /// by the service reply and never reaches a caller.
        /// </summary>
        public string[] GetOrderSequence(out string stringStatus, out string[] stringResult)
        {
            string[] stringOutput = new string[2];
            stringResult = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objOperationServiceClient.GetASNOrderSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                // Returns null rather than the two-element placeholder.
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringOutput = null;
            }
        }

        /// <summary>
        /// Wraps GetASNProductsSequence. Same failure contract as GetWOSequence.
        /// </summary>
        public string GetWOProductsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objOperationServiceClient.GetASNProductsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }

        /// <summary>
        /// The local name matches the remote name here, GetWOServiceSequence.
        /// </summary>
        public string GetWOServiceSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringOutput = objOperationServiceClient.GetWOServiceSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }

        /// <summary>
        /// Fetches the service item sequence. Returns null on failure.
        /// </summary>
        public string GetWOServiceItemSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringOutput = objOperationServiceClient.GetWOServiceItemSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }

        /// <summary>
        /// Fetches the container sequence. Returns null on failure.
        /// </summary>
        public string GetWOContainerSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objOperationServiceClient.GetWOContainerSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }

        /// <summary>
        /// Fetches the cost sequence. Returns null on failure.
        /// </summary>
        public string GetWOCostSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objOperationServiceClient.GetWOCostSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }

        /// <summary>
        /// Fetches the document sequence. Returns null on failure.
        /// </summary>
        public string GetWODocSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objOperationServiceClient.GetWODocSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }

        /// <summary>
        /// Fetches the task sequence. Returns null on failure.
        /// </summary>
        public string GetWOTaskSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objOperationServiceClient.GetWOTaskSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }

        /// <summary>
        /// The local name is plural but it calls the singular remote operation
        /// GetWOTransportSequence.
        /// </summary>
        public string GetWOTransportsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objOperationServiceClient.GetWOTransportSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }

        /// <summary>
        /// Calls GetWOCustomSequence, whose name has no "s", unlike this method's name.
        /// </summary>
        public string GetWOCustomsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringOutput = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringOutput = objOperationServiceClient.GetWOCustomSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringOutput;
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
                stringOutput = null;
            }
        }
        #endregion

        #region Confirm ASN
        /// <summary>
        /// Confirms one notice by ID. Returns the transaction ID, or null on failure.
        /// </summary>
        public string ConfirmASN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform ConfirmASNR1V1 
                /// </summary> 
                /// <param field="stringID">ASN ID</param>  
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="ConfirmASNR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.ConfirmASNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion 

        #region Un Confirm ASN
        /// <summary>
        /// Reverses a confirmation. Same contract as ConfirmASN.
        /// </summary>
        public string UnConfirmASN(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UnConfirmASNR1V1 
                /// </summary> 
                /// <param field="stringID">ASN ID</param> 
                /// <param field="stringUserID">User ID</param> 
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param> 
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param> 
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param> 
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param> 
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param> 
                /// <param field="stringIPAddress">IP Address</param> 
                /// <param field="AppID">AppID ID</param> 
                /// <param field="Identity">Identity(Pass NULL)</param> 
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="UnConfirmASNR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.UnConfirmASNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion 

        #region Update Manual Qty
        /// <summary>
        /// Takes an order ID and an order service ID and forwards both in that order.
        /// </summary>
        public string UpdatesManualQtyR1V1(string stringWOID, string stringWOServiceID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UpdateManualQtyR1V1  
                /// </summary>  
                /// <param field="stringWOID">Order ID</param>  
                /// <param field="stringWOServiceID">Order Service ID</param> 
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="UpdateManualQtyR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.UpdateManualQtyR1V1(out stringStatus, out stringOutputResult, stringWOID, stringWOServiceID, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Invoice From ASN
        /// <summary>
        /// Per the service notes, the billing option is 'Combined' or 'Separate'. The cut-off date
        /// is sent as the invoice date.
        /// </summary>
        public string SemiAutoinvoiceFrmASNR1V1(string stringID, string stringCustomer, DateTime objCutOffDate, string stringBillingOption, string stringARIID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform SemiAutoinvFrmASNR1V1 
                /// </summary> 
                /// <param field="stringID">ASN ID</param> 
                /// <param field="stringCustomer">Customer</param> 
                /// <param field="objCutOffDate">Invoice Date</param> 
                /// <param field="stringBillingOption">	Billing Option(values ‘Combined/Separate’)</param> 
                /// <param field="stringARIID">AR Invoice ID</param>  
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="SemiAutoinvFrmASNR1V1"/>
                /// 

                stringTransactionID = objOperationServiceClient.SemiAutoinvFrmASNR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion 

        #region DataManipulation
        /// <summary>
        /// Sends two DataSets: the main one and an EDI one. The revision suffix selects which
        /// service operation is called.
        /// </summary>
        public string DataManipulationAsnR2V3(DataSet objDataset, DataSet objDatasetEDI, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service receives both DataSets as given. No schema or row check is done
                // here.
                stringTransactionID = objOperationServiceClient.DataManipulationAsnR2V3(out stringStatus, out stringOutputResult, objDataset, objDatasetEDI, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion 

        #region Validate Job Order Product Types
        /// <summary>
        /// Returns the validation result as a DataSet, or null on failure.
        /// </summary>
        public DataSet ValidateJobOrderPdtTypesR1V1(string stringWOID, string stringCustomerID, string stringContractID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform ValidateJobOrderPdtTypeR1V1 
                /// </summary> 
                /// <param field="stringWOID">Order ID</param>  
                /// <param field="stringCustomerID">Customer ID</param>  
                /// <param field="stringContractID">Contract ID</param>  
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="ValidateJobOrderPdtTypeR1V1"/>
                /// 

                dataset = objOperationServiceClient.ValidateJobOrderPdtTypeR1V1(out stringStatus, out stringOutputResult, stringWOID, stringCustomerID, stringContractID, stringInfo);

                objOperationServiceClient.Close();
                return dataset;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A failed validation returns null, not an empty result.
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                dataset = null;
            }
        }
        #endregion

        #region DataManipulationAsnR1V4
        /// <summary>
        /// Same argument list as DataManipulationAsnR2V3 but a different service revision.
        /// </summary>
        public string DataManipulationAsnR1V4(DataSet objDataset, DataSet objDatasetEDI, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringTransactionID = objOperationServiceClient.DataManipulationAsnR1V4(out stringStatus, out stringOutputResult, objDataset, objDatasetEDI, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region GetPendingCustomerOrders
        /// <summary>
        /// Per the service notes, stringType is 'BASIC' for pending customer orders or 'BULK' for
        /// pending bulk breakdown. Returns the IDs as one string.
        /// </summary>
        public string GetPendingCustomerOrdersR1V1(string stringWorkOrderID, string stringWorkOrder_OrderID, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringIDs = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform GetPendingCustomerOrderR1V1 
                /// </summary>   
                /// <param field="stringWorkOrderID">ASN ID</param> 
                /// <param field="stringWorkOrder_OrderID">Operation ID</param> 
                /// <param field="stringType">Type(Default – ’BASIC’ - for Pending Customer Order and ‘BULK’ for Pending Bulk Breakdown)</param>                          
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="GetPendingCustomerOrderR1V1"/>
                /// 
                stringIDs = objOperationServiceClient.GetPendingCustomerOrderR1V1(out stringStatus, out stringOutputResult, stringWorkOrderID, stringWorkOrder_OrderID, stringType, stringInfo);

                objOperationServiceClient.Close();
                return stringIDs;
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
                stringIDs = null;
            }
        }
        #endregion

        #region DataManipulationAsnR2V4
        /// <summary>
        /// Revision R2V4 of the two-DataSet manipulation call.
        /// </summary>
        public string DataManipulationAsnR2V4(DataSet objDataset, DataSet objDatasetEDI, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringTransactionID = objOperationServiceClient.DataManipulationAsnR2V4(out stringStatus, out stringOutputResult, objDataset, objDatasetEDI, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region DataManipulationAsnR3V4
        /// <summary>
        /// Revision R3V4 of the two-DataSet manipulation call.
        /// </summary>
        public string DataManipulationAsnR3V4(DataSet objDataset, DataSet objDatasetEDI, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringTransactionID = objOperationServiceClient.DataManipulationAsnR3V4(out stringStatus, out stringOutputResult, objDataset, objDatasetEDI, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region DataManipulationAsnR4V4
        /// <summary>
        /// Revision R4V4 of the two-DataSet manipulation call.
        /// </summary>
        public string DataManipulationAsnR4V4(DataSet objDataset, DataSet objDatasetEDI, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringTransactionID = objOperationServiceClient.DataManipulationAsnR4V4(out stringStatus, out stringOutputResult, objDataset, objDatasetEDI, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region DataManipulationAsnR5V4
        /// <summary>
        /// Revision R5V4 of the two-DataSet manipulation call.
        /// </summary>
        public string DataManipulationAsnR5V4(DataSet objDataset, DataSet objDatasetEDI, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringTransactionID = objOperationServiceClient.DataManipulationAsnR5V4(out stringStatus, out stringOutputResult, objDataset, objDatasetEDI, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Auto Confirm Pending ASN 
        /// <summary>
        /// Confirms the pending jobs that match the given cut-off date in one service call.
        /// </summary>
        public string AutoConfirmPendingJobsR1V1(DateTime objCutOffDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform AutoConfirmPendingJobsR1V1  
                /// </summary> 
                /// <param field="objCutOffDate">Pending Date</param>  
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="AutoConfirmPendingJobsR1V1"/>
                /// 

                stringTransactionID = objOperationServiceClient.AutoConfirmPendingJobsR1V1(out stringStatus, out stringOutputResult, objCutOffDate, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion 

        #region Update Pre-Alert Registration Status
        /// <summary>
        /// Per the service notes, the process status value passed is 'REGISTERD', spelled as the
        /// service expects.
        /// </summary>
        public string UpdatePreAlertRegistrationStatusR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UpdatePreAlertRegStatusR1V1  
                /// </summary>   
                /// <param field="stringID">Pre Alert Detail ID</param> 
                /// <param field="stringProcessStatus">Process Status (Pass ‘REGISTERD’)</param> 
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="UpdatePreAlertRegStatusR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.UpdatePreAlertRegStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Get Airway Bill Details
        /// <summary>
        /// The four ref arguments are both input and output. Per the service notes, a new airway
        /// entry is created when no airway ID is supplied, so the caller's variables may change
        /// even if the caller only meant to read.
        /// </summary>
        public string GetAirwayBillDetailsR1V1(ref string stringAirwayID, ref string stringAirLineNo, ref string stringTerminalID, ref string stringRefValue, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform GetAirwayBillDetailR1V1 
                /// </summary> 
                /// <param field="stringAirwayID">Airway ID (Input/Output Variable , If input not present airway id, it will create new one)</param>
                /// <param field="stringAirLineNo">Airline No (Input/Output Variable , If input not present airway id, it will create new one)</param>
                /// <param field="stringTerminalID">Terminal ID (Input/Output Variable , If input not present airway id, it will create new one)</param>
                /// <param field="stringRefValue">Reference Value ( Pass Empty string)</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="GetAirwayBillDetailR1V1"/>
                /// 

                stringTransactionID = objOperationServiceClient.GetAirwayBillDetailR1V1(stringInfo, ref stringAirwayID, ref stringAirLineNo, ref stringTerminalID, ref stringRefValue, out stringStatus, out stringOutputResult);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Copy Job Order Details
        /// <summary>
        /// stringReturnValue is preset to empty, so it is never unassigned, even on a path where
        /// the service does not set it.
        /// </summary>
        public string CopyJobOrdersR1V1(string stringID, string stringProcessStatus, string stringType, DateTime objDateTimeTransdate, out string stringReturnValue, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            stringReturnValue = string.Empty;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform CopyJobOrderR1V1   
                /// </summary> 
                /// <param field="stringID">Pre Alert Detail ID</param>
                /// <param field="stringProcessStatus">Customer Order ID</param>
                /// <param field="stringType">Pass ‘ASN’</param>
                /// <param field="objDateTimeTransdate">System Date/Time</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param>  
                /// <param field="stringReturnValue" type="out">Return Value</param> 
                /// <seealso cref="CopyJobOrderR1V1"/>
                /// 

                stringTransactionID = objOperationServiceClient.CopyJobOrderR1V1(out stringReturnValue, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringType, objDateTimeTransdate, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Update Pre-Alert Registration Status
        /// <summary>
        /// Adds a type argument to the R1V1 status update. Per the notes, that argument is 'ASN'.
        /// </summary>
        public string UpdatePreAlertRegistrationStatusR2V1(string stringID, string stringProcessStatus, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UpdatePreAlertRegStatusR2V1 
                /// </summary> 
                /// <param field="stringID">Pre Alert Detail ID</param>
                /// <param field="stringProcessStatus">Process Status (Pass ‘REGISTERD’)</param>
                /// <param field="stringType">Pass ‘ASN’</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="UpdatePreAlertRegStatusR2V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.UpdatePreAlertRegStatusR2V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringType, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }

        #endregion

        #region UnConfirm InWork Order 
        /// <summary>
        /// Unconfirm with a reason. Calls UnConfirmASNR2V1.
        /// </summary>
        public string UnConfirmInWorkOrderR2V1(string stringID, string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UnConfirmASNR2V1   
                /// </summary> 
                /// <param field="stringID">ASN ID</param>
                /// <param field="stringReason">Work Flag</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="UnConfirmASNR2V1"/>
                /// 

                stringTransactionID = objOperationServiceClient.UnConfirmASNR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }

        #endregion

        #region Close GH import Manifest Number
        /// <summary>
        /// Sends a DataSet of import manifests to be closed.
        /// </summary>
        public string CloseGHImportsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform CloseGHImportR1V1    
                /// </summary> 
                /// <param field="objDataset">Data Set</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="CloseGHImportR1V1"/>
                /// 


                stringTransactionID = objOperationServiceClient.CloseGHImportR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Confirm ASN Import Transport Mobile
        /// <summary>
        /// Sends the signature bytes together with the input values in a single call.
        /// </summary>
        public string ConfirmImportTransportsMobileR1V1(string[] stringInputValues, byte[] objSignaturebytes, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform ConfirmImportTransportMobileR1V1 
                /// </summary> 
                /// <param name="stringInputValues">Input Value</param>
                /// <param name="objSignaturebytes">Signature Bytes</param>
                /// <seealso cref="ConfirmImportTransportMobileR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.ConfirmImportTransportMobileR1V1(out stringStatus, out stringOutputResult, stringInputValues, objSignaturebytes, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }

        #endregion

        #region Update In Job Order Services
        /// <summary>
        /// Sends the updated service rows as a DataSet.
        /// </summary>
        public string UpdateInJobOrderServicesR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UpdateInJobOrderServiceR1V1    
                /// </summary> 
                /// <param field="objDataset">Data Set</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">Token ID</param> 
                /// <seealso cref="UpdateInJobOrderServiceR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.UpdateInJobOrderServiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Update Job Order Details 
        /// <summary>
        /// This function will perform UpdateJobDetailR1V1 
        /// </summary> 
        /// <param field="objDataset">Data Set (Pass Updated data set)</param> 
        /// <param field="stringType">Type (Pass ‘VESSEL’ for Vessel Registration)</param>
        /// <param field="stringUserID">User ID</param>  
        /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
        /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
        /// <param field="stringCenterID">User Center ID</param>  
        /// <param field="stringLanguageID">Language ID</param> 
        /// <param field="stringAgentCode">Agent Code</param>  
        /// <param field="stringAgentName">Agent Name</param> 
        /// <param field="stringMACAddress">Workstation MAC Address</param>  
        /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
        /// <param field="stringIPAddress">IP Address</param>  
        /// <param field="AppID">AppID ID</param>  
        /// <param field="Identity">Identity(Pass NULL)</param>  
        /// <param field="stringTokenID">	Token ID</param> 
        /// <seealso cref="UpdateJobDetailR1V1"/>
        /// 
        #endregion
        public string UpdateJobDetailsR1V1(DataSet objDataset, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            // Per the service notes, stringType is 'VESSEL' for vessel registration.
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringTransactionID = objOperationServiceClient.UpdateJobDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringType, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #region Get Airway Bill Details
        /// <summary>
        /// Extends GetAirwayBillDetailsR1V1 with three more ref values, and all of them may be
        /// overwritten by the service.
        /// </summary>
        public string GetAirwayBillDetailsR2V1(ref string stringAirwayID, ref string stringAirLineNo, ref string stringTerminalID, ref string stringRefValue, ref string stringRefValue2, ref string stringRefValue3, ref string stringServiceProvider, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                /// <summary>
                /// This function will perform GetAirwayBillDetailR2V1 
                /// </summary> 
                /// <param name="stringAirwayID">Airway ID (Input/Output Variable , If input not present airway id, it will create new one)</param>
                /// <param name="stringAirLineNo">Airline No (Input/Output Variable , If input not present airway id, it will create new one)</param>
                /// <param name="stringTerminalID">Terminal ID (Input/Output Variable , If input not present airway id, it will create new one)</param>
                /// <param name="stringRefValue">Reference Value ( Pass Empty string)</param>
                /// <param name="stringUserID">User ID</param>  
                /// <param name="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param name="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param name="stringCenterID">User Center ID</param>  
                /// <param name="stringLanguageID">Language ID</param> 
                /// <param name="stringAgentCode">Agent Code</param>  
                /// <param name="stringAgentName">Agent Name</param> 
                /// <param name="stringMACAddress">Workstation MAC Address</param>  
                /// <param name="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param name="stringIPAddress">IP Address</param>  
                /// <param name="AppID">AppID ID</param>  
                /// <param name="Identity">Identity(Pass NULL)</param>  
                /// <param name="stringTokenID">	Token ID</param> 
                /// <seealso cref="GetAirwayBillDetailR2V1"/>
                /// 

                stringTransactionID = objOperationServiceClient.GetAirwayBillDetailR2V1(stringInfo, ref stringAirwayID, ref stringAirLineNo, ref stringTerminalID, ref stringRefValue, ref stringRefValue2, ref stringRefValue3, ref stringServiceProvider, out stringStatus, out stringOutputResult);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion


        #region Delete Billing Temp Tables
        /// <summary>
        /// Per the service notes, both arguments are optional and may be empty.
        /// </summary>
        public string DeleteBillingTempTablesR1V1(string stringSeqID, string stringJobType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform DeleteBillingTempTableR1V1    
                /// </summary> 
                /// <param field="stringSeqID">Sequence ID (Optional Pass Empty)</param>
                /// <param field="stringJobType">Type (Optional Pass Empty)</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="DeleteBillingTempTableR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.DeleteBillingTempTableR1V1(out stringStatus, out stringOutputResult, stringSeqID, stringJobType, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Insert Billing Temp Tables Asn
        /// <summary>
        /// stringSequenceID starts empty and is set by the service. Pass it later to
        /// DeleteBillingTempTablesR1V1.
        /// </summary>
        public string InsertBillingTempTablesR1V1(DataSet objDataset, string stringJobType, string stringExpression, out string stringSequenceID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringSequenceID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform InsertBillingTempTableR1V1    
                /// </summary> 
                /// <param field="objDataset">Data Set</param>
                /// <param field="stringJobType">Job Type</param>
                /// <param field="stringExpression">Expression (Optional Pass Empty)</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param>
                /// <param field="stringSequenceID" type="out">Squence ID</param>
                /// <param field="stringStatus" type="out">Status</param>
                /// <param field="stringOutputResult" type="out">Output Result</param>
                /// <seealso cref="InsertBillingTempTableR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.InsertBillingTempTableR1V1(out stringSequenceID, out stringStatus, out stringOutputResult, objDataset, stringJobType, stringExpression, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region Refresh Materialised View
        /// <summary>
        /// Takes no business arguments. The refresh is done entirely on the service side.
        /// </summary>
        public string RefreshMaterialisedViewsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform RefreshMaterialisedViewR1V1  
                /// </summary> 
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="RefreshMaterialisedViewR1V1"/>
                /// 
                stringTransactionID = objOperationServiceClient.RefreshMaterialisedViewR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion

        #region List Unbilled Services
        /// <summary>
        /// Paged query for unbilled services. Returns null on failure and sets the count through an
        /// out argument.
        /// </summary>
        public DataSet ListUnbilledServicesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataset = new DataSet();
            intRecordcount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform ListUnbilledServiceR1V1 
                /// </summary> 
                /// <param field="stringExpression">Filter Condition (Optional Pass Empty)</param> 
                /// <param field="stringOrderBy">Order By (Optional Pass Empty)</param> 
                /// <param field="intRecordFrom">Starting Index of List( in case of paging - pass 0 all other case)</param> 
                /// <param field="intRecordTo">Ending Index of List ( total number of records to display  - pass 0 all other case)</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="ListUnbilledServiceR1V1"/>
                /// 
                dataset = objOperationServiceClient.ListUnbilledServiceR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                objOperationServiceClient.Close();
                return dataset;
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
                dataset = null;
            }
        }
        #endregion

        #region List Unbilled Cost Services
        /// <summary>
        /// Paged query for unbilled cost services. Same paging rules as above.
        /// </summary>
        public DataSet ListUnbilledCostServicesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataset = new DataSet();
            intRecordcount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform ListUnbilledCostServiceR1V1 
                /// </summary> 
                /// <param field="intRecordcount">Record Count</param> 
                /// <param field="stringExpression">Filter Condition (Optional Pass Empty)</param> 
                /// <param field="stringOrderBy">Order By (Optional Pass Empty)</param> 
                /// <param field="intRecordFrom">Starting Index of List( in case of paging - pass 0 all other case)</param> 
                /// <param field="intRecordTo">Ending Index of List ( total number of records to display  - pass 0 all other case)</param>
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="ListUnbilledCostServiceR1V1"/>
                /// 
                dataset = objOperationServiceClient.ListUnbilledCostServiceR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                objOperationServiceClient.Close();
                return dataset;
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
                dataset = null;
            }
        }
        #endregion

        #region Confirm Pallets Registration
        /// <summary>
        /// Per the service notes, the DataSet is the one built by GetASNDetailsForPallet.
        /// </summary>
        public string ConfirmPalletsRegistertionR1V1(DataSet objDataset, string stringMultiplePalletFlag, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform ConfirmPalletRegistertionR1V1 
                /// </summary> 
                /// <param field="objDataSet">Data Set (Created using GetASNDetailsForPallet)</param> 
                /// <param field="stringMultiplePalletFlag">Multiple Pallet Flag</param> 
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="ConfirmPalletRegistertionR1V1"/>
                /// 

                stringTransactionID = objOperationServiceClient.ConfirmPalletRegistertionR1V1(out stringStatus, out stringOutputResult, objDataset, stringMultiplePalletFlag, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion


        #region Insert Pallet registration by serial
        /// <summary>
        /// Registers pallets by serial from the given DataSet.
        /// </summary>
        public string InsertPalletRegistertionBySerialsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringTransactionID = objOperationServiceClient.InsertPalletRegistertionBySerialR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion


        #region UpdateMasterPalletsStatus
        /// <summary>
        /// Per the service notes, stringTransStatus is 'CONFIRM' or 'UNCONFIRM'.
        /// </summary>
        public string UpdateMasterPalletsStatusR1V1(string stringID, string stringTransStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                /// <summary>
                /// This function will perform UpdateMasterPalletStatusR1V1 
                /// </summary> 
                /// <param field="stringID">ASN ID</param> 
                /// <param field="stringTransStatus">Status (Pass ‘CONFIRM’ or ‘UNCONFIRM’)</param> 
                /// <param field="stringUserID">User ID</param>  
                /// <param field="stringTransMode">Transaction Mode (Default ‘ADD/EDIT/DELETE’)</param>  
                /// <param field="stringAccountPeriod">Account Period(Pass NULL)</param> 
                /// <param field="stringCenterID">User Center ID</param>  
                /// <param field="stringLanguageID">Language ID</param> 
                /// <param field="stringAgentCode">Agent Code</param>  
                /// <param field="stringAgentName">Agent Name</param> 
                /// <param field="stringMACAddress">Workstation MAC Address</param>  
                /// <param field="stringUACap">UACap (Optional Pass Empty)</param>  
                /// <param field="stringIPAddress">IP Address</param>  
                /// <param field="AppID">AppID ID</param>  
                /// <param field="Identity">Identity(Pass NULL)</param>  
                /// <param field="stringTokenID">	Token ID</param> 
                /// <seealso cref="UpdateMasterPalletStatusR1V1"/>

                stringTransactionID = objOperationServiceClient.UpdateMasterPalletStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringTransStatus, stringInfo);

                objOperationServiceClient.Close();
                return stringTransactionID;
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
                stringTransactionID = null;
            }
        }
        #endregion
    }

}
