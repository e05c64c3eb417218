/*
 * Wraps Sales Service calls for LSP quotations: fetching the next quotation and quotation item
 * numbers, copying a quotation over a date range or from one country and location to another, and
 * confirming or unconfirming one. Each method creates an authenticated SalesServiceClient from the
 * stored service information, passes its arguments through in one call, closes the client and
 * returns the service's string. Any exception aborts the client, is logged, sets status to
 * "FAILED", lets the base class's GetOutputResult fill the output array and makes the method
 * return null. The client field is overwritten on every call.
 */
using System;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
using Evtaren.ServiceSecurity;


namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Class with functions calling Sales Service for LSP Quotations
    /// </summary>
    public class clsLSPQuotations : ExceptionManager
    {
        /// <summary>
        /// Holds the client of the current or latest call; the catch and finally blocks of each
        /// method read it back from here.
        /// </summary>
        private SalesServiceClient objSalesServiceClient;
        /// <summary>
        /// Recreated at the start of every method and used only to build the client.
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
        public clsLSPQuotations(string[] stringServiceInfo)
        {
            try
            {
                // The array is kept by reference, so changes the caller makes to it later show up
                // in every following service call.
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
        ~clsLSPQuotations()
        {
            // Drops the reference only; the client is not closed here.
            objSalesServiceClient = null;
        }

        /// <summary>
        /// Get Next ShipmentQtn sequence number
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetLSPQuotationSequenceR1V1(
            out string stringStatus,
             out string[] stringOutputResult)
        {
            string stringLSPQtnNo = null;
            // Needed before the try so the out parameter is assigned on the catch path; on success
            // the service's array replaces it.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper name uses "Quotation", while the service operation it calls uses
                // "Quotations".
                stringLSPQtnNo = objSalesServiceClient.GetLSPQuotationsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // Closing here leaves the client Closed, so the finally block does not close it
                // again.
                objSalesServiceClient.Close();

                return stringLSPQtnNo;
            }
            catch (Exception exc)
            {
                // A null client at this point is skipped, so logging still runs.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // The service sets status on success; this fixed "FAILED" marks every failure
                // caught here, including one raised by Close after the service answered.
                stringStatus = "FAILED";
                // GetOutputResult from the ExceptionManager base builds the output array from the
                // exception and the service information.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    // Closed after Close or Abort, so this extra Close only runs for a client left
                    // in some other state.
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                // Clearing the local does not affect the value the return statement has already
                // taken.
                stringLSPQtnNo = null;
            }
        }

        /// <summary>
        /// Get Next ShipmentQtn item  number
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetLSPQuotationItemSequencesR1V1(
           out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringLSPQtnItemNo = null;
            // Assigned first, because the out parameter must have a value if the catch runs.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper name ends in "Sequences", while the service operation it calls ends
                // in "Sequence".
                stringLSPQtnItemNo = objSalesServiceClient.GetLSPQuotationItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();

                return stringLSPQtnItemNo;

            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Replaces the preallocated array with the one GetOutputResult produces from the
                // exception.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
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
                stringLSPQtnItemNo = null;
            }
        }

        /// <summary>
        /// Copy LSP Quotation
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="objFromDate"></param>
        /// <param name="objToDate"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string CopyLSPQuotationR1V1(
            string stringID,
            DateTime objFromDate,
            DateTime objToDate,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The from and to dates go to the service as DateTime values with no range check
                // here, so a from date later than the to date reaches the service unchanged.
                stringReturn = objSalesServiceClient.CopyLSPQtnR1V1(out stringStatus, out stringOutputResult, stringID, objFromDate, objToDate, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                // Abort rather than Close, since Close on a faulted client throws again.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Error detail for the caller comes from GetOutputResult; the log entry is written
                // just before.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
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

        /// <summary>
        /// To Confirm a LSP Quotation
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmLSPQuotationsR1V1(
            string stringID,
            string stringProcessStatus,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The process status string is passed through as given; which values are accepted
                // is decided by the service.
                stringReturn = objSalesServiceClient.ConfirmLSPQuotationR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Same error handling as the other methods of this class: "FAILED" status, output
                // array from GetOutputResult, null return.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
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

        /// <summary>
        /// To Clone a LSP Quotation by Country and Country Location
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringCountry"></param>
        /// <param name="stringCountryLoc"></param>
        /// <param name="stringToCountry"></param>
        /// <param name="stringToCountryLoc"></param>
        /// <param name="stringNewID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string CopyLSPQuotationByLocR1V1(
            string stringID,
            string stringCountry,
            string stringCountryLoc,
            string stringToCountry,
            string stringToCountryLoc,
            out string stringNewID,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            // Starts empty because the catch does not set it; a failed copy returns null with an
            // empty new ID.
            stringNewID = string.Empty;
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service returns the new quotation's ID through stringNewID; source ID, from
                // country and location, and to country and location follow in that order.
                stringReturn = objSalesServiceClient.CopyLSPQtnByLocR1V1(out stringNewID, out stringStatus, out stringOutputResult, stringID, stringCountry, stringCountryLoc, stringToCountry, stringToCountryLoc, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                // On failure any new ID the service had already set is kept in stringNewID, while
                // the return value is null.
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

        /// <summary>
        /// UnConfirm LSPQuotation
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringReason"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UnConfirmLSPQuotationsR1V1(
            string stringID,
            string stringReason,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            // Allocated before the try so the out parameter is assigned on the catch path too.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The reason text is sent unchanged with the ID; this wrapper does not check it
                // for null or empty.
                stringReturn = objSalesServiceClient.UnConfirmLSPQuotationR1V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Fills the output array from the exception, just as the other methods in this
                // class do.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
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
                // Only clears the local; the value already returned is unaffected.
                stringReturn = null;
            }
        }
    }
}
