#region NameSpace

using System;
using System.Data;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using ExceptionUtility;

#endregion

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    /// <summary>
    /// Each public method opens its own service client through Authentication, makes one remote
    /// call and closes the channel, so an instance holds no open connection between calls. Failures
    /// are logged through the inherited WriteLog and turned into a status and error array instead
    /// of being thrown to the caller.
    /// </summary>
    public class clsSupplierItem : ExceptionManager
    {
        #region Constructor

        /// <summary>
        /// Replaced on every call, so a single instance used from two threads at once can close or
        /// abort the other call's client.
        /// </summary>
        CollaborationServiceClient objCollaborationServiceClient;
        Authentication objAuthentication;
        /// <summary>
        /// Passed unchanged to Authentication, to every service call and to WriteLog; the class
        /// never reads or checks its contents.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// The array reference is stored as given, so later changes the caller makes to it are seen
        /// by every following call.
        /// </summary>
        public clsSupplierItem(string[] stringServiceInfo)
        {
            try
            {
                #region Result

                stringInfo = stringServiceInfo;

                #endregion
            }
            catch (Exception objException)
            {
                // stringInfo is logged here, and it may still be unset if the assignment itself is
                // what failed.
                WriteLog(stringInfo, objException);
            }
        }

        #endregion	

        #region Destructor

        /// <summary>
        /// This only drops the reference; the channel is always closed or aborted inside each
        /// method, not here.
        /// </summary>
        ~clsSupplierItem()
        {
            objCollaborationServiceClient = null;
        }

        #endregion

        #region DataManipulate

        /// <summary>
        /// Method to manipulate supplier product data based on the given information
        /// </summary>
        /// <param name="objDataset">DataSet Name</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>Error code returned by the service</returns>
        public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringErrorCode = string.Empty;
            // Sized to three slots so the catch block can fill type name, message and full text
            // even when the service call never assigned its own output array.
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();

                // The client is created inside the try, so a failure here goes to the catch while
                // objCollaborationServiceClient still holds the previous call's client, or null on
                // the first call.
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service fills the status and output array directly; on success the caller
                // sees exactly what the service returned, whatever its length.
                stringErrorCode = objCollaborationServiceClient.DataManipulationSupplierProductR1V1(out stringStatus,
                                                                                         out stringOutputResult,
                                                                                         objDataset, stringInfo);


                // Close the channel.
                objCollaborationServiceClient.Close();

                // Close runs here and again in finally only if the state is not Closed, so a
                // successful call closes the channel once.
                return stringErrorCode;

            }
            catch (Exception objException)
            {
                // Abort is used instead of Close because a faulted WCF channel throws on Close. It
                // is skipped if the client was never created on this instance.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The trailing space is part of the value, so callers comparing against "FAILED"
                // exactly will not match this status.
                stringStatus = "FAILED ";

                // Slot 0 holds the full exception type name, slot 1 the message and slot 2 the
                // complete text with stack trace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                // A null return marks a local failure, as opposed to an error code the service
                // sent back.
                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                // Clearing the local has no effect on the value already returned.
                stringErrorCode = null;
            }
        }

        #endregion

        #region DataManipulateR1V9

        /// <summary>
        /// DataManipulateR1V9 to manipulate supplier product data based on the given information
        /// </summary>
        /// <param name="objDataset">DataSet Name</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>Error code returned by the service</returns>
        public string DataManipulateR1V9(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as DataManipulate, but it calls the R1V9 service operation with the same
            // arguments.
            string stringErrorCode = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                stringErrorCode = objCollaborationServiceClient.DataManipulationSupplierProductR1V9(out stringStatus,
                                                                                         out stringOutputResult,
                                                                                         objDataset, stringInfo);


                // Close the channel.
                objCollaborationServiceClient.Close();

                return stringErrorCode;

            }
            catch (Exception objException)
            {
                // Aborts before logging so the faulted channel is released even if WriteLog itself
                // throws.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Trailing space kept, matching the other supplier failures; the warehouse class
                // uses "FAILED" without it.
                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                stringErrorCode = null;
            }
        }

        #endregion

        #region SearchList

        /// <summary>
        /// Method to Search List based on the given information  
        /// </summary>
        /// <param name="stringExpression">String Expression.</param>
        /// <param name="stringOrderby">String Order by.</param>
        /// <param name="intRecordFrom">Integer RecordFrom.</param>
        /// <param name="intRecordTo">Integer RecordTo.</param>
        /// <param name="intRecordCount">Integer out Record Count.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        public DataSet SearchList(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by the service result on success; the catch blocks return null, not this
            // empty DataSet.
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // Set before the try because it is an out parameter and the catch paths never assign
            // it, so callers see zero records on failure.
            intRecordCount = 0;

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The record range and the filter and sort strings are passed through unchecked;
                // how the range is bounded is up to the service.
                objDataset = objCollaborationServiceClient.ListSupplierProductR1V1(out intRecordCount, out stringStatus,
                                                        out stringOutputResult, stringExpression,
                                                        stringOrderby, intRecordFrom,
                                                        intRecordTo, stringInfo);

                // Close the channel.
                objCollaborationServiceClient.Close();

                return objDataset;

            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";

                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                // Nulling the local in finally does not affect the reference already returned.
                objDataset = null;
            }
        }

        #endregion

        #region LastRecord

        /// <summary>
        /// Method to get Last Record based on the given information
        /// </summary>
        /// <param name="stringBEI_ID">string BEI_ID.</param>
        /// <param name="stringBesup_ID">string Besup_ID.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        public DataSet LastRecord(string stringBEI_ID, string stringBesup_ID, out string stringStatus, out string[] stringOutputResult)
        {

            // There is no count or other extra out value here, so only the status and output array
            // are set on the failure path.
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The two ID strings go to the service unvalidated; null or empty values are
                // passed on as they are.
                objDataset = objCollaborationServiceClient.GetSupplierProductLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBesup_ID, stringInfo);

                // Close the channel.
                objCollaborationServiceClient.Close();

                return objDataset;

            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";

                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                objDataset = null;
            }
        }

        #endregion

        #region ListsProductR1V1

        /// <summary>
        /// Method to get ListsProductR1V1 based on the given information
        /// </summary>
        /// <param name="stringExpression">string Expression.</param>
        /// <param name="stringOrderby">string Orderby.</param>
        /// <param name="intRecordFrom">Integer RecordFrom.</param>
        /// <param name="intRecordTo">Integer RecordTo.</param>
        /// <param name="intRecordCount">Integer Out Record Count.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>DataSet based on the information</returns>
        public DataSet ListsProductR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as SearchList, but it calls ListItemsR1V1 instead of
            // ListSupplierProductR1V1.
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataset = objCollaborationServiceClient.ListItemsR1V1(out intRecordCount, out stringStatus,
                                                        out stringOutputResult, stringExpression,
                                                        stringOrderby, intRecordFrom,
                                                        intRecordTo, stringInfo);

                // Close the channel.
                objCollaborationServiceClient.Close();

                return objDataset;

            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";

                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                objDataset = null;
            }
        }

        #endregion

        #region GetSuppliersIDR1V1

        /// <summary>
        /// Method to get GetSuppliersIDR1V1 based on the given information
        /// </summary>
        /// <param name="stringSupplierName">string Supplier Name.</param>
        /// <param name="stringSupplierType">string Supplier Type.</param>
        /// <param name="stringSupplierID">string Out Supplier ID.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>Error code returned by the service</returns>
        public string GetSuppliersIDR1V1(string stringSupplierName, string stringSupplierType, out string stringSupplierID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringErrorCode = string.Empty;
            stringOutputResult = new string[3];
            // Starts empty so the caller gets an empty string, not null, when the call fails
            // before the service sets it.
            stringSupplierID = string.Empty;

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // On success the supplier ID comes from the service and may replace the empty
                // default with null.
                stringErrorCode = objCollaborationServiceClient.GetSupplierIDR1V1(out stringSupplierID, out stringStatus, out stringOutputResult, stringSupplierName, stringSupplierType, stringInfo);


                // Close the channel.
                objCollaborationServiceClient.Close();

                return stringErrorCode;

            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                stringErrorCode = null;
            }
        }

        #endregion

        #region UpdateNoOfCopiesR1V1

        /// <summary>
        /// Method to get UpdateNoOfCopiesR1V1 based on the given information
        /// </summary>
        /// <param name="objDataset">DataSet Object.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>Error code returned by the service</returns>
        public string UpdateNoOfCopiesR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringErrorCode = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The DataSet is sent as it is; this method does not check which rows or columns
                // it holds.
                stringErrorCode = objCollaborationServiceClient.UpdateNoOfCopyR1V1(out stringStatus,
                                                                         out stringOutputResult,
                                                                         objDataset, stringInfo);


                // Close the channel.
                objCollaborationServiceClient.Close();

                return stringErrorCode;

            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                stringErrorCode = null;
            }
        }

        #endregion

    }
}
