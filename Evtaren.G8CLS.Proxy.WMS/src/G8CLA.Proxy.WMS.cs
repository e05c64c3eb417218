/*
 * Forwards inventory and purchase-order queries to a WMS service client and returns the DataSet it
 * produces. Each public method builds a new Authentication, asks it for a WMSServiceClient using
 * the stringInfo array given to the constructor, and calls one list operation on that client. The
 * results and the status outputs are passed straight back through the method's out parameters. On
 * success the client is closed before returning. On any exception the client is aborted, the error
 * is logged, the status becomes "FAILED", exception details go into a three-slot array, and the
 * method returns null.
 */
namespace Evtaren.G8CLS.Proxy.WMS
{	
	using Evtaren.ServiceSecurity;	
	using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
	
	using ExceptionUtility;	
	using System;
	using System.Data;
	
	/// <summary>
	/// Query wrapper for product and customer inventory; every method repeats the authenticate,
	/// call, close-or-abort, finally sequence, differing only in parameters and the service
	/// operation called.
	/// </summary>
	public class clsProductInventory : ExceptionManager
	{
		/// <summary>
		/// Replaced with a new Authentication at the start of every query method.
		/// </summary>
		private Evtaren.ServiceSecurity.Authentication objAuthentication;
		/// <summary>
		/// Reassigned by every query method, so all methods of one instance share this single slot
		/// and it still holds the previous call's client until GetServiceAuthentication returns a
		/// new one.
		/// </summary>
		private Evtaren.G8CLS.Proxy.WMS.DALVIZAService.WMSServiceClient objWMSServiceClient;
		/// <summary>
		/// Goes to GetServiceAuthentication, to the service operation and to WriteLog in every
		/// method.
		/// </summary>
		private string[] stringInfo;
		
		/// <summary>
		/// Keeps a reference to the caller's array rather than a copy, so later changes to its
		/// elements by the caller show up in every later query.
		/// </summary>
		public clsProductInventory(string[] stringServiceInfo)
		{
			try
			{
			    stringInfo=stringServiceInfo;
			}
			catch (Exception objException)
			{
				WriteLog(stringInfo, objException);
			}		
		}

		/// <summary>
		/// Only drops the reference; it neither closes nor aborts the client.
		/// </summary>
		~clsProductInventory()
		{
			objWMSServiceClient = null;
		}
		
		/// <summary>
		/// Passes customer, warehouse, item, filter expression and the record range unchanged to
		/// ListCustomerInventories1R1V9, with no checks here; the service fills the record count,
		/// status and output array.
		/// </summary>
		public DataSet RetrieveProductInventoryR1V9(string stringCustomerID, string stringWarehouse, string stringItem,
		                                            string stringExpression, Int32 intRecordFrom, Int32 intRecordTo,  out Int32 intRecordCount,
		                                            out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dataSetResults=null;
			// Catch paths never assign this out parameter, so this gives it a definite value; a
			// failure before the service call leaves callers with 0.
			intRecordCount=0;		
			// Three slots because the catch blocks fill index 0 to 2; a successful call replaces
			// this array with the one the service returns.
			stringOutputResult = new string[3];
			
			try
			{
				objAuthentication = new Authentication();
				// If this throws, the field still holds the previous call's client (or null on the
				// first call), and the catch blocks act on that object.
				objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
				
				// The out arguments are this method's own out parameters, so the service writes
				// directly into what the caller receives; stringInfo comes right after the outs
				// here.
				dataSetResults = objWMSServiceClient.ListCustomerInventories1R1V9(out intRecordCount, out stringStatus,
				                                                                  out stringOutputResult, stringInfo,
				                                                                  stringCustomerID,stringWarehouse, stringItem,
                                                                                  stringExpression, intRecordFrom, intRecordTo);
				
				// Closing here moves the client to Closed, so the finally check skips a second
				// Close on the success path.
				objWMSServiceClient.Close();
                return(dataSetResults);													
			}
			catch (System.InvalidOperationException objException)
			{
				// Abort tears the channel down at once without the graceful exchange Close
				// attempts, and leaves the state Closed so finally does nothing more; the null
				// test covers a failure on the first call, before the field was ever set.
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				// Callers test this status string to detect failure, since the return value is
				// null as well.
				stringStatus = "FAILED";
				// Slot 0 holds the full type name, slot 1 the message, and slot 2 ToString, which
				// also carries the stack trace and inner exceptions.
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			catch (Exception objException)
			{
				// Same handling as the InvalidOperationException branch, applied to every other
				// exception type.
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			finally
			{
				// Runs on every exit, including returns from the catch blocks; after either Close
				// or Abort the state is already Closed, so this only closes a client that some
				// other path left open.
				if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
				{
					objWMSServiceClient.Close();
				}
				
				// The return value was evaluated before finally ran, so clearing the local does
				// not change what the caller gets.
				dataSetResults = null;
			}			
		}
		
		/// <summary>
		/// Lists product inventories by filter expression and record range alone; unlike the
		/// customer queries, stringInfo is passed last to ListProductInventoriesR1V1.
		/// </summary>
		public DataSet SearchList(string stringExpression, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
		                             out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dataSetResults=null;
			// Required because the catch blocks leave the record count unassigned.
			intRecordCount=0;
			stringOutputResult = new string[3];
			
			try
			{
				objAuthentication = new Authentication();
				objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
				
				// The record range is forwarded as given; for example, 1 and 50 reach the service
				// unchanged as 1 and 50.
				dataSetResults = objWMSServiceClient.ListProductInventoriesR1V1(out intRecordCount, out stringStatus,
				                                                                out stringOutputResult, stringExpression, intRecordFrom,
				                                                                intRecordTo, stringInfo);
				
				objWMSServiceClient.Close();
				return(dataSetResults);													
			}
			catch (System.InvalidOperationException objException)
			{
				// Aborting instead of closing avoids a graceful close on a client that may already
				// be faulted.
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			catch (Exception objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			finally
			{
				// Closes only when neither the try block's Close nor a catch block's Abort has
				// already run.
				if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
				{
					objWMSServiceClient.Close();
				}
				
				dataSetResults = null;
			}
		}

        /// <summary>
        /// Same as SearchList but narrowed by a product ID, which comes first among the inputs of
        /// ListProductInventories1R1V1; stringInfo is again last.
        /// </summary>
        public DataSet SearchList1(string stringProductID, string stringExpression, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
		                             out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dataSetResults=null;
			intRecordCount=0;
			stringOutputResult = new string[3];
			
			try
			{
				objAuthentication = new Authentication();
				objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
				
				// Argument order must match the service signature exactly: product ID, expression,
				// range start, range end, then stringInfo.
				dataSetResults = objWMSServiceClient.ListProductInventories1R1V1(out intRecordCount, out stringStatus,
				                                                                out stringOutputResult, stringProductID, stringExpression, 
                                                                                intRecordFrom,
				                                                                intRecordTo, stringInfo);
				
				objWMSServiceClient.Close();
				return(dataSetResults);													
			}
			catch (System.InvalidOperationException objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			catch (Exception objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			finally
			{
				if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
				{
					objWMSServiceClient.Close();
				}
				
				dataSetResults = null;
			}
		}

        /// <summary>
        /// Looks up inventory on one pallet in one warehouse; there is no record range or record
        /// count, so only status and the output array come back besides the DataSet.
        /// </summary>
        public DataSet RetrieveInventoryByPalletR1V1(string stringPalletID,
                                                     string stringWarehouse,
                                                     string stringExpression, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetResults = null;

            // No record-count parameter exists here, so the output array is the only out value set
            // before the try block.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringInfo precedes the pallet and warehouse arguments in
                // ListInventoryByPalletR1V1.
                dataSetResults = objWMSServiceClient.ListInventoryByPalletR1V1(out stringStatus,
                                                                                out stringOutputResult, stringInfo,
                                                                                stringPalletID, stringWarehouse, stringExpression);

                objWMSServiceClient.Close();
                return (dataSetResults);
            }
            catch (System.InvalidOperationException objException)
            {
                // The error output array is filled the same way as in the paged queries, so
                // callers can treat all methods alike on failure.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return (null);
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return (null);
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                dataSetResults = null;
            }
        }

        /// <summary>
        /// Like RetrieveProductInventoryR1V9 without the item filter, calling
        /// ListCustomerInventories1R1V1.
        /// </summary>
        public DataSet RetrieveProductInventoryR1V1(string stringCustomerID, string stringWarehouse,
		                                            string stringExpression, Int32 intRecordFrom, Int32 intRecordTo,  out Int32 intRecordCount,
		                                            out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dataSetResults=null;
			intRecordCount=0;		
			stringOutputResult = new string[3];
			
			try
			{
				objAuthentication = new Authentication();
				objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
				
				// stringInfo again directly follows the out arguments for this customer operation.
				dataSetResults = objWMSServiceClient.ListCustomerInventories1R1V1(out intRecordCount, out stringStatus,
				                                                                  out stringOutputResult, stringInfo,
				                                                                  stringCustomerID,stringWarehouse,
                                                                                  stringExpression, intRecordFrom, intRecordTo);
				
				objWMSServiceClient.Close();
                return(dataSetResults);													
			}
			catch (System.InvalidOperationException objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			catch (Exception objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			finally
			{
				if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
				{
					objWMSServiceClient.Close();
				}
				
				dataSetResults = null;
			}			
		}

        /// <summary>
        /// Adds a sort clause, passed between the filter expression and the record range to
        /// ListCustomerInventories1R1V20.
        /// </summary>
        public DataSet RetrieveProductInventoryR1V20(string stringCustomerID, string stringWarehouse,
		                                            string stringExpression, string stringOrderby, Int32 intRecordFrom, Int32 intRecordTo,  out Int32 intRecordCount,
		                                            out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dataSetResults=null;
			intRecordCount=0;		
			stringOutputResult = new string[3];
			
			try
			{
				objAuthentication = new Authentication();
				objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
				
				// The order-by string is forwarded unchanged; any validation of it happens outside
				// this method.
				dataSetResults = objWMSServiceClient.ListCustomerInventories1R1V20(out intRecordCount, out stringStatus,
				                                            out stringOutputResult, stringInfo,
				                                            stringCustomerID,stringWarehouse,
                                            stringExpression, stringOrderby, intRecordFrom, intRecordTo);
				
				objWMSServiceClient.Close();
                return(dataSetResults);													
			}
			catch (System.InvalidOperationException objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			catch (Exception objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			finally
			{
				if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
				{
					objWMSServiceClient.Close();
				}
				
				dataSetResults = null;
			}			
		}

        /// <summary>
        /// Product query with both a product ID and a sort clause, calling
        /// ListProductInventories1R1V20 with stringInfo last.
        /// </summary>
        public DataSet SearchListR1V20(string stringProductID, string stringExpression, string stringOrderby, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
		                             out string stringStatus, out string[] stringOutputResult)
		{
			DataSet dataSetResults=null;
			intRecordCount=0;
			stringOutputResult = new string[3];
			
			try
			{
				objAuthentication = new Authentication();
				objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
				
				// Expression comes before order-by in this call; swapping the two string arguments
				// would still compile, so their order has to be checked by eye.
				dataSetResults = objWMSServiceClient.ListProductInventories1R1V20(out intRecordCount, out stringStatus,
				                                                                out stringOutputResult, stringProductID, stringExpression,
				                                                                stringOrderby, intRecordFrom,
				                                                                intRecordTo, stringInfo);
				
				objWMSServiceClient.Close();
				return(dataSetResults);													
			}
			catch (System.InvalidOperationException objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			catch (Exception objException)
			{
				if (objWMSServiceClient != null) objWMSServiceClient.Abort();
				WriteLog(stringInfo, objException);
				
				stringStatus = "FAILED";
				stringOutputResult[0] = objException.GetType().FullName.ToString();
				stringOutputResult[1] = objException.Message.ToString();
				stringOutputResult[2] = objException.ToString();
				return(null);
			}
			finally
			{
				// Same closing rule as in the other methods: closes only when the client was left
				// open.
				if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
				{
					objWMSServiceClient.Close();
				}
				
				dataSetResults = null;
			}
		}
	}
    /// <summary>
    /// Purchase-order enquiry wrapper with the same fields, lifetime and error handling as
    /// clsProductInventory but its own separate client slot.
    /// </summary>
    public class clsPurchaseEnquiry : ExceptionManager
    {
        private Evtaren.ServiceSecurity.Authentication objAuthentication;
        /// <summary>
        /// Holds the client of the latest SearchList call on this instance.
        /// </summary>
        private Evtaren.G8CLS.Proxy.WMS.DALVIZAService.WMSServiceClient objWMSServiceClient;
        private string[] stringInfo;

        /// <summary>
        /// Stores the caller's array by reference, as in clsProductInventory.
        /// </summary>
        public clsPurchaseEnquiry(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }

        ~clsPurchaseEnquiry()
        {
            objWMSServiceClient = null;
        }

        /// <summary>
        /// Lists purchase orders by filter expression and sort clause over a record range through
        /// ListPurchaseOrdersEnquiryR1V1.
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
                                     out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetResults = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Here stringInfo follows the outs, then expression, order-by, range start and
                // range end.
                dataSetResults = objWMSServiceClient.ListPurchaseOrdersEnquiryR1V1(out intRecordCount, out stringStatus,
                                                                                out stringOutputResult, stringInfo,stringExpression, 
                                                                                stringOrderBy, intRecordFrom,
                                                                                intRecordTo);

                objWMSServiceClient.Close();
                return (dataSetResults);
            }
            catch (System.InvalidOperationException objException)
            {
                // Abort leaves the client Closed, so the finally check skips it.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);

                // Callers see "FAILED" in the status plus details in the three output slots, and a
                // null DataSet.
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return (null);
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return (null);
            }
            finally
            {
                // Closes the client only if the try block's Close and the catch blocks' Abort were
                // both skipped.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                // Clearing the local does not affect the DataSet already handed back by the return
                // statement.
                dataSetResults = null;
            }
        }
    }
}
