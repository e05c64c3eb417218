/*
 * Wraps customer-return operations of the WCF WMS service: confirming, approving and cancelling
 * returns, generating credit notes, reading sequence values, listing invoice items and costs,
 * pricing products, and sending a return to a job order. Each public method gets a fresh
 * WMSServiceClient from Authentication using the stored service info, makes one remote call,
 * closes the client, and returns the service's result along with its status and detail array. On
 * an exception the client is aborted, the error is logged, the status is set to "FAILED" and null
 * is returned. Each call replaces the client held in an instance field, so calls on one instance
 * must not overlap.
 */
using System;
using System.Data;
using System.ServiceModel;

using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Has no state beyond the three fields below; WriteLog comes from the
    /// ExceptionUtility.ExceptionManager base class.
    /// </summary>
    public class clsCustomerReturns : ExceptionUtility.ExceptionManager
    {        
        /// <summary>
        /// Recreated by every call, only to obtain the service client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Client of the most recent call; it is not cleared afterwards, so a call that fails
        /// during authentication still finds the previous, already closed client here.
        /// </summary>
        WMSServiceClient objWMSServiceClient = null;
        /// <summary>
        /// Service info array, stored by reference, that every call passes to authentication, to
        /// the remote method and to WriteLog.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="clsCustomerReturns"/> class.
        /// </summary>
        public clsCustomerReturns(string[] stringServiceInfo)
        {
            try
            {
                // Every method depends on this assignment having happened, since none of them
                // takes the service info as a parameter.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="clsCustomerReturns"/> class.
        /// </summary>
        ~clsCustomerReturns()
        {
            // Only drops the reference; it does not close or abort a client.
            objWMSServiceClient = null;
        }

        /// <summary>
        /// Confirms the customer returns.
        /// </summary>
        /// <param name="stringID">The string ID.</param>
        /// <param name="objDateTimeConfirmDate">The object date time confirm date.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>string</returns>
        public string ConfirmCustomerReturnsR1V1(string stringID, DateTime? objDateTimeConfirmDate, 
            out string stringStatus, out string[] stringOutputResult)
        {
            // The initial value is never returned: success returns the service's string and
            // failure returns null.
            string stringResult = string.Empty;
            // Allocated first so the catch block can write the exception details even when
            // authentication fails before the service supplies its own array.
            stringOutputResult = new string[3];
            
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The confirm date is nullable here and is passed through as is, so a null date
                // reaches the service; the unconfirm and cancel methods take a non-nullable date
                // instead.
                stringResult = objWMSServiceClient.ConfirmCustomerReturnR1V1(out stringStatus, out stringOutputResult,
                    stringID, objDateTimeConfirmDate, stringInfo);

                // Closing on success leaves the client Closed, so the finally block skips its
                // Close.
                objWMSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                // Abort moves the client to Closed without the graceful exchange that Close would
                // attempt and that throws on a faulted channel.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Failure contract: the status is "FAILED", slot 0 holds the exception's type
                // name, slot 1 its message, and slot 2 its full text with stack trace. Only a
                // general catch exists here, while the list methods also catch
                // InvalidOperationException separately, with the same result.
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Backstop; on the success and abort paths the state is already Closed, so this
                // does nothing.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The return value was taken before this runs, so clearing the local does not
                // change what the caller gets.
                stringResult = null;
            }
        }

        /// <summary>
        /// Generates the Cusomter Returns Credit Notes.
        /// </summary>
        /// <param name="stringID">The string ID.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>string</returns>
        public string GenerateCusRetCreditNotesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only the ID and the service info are sent; the result string, status and detail
                // array all come from the service.
                stringResult = objWMSServiceClient.GenerateCusRetCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objWMSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieves the customer returns sequence.
        /// </summary>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>string</returns>
        public string CustomerReturnsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            // On failure this method sets only the status. The detail array keeps whatever it held
            // when the exception arose, which is these three null slots if the failure came before
            // the service call returned.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Takes no input beyond the service info; the sequence value comes back as the
                // return string.
                stringResult = objWMSServiceClient.GetCustomerReturnsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                
                objWMSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                // If authentication threw, this is the previous call's client, which is already
                // Closed, and Abort on it has no further effect.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Customers the returns sequence1 r1 v1.
        /// </summary>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>string</returns>
        public string CustomerReturnsSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            // As in CustomerReturnsSequenceR1V1, the catch does not fill this array, so a caller
            // must rely on the status alone.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls the "1" variant of the sequence operation; the two methods differ only in
                // which remote method they reach.
                stringResult = objWMSServiceClient.GetCustomerReturnsSequence1R1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Customers the returns items sequence R1 V1.
        /// </summary>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>string</returns>
        public string CustomerReturnsItemsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Needs no initial value: the try assigns it before returning, and the catch returns
            // null without reading it.
            string stringResult;
            
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResult = objWMSServiceClient.GetCustomerReturnsItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Like the other two sequence methods, only the status is set on failure.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Lists the ARInvoice item List of customer returns.
        /// </summary>
        /// <param name="stringARItemID">The string AR item ID.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="intRecordFrom">The object record from.</param>
        /// <param name="intRecordTo">The object record to.</param>
        /// <param name="intRecordCount">The object record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>DataSet</returns>
        public DataSet ListARInvoiceItemCustomerReturnsR1V1(string stringARItemID, string stringExpression, 
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet made here is replaced by the service's result on success and is
            // never returned, because failure returns null.
            DataSet dtResult = new DataSet();
            stringOutputResult = new string[3];
            // Set first because the catch blocks do not assign it; a failure before the remote
            // call returns leaves the caller with 0.
            intRecordCount = 0;
            
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The invoice item ID comes first, and the service info sits between it and the
                // expression, ahead of the paging bounds.
                dtResult = objWMSServiceClient.ListARInvoiceItemCustomerReturnR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
               stringARItemID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objWMSServiceClient.Close();

                return dtResult;
            }
            catch (InvalidOperationException ex)
            {
                // InvalidOperationException is caught separately here but is handled exactly like
                // any other exception below.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                dtResult = null;
            }
        }

        /// <summary>
        /// Approves the customer returns.
        /// </summary>
        /// <param name="stringID">The string ID.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>string</returns>
        public string ApproveCustomerReturnsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The remote call takes only the ID and the service info; unlike confirm,
                // unconfirm and cancel, no date is passed.
                stringResult = objWMSServiceClient.ApproveCustomerReturnR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                
                objWMSServiceClient.Close();

                return stringResult;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); 
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                stringResult = null;
            }
        }

        /// <summary>
        /// Lists the customer returns items cost.
        /// </summary>
        /// <param name="stringCusRetID">The string cus ret ID.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="intRecordFrom">The object record from.</param>
        /// <param name="intRecordTo">The object record to.</param>
        /// <param name="intRecordCount">The object record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>DataSet</returns>
        public DataSet ListCustomerReturnsItemsCostR1V1(string stringCusRetID, string stringExpression, 
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Never returned as is: success returns the service's DataSet and failure returns
            // null.
            DataSet dtResult = new DataSet();
            stringOutputResult = new string[3];
            // The default count a caller sees when the failure happens before the service answers.
            intRecordCount = 0;
            
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same argument layout as ListARInvoiceItemCustomerReturnsR1V1, with the return ID
                // in place of the invoice item ID.
                dtResult = objWMSServiceClient.ListCustomerReturnsItemCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                stringCusRetID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objWMSServiceClient.Close();

                return dtResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); 
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                dtResult = null;
            }
        }

        /// <summary>
        /// Retrives the products price.
        /// </summary>
        /// <param name="stringID">The string ID.</param>
        /// <param name="stringPriceBookID">The string price book ID.</param>
        /// <param name="stringDatas">The string datas.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>string</returns>
        public string RetriveProductsPriceR1V1(string stringID,
            ref string stringPriceBookID, out string[] stringDatas,
            out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // Assigned up front because the catch does not set this out parameter; a failure
            // before the service returns leaves the caller with three null slots.
            stringDatas = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service info comes before the out values here, and the price book ID is
                // passed by reference, so on success the caller's variable holds whatever value
                // the service sends back.
                stringResult = objWMSServiceClient.RetriveProductPriceR1V1(stringID, stringInfo,
                  ref stringPriceBookID, out stringDatas, out stringStatus, out stringOutputResult);

                objWMSServiceClient.Close();

                return stringResult;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                stringResult = null;
            }
        }

        /// <summary>
        /// Passes the ID and a date to the service's UnConfirmReturnDeliveryR1V1; unlike
        /// ConfirmCustomerReturnsR1V1 the date cannot be null. The result, status and detail array
        /// follow the same success and failure rules as the other methods.
        /// </summary>
        public string UnConfirmReturnsDeliveryR1V1(string stringID, DateTime objDateTimeConfirmDate, 
            out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResult = objWMSServiceClient.UnConfirmReturnDeliveryR1V1(out stringStatus, out stringOutputResult,
                    stringID, objDateTimeConfirmDate, stringInfo);

                objWMSServiceClient.Close();

                return stringResult;
            }
            catch (Exception ex)
            {
                // Aborting first means the finally block finds the client Closed.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                stringResult = null;
            }
        }
      
        /// <summary>
        /// Same shape as UnConfirmReturnsDeliveryR1V1, but it reaches CancelReturnDeliveryR1V1. The
        /// date still carries the name objDateTimeConfirmDate and is passed through unchanged.
        /// </summary>
        public string CancelReturnsDeliveryR1V1(string stringID, DateTime objDateTimeConfirmDate,
            out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResult = objWMSServiceClient.CancelReturnDeliveryR1V1(out stringStatus, out stringOutputResult,
                       stringID, objDateTimeConfirmDate, stringInfo);

                objWMSServiceClient.Close();

                return stringResult;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                stringResult = null;
            }
        }

        /// <summary>
        /// Sends two IDs and a type string to SendCusReturnToJobOrderR1V1 and returns the result
        /// string, along with an ID the service hands back through stringReturnID.
        /// </summary>
        public string SendCustomerReturnToJobOrder(string stringID,string stringID1,
            string stringType, out string stringReturnID, 
            out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // The catch does not assign this out parameter, so this empty string is what a caller
            // sees when the failure comes before the service sets it.
            stringReturnID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The returned ID is the first out value of this remote call, ahead of the status
                // and the detail array.
                stringResult = objWMSServiceClient.SendCusReturnToJobOrderR1V1(out stringReturnID, out stringStatus,
                    out stringOutputResult, stringID, stringID1, stringType, stringInfo);

                objWMSServiceClient.Close();

                return stringResult;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                stringResult = null;
            }
        }

        /// <summary>
        /// Same contract as RetriveProductsPriceR1V1, including the by-reference price book ID and
        /// the three-slot data array, but it calls the R1V20 variant of the pricing operation.
        /// </summary>
        public string RetriveProductsPriceR1V20(string stringID,
           ref string stringPriceBookID, out string[] stringDatas,
           out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // As in the R1V1 method, preassigned because the catch leaves it untouched.
            stringDatas = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Argument order matches the R1V1 pricing call, so the two can be swapped without
                // reordering arguments.
                stringResult = objWMSServiceClient.RetriveProductPriceR1V20(stringID, stringInfo,
                    ref stringPriceBookID, out stringDatas, out stringStatus, out stringOutputResult);
                
                objWMSServiceClient.Close();

                return stringResult;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Backstop close; normally the client is already Closed here.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                stringResult = null;
            }
        }
    }
}
