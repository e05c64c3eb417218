/*
 * Wraps storage-quotation operations of the remote sales service: each public method opens a fresh
 * authenticated client, forwards its arguments to one service operation, and returns that
 * operation's string result. On success the service fills stringStatus and stringOutputResult. On
 * any exception the method aborts the client, logs the error, sets stringStatus to "FAILED", fills
 * stringOutputResult through GetOutputResult and returns null. The client field is overwritten on
 * each call, so methods need no particular call order.
 */
using System;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;

namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Storage quotation sequences and copy operations, using the one-client-per-call pattern.
    /// </summary>
    public class clsStorageQuotations : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Holds the client of the most recent call only; each method replaces it, and no call
        /// reuses an earlier client.
        /// </summary>
        private SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication = null;
        /// <summary>
        /// Connection data given to the constructor; it is passed to authentication, to every
        /// service operation and to WriteLog.
        /// </summary>
        private string[] stringInfo;

        ///Constructor
        public clsStorageQuotations(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                //catching exception
                WriteLog(stringInfo, ex);
            }
        }

        ///Destructor
        ~clsStorageQuotations()
        {
            // Only drops the reference; it neither closes nor aborts a client that is still open.
            objSalesServiceClient = null;
        }

        public string CopyStorageQuotationswithCountryR1V1(string stringID, string stringToCountryLocation, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            // Both the service call and GetOutputResult assign the array again through out, so
            // this allocation is replaced on every path that returns.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // A new Authentication and client are created per call from stringInfo, so
                // credentials are resolved again each time.
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Copies the quotation identified by stringID to the given country location.
                stringRetVal = objSalesServiceClient.CopyStorageQuotationwithCountryR1V1(out stringStatus, out stringOutputResult, stringID, stringToCountryLocation, stringInfo);

                // Closing here leaves the client in the Closed state, so the check in finally
                // skips a second Close on success.
                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                // Abort is used instead of Close because Close on a faulted WCF channel throws;
                // the null check covers a failure before any client was assigned.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // The base class builds the error array here, instead of the method writing its
                // elements directly.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null return together with "FAILED" is the failure signal; a successful call
                // returns whatever string the service produced.
                return null;
            }
            finally
            {

                // Abort also moves the client to Closed, so this Close runs only when the try
                // block was left before its own Close call.
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                // Clearing the local has no effect on the value already returned.
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Same pattern as the country copy, but calls the product copy operation with the source
        /// ID and a country location.
        /// </summary>
        public string CopyStorageQuotationswithProductR1V1(string stringID, string stringCountryLocation, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Copies the quotation by product for the given country location.
                stringRetVal = objSalesServiceClient.CopyStorageQuotationwithProductR1V1(out stringStatus, out stringOutputResult, stringID, stringCountryLocation, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Get Storage Quotations ID, Rev. No & Rev. Date
        /// </summary>
        public string GetStorageQuotationSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Takes no input beyond stringInfo; the sequence text comes entirely from the service.
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Returns the next storage quotation ID together with its revision details.
                stringRetVal = objSalesServiceClient.GetStorageQuotationsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // Success path closes the client before returning, matching the other methods.
                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Get Storage Quotation Item ID, Rev. No & Rev. Date
        /// </summary>
        public string GetStorageQuotationItemsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the quotation sequence method, but asks the service for the item-level
            // sequence.
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Returns the next storage quotation item ID together with its revision details.
                stringRetVal = objSalesServiceClient.GetStorageQuotationItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                // A failure here leaves stringOutputResult as filled by GetOutputResult, not by
                // the service.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }


        /// <summary>
        /// Takes a source ID and a date range as DateTime values rather than strings, so any format
        /// conversion happens on the client side before the call.
        /// </summary>
        public string CopyRentalRateR1V1(string stringID, System.DateTime objFromDate, System.DateTime objToDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The date range is forwarded unchecked, and the service decides its validity.
                stringRetVal = objSalesServiceClient.CopyRentalRatesR1V1(out stringStatus, out stringOutputResult, stringID, objFromDate, objToDate, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                // Same failure handling as every other method in this class: abort, log, "FAILED",
                // GetOutputResult, null.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }
    }
}
