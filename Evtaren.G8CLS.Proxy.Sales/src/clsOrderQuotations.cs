/*
 * Wraps Sales Service calls for order quotations: fetching the next quotation and quotation item
 * numbers, processing a quotation into a sales order, updating its process status, and copying it
 * from one customer to another. Each method creates an authenticated SalesServiceClient from the
 * stored service information, makes one call, closes the client and returns the service's string;
 * on any exception it aborts the client, logs, sets status to "FAILED" and returns null. Error
 * detail differs by method: the two sequence methods leave the output array unfilled,
 * ProcessOrderQuotationsToSOR1V1 writes type name, message and full text into it, and the update
 * and copy methods use the base class's GetOutputResult.
 */
using System;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
using Evtaren.ServiceSecurity;


namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Class with functions calling Sales Service for Orders Quotations
    /// </summary>
    public class clsOrderQuotations : ExceptionManager
    {
        /// <summary>
        /// Overwritten by every method; its catch and finally blocks use whatever client this field
        /// holds at that point.
        /// </summary>
        private SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication;
        /// <summary>
        /// Service Information
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Intializes Service Information upon construction
        /// </summary>
        /// <param name="stringServiceInfo">string array with service information</param>
        public clsOrderQuotations(string[] stringServiceInfo)
        {
            try
            {
                // Keeps a reference to the caller's array; it is passed along to authentication,
                // to the service and to WriteLog.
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
        ~clsOrderQuotations()
        {
            // Only clears the reference; the client is neither closed nor aborted here.
            objSalesServiceClient = null;
        }


        /// <summary>
        /// Get Next Order Quote sequence number
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetOrderQtnSequenceR1V1(
            out string stringStatus,
             out string[] stringOutputResult)
        {
            string stringOrderQuotationNo = null;
            // Required so the out parameter is assigned when the catch returns, since this catch
            // does not set it.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper name ends in R1V1, but the service operation called is
                // GetOrderQtnSequence.
                stringOrderQuotationNo = objSalesServiceClient.GetOrderQtnSequence(out stringStatus, out stringOutputResult, stringInfo);
                objSalesServiceClient.Close();
                return stringOrderQuotationNo;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // The output array is left unfilled, so only the status and the null return tell
                // the caller that the call failed.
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
                stringOrderQuotationNo = null;
            }
        }


        /// <summary>
        /// Get Next Order item number
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetOrderQtnItemsSequence(
           out string stringStatus,
           out string[] stringOutputResult)
        {
            // Allocated before the try so the out parameter has a value when the catch returns.
            stringOutputResult = new string[3]; 
            string stringOrdersQtnItemNo = null;
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Status and output array come back from the service unchanged on success.
                stringOrdersQtnItemNo = objSalesServiceClient.GetOrderQtnItemsSequence(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();

                return stringOrdersQtnItemNo;

            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // Like GetOrderQtnSequenceR1V1, this failure path sets only the status.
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
                stringOrdersQtnItemNo = null;
            }
        }

        /// <summary>
        /// process Quotation to Sales Order
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="stringReturnID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ProcessOrderQuotationsToSOR1V1(
            string stringID,string stringCustomer,
            out string stringReturnID,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            // Starts empty because the catch does not set it; a failed call returns null with an
            // empty return ID.
            stringReturnID = string.Empty;
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service fills the new ID, status and output array; quotation ID and customer
                // follow, then the service information.
                stringReturn = objSalesServiceClient.ProcessOrderQuotationToSOR1V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringCustomer, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Slot 0 gets the full type name, slot 1 the message and slot 2 the full text,
                // overwriting whatever the array held, even values the service had already
                // returned.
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
                        // Runs only when neither Close nor Abort left the client in the Closed
                        // state.
                        objSalesServiceClient.Close();
                    }
                }
                stringReturn = null;
            }
        }

        /// <summary>
        /// Update Order Quotation Process Status
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringApprovalRemarks"></param>
        /// <param name="stringApprovalReason"></param>
        /// <param name="stringPriceBookID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateOrdersQtnProcessStatusR1V1(
            string stringID, string stringProcessStatus, 
            string stringApprovalRemarks,
            string stringApprovalReason,
            string stringPriceBookID,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;            
            // Allocated first so the out parameter is assigned even when the service call throws.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The five input strings go to the service in the order of this method's
                // parameters, then the service information; the process status and price book ID
                // are not checked here.
                stringReturn = objSalesServiceClient.UpdateOrderQtnProcessStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringPriceBookID, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // GetOutputResult from the ExceptionManager base fills the output array from the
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
                stringReturn = null;
            }
        }

        /// <summary>
        /// copy Order Quotation by Customers
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringFromCustomer"></param>
        /// <param name="stringToCustomer"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string CopyOrderQtnForCustomersR1V1(
            string stringID, string stringFromCustomer, string stringToCustomer,
             out string stringStatus,
             out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            // Allocated first so the out parameter is assigned on the catch path.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Quotation ID, source customer and target customer are sent in that order; the
                // service does the copy and sets status and output.
                stringReturn = objSalesServiceClient.CopyOrderQtnForCustomerR1V1(out stringStatus, out stringOutputResult, stringID, stringFromCustomer, stringToCustomer, stringInfo);
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // Same failure handling as UpdateOrdersQtnProcessStatusR1V1: "FAILED" status,
                // output array from GetOutputResult, null return.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    // Close and Abort both end in the Closed state, so this Close only acts on a
                    // client left in another state.
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                // Clearing the local here does not change the value already returned.
                stringReturn = null;
            }
        }
    }
}
