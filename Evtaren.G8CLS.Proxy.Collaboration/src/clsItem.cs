/*
 * Wraps the collaboration service's item operations: saving a changed item DataSet, listing a page
 * of items by expression and ordering, and reading the last item or product record for an ID. Each
 * method builds an authenticated client from the info array stored by the constructor, makes one
 * service call and closes the client. It returns the service's value with its status and
 * three-slot result array. Any exception aborts the client, is logged through the inherited
 * WriteLog and mapped by GetOutputResult, sets status to FAILED, and makes the method return null.
 * The methods share the client field, which is replaced on each call.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    /// <summary>
    /// <Para>Class Name   : clsItem</Para>
    /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
    /// <Para>Purpose: To get items details</Para>
    /// </summary>
    public class clsItem : ExceptionManager
    {
        /// <summary>
        /// Replaced on every call and read again in catch and finally, so overlapping calls on one
        /// instance would act on each other's client.
        /// </summary>
        CollaborationServiceClient objCollaborationServiceClient=null;
        Authentication objAuthentication;
        string[] stringInfo;
        #region "Constructor"
        public clsItem(string[] stringServiceInfo)
        {
            try
            {
                // Stored by reference; slots 2 to 4 must exist because WriteLog reads them
                // whenever a call fails.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                base.WriteLog(stringInfo,ex);
            }
        }

        ~clsItem()
        {
            objCollaborationServiceClient = null;
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// <Para>Object Name  :DataManipulate</Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// <Para>Purpose:Insert,Update,Delete the items Details</Para>
        /// </summary>
        public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
          
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Insert, update and delete all travel as one DataSet; this wrapper passes it
                // unchanged and does not inspect its row states.
                stringReturn = objCollaborationServiceClient.DataManipulationItemsR1V1(out stringStatus, out stringOutputResult, objDataset,stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                // Rebuilds the result array from the exception: a CommunicationException gives its
                // type name, WARNING and the disconnect message, while a
                // ServiceActivationException gives ERROR and the activation message.
                base.GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                stringReturn = null;
            }
        }

        /// <summary>
        /// <Para>Object Name  :SearchList</Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
         
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            // Starts at zero so the count is defined even when the call fails.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // intRecordFrom and intRecordTo select the page on the service; intRecordCount
                // receives the count it reports.
                objDataSet = objCollaborationServiceClient.ListItemsR1V1(out intRecordCount,out stringStatus, out stringOutputResult,stringExpression,stringOrderBy,intRecordFrom,intRecordTo,stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                
                objDataSet = null;
            }
        }

        /// <summary>
        /// <Para>Object Name  : LastRecord </Para>
        /// <Para>Purpose      :To Get Last Record</Para>
        /// </summary>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
          
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSet = objCollaborationServiceClient.GetItemsLastRecordR1V1(out stringStatus, out stringOutputResult,stringID,stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                // Abort is used because a faulted channel throws on Close; Abort leaves the client
                // Closed, so finally skips its Close.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }

                objDataSet = null;
            }
        }
        /// <summary>
        /// <Para>Object Name  : ProductsLastRecordR2V1 </Para>
        /// <Para>Purpose      : To Get Last Record</Para>
        /// </summary>
        public DataSet ProductsLastRecordR2V1(string stringID, out string stringStatus, out string[] stringOutputResult) {

            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same shape as LastRecord but a different service operation, so the two return
                // whatever the service holds for an item and for a product.
                objDataSet = objCollaborationServiceClient.GetProductsLastRecordR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null rather than an empty DataSet on failure, so callers must check before
                // reading tables.
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }

                // Does not touch the returned reference, which was captured before finally ran.
                objDataSet = null;
            }
        }

       #endregion
    }
}
