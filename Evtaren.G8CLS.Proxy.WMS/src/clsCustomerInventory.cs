/*
 * Forwards customer inventory queries to a WCF WMS service and returns the DataSet each query
 * yields, turning any failure into a status string and a three-element detail array. Every public
 * method follows the same sequence: it gets an authenticated WMSServiceClient from Authentication
 * using the service info stored by the constructor, makes one remote call, closes the client and
 * returns. On an exception the client is aborted, the error is logged through the inherited
 * WriteLog, the status becomes "FAILED" and null is returned. The client lives in an instance
 * field that each call overwrites, so calls on one instance must not overlap.
 */
using System;
using System.Data;
using System.ServiceModel;

using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Provides the methods of WMSService -> G8 Modules -> Inventory -> Customer Inventory
    /// </summary>
    public class clsCustomerInventory : ExceptionUtility.ExceptionManager
    {        
        /// <summary>
        /// Recreated at the start of every call; its only use here is to produce the service
        /// client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Holds the client of the most recent call and is not reset when a call ends. A call that
        /// fails before it gets a new client therefore still sees the previous one here, which that
        /// earlier call already closed or aborted.
        /// </summary>
        WMSServiceClient objWMSServiceClient = null;
        /// <summary>
        /// Service info array passed unchanged to authentication, to every remote call and to
        /// WriteLog. Only the reference is stored, so changes the caller later makes to the array
        /// are seen here.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="clsCustomerInventory"/> class.
        /// </summary>
        public clsCustomerInventory(string[] stringServiceInfo)
        {
            try
            {
                // Every later call depends on this value, since each one authenticates and logs
                // with it.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            } 
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="clsCustomerInventory"/> class.
        /// </summary>
        ~clsCustomerInventory()
        {
            // Only drops the reference; it neither closes nor aborts a client that might still be
            // open.
            objWMSServiceClient = null;
        }
 
        /// <summary>
        /// Lists the customer inventory.
        /// </summary>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>DataSet</returns>
        public DataSet InventoryList(string stringExpression, out string stringStatus, out string[] stringOutputResult)
        {
            // Kept in a local so it can be returned from inside the try; on any failure null is
            // returned instead.
            DataSet dts = null;
            // Fixed paging window: the request always uses bounds 0 and 20, and the total the
            // service writes into intRecordCount is never passed back. SearchList makes the same
            // remote call with bounds the caller chooses.
            int intRecordTo = 20, intRecordFrom = 0, intRecordCount = 0;
            
            // Allocated before the try so the catch blocks have three slots to fill when the
            // failure comes before the remote call, for example during authentication. A
            // successful call replaces it with the array the service returns.
            stringOutputResult = new string[3];
            try
            {
                // A new Authentication object and a new client are created for each call; nothing
                // is reused between calls.
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 // Argument order of this remote call: the out count, status and detail array come
                 // first, then the expression, the two paging bounds, and the service info last.
                 dts = objWMSServiceClient.ListCustomerInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                 stringExpression, intRecordFrom, intRecordTo, stringInfo);

                // Closing here on success leaves the client Closed, so the finally block skips its
                // own Close.
                objWMSServiceClient.Close();
                return dts;
            }
            catch (InvalidOperationException ex)
            {
                // Abort rather than Close, because Close on a faulted channel throws. Abort moves
                // the client to Closed, so the finally check does not close it again.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Failure contract shared by every method here: the status is "FAILED", slot 0
                // holds the exception's full type name, slot 1 its message, and slot 2 its full
                // text, including the stack trace.
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
           catch (Exception ex)
            {
                // Same handling as the InvalidOperationException branch above, applied to every
                // other exception type; the two blocks must be kept in step if the failure
                // contract changes.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Backstop for any path that reaches this point with the client still open. On the
                // normal path and on the abort path the state is already Closed, so nothing
                // happens.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                // The return value was already taken when the try or catch returned, so clearing
                // the local here does not change what the caller receives.
                dts = null;
            }
        }        

        /// <summary>
        /// Retrieves all the customer inventory
        /// </summary>
        /// <param name="stringCustomerID">The string customer ID.</param>
        /// <param name="stringWarehouse">The string warehouse.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>DataSet</returns>
        public DataSet InventoryList1(string stringCustomerID, string stringWarehouse, string stringExpression,out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dts = null;
            // Same fixed window as InventoryList: bounds 0 and 20, with the reported total
            // discarded.
            int intRecordTo = 20, intRecordFrom = 0, intRecordCount = 0;
            
            stringOutputResult = new string[3];
            try
            {
                // Authenticates afresh, just as every other method here does.
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Filters by customer and warehouse as well as by the expression. Here the service
                // info comes before the filters, unlike InventoryList, so arguments must follow
                // this remote method's own order.
                dts = objWMSServiceClient.ListCustomerInventories1R1V1(out intRecordCount, out stringStatus,
                   out stringOutputResult, stringInfo, stringCustomerID, stringWarehouse, stringExpression, intRecordFrom, intRecordTo);
                // Closing on success leaves the finally block nothing to do.
                objWMSServiceClient.Close();
                
                return dts;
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
                // Mirrors the handler above exactly, so both write the same three detail slots.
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

                dts = null;
            }
        }

        /// <summary>
        /// Retrieves all the customer inventory based on the product.
        /// </summary>
        /// <param name="stringCustomerID">The string customer ID.</param>
        /// <param name="stringProductID">The string product ID.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>DataSet</returns>
        public DataSet InventoryList(string stringCustomerID, string stringProductID, string stringExpression, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dts = null;
            // Fixed window again: bounds 0 and 20. A caller that needs other bounds or the total
            // uses SearchList2, which makes the same remote call.
            int intRecordTo = 20, intRecordFrom = 0, intRecordCount = 0;
            
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same remote method as SearchList2, with customer and product filters and the
                // service info passed last.
                dts = objWMSServiceClient.ListCustomerInventories2R1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                stringCustomerID, stringProductID, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                objWMSServiceClient.Close();

                return dts;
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
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                dts = null;
            }
        }      

        /// <summary>
        /// Search the customer inventory.
        /// </summary>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>DataSet</returns>
        public DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, 
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtResult = null;
            // An out parameter must be assigned on every path, and the catch blocks do not set
            // this one. A search that fails before the remote call returns therefore reports a
            // count of 0.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The same remote call InventoryList makes, but with the caller's bounds and with
                // the total passed back through intRecordCount.
                dtResult = objWMSServiceClient.ListCustomerInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
            stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // Close before return; the finally then finds the client Closed.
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
        /// Retrieves the custom inventory list.
        /// </summary>
        /// <param name="stringCustomerID">The string customer ID.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>DataSet</returns>
        public DataSet SearchList1(string stringCustomerID, string stringExpression,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dts = null;
            // As in SearchList, 0 is what the caller sees if the failure comes before the remote
            // call sets the count.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Uses the R2V1 variant of the customer-filtered list, not the R1V1 one that
                // InventoryList1 uses, and passes no warehouse. The service info again comes
                // first.
                dts = objWMSServiceClient.ListCustomerInventories1R2V1(out intRecordCount, out stringStatus, out stringOutputResult,
                stringInfo, stringCustomerID, stringExpression, intRecordFrom, intRecordTo);

                objWMSServiceClient.Close();

                return dts;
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
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                dts = null;
            }
        }

        /// <summary>
        /// Retrieves the custom inventory list according to the product.
        /// </summary>
        /// <param name="stringCustomerID">The string customer ID.</param>
        /// <param name="stringProductID">The string product ID.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>       
        /// <returns>DataSet</returns>
        public DataSet SearchList2(string stringCustomerID, string stringProductID, string stringExpression, 
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dts = null;
            // Same default as the other search methods, for failures before the remote call
            // returns.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same remote call as the customer-and-product InventoryList overload, but with
                // bounds the caller chooses and the total returned.
                dts = objWMSServiceClient.ListCustomerInventories2R1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                stringCustomerID, stringProductID, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                objWMSServiceClient.Close();
                return dts;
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
                stringOutputResult[1] = ex.Message.ToString(); stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                dts = null;
            }
        }

        /// <summary>
        /// Retrieves the custom inventory list.
        /// </summary>
        /// <param name="stringCustomerID">The string customer ID.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringOrderBy">The string order by.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param> 
        /// <returns>DataSet</returns>
        public DataSet SearchListR1V21(string stringCustomerID,string stringExpression, string stringOrderBy,
            int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dts = null;
            // Default count for failures that happen before the service answers.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The only search here that passes a sort clause: stringOrderBy goes to the
                // service between the expression and the paging bounds, and the service info comes
                // last.
                dts = objWMSServiceClient.ListCustomerInventories1R1V21(out intRecordCount, out stringStatus,
                    out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy,
                    intRecordFrom, intRecordTo, stringInfo);

                objWMSServiceClient.Close();
                return dts;
            }
            catch (InvalidOperationException ex)
            {
                // Aborting first means the finally block sees a Closed client and skips Close.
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

                dts = null;
            }
        }
    }
}
