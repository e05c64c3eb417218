using System;
using System.Data;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
using ExceptionUtility;

namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Proxy for web order calls. Each method opens its own service client, makes one call and
    /// closes it, and on failure returns null with status "FAILED" and the exception details in the
    /// output array.
    /// </summary>
    public class clsWebOrders : ExceptionManager
    {
        #region "Variable Declaration"

        //Defines Sales Proxy
        SalesServiceClient objSalesServiceClient;
        //Authentication object
        Authentication objAuthentication;
        //Defines ServiceInfo array
        private string[] stringInfo;

        #endregion

        #region "constructor and destructor"
        /// <summary>
        /// clsWebOrders Constructor
        /// </summary>
        /// <param name="stringServiceInfo">pass service info</param>
        public clsWebOrders(string[] stringServiceInfo)
        {
            // Only a field assignment happens here, so the catch only logs, and it logs with
            // whatever stringInfo holds at that point.
            try
            {
                //Get service information
                stringInfo = stringServiceInfo;
            }
            catch (Exception e)
            {
                //Write loging
                base.WriteLog(stringInfo, e);
            }
        }

        /// <summary>
        /// clsWebOrders Destructor
        /// </summary>
        ~clsWebOrders()
        {
            // This only clears the field. A client still open when the object is collected is not
            // closed here.
            objSalesServiceClient = null;
        }
        #endregion

        //Sends the web order with the given id to the service for SOR processing.
        public string ProcessWebOrdersToSOR1V1(string stringID, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {
            // The returned session id starts empty and is the value returned on success.
            string stringSessionID = string.Empty;
            // The error array is created before the call so the catch block can fill slots 0 to 2
            // even when the service never assigned it.
            stringOutputResult = new string[3];
            stringReturnID = string.Empty;
            try
            {

                // A new Authentication and client are made per call, so a client is never reused
                // after it has been closed or aborted.
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service call assigns all three out values. On success the service's own
                // status and output array replace the local ones.
                stringSessionID = objSalesServiceClient.ProcessWebOrderToSOR1V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Closing on the success path puts the client in the Closed state, so the finally
                // block does not close it again.
                objSalesServiceClient.Close();
                return stringSessionID;
            }
            catch (Exception exc)
            {
                // If GetServiceAuthentication throws on the first call, objSalesServiceClient is
                // still null here and Abort is skipped. On later calls it holds the client from the
                // previous call.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                // Callers check for this literal to detect a client-side failure.
                stringStatus = "FAILED";
                // Slot 0 holds the exception type name, slot 1 the message and slot 2 the full
                // text with the stack trace.
                stringOutputResult[0] = exc.GetType().FullName.ToString() ;
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                // Null, rather than an empty string, tells the caller the call failed.
                return null;

            }
            finally // Dispose Object
            {
                // The null check guards against the case where no client was ever created.
                if (objSalesServiceClient != null)
                {
                    // After an Abort the state is already Closed, so Close runs only when the
                    // success path exited before closing.
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }

                stringSessionID = null;
            }

        }

        /// <summary>
        /// this function performs insert & update operational functionality.
        /// </summary>
        /// <param name="objDataTable">pass table object as reference.</param>
        /// <param name="stringOrderID">return orderid.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception.</param>
        /// <returns>status code</returns>
        public string InsertUpdateWebOrdersR1V1(DataTable objDataTable, out string stringOrderID, out string stringStatus, out string[] stringOutputResult)
        {
            // This method follows the same open, call and close pattern as
            // ProcessWebOrdersToSOR1V1.
            string stringSessionID = string.Empty;
            // The array is sized 3 so the catch can write the type, the message and the full text.
            stringOutputResult = new string[3];
            stringOrderID = string.Empty;
            try
            {
                //Created New authentication instance
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Insert or update web orders
                stringSessionID = objSalesServiceClient.InsertUpdateWebOrderR1V1(out stringOrderID, out stringStatus, out stringOutputResult, objDataTable, stringInfo);
                //close the corresponding object
                objSalesServiceClient.Close();
                // Returns whatever string the service returned, passed through unchanged.
                return stringSessionID;
            }
            catch (Exception exc)
            {
                //Abort the object
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                // Callers compare the status against "FAILED".
                stringStatus = "FAILED";
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                //object disposing
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        //close the object if error occurs
                        objSalesServiceClient.Close();
                    }
                }

                stringSessionID = null;
            }
        }

        //Method performs to SOR1 purpose with other additional columns
        public string ProcessWebOrdersToSOR2V1(string stringID, string stringDeliverTo, string stringContactPerson, string stringTelephone, string stringEmail, string stringAddress, string stringCountryLoc,
            string stringPostalCode, DateTime? objDatetTimeDeliveryDate, string stringRemarks, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {
            // This is the SOR2 variant. It sends delivery details along with the id, and the
            // delivery date may be null.
            string stringSessionID = string.Empty;
            stringOutputResult = new string[3];
            stringReturnID = string.Empty;
            try
            {

                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The arguments must stay in the order of the service contract. Reordering strings
                // of the same type still compiles but sends values into the wrong fields.
                stringSessionID = objSalesServiceClient.ProcessWebOrderToSOR2V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringDeliverTo, stringContactPerson, stringTelephone, stringEmail, stringAddress,
                    stringCountryLoc, stringPostalCode, objDatetTimeDeliveryDate, stringRemarks, stringInfo);
                objSalesServiceClient.Close();
                return stringSessionID;
            }
            catch (Exception exc)
            {

                // If the client was never created on the first call, Abort is skipped and the log
                // is still written.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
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
                        //close the object if error occurs
                        objSalesServiceClient.Close();
                    }
                }

                stringSessionID = null;
            }
        }

        /// <summary>
        /// function performs log delete operational functionality.
        /// </summary>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception.</param>
        /// <returns>status code</returns>
        public string WebOrderLogsDeleteR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Takes no id. The service is called with only the service info array.
            string stringSessionID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //Created New authentication instance
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Delete record from log
                stringSessionID = objSalesServiceClient.WebOrderLogDeleteR1V1(out stringStatus, out stringOutputResult, stringInfo);
                //close the corresponding object
                objSalesServiceClient.Close();
                return stringSessionID;
            }
            catch (Exception exc)
            {
                //Abort the object
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                //object disposing
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        //close the object if error occurs
                        objSalesServiceClient.Close();
                    }
                }

                stringSessionID = null;
            }

        }

        /// <summary>
        /// this function performs cancel functionality.
        /// </summary>
        /// <param name="stringID">pass web order id as reference.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception.</param>
        /// <returns>status code</returns>
        public string CancelWebOrdersR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Cancels one web order by id.
            string stringSessionID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //Created New authentication instance
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Cancel web order
                stringSessionID = objSalesServiceClient.CancelWebOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                //close the corresponding object
                objSalesServiceClient.Close();
                return stringSessionID;
            }
            catch (Exception exc)
            {
                //Abort the object
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                // Callers compare the status against "FAILED".
                stringStatus = "FAILED";
                // Unlike the sibling methods, the output array is filled by the base class helper
                // here.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //object disposing
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        //close the object if error occurs
                        objSalesServiceClient.Close();
                    }
                }

                stringSessionID = null;
            }

        }
    }
}
