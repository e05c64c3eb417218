/*
 * Looks up exchange rates, customer currencies, warehouse names and customers, each by one ID.
 * Some lookups go to the remote validation service through a client built by the authentication
 * helper, and others call the business-layer ValidationService in process. Every method sends the
 * stringInfo array that the constructor stored. On any exception a method logs it, sets the status
 * to "FAILED", fills the output result from the exception and returns null instead of the XML
 * string.
 */
using System;
using System.ServiceModel;
using System.Data.SqlClient;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Validation.GSValidationService;
using Evtaren.G8CLS.BusinessLayer.Validation;



namespace Evtaren.G8CLS.Proxy.Validation
{
    /// <summary>
    /// The base class supplies WriteLog and GetOutputResult, which every catch block here uses.
    /// </summary>
    public class clsValidation_Offline : ExceptionManager
    {
        /// Object References 
        private ValidationServiceClient objValidationServiceClient;
        private Evtaren.ServiceSecurity.Authentication objAuthentication;// Instantiate authentication object to get web service object reference
        /// Array reference to send service input and info
        private string[] stringInfo;

        /// <summary>
        /// Constructor of the Class
        /// </summary>
        /// <param name="stringServiceInfo">Service Info</param>
        public clsValidation_Offline(string[] stringServiceInfo)
        {
            try
            {
                // This array is kept for the object's lifetime and passed unchanged to each
                // service call, log entry and output result.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objExcep)
            {
                // If the assignment fails, stringInfo is still null when it is logged.
                WriteLog(stringInfo, objExcep);
            }

        }

        /// <summary>
        /// Destructor of the Class
        /// </summary>
        ~clsValidation_Offline()
        {
            // Only the client reference is cleared here, and the client is not closed.
            objValidationServiceClient = null;
        }

        /// <summary>
        /// This method calls the validation service and gets service auth credentials from service security.
        /// </summary>
        /// <param name="stringID">ID of the Currency</param>
        /// <param name="stringStatus">Status of Transaction</param>
        /// <param name="stringOutputResult">Error Details</param>
        /// <returns></returns>
        public string ReteriveExrate(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringXml = string.Empty;
            // The service call or GetOutputResult replaces this three-slot array, so callers see
            // whichever one ran last.
            stringOutputResult = new string[3];
            try
            {
                // A new authentication object and client are made on each call, so no channel
                // stays open between lookups.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client's endpoint and credentials come from the authentication helper, which
                // is given the same stringInfo array.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringXml = objValidationServiceClient.RetrieveExrate(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // On success the client is closed before returning, so the finally block finds it
                // Closed and does nothing more.
                objValidationServiceClient.Close();
                return stringXml;
            }
            catch (Exception objExcep)
            {
                // On failure the client is aborted rather than closed, because a WCF channel that
                // has faulted cannot be closed normally. Abort leaves it in the Closed state.
                if (objValidationServiceClient != null)
                    objValidationServiceClient.Abort();
                WriteLog(stringInfo, objExcep);
                // This literal status is the only failure marker set here. The XML result is null
                // whenever it is set.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objExcep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null)
                {
                    // This catches any path that neither closed nor aborted the client, so it
                    // never stays open after the method returns.
                    if (objValidationServiceClient.State != CommunicationState.Closed)
                        objValidationServiceClient.Close();
                }
                stringXml = null;
            }
        }

        /// <summary>
        /// This method calls the business layer method
        /// </summary>
        /// <param name="stringID">ID of the Currency</param>
        /// <param name="stringDate">Date of the Exchange Rate</param>
        /// <param name="stringStatus">Status of Transaction</param>
        /// <param name="stringOutputResult">Error Details</param>
        /// <returns></returns>
        public string ReteriveExratesR1V1(string stringID, string stringDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringXml = string.Empty;
            stringOutputResult = new string[3];
            ValidationService objValidationService;
            try
            {
                // This lookup runs in process through the business layer, so there is no channel
                // to close or abort.
                objValidationService = new ValidationService();
                // The business-layer method takes the inputs first and the out parameters last,
                // the reverse of the remote client's order.
                stringXml = objValidationService.RetrieveExrateR1V1(stringID, stringDate, stringInfo, out stringStatus, out stringOutputResult);
                return stringXml;
            }
            catch (Exception objExcep)
            {
                WriteLog(stringInfo, objExcep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objExcep, out stringOutputResult);
                return null;
            }
            finally
            {
                objValidationService = null;
                stringXml = null;
            }
        }

        /// <summary>
        /// This follows the same remote pattern as ReteriveExrate but calls RetrieveCurrency, so
        /// the ID passed in is a customer ID.
        /// </summary>
        public string RetrieveCustomerCurrency(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringXml = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringXml = objValidationServiceClient.RetrieveCurrency(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringXml;
            }
            catch (Exception objExcep)
            {
                if (objValidationServiceClient != null)
                    objValidationServiceClient.Abort();
                WriteLog(stringInfo, objExcep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objExcep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null)
                {
                    if (objValidationServiceClient.State != CommunicationState.Closed)
                        objValidationServiceClient.Close();
                }
                stringXml = null;
            }
        }

        /// <summary>
        /// This method calls the business layer method
        /// </summary>
        /// <param name="stringID">ID of the Warehouse</param>
        /// <param name="stringStatus">Status of Transaction</param>
        /// <param name="stringOutputResult">Error Details</param>
        /// <returns></returns>
        public string ReteriveWareHouse(string stringID, out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringXml = string.Empty;
            try
            {
                ValidationService objValidationService;
                objValidationService = new ValidationService();
                // This method does not pre-assign stringOutputResult, so if an exception is thrown
                // it comes only from GetOutputResult.
                stringXml = objValidationService.RetrieveWareHouseNames(stringID, stringInfo, out stringStatus,
                                                                            out stringOutputResult);
                return stringXml;
            }
            catch (Exception objExcep)
            {
                WriteLog(stringInfo, objExcep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objExcep, out stringOutputResult);
                return null;
            }
            finally
            {
                stringXml = null;
            }
        }

        #region RetrieveCustomers Method

        /// <summary>
        /// This method calls the business layer method
        /// </summary>
        /// <param name="stringID">ID of the Customer</param>
        /// <param name="stringStatus">Status of Transaction</param>
        /// <param name="stringOutputResult">Error Details</param>
        /// <returns></returns>
        public string ReteriveCustomer(string stringID, out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringXml = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                ValidationService objValidationService;
                objValidationService = new ValidationService();
                // Whatever status and output the business layer sets is passed straight back to
                // the caller without being checked.
                stringXml = objValidationService.RetrieveCustomers(stringID, stringInfo, out stringStatus,
                                                                            out stringOutputResult);
                return stringXml;
            }
            catch (Exception objExcep)
            {
                WriteLog(stringInfo, objExcep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objExcep, out stringOutputResult);
                return null;
            }
            finally
            {
                stringXml = null;
            }
        }
        #endregion
    }
}
