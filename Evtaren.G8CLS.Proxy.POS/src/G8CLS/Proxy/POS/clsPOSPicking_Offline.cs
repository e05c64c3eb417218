/*
 * Each public method creates a new POSService, forwards its arguments together with the
 * service-info array given to the constructor, and returns the service's result along with a
 * status string and an output array. On any exception it logs through the inherited WriteLog, sets
 * the status to "FAILED " and returns null, so callers learn of failure from the status or the
 * null result rather than from an exception. Both methods depend on the array stored by the
 * constructor.
 */
using System;
using Evtaren.G8CLS.BusinessLayer.POS;
using System.Data;

namespace Evtaren.G8CLS.Proxy.POS
{
    /// <summary>
    /// Picking
    /// </summary>
    public class clsPOSPicking_Offline : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Replaced by a fresh instance on every call, so no service state carries over between
        /// calls.
        /// </summary>
        private POSService objPOSService;
        /// <summary>
        /// Service details passed on every service call and to WriteLog; set once in the
        /// constructor.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Picking
        /// </summary>
        public clsPOSPicking_Offline(string[] stringServiceInfo)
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

        /// <summary>
        /// Picking
        /// </summary>
        ~clsPOSPicking_Offline() 
        { }

        /// <summary>
        /// Retrieve Barcode Product information
        /// </summary>
        /// <param name="stringPriceBookID"></param>
        /// <param name="stringProduct"></param>
        /// <param name="stringBarcode"></param>
        /// <param name="stringQty"></param>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringType"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ProductFromBarcodeListR1V1(string stringPriceBookID, string stringProduct, string stringBarcode, string stringQty, string stringWarehouse, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet oData = new DataSet();
            String strExceptionMsg = String.Empty;

            // Allocated before the call so the catch block has three slots to fill: the exception
            // type name, its message and its full text.
            stringOutputResult = new string[3];

            try
            {
                objPOSService = new POSService();
                // The service's out arguments replace stringStatus and stringOutputResult,
                // including the array allocated above.
                oData = objPOSService.ProductFrmBarcodeListR1V1(stringPriceBookID, stringProduct, stringBarcode, stringQty, stringWarehouse, stringType, stringInfo, out stringStatus, out stringOutputResult);
                return oData;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Clearing the local here does not change the value already returned from the try
                // block.
                oData = null;
            }
        }

        /// <summary>
        /// POS Order Send To Picking
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringDate"></param>
        /// <param name="stringType"></param>
        /// <param name="stringBatchNo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string POSOrdersSendToPickingR1V1(string stringID, string stringDate, string stringType, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult)
        {
            string sRes = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objPOSService = new POSService();
                // stringBatchNo is passed by ref, so any batch number the service writes comes
                // back to the caller.
                sRes = objPOSService.POSOrderSendToPickingR1V1(stringID, stringDate, stringType, ref stringBatchNo, stringInfo, out stringStatus, out stringOutputResult);
                return sRes;
            }
            catch (Exception ex)
            {
                // Unlike the barcode method, this fills the output array through the inherited
                // GetOutputResult instead of setting each slot here.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally 
            {
                sRes = null;
            }          
        }
    }
}
