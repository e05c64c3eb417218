/*
 * Proxies location inventory lookups of the WMS service, each a paged query that returns a
 * DataSet, a total record count, a status and a three-slot output array. The two Retrieve methods
 * filter by location and warehouse, while the two SearchList methods search by expression only;
 * the V21 pair adds an order-by clause. Every method creates an authenticated client from the
 * stored service info array, calls one operation, closes it and returns the result. On an
 * exception it aborts the client, logs, sets status FAILED and returns null, filling the output
 * array either inline or through GetOutputResult.
 */
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;
namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// An instance keeps its service info array for its whole life and reuses the two client fields
    /// across calls.
    /// </summary>
    public class clsLocationInventory : ExceptionUtility.ExceptionManager
    {
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;

        /// <summary>
        /// Only stores the array; it is later handed to Authentication and to each service
        /// operation.
        /// </summary>
        public clsLocationInventory(string[] stringServiceInfo)
        {
            try
            {
                this.stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(this.stringInfo, ex);
            }
        }
        //To destroy the object.
        ~clsLocationInventory()
        {
            // Drops the reference without closing or aborting the client.
            objWMSServiceClient = null;
        }

        /// <summary>
        /// Location and warehouse narrow the product inventory list. The paging range comes from
        /// intRecordFrom and intRecordTo, and the service returns the total in intRecordCount.
        /// </summary>
        public DataSet RetrieveProductInventoryR1V9(string stringLocationID, string stringWarehouse, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsLocationInventory = null;

            intRecordCount = 0;
            // Three slots are allocated up front because the catch blocks below write indexes 0, 1
            // and 2 directly.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // This V9 operation takes stringInfo first, ahead of the location filters, unlike
                // the V21 version further down.
                dsLocationInventory = objWMSServiceClient.ListLocationInventories1R1V9(out intRecordCount, out stringStatus, out stringOutputResult, this.stringInfo, stringLocationID, stringWarehouse, stringExpression, intRecordFrom, intRecordTo);
                objWMSServiceClient.Close();
                return dsLocationInventory;
            }
            catch (InvalidOperationException ex)
            {
                // Abort releases a possibly faulted channel; Close would throw on one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                // Slot 0 gets the exception's full type name, slot 1 its message and slot 2 the
                // full ToString text including the stack trace. For example, a timeout gives
                // System.TimeoutException, its message and the complete dump.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // The general catch repeats the InvalidOperationException handling step for step.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // After Close or Abort the state is Closed, so this only acts on a client left in
                // another state.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The returned DataSet was already captured, so nulling the local does not affect
                // the caller.
                dsLocationInventory = null;
            }
        }

        /// <summary>
        /// For listing a Location inventories, this method will be used
        /// </summary>
        /// <param name="stringExpression">Expression for search (Optional)</param>
        /// <param name="intRecordFrom">From Record (Optional)</param>
        /// <param name="intRecordTo">To Record</param>
        /// <param name="intRecordCount">Number of record as an output parameter</param>
        /// <param name="stringStatus">Status as an output parameter</param>
        /// <param name="stringOutputResult">Error information as an output parameter</param>
        /// <returns>dsIES</returns>
        public DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsIES = null;

            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Nothing filters by location here; only the expression, the paging range and
                // stringInfo (last) go to ListLocationInventoriesR1V1.
                dsIES = objWMSServiceClient.ListLocationInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, this.stringInfo);
                objWMSServiceClient.Close();
                return dsIES;
            }
            catch (InvalidOperationException ex)
            {
                // Fills the output array inline, in the same three-slot layout as
                // RetrieveProductInventoryR1V9.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Same steps as the InvalidOperationException catch above.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This only closes a client that neither the success path nor Abort has already
                // closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                dsIES = null;
            }
        }

        /// <summary>
        /// Adds an order-by clause to the V9 retrieval and moves stringInfo to the last argument of
        /// the operation.
        /// </summary>
        public DataSet RetrieveProductInventoryR1V21(string stringLocationID, string stringWarehouse, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsLocationInventory = null;

            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The argument order follows ListLocationInventories1R1V21: out values, location,
                // warehouse, expression, order-by, paging range, then stringInfo.
                dsLocationInventory = objWMSServiceClient.ListLocationInventories1R1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringLocationID, stringWarehouse, stringExpression, stringOrderby, intRecordFrom, intRecordTo, this.stringInfo);
                objWMSServiceClient.Close();
                return dsLocationInventory;
            }
            catch (InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                // Unlike the other methods in this class, this one leaves the output array to the
                // inherited GetOutputResult instead of writing the slots itself.
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This guards against a client still open when the method leaves.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                dsLocationInventory = null;
            }
        }

        /// <summary>
        /// A location-wide search like SearchList, with an order-by clause passed to the V21
        /// operation.
        /// </summary>
        public DataSet SearchListR1V21(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsIES = null;

            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The paging range goes to the service unchanged; intRecordCount reports the total
                // from the service, not the size of the returned page.
                dsIES = objWMSServiceClient.ListLocationInventoriesR1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, this.stringInfo);
                objWMSServiceClient.Close();
                return dsIES;
            }
            catch (InvalidOperationException ex)
            {
                // The output slots are filled inline, as in SearchList.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This closes the client only if it is still open after the try or catch path.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                dsIES = null;
            }
        }
    }
}
