/*
 * Forwards POS order requests straight to the in-process business-layer POSService, with no
 * service client or network channel in between. Each public method puts a fresh POSService into
 * the shared objPOSService field. It passes the call's arguments plus the stringInfo array held
 * since construction, and hands back the service's result, status and three-slot output array. On
 * any exception it logs with stringInfo, sets a failure status and returns null, and most methods
 * also refill the output array through GetOutputResult. No method depends on an earlier call, so
 * they can be called in any order.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Data;
using System.Security;
using System.Security.Cryptography;
namespace Evtaren.G8CLS.Proxy.POS
{
    /// <summary>
    /// Every method catches its own exceptions and logs them with the inherited WriteLog, so
    /// callers learn of a failure only through the null return and the status text.
    /// </summary>
    public class clsPOSOrders_Offline : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Each method call reassigns this to a new instance, so it holds whichever service the
        /// latest call created.
        /// </summary>
        private Evtaren.G8CLS.BusinessLayer.POS.POSService objPOSService;
        /// <summary>
        /// Caller-supplied context array, set once in the constructor and passed unchanged to every
        /// business-layer call and to WriteLog.
        /// </summary>
        string[] stringInfo;
        public clsPOSOrders_Offline(string[] stringServiceInfo)
        {
            try
            { 
                // Keeps a reference to the caller's array, not a copy, so later edits the caller
                // makes to its elements show up in every later call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception e)
            {
                WriteLog(stringInfo, e);
            }
        }

        ~clsPOSOrders_Offline()
        {
            objPOSService = null;
        }

        Evtaren.ServiceSecurity.Authentication objAuthentication = null;

        /// <summary>
        /// Allow to generate POS Order Doc Seq Based on POS ID.
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string GetPOSOrderSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            // Pre-sized to three slots so the out parameter is assigned before the call. On normal
            // return the service's own out value replaces it.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objPOSService= new Evtaren.G8CLS.BusinessLayer.POS.POSService();
                // The sequence request carries only the context in stringInfo; no explicit POS ID
                // argument is passed.
                stringResult = objPOSService.GetPOSOrdersequence(stringInfo, out stringStatus,out stringOutputResult);
                return stringResult;
            }
            catch (Exception ex)
            {
                // Unlike most methods here, this catch does not call GetOutputResult, so
                // stringOutputResult keeps whatever it held when the exception surfaced.
                WriteLog(stringInfo, ex);
                // The failure text ends with a space here, while RetrievePOSItemListR1V1 uses the
                // same word without one. Callers comparing status strings must match each method's
                // exact text.
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                // Clearing the local in finally does not change the value already returned,
                // because the return expression is evaluated before finally runs.
                stringResult = null;
            }
        }

        /// <summary>
        ///Allow to generate POS Order Doc Seq Based on POS warehouse.
        /// </summary>
        /// <param name="stringWarehouse"> Warehouse</param>
        /// <param name="stringType">Type </param>
        /// <param name="stringStatus">Status</param>
        /// <returns></returns>
        public string GetPOSOrderWarehouseSequenceR1V1(string stringWarehouse, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objPOSService = new Evtaren.G8CLS.BusinessLayer.POS.POSService();
                // Warehouse and type are passed ahead of stringInfo. As in
                // GetPOSOrderSequenceR1V1, the catch leaves the output array untouched.
                stringResult = objPOSService.GetPOSOrderWarehouseSequence(stringWarehouse, stringType, stringInfo, out stringStatus, out stringOutputResult);
                return stringResult;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                stringResult = null;
            }
        }
        
        /// <summary>
        /// Allow to retrieve the item list from the POS
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public DataSet RetrievePOSItemListR1V1(string stringPOSID,string stringProduct,string stringColorID,out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet, but the method returns either the service's DataSet or
            // null, never this initial object.
            DataSet objResult = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objPOSService = new Evtaren.G8CLS.BusinessLayer.POS.POSService();
                objResult = objPOSService.GetPOSItemListR1V1(stringPOSID, stringProduct, stringColorID, stringInfo, out stringStatus, out stringOutputResult);
                return objResult;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Refills the output array from the exception, replacing anything the service call
                // may have written before it failed.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                objResult = null;
            }
        }

        /// <summary>
        /// Allow to Confirm the Orderss from the POS
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string ConfirmPOSOrdersStatusR1V1(string stringID,string stringCompleteFlag,out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objPOSService = new Evtaren.G8CLS.BusinessLayer.POS.POSService();
                // The complete flag is passed through as text; how it is read is left to the
                // business layer.
                stringResult = objPOSService.ConfirmPOSOrderStatusR1V1(stringID, stringCompleteFlag, stringInfo, out stringStatus, out stringOutputResult);
                return stringResult;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringResult = null;
               
            }
        }

        /// <summary>
        /// Allow to Validate Return Orderss from the POS
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string ValidateReturnOrdersR1V1(string stringID, string stringProduct, double doubleQty,out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objPOSService = new Evtaren.G8CLS.BusinessLayer.POS.POSService();
                // Quantity travels as a double here, whereas the picking proxy's price lookups
                // send quantity as text.
                stringResult = objPOSService.ValidateReturnOrderR1V1(stringID, stringProduct, doubleQty, stringInfo, out stringStatus, out stringOutputResult);
                return stringResult;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringResult = null;

            }
        }

        /// <summary>
        /// Allow to Send to Cancel POS Orderss from the POS
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string CancelPOSOrdersR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult=new string[3];
            try
            {
                objPOSService = new Evtaren.G8CLS.BusinessLayer.POS.POSService();
                // Only the ID identifies the order to cancel; the result text and status come
                // straight from the business layer.
                stringResult = objPOSService.CancelPOSOrderR1V1(stringID, stringInfo, out stringStatus, out stringOutputResult);
                return stringResult;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringResult = null;

            }
        }

        /// <summary>
        /// Hands the caller's whole DataSet to the business layer in one in-process call. Since a
        /// DataSet is a reference type, any changes the service makes to it are visible to the
        /// caller afterwards.
        /// </summary>
        public string ProcessPosOrdersToCusretR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objPOSService = new Evtaren.G8CLS.BusinessLayer.POS.POSService();
                stringResult = objPOSService.ProcessPosOrderToCusretR1V1(objDataset, stringInfo, out stringStatus, out stringOutputResult);
                return stringResult;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringResult = null;

            }
        }
    }
}
