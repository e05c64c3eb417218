/*
 * Gives callers a set of paged lookup methods, each of which forwards filter text, sort text and a
 * record window to one operation of a WCF list-of-values client and hands back a DataSet. The
 * class derives from ExceptionUtility.ExceptionManager. Its catch blocks route every failure
 * through WriteLog and GetOutputResult, so a caller learns of a failure only through stringStatus,
 * the output-result array and a null return. Every method overwrites the fields objAuthentication
 * and objListOfValuesServiceClient and reads stringInfo, so those fields are shared state that
 * reflects only the latest call on the instance. The methods differ mainly in which scoping
 * identifiers they send, where stringInfo sits in the service argument list, and extra out values
 * such as decimalQty.
 */
using System;
using System.ServiceModel;
using System.Data;
using Evtaren.G8CLS.BusinessLayer.ListOfValues;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Each lookup method follows the same pattern. It gets a fresh authenticated client, makes
        /// one service call, and closes the client. On any exception it aborts the client, logs the
        /// error, sets stringStatus to "FAILED", fills stringOutputResult from the exception and
        /// returns null instead of throwing. Callers must check stringStatus or test for null
        /// rather than catch exceptions.
        /// </summary>
        public DataSet ReteriveRentalContractsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This is preset so the out parameter is assigned on every path. The service call or
            // GetOutputResult replaces it, so callers should not rely on it having three elements.
            stringOutputResult = new string[3];
            // The local is named after its type, which C# allows. Used as a value below, DataSet
            // means this variable, while the type name still resolves wherever a type is expected.
            DataSet DataSet = new DataSet();
            // The count is set to 0 up front so a failed call still hands back a defined count.
            // The service overwrites it only when the call returns normally.
            intRecordCount = 0;

            // Creating the authentication object and obtaining the client also happen inside the
            // try block. A failure at either step is therefore reported through the same catch
            // blocks, status and output result as a failed service call.
            try
            {
                // A new Authentication object is built on every call and kept in the
                // objAuthentication field. This method uses it only to obtain the client and does
                // not read it again afterwards.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client is stored in an instance field and replaced on every call, so this
                // object holds only the client of its most recent call.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service signature puts the out values first and stringInfo between the sort
                // text and the paging bounds. Other methods in this class pass stringInfo in
                // different positions, so check each service signature when editing the arguments.
                DataSet = objListOfValuesServiceClient.ReteriveRentalContractLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing here, before returning, means the finally block finds the client already
                // closed and skips its own Close.
                objListOfValuesServiceClient.Close();
                // On success the caller receives the DataSet, count, status and output result
                // exactly as the service set them. This method does not inspect the returned
                // status, so whatever status the service reports passes through unchanged.
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                // Abort is used instead of Close because a faulted WCF channel can throw again on
                // Close. Abort also leaves the client in the Closed state, so the finally block
                // does not touch it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The exception object itself goes to both WriteLog and GetOutputResult, along
                // with stringInfo. The log entry and the caller's output result are therefore
                // built from the same failure.
                WriteLog(stringInfo, invalidException);
                // stringStatus is not assigned before the try block. The compiler accepts this
                // because every path either receives it from the service out parameter or sets it
                // here.
                stringStatus = "FAILED";
                // The call replaces the preset three-element array with whatever GetOutputResult
                // produces. On failure, the array the caller sees comes from this exception and
                // not from the service.
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                // A null return is the failure signal on every catch path, and the success path
                // returns the DataSet the service produced. A caller can therefore test the return
                // value without reading stringStatus first.
                return null;
            }
            catch (Exception exception)
            {

                // The failure may have happened in the Authentication constructor or in
                // GetServiceAuthentication. In that case the field may still hold the client of an
                // earlier call, which was already closed, so this Abort has no effect on it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // This general handler takes the same steps as the InvalidOperationException
                // handler. For example, a TimeoutException from the service call does not derive
                // from InvalidOperationException, so it lands here and ends with status FAILED and
                // a null return.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // This closes the client only if neither the try block nor a catch block has
                // already closed or aborted it.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // An exception thrown by this Close is not handled by the catch blocks of the
                    // same try statement. It would leave the method and reach the caller instead
                    // of being turned into a FAILED status.
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local has no effect on the caller. The value for the return
                // statement was already taken before finally ran.
                DataSet = null;
            }
        }
         /// <summary>
         /// Takes only filter text, sort text and the record window, with no scoping identifier. It
         /// sends stringInfo after the sort text, in the same layout as
         /// ReteriveRentalContractsLOVR1V1 above.
         /// </summary>
         public DataSet ReteriveSONumbersLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Both record bounds go to the service unchanged. For a second page a caller might
                // pass 21 and 40, and nothing here checks that intRecordFrom is not greater than
                // intRecordTo or that either is positive.
                DataSet= objListOfValuesServiceClient.ReteriveSONumberLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close itself can throw, for example because the channel faulted after the reply
                // arrived. Control then passes to a catch block, and the method returns null with
                // status FAILED even though the service had already returned a DataSet.
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                // ObjectDisposedException derives from InvalidOperationException, so using a
                // disposed client lands in this block rather than the general one. Both blocks end
                // the same way, so the split does not change what the caller receives.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                // CommunicationObjectFaultedException derives from CommunicationException, not
                // from InvalidOperationException. A faulted channel is therefore handled by this
                // general block.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        /// <summary>
        /// stringID is sent ahead of the filter text. It scopes the job list to one parent record
        /// chosen by the caller.
        /// </summary>
        public DataSet ReteriveSOJobsLOVR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // Every call builds its own client, so a client aborted by an earlier failed call
                // is never reused by this method.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID is forwarded as given, with no null or empty check. Whatever the
                // service does with such a value decides the result.
                DataSet = objListOfValuesServiceClient.ReteriveSOJobLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                // Abort runs before logging, so the channel is already released if WriteLog or
                // GetOutputResult then throws. Such an exception leaves the method, and the
                // finally block finds the client Closed.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                // This block repeats the same four steps in the same order: abort the client, log,
                // set the status, then build the output result.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        /// <summary>
        /// Sends filter text, sort text, stringInfo and the two bounds in the common order. The
        /// service operation it calls is named ReteriveLSPQtnIDR1V1, not after this method's own
        /// name.
        /// </summary>
        public DataSet ReteriveLSPQuotationIDR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet = objListOfValuesServiceClient.ReteriveLSPQtnIDR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // After this Close succeeds the client state is Closed, which is the state the
                // finally check tests for.
                objListOfValuesServiceClient.Close();
                // intRecordCount is taken from the service as is. This method does not compare it
                // with the number of rows in the returned DataSet.
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		

		
		   /// <summary>
		   /// Has the same parameters and argument layout as ReteriveSONumbersLOVR1V1. It differs
		   /// only in calling ReteriveGrnNumberLOVR1V1.
		   /// </summary>
		   public DataSet ReteriveGrnNumbersLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet= objListOfValuesServiceClient.ReteriveGrnNumberLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        /// <summary>
        /// Like ReteriveSOJobsLOVR1V1, this method sends stringID ahead of the filter text and
        /// stringInfo after the sort text, here to ReteriveGrnJobLOVR1V1.
        /// </summary>
        public DataSet ReteriveGrnJobsLOVR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet = objListOfValuesServiceClient.ReteriveGrnJobLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                // The catch blocks do not reset intRecordCount. After a failure, callers should
                // judge success by stringStatus or the null return rather than by the count.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		
		 /// <summary>
		 /// Unlike most methods here, this one has a single catch block and reports the total
		 /// through intTotalRecord. DataSet is left unassigned until the service call, which
		 /// definite assignment allows because every path returns before reading it.
		 /// </summary>
		 public DataSet ReteriveAPInvoiceProfileR1V1(string stringID,string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The total is zeroed first because the single catch block below never assigns it, and
            // an out parameter must be set on every path that returns.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet DataSet;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service call takes both stringID and stringSupplier, and they are sent in
                // that order ahead of the filter text.
                DataSet = objListOfValuesServiceClient.ReteriveAPInvoiceProfileR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringSupplier, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
				// Close runs only when the service call returned without throwing. A throw from
				// Close itself is caught by the handler below like any other failure.
				objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (Exception exception)
            {
                // With one handler, failures of every type, including InvalidOperationException
                // and ObjectDisposedException, take the same steps as in the two-handler methods.
                // The caller sees the same result either way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		

        /// <summary>
        /// Takes no scoping identifier and forwards to ReteriveAPGRNNoR1V1, with stringInfo after
        /// the sort text as in ReteriveRentalContractsLOVR1V1.
        /// </summary>
        public DataSet ReteriveAPGRNNosR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet = objListOfValuesServiceClient.ReteriveAPGRNNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		
		           /// <summary>
		           /// stringID scopes the list and is sent first among the inputs, followed by the
		           /// filter text, the sort text, stringInfo and the two record bounds.
		           /// </summary>
		           public DataSet ReteriveCostAdjNoListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet = objListOfValuesServiceClient.ReteriveCostAdjNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        /// <summary>
        /// Takes the same inputs in the same order as ReteriveCostAdjNoListsR1V1. It differs only
        /// in the service operation it calls.
        /// </summary>
        public DataSet ReteriveCostAdjProductListsR1V1(
            string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, 
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The call spans three lines, but the argument order is the usual one for a scoped
                // lookup: the out values, stringID, filter text, sort text, stringInfo, then the
                // bounds.
                DataSet = objListOfValuesServiceClient.ReteriveCostAdjProductListR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringID,stringExpression, 
                    stringOrderBy, stringInfo,intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        /// <summary>
        /// Scoped by stringID, with stringInfo placed after the sort text. It follows the same
        /// client lifetime and failure handling as the lookups above.
        /// </summary>
        public DataSet RetrieveSupplierReturnProductsListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet = objListOfValuesServiceClient.RetrieveSupplierReturnProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringID,  stringExpression, stringOrderBy, stringInfo,intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        /// <summary>
        /// Has the same inputs and argument layout as RetrieveSupplierReturnProductsListR1V1, but
        /// sends the request to RetrieveSupplierExchangeItemListR1V1.
        /// </summary>
        public DataSet RetrieveSupplierExchangeItemsListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet = objListOfValuesServiceClient.RetrieveSupplierExchangeItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo,intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
        /// <summary>
        /// Has no scoping identifier, like ReteriveRentalContractsLOVR1V1. Its service operation
        /// expects a different argument order, noted at the call below.
        /// </summary>
        public DataSet ReteriveBillingSuppliersR1V1(string stringExpression, string stringOrderBy,int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // stringInfo is used twice in this method, first to obtain the client and then as
                // a service argument. The client and the request therefore carry the same value.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This service takes stringInfo before the filter and sort text, not after them as
                // in the methods above.
                DataSet = objListOfValuesServiceClient.ReteriveBillingSupplierR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		
		 /// <summary>
		 /// This method also returns decimalQty, which is the quantity figure the service reports
		 /// alongside the list.
		 /// </summary>
		 public DataSet RetrieveAllocationInventoryListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;
            // decimalQty is zeroed for the same reason as the count, so a failed call still leaves
            // it defined.
            decimalQty = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client is obtained before decimalQty is reported, so a failure in
                // authentication leaves decimalQty at the 0 set above.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // decimalQty comes second among the out values, right after the count. That order
                 // must match the service signature.
                 DataSet = objListOfValuesServiceClient.RetrieveAllocationInventoryListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // On success both intRecordCount and decimalQty hold the values the service set.
                // The catch blocks below do not reset either one, so after a failure only
                // stringStatus and the null return can be relied on.
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        /// <summary>
        /// Method created to retrieve the Credit Note list
        /// </summary>
        /// <param name="stringCustomerID"></param>
        /// <param name="stringARInvoiceID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotalRecord"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveARCreditServicesR1V1(string stringCustomerID, string stringARInvoiceID,
            string stringExpression, string stringOrderBy,
            int intRecordFrom, int intRecordTo,
            out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotalRecord is zeroed up front because none of the six catch blocks below assigns
            // it.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet DataSet;
            // The try block matches the other methods. Only the catch section differs: it has six
            // handlers, and all of them take identical steps.
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // A failure here is caught by the handlers below. If no client was created on this
                // call, Abort acts on whatever client the field held before.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This service takes the paging bounds before stringInfo, so stringInfo is the
                // last argument here, unlike the other calls in this class.
                DataSet = objListOfValuesServiceClient.ReteriveARCreditServicesR1V1(out intTotalRecord, out stringStatus,
                    out stringOutputResult, stringCustomerID, stringARInvoiceID, stringExpression, stringOrderBy,
                    intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (EndpointNotFoundException ex)
            {
                // EndpointNotFoundException and FaultException both derive from
                // CommunicationException, so C# requires their handlers to appear before the
                // CommunicationException handler. Moving that handler higher would not compile.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (FaultException ex2)
            {
                // FaultException also matches the generic FaultException<TDetail> types, which
                // derive from it, so typed faults sent by the service end up in this handler.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex2);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex2, out stringOutputResult);
                return null;
            }
            catch (CommunicationException ex3)
            {
                // This handler takes the remaining channel errors derived from
                // CommunicationException, such as a faulted or aborted communication object, that
                // the two handlers above did not match.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex3);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex3, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException ex4)
            {
                // NullReferenceException and InvalidOperationException are unrelated to
                // CommunicationException. Their position relative to the three handlers above
                // therefore does not affect which handler runs.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex4);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex4, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException invalidException)
            {
                // ObjectDisposedException also arrives here, because it derives from
                // InvalidOperationException.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                // Anything not matched above, such as a TimeoutException, reaches this handler.
                // Whichever handler runs, the caller gets status FAILED, an output result built
                // from that exception, and a null return.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		 /// <summary>
		 /// Has no scoping identifier. The parameters sit one per line but keep the usual order of
		 /// inputs followed by the three out values.
		 /// </summary>
		 public DataSet ReteriveCustomerReturnsNosListsR1V1(
         string stringExpression,
         string stringOrderBy,
         int intRecordFrom,
         int intRecordTo,
         out int intRecordCount,
         out string stringStatus,
         out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This service takes stringInfo before the expression, sort text and paging
                // bounds.
                DataSet = objListOfValuesServiceClient.ReteriveCustomerReturnsNoListsR1V1(
                                        out intRecordCount,
                                        out stringStatus,
                                        out stringOutputResult,
                                        stringInfo,
                                        stringExpression,
                                        stringOrderBy,
                                        intRecordFrom,
                                        intRecordTo);

                // Close is reached only when the service call returned without throwing. A failed
                // call skips it, and the client is aborted in a catch block instead.
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		
		
		
		    /// <summary>
		    /// Takes stringID plus the usual filter, sort and paging inputs. Compared with
		    /// RetrieveSupplierReturnProductsListR1V1, only the service argument order and the
		    /// operation called differ.
		    /// </summary>
		    public DataSet ReteriveCustomerReturnsProductsListsR1V1(
           string stringID,
           string stringExpression,
           string stringOrderBy,
           int intRecordFrom,
           int intRecordTo,
           out int intRecordCount,
           out string stringStatus,
           out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo comes between stringID and the filter text in this signature.
                DataSet = objListOfValuesServiceClient.ReteriveCustomerReturnsProductListsR1V1(
                                        out intRecordCount,
                                        out stringStatus,
                                        out stringOutputResult,
                                        stringID,
                                        stringInfo,
                                        stringExpression,                                       
                                        stringOrderBy,
                                        intRecordFrom,
                                        intRecordTo);

                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		
		   /// <summary>
		   /// Takes stringID, filter text, sort text and the record window. The same client
		   /// lifetime and two-handler failure path apply as in the other lookups.
		   /// </summary>
		   public DataSet RetrieveCustomerExchangeListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is stringID, stringInfo, then the filter, the sort text and
                // the paging bounds, matching the customer returns product call.
                DataSet = objListOfValuesServiceClient.RetrieveCustomerExchangeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID,stringInfo, stringExpression,stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        /// <summary>
        /// Has no scoping identifier and mirrors RetrieveCustomerExchangeListsR1V1, apart from the
        /// missing stringID and the service operation it calls.
        /// </summary>
        public DataSet RetrieveSupplierExchangeListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo goes right after the out values, as in the supplier billing and
                // customer returns number calls.
                DataSet = objListOfValuesServiceClient.RetrieveSupplierExchangeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult,stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }

        // This method calls the Service method for generating DO Return Cost View 
        public DataSet RetrieveDOCostListsR1V1(string stringGRNID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet DataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringGRNID scopes the cost list and is passed first, ahead of stringInfo.
                DataSet = objListOfValuesServiceClient.RetrieveDOCostListR1V1(out intRecordCount, out stringStatus, out stringOutputResult,stringGRNID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // On success the DataSet holds what the service returned for stringGRNID. A null
                // or empty stringGRNID is forwarded without a check.
                return DataSet;
            }
            catch (InvalidOperationException invalidException)
            {
                // Logging and output building here use stringInfo, not stringGRNID, so the
                // identifier that scoped the request is not passed to WriteLog or GetOutputResult.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {

                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet = null;
            }
        }
		
    }
}
