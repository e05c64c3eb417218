/*
 * Wraps replenishment-configuration and replenishment operations of the WMS service so that each
 * public method makes a single remote call and reports the outcome through out parameters. Every
 * method follows one sequence: build an Authentication, take a fresh WMSServiceClient from it,
 * call one service operation passing the stored stringInfo array, then close the client and return
 * the service's result. On any exception the client is aborted if present, the error is logged
 * with stringInfo, stringStatus becomes "FAILED " and the method returns null. The client lives in
 * an instance field that each call replaces, so one instance serves one call at a time.
 */
using System;

using System.Data;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Summary description for clsReplenishConfig
    /// </summary>
    public class clsReplenishConfig:ExceptionManager
    {
        /// <summary>
        /// A new Authentication is created on every call; nothing in this class reads the field
        /// again after GetServiceAuthentication returns.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Overwritten at the start of every public method and read by that method's catch and
        /// finally blocks, so a second call overlapping on the same instance would replace the
        /// client the first call is about to close or abort.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// Caller-supplied info array, passed unchanged to every service operation and to each
        /// WriteLog call.
        /// </summary>
        string[] stringInfo;
        #region Construction
        /// <summary>
        /// Keeps a reference to the caller's array rather than a copy, so changes the caller later
        /// makes to its elements reach every subsequent service call.
        /// </summary>
        public clsReplenishConfig(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }
        #endregion
        #region Destruction
        /// <summary>
        /// The finalizer only drops the field reference; it neither closes nor aborts a client, so
        /// each client must be ended by the method that obtained it.
        /// </summary>
        ~clsReplenishConfig()
        {
            objWMSServiceClient = null;
        }
        #endregion
        #region GetReplenishConfigSequence
        /// <summary>
        /// Calls the service's GetReplenishConfigSequence and returns its string. This catch does
        /// not fill the result array, so on failure it stays as allocated, three nulls, unless the
        /// service call had already replaced it.
        /// </summary>
        public string GetReplenishConfigSequence(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReplenishConfigSequence = null;
            // Allocating three slots before the try gives the out parameter a value on every path,
            // which the language requires even when the service call throws before assigning it.
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                // GetServiceAuthentication returns null when it fails. The call on the next line
                // then throws, and the catch below skips Abort on the null client and reports
                // FAILED; the finally block skips the null client too.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // On success the service supplies both stringStatus and stringOutputResult, so the
                // status text seen by the caller is whatever the service sends.
                stringReplenishConfigSequence= objWMSServiceClient.GetReplenishConfigSequence(out stringStatus, out stringOutputResult, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                // The return value is fixed here, before finally runs; an exception from the Close
                // just above goes to the catch, so a completed service call can still be reported
                // as FAILED with a null result.
                return stringReplenishConfigSequence;
            }
            catch (Exception ex)
            {
                // Abort is used rather than Close because Close on a faulted channel throws; Abort
                // also moves the client to the Closed state, which lets the finally check skip a
                // second close.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The failure status carries a trailing space, so callers comparing against it
                // must match "FAILED " exactly; the sales order enquiry class uses "FAILED"
                // without it.
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                // After a successful Close or an Abort the state is already Closed and this block
                // does nothing, so the client ends closed without being closed twice.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // Clearing the local after the return value has been taken has no effect on what
                // the caller receives.
                stringReplenishConfigSequence = null;
            }
        }
      #endregion

        #region GetReplenishConfigSequenceR1V1
        /// <summary>
        /// Same sequence as GetReplenishConfigSequence but calls the service operation
        /// GetReplenishConfigSequence1; its catch also leaves the result array unfilled.
        /// </summary>
        public string GetReplenishConfigSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringSequence = null;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringSequence=objWMSServiceClient.GetReplenishConfigSequence1(out stringStatus, out stringOutputResult, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringSequence;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringSequence = null;
            }
        }
        #endregion

        #region GetReplenishConfigItemSequence
        /// <summary>
        /// Calls the service's GetReplenishConfigItemSequence; as in the two methods above, the
        /// catch fills neither slot of the result array.
        /// </summary>
        public string GetReplenishConfigItemSequence(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringReplenishConfigItemSequence;
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReplenishConfigItemSequence = objWMSServiceClient.GetReplenishConfigItemSequence(out stringStatus, out stringOutputResult, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringReplenishConfigItemSequence;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReplenishConfigItemSequence = null;
            }
        }
      #endregion

        #region RepConfigsSendToReplenishR1V1
        /// <summary>
        /// Passes both IDs to the service operation RepConfigSendToReplenishR1V1 and returns the ID
        /// string it gives back.
        /// </summary>
        public string RepConfigsSendToReplenishR1V1(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResultingID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

               stringResultingID= objWMSServiceClient.RepConfigSendToReplenishR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringResultingID;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Fills the three slots inline with the exception's full type name, its message
                // and its complete ToString text; for a TimeoutException, slot 0 is
                // "System.TimeoutException" and slot 2 adds the stack trace to the message.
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
                stringResultingID = null;
            }
        }
        #endregion

        #region GenerateRequestsR1V1
        /// <summary>
        /// Forwards stringID and stringStrfID to the service operation GenerateRequestR1V1 and
        /// returns the ID it reports.
        /// </summary>
        public string GenerateRequestsR1V1(string stringID, string stringStrfID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringNewID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringNewID = objWMSServiceClient.GenerateRequestR1V1(out stringStatus, out stringOutputResult, stringID, stringStrfID, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringNewID;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Here the result array comes from the inherited GetOutputResult, which receives
                // stringInfo and the exception, instead of being filled inline.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringNewID = null;
            }
        }
        #endregion

        #region GenerateReplenishAdvisesR1V1
        /// <summary>
        /// Sends the ID, stock flag and location ID to GenerateReplenishAdviseR1V1, in that order
        /// after the two out parameters, and returns the new ID.
        /// </summary>
        public string GenerateReplenishAdvisesR1V1(string stringID, string stringStockFlag, string stringBeslocID,
            out string stringStatus, out string[] stringOutputResult)
        {
            string stringNewID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringNewID = objWMSServiceClient.GenerateReplenishAdviseR1V1(out stringStatus, out stringOutputResult, 
                    stringID, stringStockFlag, stringBeslocID,stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringNewID;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringNewID = null;
            }
        }
        #endregion
        #region SalesLocsViewR1V1
        /// <summary>
        /// Returns the DataSet from the service's GetSalesLocViewR1V1 for a product and location.
        /// The empty DataSet created first is replaced by the service's result, and a failure
        /// returns null rather than an empty set, so callers must test for null.
        /// </summary>
        public DataSet SalesLocsViewR1V1(string stringProductID, string stringLocID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objData = new DataSet();
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objData = objWMSServiceClient.GetSalesLocViewR1V1(out stringStatus, out stringOutputResult, stringProductID, stringLocID, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return objData;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                objData = null;
            }
        }
        #endregion

        #region UpdateReplenishConfigFlagR1V1
        /// <summary>
        /// Forwards the two configuration IDs and the process status to the service operation
        /// ConfirmReplenishConfigStatusR1V1.
        /// </summary>
        public string UpdateReplenishConfigFlagR1V1(string stringRepConID, string stringRepConiID, 
            string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResultingID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResultingID = objWMSServiceClient.ConfirmReplenishConfigStatusR1V1(out stringStatus, out stringOutputResult,
                    stringRepConID, stringRepConiID, stringProcessStatus, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringResultingID;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringResultingID = null;
            }
        }
        #endregion

        #region DeleteReplenishConfigR1V1
        /// <summary>
        /// Calls the service operation ConfirmAllReplenishConfigStatusR1V1, passing only the
        /// process status and no ID.
        /// </summary>
        public string DeleteReplenishConfigR1V1(string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResultingID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResultingID = objWMSServiceClient.ConfirmAllReplenishConfigStatusR1V1(out stringStatus, out stringOutputResult,
                    stringProcessStatus, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringResultingID;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringResultingID = null;
            }
        }
        #endregion
        #region DeleteAllReplenishConfigR1V1
        /// <summary>
        /// Calls the service's DeleteAllReplenishConfigR1V1 for the given ID and returns the ID
        /// string it reports.
        /// </summary>
        public string DeleteAllReplenishConfigR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResultingID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResultingID = objWMSServiceClient.DeleteAllReplenishConfigR1V1(out stringStatus, out stringOutputResult,
                    stringID, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringResultingID;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringResultingID = null;
            }
        }
        #endregion

        #region ListProductsReplenishConfigR1V1

        /// <summary>
        /// Pages through the products of one configuration: the filter expression and record bounds
        /// go to ListProductReplenishConfigR1V1, which also returns the total count.
        /// </summary>
        public DataSet ListProductsReplenishConfigR1V1(string stringRepConID, string stringExpression, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objData = new DataSet();
            stringOutputResult = new string[3];
            // Starting at 0 gives the count a value on failure; it stays 0 unless the service call
            // had already set it.
            intRecordCount = 0;
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objData = objWMSServiceClient.ListProductReplenishConfigR1V1(out intRecordCount, out stringStatus, out stringOutputResult, 
                    stringRepConID, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return objData;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);               
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                objData = null;                
            }
            
        }
        #endregion

        #region SendROToPickingR1V1
        /// <summary>
        /// Forwards the ID and picking ID to ProcessReqOrderToPickingR1V1; like
        /// RepConfigsSendToReplenishR1V1, it fills the result array inline on failure.
        /// </summary>
        public string SendROToPickingR1V1(string stringID, string stringPickingID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResultingID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResultingID = objWMSServiceClient.ProcessReqOrderToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringPickingID, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringResultingID;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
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
                stringResultingID = null;
            }
        }
        #endregion

        #region ConfirmReplenishStatusR1V1
        /// <summary>
        /// Calls the service operation UpdateReplenishStatusR1V1 with the ID and the new process
        /// status, so the method name here and the operation name differ.
        /// </summary>
        public string ConfirmReplenishStatusR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResultingID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResultingID = objWMSServiceClient.UpdateReplenishStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);

                //close proxy page
                objWMSServiceClient.Close();

                return stringResultingID;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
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
                stringResultingID = null;
            }
        }
        #endregion
    }
}
