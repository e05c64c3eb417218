/*
 * Wraps the collaboration service's customer operations for client forms. It saves a changed
 * customer DataSet, lists a page of customers, loads the last record for an ID, looks up a
 * customer ID by name and type, and saves customer item-service rows. Every method follows the
 * same path: build an authenticated client from the info array stored by the constructor, make one
 * call, close the client, and return the service's value, status and three-slot result array. On
 * failure the client is aborted, the exception is logged with the inherited WriteLog, status is
 * set to a FAILED string and the method returns null. The first three methods map the exception
 * through GetOutputResult; the last two copy raw exception details instead.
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
    /// <Para>Class Name   :clsCustomer </Para>
    /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
    /// </summary>

    public class clsCustomer : ExceptionManager
    {
        /// <summary>
        /// Overwritten on every call and read again in catch and finally, so two overlapping calls
        /// on one instance would act on each other's client.
        /// </summary>
        CollaborationServiceClient objCollaborationServiceClient =null;
        Authentication objAuthentication;
        /// <summary>
        /// Set once by the constructor and passed unchanged to authentication, to each service call
        /// and to WriteLog, which reads its slots 2 to 4.
        /// </summary>
        string[] stringInfo;
        #region "Constructor"
        /// <summary>
        /// Stores the caller's array by reference, so later changes the caller makes to it show up
        /// in every call.
        /// </summary>
        public clsCustomer(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                base.WriteLog(stringInfo,ex);
            }
        }

        /// <summary>
        /// Only drops the reference to the last client; it does not close or abort it.
        /// </summary>
        ~clsCustomer()
        {
            objCollaborationServiceClient = null;
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// <Para>Object Name  :DataManipulate</Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// <Para>Purpose:Insert,Update,Delete the Customer Details</Para>
        /// </summary>
        public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            
            // The empty-string start is never returned: success returns the service value and
            // failure returns null.
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service fills status and the result array through out parameters, replacing
                // the array allocated above.
                stringReturn = objCollaborationServiceClient.DataManipulationCustomerR1V1(out stringStatus, out stringOutputResult, objDataset,stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                // Replaces the result array with the mapped type name, severity and user message,
                // for example WARNING and the disconnect text for an EndpointNotFoundException.
                base.GetOutputResult(stringInfo,ex, out stringOutputResult);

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
        /// <Para>Purpose:Get Entire Records From Servers</Para>
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
          
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // intRecordFrom and intRecordTo bound the page and intRecordCount receives the
                // service's count; the expression and ordering strings go to the service
                // unchanged.
                objDataSet = objCollaborationServiceClient.ListCustomerR1V1(out intRecordCount,out stringStatus, out stringOutputResult,stringExpression,stringOrderBy,intRecordFrom,intRecordTo,stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo,ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                
                // Nulling the local does not affect the caller; the DataSet reference was already
                // taken by the return.
                objDataSet = null;
            }
        }

        /// <summary>
        /// <Para>Object Name  :LastRecord</Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// <Para>Purpose:Get Last Record From The Server</Para>
        /// </summary>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
          
            
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSet = objCollaborationServiceClient.GetCustomerLastRecordR1V1(out stringStatus, out stringOutputResult,stringID,stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo,ex, out stringOutputResult);
                // Failure returns null rather than an empty DataSet, so callers must check for
                // null before reading tables.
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


        public string GetCustomersIDR1V1(string stringCustomerName, string stringCustomerType, out string stringCustomerID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            // Set here so the out parameter holds an empty string, not null, when the service call
            // fails.
            stringCustomerID = string.Empty;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service result comes back both as the return value and through
                // stringCustomerID; the wrapper passes both on unchanged.
                stringReturn = objCollaborationServiceClient.GetCustomerIDR1V1(out stringCustomerID, out stringStatus, out stringOutputResult, stringCustomerName, stringCustomerType, stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                // Status here is "FAILED " with a trailing space, unlike the "FAILED" set by the
                // first three methods, so an exact comparison must allow for it.
                stringStatus = "FAILED ";

                // Unlike GetOutputResult, these slots get the raw type name, the exception message
                // and the full ToString text, so no WARNING or ERROR severity is set.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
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
        /// <para>Purpose : To Manipulate The Customer Item Services .</para>
        /// </summary>
        public string CustomerItemServicesManipulationR1V1(DataTable objDataTable, string stringCustomer, string stringProduct,  out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends the table rows together with the customer and product keys in one call;
                // the wrapper does not inspect the rows.
                stringReturn = objCollaborationServiceClient.CustomerItemServiceManipulationR1V1(out stringStatus, out stringOutputResult, objDataTable, stringCustomer, stringProduct, stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED ";

                // Same raw mapping as in GetCustomersIDR1V1, with the status "FAILED " again
                // carrying a trailing space.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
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
        #endregion
    }
}
