/*
 * Wraps six list operations of the generated tracking service client, so callers pass only filter,
 * sort and paging values and get back a DataSet plus a record count, a status and a result array.
 * The service-info array given to the constructor is kept and sent with every request, both to
 * obtain a client from Authentication and as the operation's own info argument. Each method runs
 * the same sequence: get a fresh client, make one call, close the client, and return the DataSet.
 * On any exception it aborts the client if one was obtained, logs, and returns null with status
 * "FAILED" and the exception details in a three-slot result array. The client is held in a field
 * that each call overwrites.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Tracking.GSTrackingService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Tracking
{
    public class clsProductTracking : ExceptionUtility.ExceptionManager
    {
        #region Declaration of Private Variables
            /// <summary>
            /// Holds the client from the most recent call only. Each public method replaces it, and
            /// the catch and finally blocks act on whatever it holds at that moment.
            /// </summary>
            Evtaren.G8CLS.Proxy.Tracking.GSTrackingService.TrackingServiceClient objTrackingServiceClient;
            Authentication objAuthentication;
            /// <summary>
            /// Caller-supplied service info, stored by reference in the constructor. It is passed
            /// unchanged to GetServiceAuthentication, to each service operation and to WriteLog.
            /// </summary>
            string[] stringInfo;
        #endregion
    
        #region Constructor
    
            /// <summary>
            /// Only stores the array. No client is created and no connection is opened until a list
            /// method runs, and a null array is accepted here and only reaches the service later.
            /// </summary>
            public clsProductTracking(string[] stringServiceInfo)
            {
                try
                {
                    stringInfo =stringServiceInfo;
    
                }
                catch (Exception exp)
                {
                    WriteLog(stringInfo, exp);
    
                }
            }
    
            /// <summary>
            /// Runs only when the garbage collector finalizes the object. It drops the field
            /// reference without closing or aborting the client.
            /// </summary>
            ~clsProductTracking()
            {
                objTrackingServiceClient = null;
    
            }
        #endregion
    
        #region Public Method

            /// <summary>
            /// intRecordCount starts at 0 and stringOutputResult at a new three-element array. If
            /// the service call throws before writing its out values, the catch blocks still have
            /// slots 0 to 2 to fill and the count reads 0. The int paging bounds convert to the
            /// proxy's Nullable&lt;int&gt; parameters, so the service never receives null bounds
            /// from this wrapper.
            /// </summary>
            public System.Data.DataSet ListOnOrderTrackingsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
            {
                System.Data.DataSet objDataSet = null;
                intRecordCount = 0;
                stringOutputResult = new string[3];
                try
                {
                    // A new Authentication object and a new client are obtained on every call. The
                    // client is built from stringInfo, so the same info drives both the connection
                    // and the request.
                    objAuthentication = new Authentication();
                    objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
    
                    // The proxy takes its out parameters first and stringInfo before the filters,
                    // so the argument order differs from this method's own signature. On success,
                    // the service's count, status and result array replace the defaults set above.
                    objDataSet = objTrackingServiceClient.ListOnOrderTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                    
                    // Closing here, before the return, moves the client to Closed, so the state
                    // check in the finally block skips a second Close.
                    objTrackingServiceClient.Close();
    
                    return objDataSet;
                }
                catch (System.InvalidOperationException oe)
                {
                    // Abort is used rather than Close because a faulted channel may not close
                    // gracefully. After Abort the state is Closed, so the finally block does
                    // nothing more. The null check covers the case where no client was ever
                    // assigned to the field.
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, oe);
                    // Failure is reported only through the out values: status "FAILED", slot 0
                    // holds the exception's full type name, slot 1 its message, and slot 2 its
                    // full ToString text including the stack trace.
                    stringStatus = "FAILED";
                    stringOutputResult[0] = oe.GetType().FullName.ToString();
                    stringOutputResult[1] = oe.Message.ToString();
                    stringOutputResult[2] = oe.ToString();
                    return null;
                }
                catch (Exception exp)
                {
                    // Any other exception gets the same abort, log and three-slot report as the
                    // InvalidOperationException branch, so callers see one shape of failure.
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, exp);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = exp.GetType().FullName.ToString();
                    stringOutputResult[1] = exp.Message.ToString();
                    stringOutputResult[2] = exp.ToString();
                    return null;
                }
                finally
                {
                    // Runs after either return. It closes the client only when neither the Close
                    // in the try block nor an Abort in a catch block has already moved it to
                    // Closed.
                    if (objTrackingServiceClient != null && (objTrackingServiceClient.State != CommunicationState.Closed))
                    {
                        objTrackingServiceClient.Close();
                    }
                    objDataSet = null;
                }
            }
    
            /// <summary>
            /// Same sequence as ListOnOrderTrackingsR1V1, but calls the back-order list operation.
            /// The filter, sort and paging inputs pass through unchanged.
            /// </summary>
            public System.Data.DataSet ListBackOrderTrackingsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
            {
                System.Data.DataSet objDataSet = null;
                intRecordCount = 0;
                stringOutputResult = new string[3];
                try
                {
                    objAuthentication = new Authentication();
                    objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
    
                    // On success the status and result array come straight from the service; this
                    // method does not inspect them.
                    objDataSet = objTrackingServiceClient.ListBackOrderTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                    objTrackingServiceClient.Close();
    
                    return objDataSet;
                }
                catch (System.InvalidOperationException oe)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, oe);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = oe.GetType().FullName.ToString();
                    stringOutputResult[1] = oe.Message.ToString();
                    stringOutputResult[2] = oe.ToString();
                    return null;
                }
                catch (Exception exp)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, exp);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = exp.GetType().FullName.ToString();
                    stringOutputResult[1] = exp.Message.ToString();
                    stringOutputResult[2] = exp.ToString();
                    return null;
                }
                finally
                {
                    if (objTrackingServiceClient != null && (objTrackingServiceClient.State != CommunicationState.Closed))
                    {
                        objTrackingServiceClient.Close();
                    }
                    objDataSet = null;
                }
            }
    
            /// <summary>
            /// Same sequence, calling the allocation list operation with the same inputs and out
            /// values.
            /// </summary>
            public System.Data.DataSet ListAllocationTrackingsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
            {
                System.Data.DataSet objDataSet = null;
                intRecordCount = 0;
                stringOutputResult = new string[3];
                try
                {
                    objAuthentication = new Authentication();
                    objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
    
                    objDataSet = objTrackingServiceClient.ListAllocationTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                    objTrackingServiceClient.Close();
    
                    return objDataSet;
                }
                catch (System.InvalidOperationException oe)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, oe);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = oe.GetType().FullName.ToString();
                    stringOutputResult[1] = oe.Message.ToString();
                    stringOutputResult[2] = oe.ToString();
                    return null;
                }
                catch (Exception exp)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, exp);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = exp.GetType().FullName.ToString();
                    stringOutputResult[1] = exp.Message.ToString();
                    stringOutputResult[2] = exp.ToString();
                    return null;
                }
                finally
                {
                    if (objTrackingServiceClient != null && (objTrackingServiceClient.State != CommunicationState.Closed))
                    {
                        objTrackingServiceClient.Close();
                    }
                    objDataSet = null;
                }
            }
    
            /// <summary>
            /// Same sequence, calling the reserved list operation with the same inputs and out
            /// values.
            /// </summary>
            public System.Data.DataSet ListReservedTrackingsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
            {
                System.Data.DataSet objDataSet = null;
                intRecordCount = 0;
                stringOutputResult = new string[3];
                try
                {
                    objAuthentication = new Authentication();
                    objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
    
                    objDataSet = objTrackingServiceClient.ListReservedTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                    objTrackingServiceClient.Close();
    
                    return objDataSet;
                }
                catch (System.InvalidOperationException oe)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, oe);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = oe.GetType().FullName.ToString();
                    stringOutputResult[1] = oe.Message.ToString();
                    stringOutputResult[2] = oe.ToString();
                    return null;
                }
                catch (Exception exp)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, exp);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = exp.GetType().FullName.ToString();
                    stringOutputResult[1] = exp.Message.ToString();
                    stringOutputResult[2] = exp.ToString();
                    return null;
                }
                finally
                {
                    if (objTrackingServiceClient != null && (objTrackingServiceClient.State != CommunicationState.Closed))
                    {
                        objTrackingServiceClient.Close();
                    }
                    objDataSet = null;
                }
            }

			/// <summary>
			/// Same sequence, calling the V9 job order service operation. Unlike the proxy's V1
			/// form of that operation, it takes an order-by string.
			/// </summary>
			public System.Data.DataSet ListJobOrderserviceTrackingsR1V9(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
            {
                System.Data.DataSet objDataSet = null;
                intRecordCount = 0;
                stringOutputResult = new string[3];
                try
                {
                    objAuthentication = new Authentication();
                    objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
    
                    objDataSet = objTrackingServiceClient.ListJobOrderserviceTrackingR1V9(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                    objTrackingServiceClient.Close();
    
                    return objDataSet;
                }
                catch (System.InvalidOperationException oe)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, oe);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = oe.GetType().FullName.ToString();
                    stringOutputResult[1] = oe.Message.ToString();
                    stringOutputResult[2] = oe.ToString();
                    return null;
                }
                catch (Exception exp)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, exp);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = exp.GetType().FullName.ToString();
                    stringOutputResult[1] = exp.Message.ToString();
                    stringOutputResult[2] = exp.ToString();
                    return null;
                }
                finally
                {
                    if (objTrackingServiceClient != null && (objTrackingServiceClient.State != CommunicationState.Closed))
                    {
                        objTrackingServiceClient.Close();
                    }
                    objDataSet = null;
                }
            }
    
            /// <summary>
            /// Adds the job order number and service number, which the proxy places after
            /// stringInfo and before the expression. Everything else follows the shared sequence.
            /// </summary>
            public System.Data.DataSet ListJobOrderserviceCostTrackingsR1V9(string stringJoNo, string stringSeviceNO, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
            {
                System.Data.DataSet objDataSet = null;
                intRecordCount = 0;
                stringOutputResult = new string[3];
                try
                {
                    objAuthentication = new Authentication();
                    objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
    
                    // The two identifiers are passed on without any check here, so null or empty
                    // values reach the service as given.
                    objDataSet = objTrackingServiceClient.ListJobOrderserviceCostTrackingR1V9(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringJoNo, stringSeviceNO, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                    objTrackingServiceClient.Close();
    
                    return objDataSet;
                }
                catch (System.InvalidOperationException oe)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, oe);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = oe.GetType().FullName.ToString();
                    stringOutputResult[1] = oe.Message.ToString();
                    stringOutputResult[2] = oe.ToString();
                    return null;
                }
                catch (Exception exp)
                {
                    if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                    WriteLog(stringInfo, exp);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = exp.GetType().FullName.ToString();
                    stringOutputResult[1] = exp.Message.ToString();
                    stringOutputResult[2] = exp.ToString();
                    return null;
                }
                finally
                {
                    // As in the other methods, this Close runs only for a client still open after
                    // the try and catch blocks have finished.
                    if (objTrackingServiceClient != null && (objTrackingServiceClient.State != CommunicationState.Closed))
                    {
                        objTrackingServiceClient.Close();
                    }
                    objDataSet = null;
                }
            }

        #endregion
     }
}
