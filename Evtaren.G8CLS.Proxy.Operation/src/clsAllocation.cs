#region Using Directives
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;
#endregion

namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// <para>
    /// This class is used to Generate Allocations and list Allocation Tracking Service Proxy data.
    /// </para>
    /// </summary>
    public class clsAllocation : ExceptionManager
    {
        Authentication objAuthentication;
        OperationServiceClient objOperationServiceClient;
        string[] stringInfo;

        /// <summary>
        /// This constructor sets Service Url, UserName, Password, Pagename and CompanyCode.
        /// </summary>
        /// <param name="stringServiceInfo">Service Url, User Name, Password, Page Name and Company Code in the array index wise.</param>
        public clsAllocation(string[] stringServiceInfo)
        {
            // Only stores the array, in the order Service Url, User Name, Password, Page Name,
            // Company Code. No connection is opened until a method is called.
            try
            {
                stringInfo = stringServiceInfo;
            }

            catch (Exception e)
            {
                WriteLog(stringInfo,e);
            }
        }

        // destructor to clear memory
		~clsAllocation()
		{
            // Only drops the reference. Each client is closed or aborted inside the method that
            // created it.
            objOperationServiceClient = null;
		}
        /// <summary>
        /// <para> This method is used to Generate the Inventory Allocations.</para>
        /// </summary>
        /// <param name="stringStatus">To get the execution status</param>
        /// <param name="stringOutputResult">To get the output result</param>
        /// <returns>The service result, null on failures</returns>
        public string GenerateAllocationsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string returnvalue = string.Empty;
            // Holds three slots because the catch block writes the exception type, message and
            // full text into indexes 0, 1 and 2. If the service call throws, its out argument is
            // never assigned, so this array is the one that gets filled.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                // A new authenticated client is created for every call, using the connection
                // details in stringInfo. The field is overwritten each time, so each method closes
                // the client it opened.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Close is called only after a normal return. The service fills stringStatus and
                // stringOutputResult itself, replacing the three-slot array.
                returnvalue = objOperationServiceClient.GenerateAllocationR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objOperationServiceClient.Close();
                return returnvalue;
            }

            catch (Exception Ex)
            {
                // Abort is used here rather than Close, because Close on a faulted channel can
                // throw again. After Abort the state is Closed, so the finally block does not
                // close it again.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo,Ex);
                // The status must be set here because the throwing call never assigned this out
                // parameter.
                stringStatus = "FAILED";

                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }

            finally
            {
                // This runs on success too. There the earlier Close has already left the state
                // Closed, so this check only closes a client that neither path closed.
                if (objOperationServiceClient != null)
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objOperationServiceClient.Close();
                // Clearing the local here does not change the value already chosen by the return
                // statement.
                returnvalue = null;
            }
        }

        /// <summary>
        /// <para> This method is used to list the Inventory Allocation Tracking data.</para>
        /// </summary>
        /// <param name="stringExpression">Denotes the string which contains the filter criteria</param>
        /// <param name="intRecordFrom">Denotes the record from</param>
        /// <param name="intRecordTo">Denotes the record to</param>
        /// <param name="intRecordCount">To set the output count</param>
        /// <param name="stringStatus">To get the execution status</param>
        /// <param name="stringOutputResult">To get the output result</param>
        /// <returns>The fetched data, null on failures</returns>
        public DataSet ListAllocationTrackingsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet returnValue = null;
            // Reports a count of zero to the caller when the service call fails before it can set
            // the count.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The filter expression and the inclusive-looking range intRecordFrom..intRecordTo
                // are passed through unchanged. Paging and filtering are done by the service.
                returnValue = objOperationServiceClient.ListAllocationTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objOperationServiceClient.Close();
                return returnValue;
            }

            catch (System.InvalidOperationException Ex)
            {
                // Abort leaves the client Closed, so the finally block skips its own Close.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo,Ex);
                stringStatus = "FAILED";

                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (Exception Ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo,Ex);
                stringStatus = "FAILED";

                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }

            finally
            {
                if (objOperationServiceClient != null)
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objOperationServiceClient.Close();
                returnValue = null;
            }
        }

        /// <summary>
        /// <para> This method is used to list the Allocation Sales Order Job data.</para>
        /// </summary>
        /// <param name="stringExpression">Denotes the string which contains the filter criteria</param>
        /// <param name="intRecordFrom">Denotes the record from</param>
        /// <param name="intRecordTo">Denotes the record to</param>
        /// <param name="intRecordCount">To set the output count</param>
        /// <param name="stringStatus">To get the execution status</param>
        /// <param name="stringOutputResult">To get the output result</param>
        /// <returns>The fetched data, null on failures</returns>
        public DataSet ListAllocationSalesOrderJobsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet returnValue = null;
            // Zero is the count the caller sees whenever the service call throws.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same paging contract as the tracking list: the expression and record range are
                // forwarded as given, and the service sets the count, status and output.
                returnValue = objOperationServiceClient.ListAllocationSalesOrderJobR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objOperationServiceClient.Close();
                return returnValue;
            }

            catch (System.InvalidOperationException Ex)
            {
                // Abort is used rather than Close so the finally block sees a Closed client and
                // does nothing more.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo,Ex);
                stringStatus = "FAILED";

                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (Exception Ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo,Ex);
                stringStatus = "FAILED";

                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }

            finally
            {
                // On success the client is already Closed here, so this Close runs only if neither
                // the try nor the catch closed it.
                if (objOperationServiceClient != null)
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objOperationServiceClient.Close();
                returnValue = null;
            }
        }


        /// <summary>
        /// <para> This method is used for Auto Unallocation.</para>
        /// </summary>
        /// <param name="stringStatus">To get the execution status</param>
        /// <param name="stringOutputResult">To get the output result</param>
        /// <returns>The service result, null on failures</returns>
        public string AutoUnAllocationR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string returnvalue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // This call takes no arguments other than the connection details. The service
                // alone decides what gets unallocated.
                returnvalue = objOperationServiceClient.AutoUnAllocateR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objOperationServiceClient.Close();
                return returnvalue;
            }

            catch (Exception Ex)
            {
                // Abort leaves the state Closed, so the finally block will not call Close on a
                // faulted channel.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // The out status is assigned here because the failed call never set it. Callers
                // test for "FAILED" together with a null return.
                stringStatus = "FAILED";

                // Index 0 is the exception type name, 1 is the message and 2 is the full text
                // including the stack trace.
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }

            finally
            {
                // After either a Close or an Abort the state is Closed, so this Close applies only
                // to a client that is still open.
                if (objOperationServiceClient != null)
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objOperationServiceClient.Close();
                returnvalue = null;
            }
        }

    }
}
