/*
 * Wraps remote POS picking, pricing and product-lookup operations reached through a WCF
 * POSServiceClient. Each method asks a new Authentication object for a client built from the
 * configured endpoint, makes one service call passing the stored stringInfo, closes the client,
 * and returns the result with its status and three-slot output array. Two methods first check
 * whether the last element of stringInfo is "Y" and, if so, hand the call to clsPOSPicking_Offline
 * instead. Failures abort any client, fill the output array, log, set a failure status and return
 * null, and a finally block closes any client not yet closed.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Data;
namespace Evtaren.G8CLS.Proxy.POS
{
    /// <summary>
    /// All methods share one client field. An instance should not serve overlapping calls from
    /// several threads, because each call overwrites objPOSServiceClient and its finally block acts
    /// on whatever client that field then holds.
    /// </summary>
    public class clsPOSPicking :ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Null until the first remote call. After that it keeps the last client created, which a
        /// completed call leaves closed.
        /// </summary>
        GSPOSService.POSServiceClient objPOSServiceClient;
        string[] stringInfo;
        public clsPOSPicking(string[] stringServiceInfo)
        {
            try
            {
                // Keeps a reference to the caller's array, not a copy, so later edits the caller
                // makes to its elements reach every call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception e)
            {
                WriteLog(stringInfo, e);
            }
        }
        
        ~clsPOSPicking()
        {
            objPOSServiceClient = null;
        }

        /// <summary>
        /// Recreated on each call and used only to obtain the client.
        /// </summary>
        Evtaren.ServiceSecurity.Authentication objAuthentication=null;
        /// <summary>
        /// Allow to generate POS Picking Doc Seq Based on POS ID.
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string GetPOSPickingSequence(out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // GetServiceAuthentication returns null when the endpoint cannot be built. The
                // next line then throws NullReferenceException, which the catch reports as a
                // failure, skipping Abort because the client is null.
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The client's signature puts the out parameters first and stringInfo last, the
                // reverse of this method's order.
                stringResult = objPOSServiceClient.GetPOSPickingSequence(out stringStatus, out stringOutputResult,stringInfo);
                // Closing inside the try means a failure to close is caught and answered with
                // Abort.
                objPOSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                // Abort rather than Close, because Close on a faulted WCF channel throws. After
                // Abort the state is Closed, so the finally check does nothing more.
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                stringStatus = "FAILED ";
                WriteLog(stringInfo, ex);
                return null;
            }
            finally
            {
                // Guards against a second Close: the success path has already closed the client
                // and the failure path has aborted it, and both leave the state Closed.
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                stringResult = null;
            }
        }

        /// <summary>
        /// Same flow as GetPOSPickingSequence but reaches the client's GetPOSPickingSequence1
        /// operation. The catch differs only in logging before setting the status.
        /// </summary>
        public string GetPOSPickingSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objPOSServiceClient.GetPOSPickingSequence1(out stringStatus, out stringOutputResult, stringInfo);
                objPOSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                stringResult = null;
            }
        }

        /// <summary>
        /// Allow to Send POS Orderss to picking
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string POSOrdersSendToPickingR1V1(string stringID,string stringDate, string stringType, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The last element of stringInfo selects offline mode: exactly "Y" routes to
                // clsPOSPicking_Offline, and anything else, including "y", goes to the remote
                // service. An empty array throws IndexOutOfRangeException here, which the catch
                // reports as a failure.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    // The offline object gets the same stringInfo, and no service client is
                    // created. objPOSServiceClient keeps whatever client an earlier call left, and
                    // the finally block then checks that client, which a completed call has
                    // already closed.
                    clsPOSPicking_Offline objPosPickingOffline = new clsPOSPicking_Offline(stringInfo);
                    // stringBatchNo is passed by ref on both branches, so the caller's batch
                    // number can come back changed.
                    stringResult = objPosPickingOffline.POSOrdersSendToPickingR1V1(stringID, stringDate, stringType, ref stringBatchNo, out stringStatus, out stringOutputResult);
                }
                else
                {
                    objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    stringResult = objPOSServiceClient.POSOrderSendToPickingR1V1(stringID, stringDate, stringType, ref stringBatchNo, out stringStatus, out stringOutputResult,stringInfo);
                    objPOSServiceClient.Close();
                }
                return stringResult;
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                GetOutputResult(stringInfo, e, out stringOutputResult);
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                stringResult = null;
            }
        }

        /// <summary>
        /// Allow to confirm the pickings from the POS
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public DataSet ConfirmPOSPickingsR1V1(string stringID, string stringConfirmDate, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objResult = new DataSet();
            string stringTempID=string.Empty;
            // Seeded with SUCCESS, but both paths overwrite it: the service call sets it through
            // its out parameter, and the catch sets the failure text.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The client takes status and output first, then ID, confirm date and stringInfo.
                objResult = objPOSServiceClient.ConfirmPOSPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
                objPOSServiceClient.Close();
                return objResult;
            }
            catch (Exception ex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                // Nulling objResult here does not affect the DataSet already handed back by the
                // return statement.
                objResult = null;
            }
            
        }

        /// <summary>
        /// Allow to Retrieve POS products unit price base on product,quantity & pricebook
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string GetPOSUnitPricesR1V1(string stringPriceBookID,string stringProduct,string stringQty, out double doubleUnitPrice,out string stringMessage,out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // These defaults make the price and message out parameters definitely assigned even
            // when the catch returns, since the catch does not set them itself.
            doubleUnitPrice = 0;
            stringMessage = string.Empty;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Quantity is sent as text, so parsing it is left to the service.
                stringResult = objPOSServiceClient.GetPOSUnitPriceR1V1(out doubleUnitPrice,out stringMessage,out stringStatus, out stringOutputResult, stringPriceBookID, stringProduct, stringQty, stringInfo);
                objPOSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                stringResult = null;
            }
        }

        /// <summary>
        /// Allow to Retrieve POS products list from barcode/price book
        /// </summary>
        /// <param name="stringPriceBookID">(Optional) Price Book ID</param>
        /// <param name="stringProduct">Product</param>
        /// <param name="stringBarcode">(Optional) Barcode</param>
        /// <param name="stringQty">Quantity</param>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public DataSet ProductFromBarcodeListR1V1(string stringPriceBookID, string stringProduct, string stringBarcode, string stringQty,string stringWarehouse,string stringType , out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objResult= new DataSet();
            string stringResult=string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Same offline switch as POSOrdersSendToPickingR1V1: a final stringInfo element of
                // exactly "Y" keeps the lookup in clsPOSPicking_Offline.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsPOSPicking_Offline objPosPickingOffline = new clsPOSPicking_Offline(stringInfo);
                    objResult = objPosPickingOffline.ProductFromBarcodeListR1V1(stringPriceBookID, stringProduct, stringBarcode, stringQty, stringWarehouse, stringType, out stringStatus, out stringOutputResult);
                }
                else
                {
                    objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // All six filter values pass through unchanged on either branch; in the remote
                    // signature the out parameters come first.
                    objResult = objPOSServiceClient.ProductFrmBarcodeListR1V1(out stringStatus, out stringOutputResult, stringPriceBookID, stringProduct, stringBarcode, stringQty,stringWarehouse,stringType, stringInfo);
                    objPOSServiceClient.Close();
                }
                return objResult;
            }
            catch (Exception ex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // This catch fills the output array itself instead of calling GetOutputResult.
                // Slot 0 gets the exception type's full name, slot 1 its message, and slot 2 the
                // full ToString text including the stack trace, e.g. "System.TimeoutException",
                // its message, then the complete dump.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                objResult = null;
            }
        }

        /// <summary>
        ///  Allow to Retrieve POS products unit & discount price
        /// </summary>
        /// <param name="stringProduct">Product</param>
        /// <param name="stringPriceBookID">Price Book ID</param>
        /// <param name="doubleUnitPrice">Unit Price</param>
        /// <param name="doubleDiscAmt">Discount Amount</param>
        /// <param name="doubleRetailCost">Total Amount</param>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string GetProductsUnitPriceR1V1(string stringProduct,string stringPriceBookID, out double doubleUnitPrice, out double doubleDiscAmt,out double doubleRetailCost, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // All three amounts start at 0 so they are assigned even when the catch returns, since
            // the catch does not set them.
            doubleUnitPrice = 0;
            doubleDiscAmt = 0;
            doubleRetailCost = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objPOSServiceClient.GetProductUnitPriceR1V1(out doubleUnitPrice, out doubleDiscAmt,out doubleRetailCost,out stringStatus, out stringOutputResult, stringProduct, stringPriceBookID, stringInfo);
                objPOSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                stringResult = null;
            }
        }

        /// <summary>
        /// Allow to Retrieve POS products list from batch & product
        /// </summary>
        /// <param name="intTotal">Record count</param>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public DataSet BatchProductDetailListsR1V1(string stringFromProduct, string stringToProduct,
                            string stringBrandID, string stringproductType,
                            string stringCategory1, string stringCategory2,
                            string stringCategory5, string stringCategory6,
                            string stringCategory11, string stringBarcode,
                            string stringSupplier, string stringRef1, string stringRef2,
                            string stringColorID, string stringInternalBarcode,                       
                            string stringExpression, string stringOrderBy,
                            int intRecordFrom, int intRecordTo,
                            out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objResult = new DataSet();
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            intTotal = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The record bounds are forwarded unchecked, so range checks rest with the
                    // service. intTotal is preset to 0 above so it is assigned even on the failure
                    // path.
                    objResult = objPOSServiceClient.BatchProductDetailListR1V1(out intTotal, out stringStatus, out stringOutputResult, stringFromProduct, stringToProduct, stringBrandID, stringproductType, stringCategory1, stringCategory2, stringCategory5, stringCategory6, stringCategory11, stringBarcode, stringSupplier, stringRef1, stringRef2, stringColorID, stringInternalBarcode, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objPOSServiceClient.Close();
                return objResult;
            }
            catch (Exception ex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                objResult = null;
            }
        }

        /// <summary>
        /// Allow to Generate Picking location based on pickig id.
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string GeneratePickingLocations1(string stringBatchID, string stringStoreID, string stringPILID, string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The four IDs follow the out parameters in the same order as this method's
                // arguments.
                stringResult = objPOSServiceClient.GeneratePickLocations1R1V1(out stringStatus, out stringOutputResult, stringBatchID, stringStoreID, stringPILID, stringID, stringInfo);
                objPOSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                stringResult = null;
            }

        }

        /// <summary>
        ///Allow to Generate Invoice base on POS Picking list
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <returns>Success/Fail</returns>
        public string GenerateInvoiceFromPickingsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // No offline branch exists here, so invoice generation always goes to the remote
                // service.
                stringResult = objPOSServiceClient.GenerateInvoiceFromPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objPOSServiceClient.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objPOSServiceClient.Close();
                stringResult = null;
            }
        }

    }
}
