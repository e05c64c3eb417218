/*
 * Wraps operations of a WCF list-of-values service so each one can be called as a single method
 * that returns a DataSet, a record count or total, a status string and a three-slot output array.
 * Every method follows the same sequence: build a new Authentication, get a client from
 * GetServiceAuthentication using the shared stringInfo member, call one service operation, and
 * close the client. On any exception the client is aborted, the error is logged, the status
 * becomes "FAILED", the output array is filled by GetOutputResult, and null is returned. The
 * Authentication object and the client are held in class members that every method overwrites, so
 * calls on one instance must run one at a time.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using ExceptionUtility;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.ListOfValues 
{
	public partial class clsListOfValues : ExceptionManager 
	{
		/// <summary>
		/// Retrievs the PickingNos
		/// </summary>
		/// <param name="stringExpression">string stringExpression</param>
		/// <param name="stringOrderBy">string stringOrderBy</param>
		/// <param name="intRecordFrom">int intRecordFrom</param>
		/// <param name="intRecordTo">int intRecordTo</param>
		/// <param name="intRecordCount">int out intRecordCount</param>
		/// <param name="stringStatus">string out stringStatus</param>
		/// <param name="stringOutputResult">string[3] out stringOutputResult</param>
		/// <returns> Picking Nos </returns>
		public DataSet RetrievePickingNosListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			// The out array is assigned up front. On success it is replaced by the array the
			// service returns, and on failure by the one GetOutputResult produces.
			stringOutputResult = new string[3];
			// This empty DataSet is only a starting value. What the method returns is whatever the
			// service call hands back.
			DataSet retrievedReportList = new DataSet();
			// Zero is assigned before the try because both catch blocks return without touching
			// intRecordCount, and C# requires every out parameter to be assigned on every return
			// path.
			intRecordCount = 0;

			try
			{
				// A fresh Authentication is created on every call and stored in a shared member
				// rather than a local, so a second call on the same instance overwrites it.
				objAuthentication = new Authentication();
				// The client is also written to a shared member. It must stay assigned there
				// because both catch blocks and the finally block read it to decide whether to
				// abort or close.
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

				// All arguments are positional and most are strings. Here stringInfo sits straight
				// after the out parameters and before stringExpression, so a swapped pair of
				// strings would still compile but send the wrong values.
				retrievedReportList = objListOfValuesServiceClient.RetrievePickingNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
				
				// Closing on the success path leaves the client in the Closed state, which is what
				// the check in finally looks for before closing again.
				objListOfValuesServiceClient.Close();

				// The DataSet has already been received before Close, so returning it after the
				// channel is shut is fine.
				return retrievedReportList;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort is used rather than Close because closing a channel that has faulted
				// throws again. The null check covers a failure before any client was stored.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The log entry is written with stringInfo, the same value used for
                // authentication, so a failure is recorded against that context.
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED" is the only status text this wrapper sets itself. On success the caller
                // gets whatever status the service returned.
                stringStatus = "FAILED";
				// GetOutputResult fills the output array from the exception, replacing the
				// three-slot array allocated at the top.
				GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Failure is signalled by null rather than an empty DataSet, so callers must check
				// for null before reading tables.
				return null;
			}
			catch (Exception exception)
			{
				// Any other exception is handled exactly like InvalidOperationException: abort,
				// log, mark FAILED, build the output array, return null.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
				GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// Both a successful Close and an Abort leave the client Closed, so this check
				// stops a second Close after either of those paths.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// Clearing the local does not affect the caller. The return value was evaluated
				// before finally ran, so the caller still gets the DataSet or null.
				retrievedReportList = null;
			}
		}
		
		/// <summary>
		/// ReteriveBatchARInvNosR1V1
		/// </summary>
		/// <param name="stringInvoiceType">string stringInvoiceType</param>
		/// <param name="stringProcessStatus">string stringProcessStatus</param>
		/// <param name="objDateTimeFromDate">DateTime? objDateTimeFromDate</param>
		/// <param name="objDateTimeToDate">DateTime? objDateTimeToDate</param>
		/// <param name="stringFromID">string stringFromID</param>
		/// <param name="stringToID">string stringToID</param>
		/// <param name="stringCustomer">string stringCustomer</param>
		/// <param name="stringExpression">string stringExpression</param>
		/// <param name="stringOrderBy">string stringOrderBy</param>
		/// <param name="intRecordFrom">int intRecordFrom</param>
		/// <param name="intRecordTo">int intRecordTo</param>
		/// <param name="intRecordCount">out int intRecordCount</param>
		/// <param name="stringStatus">out string stringStatus</param>
		/// <param name="stringOutputResult">out string[] stringOutputResult</param>
		/// <returns>batch nos for ar invoice</returns>
		public DataSet ReteriveBatchARInvNosR1V1(string stringInvoiceType, string stringProcessStatus, DateTime? objDateTimeFromDate, DateTime? objDateTimeToDate, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			// Same three-slot output array, replaced by the service result or by GetOutputResult.
			stringOutputResult = new string[3];
			DataSet dataSetWOList = new DataSet();
			// The count starts at zero so the failure paths, which do not assign it, still satisfy
			// definite assignment.
			intRecordCount = 0;
			try
			{
				// Authentication and client are again stored in the shared members, replacing
				// whatever the previous call left there.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Order is invoice type, process status, from date, to date, from ID, to ID,
                // customer, expression, order by, then stringInfo, then the record range. Both
                // dates are nullable and passed through unchanged, so a null date goes to the
                // service as null.
                dataSetWOList = objListOfValuesServiceClient.ReteriveBatchARInvNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInvoiceType, stringProcessStatus, objDateTimeFromDate, objDateTimeToDate, stringFromID, stringToID, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                
				// A successful Close leaves the state Closed, so finally does not close a second
				// time.
				objListOfValuesServiceClient.Close();

				return dataSetWOList;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort avoids the second exception Close would raise on a faulted channel.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status is forced to "FAILED" because the service never returned one on this
                // path.
                stringStatus = "FAILED";				
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Returning null here is the only failure signal apart from the status and output
				// array.
				return null;
			}
			catch (Exception exception)
			{
				// Same recovery as the InvalidOperationException block above.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// Only a client that is still open is closed here. After Abort or a successful
				// Close the state is already Closed.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// Nulling the local leaves the value already returned to the caller unchanged.
				dataSetWOList = null;
			}
		}

		/// <summary>
		/// ReteriveHub_ProductR1V1
		/// </summary>
		/// <param name="stringCustomer">string stringCustomer</param>
		/// <param name="stringValue">string stringValue</param>
		/// <param name="intRecordFrom">int intRecordFrom</param>
		/// <param name="intRecordTo">int intRecordTo</param>
		/// <param name="intTotalRecord">out int intTotalRecord</param>
		/// <param name="stringStatus">out string stringStatus</param>
		/// <param name="stringOutputResult">out string[] stringOutputResult</param>
		/// <returns>Dataset</returns>
		public DataSet ReteriveHub_ProductR1V1(string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
		{
			// The output array is replaced on both paths, by the service on success and by
			// GetOutputResult on failure.
			stringOutputResult = new string[3];
			// This total is what the caller sees on failure, because the catch block does not set
			// it.
			intTotalRecord = 0;
			// The DataSet is declared without a value. It is only assigned by the service call and
			// never read on the failure path.
			DataSet dataSetProduct;
			try
			{
				// New Authentication per call, kept in the shared member.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Customer and value come first, then the record range, and stringInfo is passed
                // last for this operation.
                dataSetProduct = objListOfValuesServiceClient.ReteriveHubProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);

				// The channel is closed before the result is handed back.
				objListOfValuesServiceClient.Close();

				return dataSetProduct;
			}
			catch (Exception exception)
			{
				// This method has a single catch for all exceptions: abort the client if there is
				// one, then log and report failure.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // Callers can compare the status with "FAILED" to tell a wrapper-detected failure
                // apart from a status the service reported.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// After Abort or Close the client is in the Closed state, so no further Close
				// happens here.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// Clearing the local after the return value is fixed has no effect on what the
				// caller receives.
				dataSetProduct = null;
			}
		}

        /// <summary>
        ///ReteriveItemConfigurationsR1V1
        /// </summary>
        /// <param name="stringCustomer">Customer</param>
        /// <param name="stringProduct">Product</param>
        /// <param name="stringSupplier">Supplier</param>
        /// <param name="intRecordFrom">Record From</param>
        /// <param name="intRecordTo">Record To</param>
        /// <param name="intTotalRecord">Total records</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output</param>
        /// <returns>Dataset</returns>
        public DataSet ReteriveItemConfigurationsR1V1(string stringCustomer, string stringProduct, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The total is set to zero first so the single catch block can return without
            // assigning it.
            intTotalRecord = 0;
            // Three slots are allocated, then replaced by the service's array or by
            // GetOutputResult.
            stringOutputResult = new string[3];
            DataSet objDsItemConfigurations;
            try
            {
                // Each call creates a new Authentication and overwrites the shared member.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Order is customer, product, supplier, expression, order by, record from, record
                // to, then stringInfo last. Customer, product and supplier are adjacent strings,
                // so their order must match the service exactly.
                objDsItemConfigurations = objListOfValuesServiceClient.ReteriveItemConfigurationR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringProduct, stringSupplier, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Closing here moves the client to Closed so finally skips it.
                objListOfValuesServiceClient.Close();

                return objDsItemConfigurations;
            }
            catch (Exception ex)
            {
                // One catch handles every exception. Abort discards the channel without the throw
                // Close would raise if it had faulted.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The status is overwritten with "FAILED" because no service status exists on this
                // path.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null tells the caller that no configurations were retrieved.
                return null;
            }
            finally
            {
                // This guards a client that is still open. The normal success and failure paths
                // both leave it Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The returned reference has already been captured, so nulling the local does not
                // clear it.
                objDsItemConfigurations = null;
            }
        }  
        
        /// <summary>
        ///ReterivePickingItemList
        /// </summary>
        /// <param name="stringPickingID">PickingID</param>
        /// <param name="stringCustomer">Customer</param>
        /// <param name="stringWOID">WOID</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intTotalRecord">Total records</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output</param>
        /// <returns>objPickingList</returns>
        public DataSet ReterivePickingItemListsR1V1(string stringPickingID, string stringCustomer, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,  out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Zero is the total the caller keeps when the call fails, since the catch does not
            // assign it.
            intTotalRecord = 0;
            // The three-slot array is only a starting value for the out parameter.
            stringOutputResult = new string[3];
            DataSet objPickingList;
            try
            {
                // A fresh Authentication and client overwrite the shared members from any previous
                // call.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Order is picking ID, customer, WOID, expression, order by, record from, record
                // to, and stringInfo last. The first three are plain strings, so positional
                // mistakes would not be caught by the compiler.
                objPickingList = objListOfValuesServiceClient.ReterivePickingItemListR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringPickingID, stringCustomer, stringWOID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success sets the state that the finally check relies on.
                objListOfValuesServiceClient.Close();

                return objPickingList;
            }
            catch (Exception ex)
            {
                // A single catch covers all failures and aborts the client rather than closing it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // "FAILED" replaces whatever status the service might otherwise have supplied.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Callers get null, not an empty DataSet, when the list could not be read.
                return null;
            }
            finally
            {
                // A second Close only happens when the client is still open on leaving the method.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local does not change the DataSet already returned.
                objPickingList = null;
            }
        }

        /// <summary>
        /// ReterivePickLocR1V1
        /// </summary>
        /// <param name="stringInputValues">string[] stringInputValues</param>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">out string stringStatus</param>
        /// <param name="stringOutputResult">out string[] stringOutputResult</param>
        public DataSet ReterivePickLocR1V1(string[] stringInputValues,string stringExpression,string stringOrderBy,int intRecordFrom,int intRecordTo , 
            out int intRecordCount,out string stringStatus,out string[] stringOutputResult)
        {
            // The out array starts with three slots and is replaced on both paths.
            stringOutputResult = new string[3];
            DataSet resultDataSet = new DataSet();
            // The count is preset to zero for the failure paths, which return without assigning
            // it.
            intRecordCount = 0;

            try
            {
                // A new Authentication is created and stored in the shared member for this call.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The string array goes to the service as the first input, unchanged and without
                // checks, followed by stringInfo, then expression, order by and the record range.
                // Its expected length and element meaning are defined by the service, not here.
                resultDataSet = objListOfValuesServiceClient.ReterivePickLocationR1V1(out intRecordCount,out stringStatus,out stringOutputResult, 
                    stringInputValues, stringInfo, stringExpression,stringOrderBy,intRecordFrom,intRecordTo);

                // A successful Close leaves the client Closed, so finally does nothing more.
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort discards a possibly faulted channel without throwing.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status is set to "FAILED" so callers can detect this path without catching
                // exceptions.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null is returned instead of the DataSet.
                return null;
            }
            catch (Exception exception)
            {
                // Every other exception gets the same abort, log and null result.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client still open here is closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The value already returned is unaffected by clearing this local.
                resultDataSet = null;
            }
        }


		/// <summary>
		/// Rerive Transfer Products
		/// </summary>
		/// <param name="stringCustomer">string stringCustomer</param>
		/// <param name="stringWarehouse">string stringWarehouse</param>
		/// <param name="stringExpression">string stringExpression</param>
		/// <param name="stringOrderBy">string stringOrderBy</param>
		/// <param name="intRecordFrom">int intRecordFrom</param>
		/// <param name="intRecordTo">int intRecordTo</param>
		/// <param name="intRecordCount">out int intRecordCount</param>
		/// <param name="stringStatus">out string stringStatus</param>
		/// <param name="stringOutputResult">out string[3] stringOutputResult</param>
		/// <returns>dataset of transfer products</returns>
		public DataSet ReteriveTransferProductsR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			// Three-slot output array, replaced by the service or by GetOutputResult.
			stringOutputResult = new string[3];
			DataSet responseDataSet = new DataSet();
			// Zero remains the count when the call fails, because neither catch assigns it.
			intRecordCount = 0;

			try
			{
				// Authentication is rebuilt on each call and kept in the shared member.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Customer and warehouse come first, then stringInfo, then expression, order by
                // and the record range. In this operation stringInfo sits between the filters and
                // the expression.
                responseDataSet = objListOfValuesServiceClient.ReteriveTransferProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
				// Close runs before the return so the channel is shut on the success path.
				objListOfValuesServiceClient.Close();

				return responseDataSet;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort rather than Close, since Close on a faulted channel throws.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED" marks the failure for callers that only inspect the status.
                stringStatus = "FAILED";
				GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Null signals that no transfer products were retrieved.
				return null;
			}
			catch (Exception exception)
			{
				// Same handling as the InvalidOperationException case.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// Skips Close when a successful Close or an Abort has already left the client
				// Closed.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// Clearing the local leaves the returned DataSet unchanged.
				responseDataSet = null;
			}
		}

		/// <summary>
		/// Rerive Transfer Products1
		/// </summary>
		/// <param name="stringWarehouse">string stringWarehouse</param>
		/// <param name="stringExpression">string stringExpression</param>
		/// <param name="stringOrderBy">string stringOrderBy</param>
		/// <param name="intRecordFrom">int intRecordFrom</param>
		/// <param name="intRecordTo">int intRecordTo</param>
		/// <param name="intRecordCount">out int intRecordCount</param>
		/// <param name="stringStatus">out string stringStatus</param>
		/// <param name="stringOutputResult">out string[3] stringOutputResult</param>
		/// <returns>dataset of transfer products</returns>
		public DataSet ReteriveTransferProducts1R1V1(string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			// Output array preset to three slots, then replaced on both paths.
			stringOutputResult = new string[3];
			DataSet responseDataSet = new DataSet();
			// The count stays zero on failure because the catches do not assign it.
			intRecordCount = 0;

			try
			{
				// This variant takes no customer filter. The other steps match
				// ReteriveTransferProductsR1V1.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Warehouse, then stringInfo, then expression, order by and the record range are
                // passed to the operation with 1 in its name. Calling the operation without the 1
                // would need the extra customer argument.
                responseDataSet = objListOfValuesServiceClient.ReteriveTransferProduct1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
				
				// Closing here leaves the client Closed, so finally skips it.
				objListOfValuesServiceClient.Close();

				return responseDataSet;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort tears down the channel without the extra exception Close could raise.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status is fixed to "FAILED" on this path.
                stringStatus = "FAILED";
				GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Null is the failure result.
				return null;
			}
			catch (Exception exception)
			{
				// Other exceptions follow the same recovery.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// A second Close is attempted only for a client still open.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// Nulling the local does not change the returned value.
				responseDataSet = null;
			}
		}


		/// <summary>
		/// Retrive Conversion Locations
		/// </summary>
		/// <param name="stringInputValues">string[] stringInputValues</param>
		/// <param name="stringExpression">string stringExpression</param>
		/// <param name="stringOrderBy">string stringOrderBy</param>
		/// <param name="intRecordFrom">int intRecordFrom</param>
		/// <param name="intRecordTo">int intRecordTo</param>
		/// <param name="intTotal">out int intTotal</param>
		/// <param name="stringStatus">out string stringStatus</param>
		/// <param name="stringOutputResult">out string[] stringOutputResult</param>
		/// <returns>conversion locations</returns>
		public DataSet ReteriveConversionLocationsR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{
			// Output array preset and later replaced by the service or by GetOutputResult.
			stringOutputResult = new string[3];
			DataSet dataSet = new DataSet();
			// intTotal is preset to zero because the failure paths return without assigning it.
			intTotal = 0;
            
            try
			{
				// New Authentication per call, stored in the shared member.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The input array comes first, then expression, order by and the record range,
                // with stringInfo last. The array is passed through as given.
                dataSet = objListOfValuesServiceClient.ReteriveConversionLocationR1V1(out intTotal, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
				
				// Close on success sets the state the finally check tests.
				objListOfValuesServiceClient.Close();
				return dataSet;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort discards the client without the throw that Close on a faulted channel
				// would raise.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED" replaces any status, since the service gave none.
                stringStatus = "FAILED";
				GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Null is the failure result for the conversion location lookup.
				return null;
			}
			catch (Exception exception)
			{
				// Identical recovery for any other exception type.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// Only a client that was neither closed nor aborted is closed here.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// The caller still receives the DataSet evaluated before finally ran.
				dataSet = null;
			}
		}

		#region ReteriveGeneralLedgersR1V1
        /// <summary>
        /// For retrieving the general ledgers
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intTotal">int intTotal</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet ReteriveGeneralLedgersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
                             out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{
			// Three-slot output array, replaced on success or failure.
			stringOutputResult = new string[3];
			DataSet dataSet = new DataSet();
			// Zero total for the failure paths, which return without assigning it.
			intTotal = 0;

			try
			{
				// Each call rebuilds Authentication and the client in the shared members.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
				// Here stringInfo comes first among the inputs, before expression, order by and
				// the record range.
				dataSet = objListOfValuesServiceClient.ReteriveGeneralLedgerR1V1(out intTotal,out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

				// A successful Close lets finally skip its own Close.
				objListOfValuesServiceClient.Close();

				return dataSet;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort avoids the second exception Close could throw on a faulted channel.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status is set to "FAILED" so the caller can detect the failure.
                stringStatus = "FAILED";
				GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Null is returned in place of the ledger list.
				return null;
			}
			catch (Exception exception)
			{
				// Same handling as above for every other exception.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// Closes only a client that is still open when the method ends.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// Clearing the local has no effect on the value already returned.
				dataSet = null;
			}
		}
		#endregion

		#region ReteriveStockMovementDetailsR1V1
        /// <summary>
        /// To retrieve the details
        /// </summary>
        /// <param name="stringWarehouse">string stringWarehouse</param>
        /// <param name="stringCustomer">string stringCustomer</param>
        /// <param name="stringProduct">string stringProduct</param>
        /// <param name="objDateTimeStartDate">DateTime objDateTimeStartDate</param>
        /// <param name="objDateTimeEndDate">DateTime objDateTimeEndDate</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet ReteriveStockMovementDetailsR1V1(string stringWarehouse, string stringCustomer, string stringProduct,
                            DateTime objDateTimeStartDate, DateTime objDateTimeEndDate,string stringBrandID,string stringProductType, 
                            out string stringStatus, out string[] stringOutputResult)
		{
			// This operation returns no count, so only the status and output array need preset
			// values. The array is replaced on both paths.
			stringOutputResult = new string[3];
			DataSet dataSet = new DataSet();
			try
			{
				// New Authentication per call, kept in the shared member.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo first, then warehouse, customer, product, start date, end date, brand
                // and product type. Unlike most operations here there is no expression, order by
                // or record range, and both dates are non-nullable, so the caller must always
                // supply them.
                dataSet = objListOfValuesServiceClient.ReteriveStockMovementDetailR1V1(out stringStatus, out stringOutputResult, stringInfo, stringWarehouse, stringCustomer, stringProduct, objDateTimeStartDate, objDateTimeEndDate, stringBrandID, stringProductType);

				// Close on success leaves the client Closed for the finally check.
				objListOfValuesServiceClient.Close();

				return dataSet;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort is used because Close would throw again on a faulted channel.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED" stands in for the missing service status.
                stringStatus = "FAILED";
				GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Null means the movement details could not be retrieved.
				return null;
			}
			catch (Exception exception)
			{
				// Any other exception is handled the same way.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// Closes only if neither Close nor Abort has already run.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// The value already returned is unaffected.
				dataSet = null;
			}
		}
		#endregion

		#region ReteriveSubLedgerGLCodesR1V1
        /// <summary>
        /// For retrieving the GlCodes
        /// </summary>
        /// <param name="stringSLID">string stringSLID</param>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intTotal">int intTotal</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet ReteriveSubLedgerGLCodesR1V1(string stringSLID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
                             out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{
			// Output array preset, replaced by the service or by GetOutputResult.
			stringOutputResult = new string[3];
			DataSet dataSet = new DataSet();
			// Zero total for failure returns, which do not assign it.
			intTotal = 0;

			try
			{
				// Authentication and client are recreated and stored in the shared members.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Order is sub-ledger ID, expression, order by, stringInfo, record from, record
                // to. stringInfo sits between the strings and the integers here.
                dataSet = objListOfValuesServiceClient.ReteriveSubLedgerGLCodeR1V1(out intTotal, out stringStatus, out stringOutputResult, stringSLID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);

				// A successful Close means finally has nothing more to close.
				objListOfValuesServiceClient.Close();

				return dataSet;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort discards the faulted client without another exception.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status is set to "FAILED" for callers.
                stringStatus = "FAILED";
				GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Null is returned instead of the GL codes.
				return null;
			}
			catch (Exception exception)
			{
				// Same recovery for other exceptions.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// Closes a client that is still open, if any.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// Clearing the local does not affect the returned DataSet.
				dataSet = null;
			}
		}
		#endregion

		#region ReteriveTransferLocationsR1V1
        /// <summary>
        /// ReteriveTransferLocations
        /// </summary>
        /// <param name="stringInputValues">string[] stringInputValues</param>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intTotal">int intTotal</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetResult</returns>
        public DataSet ReteriveTransferLocationsR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
                             out int intTotal, out string stringStatus, out string[] stringOutputResult)
		{
			// Output array preset, replaced on both paths.
			stringOutputResult = new string[3];
			DataSet dataSet = new DataSet();
			// intTotal preset to zero so the failure paths can return without assigning it.
			intTotal = 0;

			try
			{
				// New Authentication stored in the shared member for this call.
				objAuthentication = new Authentication();
				objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The input array is passed unchanged, then expression, order by and the record
                // range, with stringInfo last.
                dataSet = objListOfValuesServiceClient.ReteriveTransferLocationR1V1(out intTotal, out stringStatus, out stringOutputResult,
                                                    stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
				// Close on success sets the Closed state checked in finally.
				objListOfValuesServiceClient.Close();

				return dataSet;
			}
			catch (InvalidOperationException invalidOperationException)
			{
				// Abort rather than Close on failure.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED" is set because no service status exists on this path.
                stringStatus = "FAILED";
				GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
				// Null signals that the transfer locations were not retrieved.
				return null;
			}
			catch (Exception exception)
			{
				// Other exceptions take the same path.
				if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
				return null;
			}
			finally
			{
				// Only a client still open is closed here.
				if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
				{
					objListOfValuesServiceClient.Close();
				}
				// Nulling the local leaves the returned reference intact.
				dataSet = null;
			}
		}
		#endregion

		#region RetrieveSystemReservationQtyListsR1V1
        /// <summary>
        /// For retrieveing the SystemReservationQtyLists
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="decimalQty">out decimal decimalQty</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet RetrieveSystemReservationQtyListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty,
                             out string stringStatus, out string[] stringOutputResult)
        {
            // Output array preset and replaced on both paths.
            stringOutputResult = new string[3];
            DataSet dataSet = new DataSet();
            // The count is preset to zero for the failure paths.
            intRecordCount = 0;
            // The extra decimal out value is also preset to zero, so a failed call reports zero
            // count and zero quantity.
            decimalQty = 0;

            try
            {
                // Authentication and client are rebuilt per call in the shared members.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The count comes before the quantity among the outs. The inputs are stringInfo,
                // expression, order by and the record range, in that order.
                dataSet = objListOfValuesServiceClient.RetrieveSystemReservationQtyListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                // Close on success lets finally skip a second Close.
                objListOfValuesServiceClient.Close();

                return dataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort discards the client without the throw Close could cause.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED" marks the failure.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null is returned. The count and quantity keep their zero presets, because the
                // catch assigns neither.
                return null;
            }
            catch (Exception exception)
            {
                // Same handling for all other exceptions.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a still-open client.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local has no effect on the caller's result.
                dataSet = null;
            }
        }
        #endregion

        #region RetrieveProductInventoryGrpByProjectListsR1V1
        /// <summary>
        /// For retrieveing the ProductInventoryGrpByProject
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="decimalQty">out decimal decimalQty</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet RetrieveProductInventoryGrpByProjectListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty,
                             out string stringStatus, out string[] stringOutputResult)
        {
            // Output array preset, replaced on both paths.
            stringOutputResult = new string[3];
            DataSet dataSet = new DataSet();
            // Count preset to zero for failure returns.
            intRecordCount = 0;
            // Quantity preset to zero. Together with the count this gives callers zeros when the
            // call fails.
            decimalQty = 0;

            try
            {
                // New Authentication and client overwrite the shared members.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same argument order as RetrieveSystemReservationQtyListsR1V1: count, quantity,
                // status and output as outs, then stringInfo, expression, order by and the record
                // range.
                dataSet = objListOfValuesServiceClient.RetrieveProductInventoryGrpByProjectListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                // Closing here leaves the client Closed for the finally check.
                objListOfValuesServiceClient.Close();

                return dataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort avoids a second throw from a faulted channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status is set to "FAILED".
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null result. The count and quantity stay at zero.
                return null;
            }
            catch (Exception exception)
            {
                // Other exceptions are handled identically.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client that is still open.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Nulling the local does not change the returned DataSet.
                dataSet = null;
            }
        }
        #endregion

        #region RetrieveBackOrderEnquiryListsR1V1
        /// <summary>
        /// For retrieveing the BackOrderEnquiryLists
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="decimalQty">out decimal decimalQty</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet RetrieveBackOrderEnquiryListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty,
                             out string stringStatus, out string[] stringOutputResult)
        {
            // Output array preset, replaced on both paths.
            stringOutputResult = new string[3];
            DataSet dataSet = new DataSet();
            // Zero count for the failure paths.
            intRecordCount = 0;
            // Zero quantity for the failure paths as well.
            decimalQty = 0;

            try
            {
                // Authentication and client are recreated in the shared members.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Outs are count, quantity, status and output. Inputs are stringInfo first, then
                // expression, order by and the record range.
                dataSet = objListOfValuesServiceClient.RetrieveBackOrderEnquiryListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                // A successful Close sets the state that finally checks.
                objListOfValuesServiceClient.Close();

                return dataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort instead of Close on failure.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status becomes "FAILED".
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null is returned, and the count and quantity remain zero.
                return null;
            }
            catch (Exception exception)
            {
                // Same recovery for other exceptions.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only if the client is still open.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The returned value is unaffected by this assignment.
                dataSet = null;
            }
        }
        #endregion

        #region RetrieveOnOrderEnquiryListsR1V1
        /// <summary>
        /// For retrieveing the OnOrderEnquiryLists
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="decimalQty">out decimal decimalQty</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet RetrieveOnOrderEnquiryListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty,
                             out string stringStatus, out string[] stringOutputResult)
        {
            // Output array preset, replaced on both paths.
            stringOutputResult = new string[3];
            DataSet dataSet = new DataSet();
            // Zero count is kept on failure.
            intRecordCount = 0;
            // Zero quantity is kept on failure.
            decimalQty = 0;

            try
            {
                // Each call creates a new Authentication and client in the shared members.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same out and input order as the back-order enquiry: count, quantity, status,
                // output, then stringInfo, expression, order by and the record range.
                dataSet = objListOfValuesServiceClient.RetrieveOnOrderEnquiryListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                // Close on success means no second Close in finally.
                objListOfValuesServiceClient.Close();

                return dataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort discards a faulted client without another exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED" status on this path.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null is returned, with the count and quantity still zero.
                return null;
            }
            catch (Exception exception)
            {
                // Identical handling for any other exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes a client left open, if any.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local does not affect the caller.
                dataSet = null;
            }
        }
        #endregion

        #region ReteriveSalesOrderEnquiryNosListsR1V1
        /// <summary>
        /// For retrieveing the SalesOrderEnquiryNosListsR1V1
        /// </summary>
        /// <param name="stringOrdID">string stringOrdID</param>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet ReteriveSalesOrderEnquiryNosListsR1V1(string stringOrdID,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount,
                             out string stringStatus, out string[] stringOutputResult)
        {
            // Output array preset, replaced on both paths.
            stringOutputResult = new string[3];
            DataSet dataSet = new DataSet();
            // Zero count for the failure paths, which do not assign it.
            intRecordCount = 0;

            try
            {
                // New Authentication and client stored in the shared members.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The order ID comes first, then stringInfo, then expression, order by and the
                // record range.
                dataSet = objListOfValuesServiceClient.ReteriveSalesOrderEnquiryNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrdID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                // A successful Close leaves the client Closed.
                objListOfValuesServiceClient.Close();

                return dataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort rather than Close for a possibly faulted channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status is set to "FAILED".
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null is the failure result.
                return null;
            }
            catch (Exception exception)
            {
                // Same recovery for other exceptions.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client that is still open.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The value already returned is unaffected.
                dataSet = null;
            }
        }
        #endregion

        #region ReteriveJobAllocationLists
        /// <summary>
        /// For retrieving ReteriveJobAllocationLists
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet ReteriveJobAllocationListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Zero count, because the failure paths return without assigning it.
            intRecordCount = 0;
            // Three-slot output array, replaced on both paths.
            stringOutputResult = new string[3]; 
            // Declared without a value. Only the service call assigns it, and the failure paths
            // never read it.
            DataSet dataSet; 
            try
            {
                // Authentication and client are rebuilt per call in the shared members.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Expression and order by come first, then stringInfo, then the record range.
                dataSet = objListOfValuesServiceClient.ReteriveJobAllocationListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);

                // A successful Close lets finally skip its own Close.
                objListOfValuesServiceClient.Close();

                return dataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort discards the client without a second exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED" status for callers.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null is returned in place of the allocation list.
                return null;
            }
            catch (Exception exception)
            {
                // Other exceptions are handled the same way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client still open at exit.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local leaves the returned reference unchanged.
                dataSet = null;
            }
        }
        #endregion

        #region ReteriveAllocatedProductsR1V1
        /// <summary>
        /// For retrieving the AllocatedProducts
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>dataSetReply</returns>
        public DataSet ReteriveAllocatedProductsR1V1(string stringProductID, string stringType,string stringExpression, string stringOrderBy, int intRecordFrom,
                                int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Output array preset, replaced by the service or by GetOutputResult.
            stringOutputResult = new string[3];
            DataSet dataSet = new DataSet();
            // Zero count for the failure paths.
            intRecordCount = 0;

            try
            {
                // New Authentication and client overwrite the shared members.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Order is product ID, type, expression, order by, stringInfo, record from, record
                // to. The four leading strings must keep this exact order.
                dataSet = objListOfValuesServiceClient.ReteriveAllocatedProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);

                // Close on success leaves the client Closed.
                objListOfValuesServiceClient.Close();

                return dataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort avoids the exception Close would raise on a faulted channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status becomes "FAILED".
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null signals that the allocated products were not retrieved.
                return null;
            }
            catch (Exception exception)
            {
                // Same recovery for any other exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only if neither Close nor Abort already ran.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Nulling the local does not change the DataSet already returned.
                dataSet = null;
            }
        }
        #endregion

	}
}
