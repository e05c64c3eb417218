/*
 * Wraps the billing service's AP invoice operations. These cover update, unconfirm (two forms),
 * cancel and three sequence lookups, plus three queries that return a DataSet of interface data.
 * Every method follows one path: create an Authentication, get a BillingServiceClient from the
 * stored stringInfo, call one service operation, close the client and return. Status and detail
 * travel back in the out string and out string array filled by the service. On any exception the
 * client is aborted, the error is logged through ExceptionManager, the status is set to "FAILED",
 * the array is rebuilt by GetOutputResult, and the method returns null, whether it returns a
 * string or a DataSet.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using System.Data;
using System.ServiceModel.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;




using Evtaren.G8CLS.Proxy.Billing.GSBillingService;
using System.Transactions;





namespace Evtaren.G8CLS.Proxy.Billing
{
	/// <summary>
	/// ExceptionManager supplies WriteLog and GetOutputResult, which every catch block calls with
	/// stringInfo and the caught exception.
	/// </summary>
	public class clsAPInvoice : ExceptionManager            
	{
		/// <summary>
		/// Recreated at the start of each call and used only to produce the client.
		/// </summary>
		Authentication objAuthentication;
		/// <summary>
		/// Overwritten by every call. The catch and finally blocks read this field, so an
		/// authentication failure leaves it pointing at the previous call's client, which was
		/// already closed.
		/// </summary>
		BillingServiceClient objBillingServiceClient;
		/// <summary>
		/// Stored by the constructor and then passed unchanged to authentication, every service
		/// operation and the logging helpers.
		/// </summary>
		String[] stringInfo;


		//Constructor
		public clsAPInvoice(String[] stringServiceInfo)
		{
			try
			{            
				stringInfo = stringServiceInfo;                
			}
			catch (System.Exception err)
			{                
				// The exception is logged and swallowed, so creating the object does not throw.
				WriteLog(stringInfo, err);
			}
			
		}


		//Destructor
		~clsAPInvoice()
		{            
			// Called only by the garbage collector at finalization. It drops the client reference
			// and does not close or abort the client.
			objBillingServiceClient = null;
		}
		

		/// <summary>
		/// Sends stringID to the service's UpdateAPInvoiceR1V1 operation. Success returns the
		/// service's string; any exception returns null with "FAILED".
		/// </summary>
		public String UpdateAPInvoice(String stringID, out String stringStatus, out String[] stringOutputResult)
		{
			String stringResult = null;
			stringOutputResult = new String[3];
			try
			{
				objAuthentication = new Authentication();
				// The client exists only after this call, so it must come before any service
				// operation.
				objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);                
				stringResult = objBillingServiceClient.UpdateAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
				// A Close failure lands in the catch block. The caller then sees null and "FAILED"
				// even though the service call itself already returned.
				objBillingServiceClient.Close();
				return stringResult;
			}
			catch (System.Exception err)
			{
				// Abort is used because a failed client may be faulted, and Abort puts it in the
				// Closed state. The finally block's Close is then skipped.
				if (objBillingServiceClient != null) objBillingServiceClient.Abort();
				WriteLog(stringInfo, err);
				stringStatus = "FAILED";
				// Replaces whatever array the service may have set before the failure with one
				// built from the exception.
				GetOutputResult(stringInfo, err, out stringOutputResult);
				// important to return from here
				return null;
			}
			finally
			{
				// exception from service
				if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
					objBillingServiceClient.Close();

				stringResult = null;
			}
		}


		/// <summary>
		/// Takes no identifier and sends only stringInfo to the service's GetAPInvoiceSequence
		/// operation.
		/// </summary>
		public String GetAPInvoiceSequence(out String stringStatus, out String[] stringResult)
		{
			stringResult = null;
			String stringReturn = null;

			try
			{
				objAuthentication = new Authentication();
				objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);                
				stringReturn = objBillingServiceClient.GetAPInvoiceSequence(out stringStatus, out stringResult, stringInfo);
				objBillingServiceClient.Close();
				return stringReturn;
			}
			catch (System.Exception err)
			{
				if (objBillingServiceClient != null) objBillingServiceClient.Abort();
				WriteLog(stringInfo, err);
				stringStatus = "FAILED";
				GetOutputResult(stringInfo, err, out stringResult);
				// important to return from here
				return null;
			}
			finally
			{
				// exception from service
				if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
					objBillingServiceClient.Close();

				stringReturn = null;
			}
		}

        /// <summary>
        /// The R1V1 form calls the service's GetAPInvoiceSequence1 operation rather than
        /// GetAPInvoiceSequence.
        /// </summary>
        public String GetAPInvoiceSequenceR1V1(out String stringStatus, out String[] stringResult)
        {
            stringResult = null;
            String stringReturn = null;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objBillingServiceClient.GetAPInvoiceSequence1(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringReturn;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                stringReturn = null;
            }
        }

        /// <summary>
        /// Calls GetAPInvoiceServiceSequence on the service. On an exception the returned string is
        /// null and the array comes from GetOutputResult.
        /// </summary>
        public String GetAPInvoiceServiceSequence(out String stringStatus, out String[] stringResult)
        {
            stringResult = null;
            String stringReturn = null;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objBillingServiceClient.GetAPInvoiceServiceSequence(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringReturn;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                stringReturn = null;
            }
        }


		/// <summary>
		/// Forwards stringID to UnconfirmAPInvoiceR1V1, with no reason supplied.
		/// </summary>
		public String UnconfirmAPInvoicesR1V1(String stringID, out String stringStatus, out String[] stringOutputResult)
		{
			String stringResult = null;
			stringOutputResult = new String[3];
			try
			{
				objAuthentication = new Authentication();
				objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);             
				stringResult = objBillingServiceClient.UnconfirmAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
				objBillingServiceClient.Close();
				return stringResult;
			}
			catch (System.Exception err)
			{
				if (objBillingServiceClient != null) objBillingServiceClient.Abort();
				WriteLog(stringInfo, err);
				stringStatus = "FAILED";
				GetOutputResult(stringInfo, err, out stringOutputResult);
				// important to return from here
				return null;
			}
			finally
			{
				// exception from service
				if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
					objBillingServiceClient.Close();

				stringResult = null;
			}
		}

        /// <summary>
        /// The R2V1 form adds stringReason, which is sent between stringID and stringInfo to the
        /// service's UnconfirmAPInvoiceR2V1 operation.
        /// </summary>
        public String UnconfirmAPInvoicesR2V1(String stringID, String stringReason, out String stringStatus, out String[] stringOutputResult)
        {
            String stringResult = null;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objBillingServiceClient.UnconfirmAPInvoiceR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringOutputResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                stringResult = null;
            }
        }

		/// <summary>
		/// Sends stringID, stringProcessStatus and stringInfo to CancelAPInvoiceR1V1, in that
		/// order; stringProcessStatus is not checked here.
		/// </summary>
		public String CancelAPInvoicesR1V1(String stringID, String stringProcessStatus, out String stringStatus, out String[] stringOutputResult)
		{
			String stringResult = null;
			stringOutputResult = new String[3];
			try
			{
				objAuthentication = new Authentication();
				objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);    
				stringResult = objBillingServiceClient.CancelAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
				objBillingServiceClient.Close();
				return stringResult;
			}
			catch (System.Exception err)
			{
				if (objBillingServiceClient != null) objBillingServiceClient.Abort();
				WriteLog(stringInfo, err);
				stringStatus = "FAILED";
				GetOutputResult(stringInfo, err, out stringOutputResult);
				// important to return from here
				return null;
			}
			finally
			{
				// exception from service
				if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
					objBillingServiceClient.Close();

				stringResult = null;
			}
		}

        /// <summary>
        /// Retrieves interface data for one transaction date from RetrieveAPInterfaceDataR1V1 and
        /// returns the DataSet the service builds.
        /// </summary>
        public DataSet RetrieveAPInterfacesDataR1V1(DateTime objDateTimeTransDate, out String stringStatus, out String[] stringOutputResult)
        {
            // On success the service's DataSet replaces this empty one. On failure the method
            // returns null, not this object.
            DataSet objDataSetResult = new DataSet();
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DateTime is passed through as given, with no conversion or range check in
                // this method.
                objDataSetResult = objBillingServiceClient.RetrieveAPInterfaceDataR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);           
                objBillingServiceClient.Close();
                return objDataSetResult;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringOutputResult);
                // A failure yields null rather than an empty DataSet, so a caller reading its
                // tables must test for null first.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                // Clearing the local after return has already taken its value leaves the caller's
                // DataSet reference unaffected.
                objDataSetResult = null;
            }
        }

        /// <summary>
        /// Sends stringID and a from/to date pair to RetrieveAPInvoiceInterfaceDataR1V1. This
        /// method does not check that the from date precedes the to date.
        /// </summary>
        public DataSet RetrieveAPInvoicesInterfaceDataR1V1(String stringID,DateTime objDateTimeFromDate,DateTime objDateTimeToDate, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objDataSetResult = new DataSet();
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is the status and array outs, then stringID, from date, to
                // date and stringInfo.
                objDataSetResult = objBillingServiceClient.RetrieveAPInvoiceInterfaceDataR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringInfo);
                objBillingServiceClient.Close();
                return objDataSetResult;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringOutputResult);
                // Returns null together with "FAILED" and a GetOutputResult array, as the other
                // DataSet queries do.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                objDataSetResult = null;
            }
        }

        /// <summary>
        /// The R2V1 form also passes stringType, placed after the to date, to
        /// RetrieveAPInvoiceInterfaceDataR2V1.
        /// </summary>
        public DataSet RetrieveAPInvoicesInterfaceDataR2V1(String stringID, DateTime objDateTimeFromDate, DateTime objDateTimeToDate,String stringType, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objDataSetResult = new DataSet();
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetResult = objBillingServiceClient.RetrieveAPInvoiceInterfaceDataR2V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringType, stringInfo);
                objBillingServiceClient.Close();
                return objDataSetResult;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringOutputResult);
                // Returns null on any exception, including one raised while closing the client
                // after a successful query.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                objDataSetResult = null;
            }
        }
	}
}
