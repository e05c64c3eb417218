/*
 * Sends status and revision updates for POS quotations to the remote sales service, handling
 * authentication, channel cleanup and error capture around each call. The constructor stores the
 * caller's service info array. Both methods pass that same array to
 * Authentication.GetServiceAuthentication to get a SalesServiceClient, and again to the service
 * operation. Each call uses a fresh client, closes it on success and aborts it on failure. A
 * failure is reported as a null return, a status of "FAILED " and a three-slot array with the
 * exception's type name, message and full text.
 */
namespace Evtaren.G8CLS.Proxy.Sales
{
    #region "Using"
    using System;
    using System.ServiceModel;
    using Evtaren.ServiceSecurity;
    using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
    #endregion
    public class clsPOSQuotations:ExceptionUtility.ExceptionManager  
    {
        #region "Variable"
            /// <summary>
            /// Holds the client of the most recent call. Each method overwrites it before use, and
            /// that method's finally block closes it unless it is already Closed.
            /// </summary>
            private SalesServiceClient objSalesServiceClient = null;
            private Evtaren.ServiceSecurity.Authentication objAuthentication = null;
            /// <summary>
            /// The constructor's array is passed unchanged to authentication, to every service
            /// operation and to WriteLog.
            /// </summary>
            private string[] stringInfo = null;
        #endregion
            #region "Constructor"
            public clsPOSQuotations(string[] stringServiceInfo)
            {
                try
                {
                    // Only the array reference is stored, so changes the caller later makes to its
                    // elements are seen by every later call.
                    stringInfo = stringServiceInfo;
                }
                catch (Exception exc)
                {
                    WriteLog(stringInfo, exc);
                }
            }
        #endregion

            #region "Distructor"
            ~clsPOSQuotations()
            {
                // Only drops the field reference; the finalizer neither closes nor aborts a
                // client.
                objSalesServiceClient = null;
            }
        #endregion

            #region "Source Code"
            /// <summary>
            /// Method to Update status and revision of POS Quotation
            /// </summary>
            /// <param name="stringID"></param>
            /// <param name="stringProcessStatus"></param>
            /// <param name="stringApprovalRemarks"></param>
            /// <param name="stringApprovalReasons"></param>
            /// <param name="stringStatus"></param>
            /// <param name="stringOutputResult"></param>
            /// <returns></returns>
            public string UpdatePOSQtnStatusR1V1(string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, out string stringReverseID, out string stringStatus, out string[] stringOutputResult)
            {
                string stringPOSQtn = string.Empty;
                // Sized to three slots so the catch block can write into it if the call throws
                // before the service assigns this out parameter.
                stringOutputResult = new string[3];
                // Set before the try because the catch path never assigns it, and an out parameter
                // must be assigned on every exit.
                stringReverseID = "";
                try
                {
                    objAuthentication = new Authentication();
                    objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The proxy takes its out parameters first and its inputs after, ending with
                    // stringInfo, so the order differs from this method's own signature.
                    stringPOSQtn = objSalesServiceClient.UpdatePOSQtnStatusR1V1(out stringReverseID, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringApprovalRemarks, stringApprovalReasons, stringInfo);
                    // Closing inside the try means a failure while closing is also caught below
                    // and leads to Abort.
                    objSalesServiceClient.Close();
                    return stringPOSQtn;
                }
                catch (Exception exc)
                {
                    // Abort drops the channel without a graceful close and moves it to the Closed
                    // state, so the finally block skips its own Close.
                    if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                    WriteLog(stringInfo, exc);
                    // The status text ends with a space, so callers that compare it exactly must
                    // include that space.
                    stringStatus = "FAILED ";
                    // Example: if the endpoint cannot be reached and
                    // System.ServiceModel.EndpointNotFoundException is thrown, slot 0 holds that
                    // full type name, slot 1 holds its message and slot 2 holds the type, message
                    // and stack trace.
                    stringOutputResult[0] = exc.GetType().FullName.ToString();
                    stringOutputResult[1] = exc.Message.ToString();
                    stringOutputResult[2] = exc.ToString();
                    return null;
                }
                finally
                {
                    if (objSalesServiceClient != null)
                        if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        {
                            objSalesServiceClient.Close();
                        }
                    // Clearing the local does not change the value the return statement has
                    // already produced.
                    stringPOSQtn = null;
                }
            }

            /// <summary>
            /// Method to Update status and revision of POS Quotation
            /// </summary>
            /// <param name="stringID"></param>
            /// <param name="stringProcessStatus"></param>
            /// <param name="stringApprovalRemarks"></param>
            /// <param name="stringApprovalReasons"></param>
            /// <param name="stringStatus"></param>
            /// <param name="stringOutputResult"></param>
            /// <returns></returns>
            public string UpdatePOSQtnStatusR2V1(string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringReportArguements, string[] stringReportParameters, out string stringReverseID, out string stringStatus, out string[] stringOutputResult)
            {
                string stringPOSQtn = string.Empty;
                stringOutputResult = new string[3];
                stringReverseID = "";
                try
                {
                    objAuthentication = new Authentication();
                    objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // Same flow as UpdatePOSQtnStatusR1V1; the two report arrays are forwarded
                    // unchanged, between the approval reasons and stringInfo.
                    stringPOSQtn = objSalesServiceClient.UpdatePOSQtnStatusR2V1(out stringReverseID, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringApprovalRemarks, stringApprovalReasons, stringReportArguements, stringReportParameters, stringInfo);
                    objSalesServiceClient.Close();
                    return stringPOSQtn;
                }
                catch (Exception exc)
                {
                    if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                    WriteLog(stringInfo, exc);
                    stringStatus = "FAILED ";
                    stringOutputResult[0] = exc.GetType().FullName.ToString();
                    stringOutputResult[1] = exc.Message.ToString();
                    stringOutputResult[2] = exc.ToString();
                    return null;
                }
                finally
                {
                    if (objSalesServiceClient != null)
                        if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        {
                            objSalesServiceClient.Close();
                        }
                    stringPOSQtn = null;
                }
            }
            #endregion
        }
    }
