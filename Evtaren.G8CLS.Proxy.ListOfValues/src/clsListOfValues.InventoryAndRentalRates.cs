using System;
using System.Data;
using System.ServiceModel;
using System.Net;

using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    /// <summary>
    /// This Class Contain the Functions Related to List of Values Proxys
    /// </summary>
    /// 
    /// <Creation>
    /// Version 1.0.0.0       
    /// </Creation>
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        #region Method
        /// <summary>  
        /// Get the details of PledgingIDs
        /// </summary>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the PledgingID details</returns>
        public DataSet ReterivePledgingIDsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // Both the service call and GetOutputResult assign this array through out, so the
            // three-slot array made here is replaced on every path that returns normally.
            // intRecordCount keeps 0 when the call fails before a count comes back.
            stringOutputResult = new string[3];

            // The proxy's result replaces this set, and a failed call returns null, so a caller
            // never receives this empty DataSet.
            DataSet dsTransReturn = new DataSet();
            // Authentication, the call and Close all sit inside this try. A failure in any of them
            // ends in the catch blocks below, which set stringStatus to "FAILED" and return null
            // rather than letting the exception reach the caller.
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy takes the three out values first, then the filter and sort, then
                // stringInfo, then the paging bounds. intRecordCount receives the total record
                // count, not the number of rows in this page. On success, stringStatus is whatever
                // the service reports.
                dsTransReturn = objListOfValuesServiceClient.ReterivePledgingIDLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // Close has already run when this return is reached. If Close throws, the catch
                // blocks abort the client and the method returns null even though the data
                // arrived.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Abort has already moved the client to the Closed state, so the finally block
                // below will not call Close on it. The client is aborted before logging, so a
                // logging failure cannot leave it open.
                WriteLog(stringInfo, ex);
                // "FAILED" is the only status this class sets itself. Every other value comes from
                // the service.
                stringStatus = "FAILED";
                // GetOutputResult replaces the array through out, overwriting whatever the service
                // call had left in it.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Failures inside the try come back as null plus stringStatus, not as an
                // exception, so callers must test for null before using the result.
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This handling matches the InvalidOperationException block above. That block must
                // stay above this one, because C# rejects a specific catch placed after catch
                // (Exception).
                WriteLog(stringInfo, ex);
                // The same status is used for every kind of failure, so the caller cannot tell
                // them apart from stringStatus alone.
                stringStatus = "FAILED";
                // The error details for the caller come only from this array. The log entry
                // written above is separate.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null return means failure. A successful call returns the service's DataSet
                // even when it holds no rows.
                return null;
            }
            finally
            {
                // After a successful Close or an Abort, the state is already Closed, so Close runs
                // here only when neither of them happened.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // The return value has already been taken by this point, so clearing the local
                    // does not change the DataSet the caller receives.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of InventoryLOTNo
        /// </summary>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the InventoryLOTNo details</returns>
        public DataSet ReteriveInventoryLOTNOLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // As in ReterivePledgingIDsLOVR1V1, both the service and GetOutputResult overwrite
            // this array, and the count stays 0 if no count comes back.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            // Authentication, the call and Close share one try, so any of them failing yields null
            // and "FAILED".
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation is ReteriveInvLOTNOLOVR1V1. Its arguments follow the usual
                // order: out values, filter and sort, stringInfo, then the paging bounds.
                dsTransReturn = objListOfValuesServiceClient.ReteriveInvLOTNOLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // A Close that throws sends control to the catches, so this return is reached only
                // after a clean close.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The client is already aborted and therefore Closed, so the finally block skips
                // Close.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The InvalidOperationException block must stay above this one for the code to
                // compile.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null signals failure to the caller.
                return null;
            }
            finally
            {
                // Close runs here only if neither the Close in the try nor an Abort ran first.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // Clearing the local does not affect the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of Party wise Agents based on Party ID
        /// </summary>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the Party wise agent details</returns>
        public DataSet ReterivePartyAgentsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // Only the filter, sort and paging values are sent; the proxy operation name is
                // singular, ReterivePartyAgentLOVR1V1.
                dsTransReturn =
                objListOfValuesServiceClient.ReterivePartyAgentLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // After Abort the state is Closed, so the finally block leaves the client alone.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Keep this general handler last, below the InvalidOperationException block.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close runs here only for a client that was neither closed nor aborted.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // The returned DataSet is unaffected by clearing the local.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of LME Rental Rates
        /// </summary>
        /// <param name="stringCustomer">Current Customer for which this LME Rental Rate to be retrieved</param>
        /// <param name="stringFromCurrency"> Current Document Currency</param>
        /// <param name="ObjTransDate">Txn Date</param>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the LMERental Rates</returns>
        public DataSet RetrieveLMERentalRatesLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult both replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // stringCustomer, stringFromCurrency and ObjTransDate go ahead of the filter and
                // sort. ObjTransDate is a DateTime value, so a date is always sent, even when the
                // caller leaves it at default(DateTime).
                dsTransReturn = objListOfValuesServiceClient.RetrieveLMERentalRateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of Non LME Rental Rates
        /// </summary>
        /// <param name="stringCustomer">Current Customer for which this Non LME Rental Rate to be retrieved</param>
        /// <param name="stringFromCurrency"> Current Document Currency</param>
        /// <param name="ObjTransDate">Txn Date</param>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the Non LME Rental Rates</returns>
        public DataSet RetrieveNonLMERentalRatesLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The argument order matches the LME rental rate lookup: customer, currency and
                // date, then filter, sort, stringInfo and paging.
                dsTransReturn = objListOfValuesServiceClient.RetrieveNonLMERentalRateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The client is aborted and Closed, so the finally block skips Close.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // The returned DataSet is not affected.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of AP Invoice Outjobs Job Numbers
        /// </summary>
        /// <param name="stringLSPID">Lsp ID for this Service -  Mandatory </param>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the Job Numbers</returns>
        public DataSet ReteriveAPInvoiceOutJobNosLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // stringLSPID goes first and is passed to the service as given; no check is made
                // here.
                dsTransReturn = objListOfValuesServiceClient.ReteriveAPInvoiceOutJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of AP Invoice Job Services
        /// </summary>
        /// <param name="stringLSPID">Lsp ID for this Service -  Mandatory </param>
        /// <param name="stringWOID">Job Work Order ID for this Service -  Mandatory </param>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the Job Services</returns>
        public DataSet RetrieveAPInvoiceJobServicesLOVR1V1(string stringLSPID,string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // stringLSPID must come before stringWOID. Both are strings, so swapping them
                // still compiles and sends the wrong values.
                dsTransReturn = objListOfValuesServiceClient.RetrieveAPInvoiceJobServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,stringLSPID, stringWOID, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of  Party Groups for the LOV
        /// </summary>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the Party Groups for the LOV</returns>
        public DataSet ReterivePartyGroupsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation name is singular, ReterivePartyGroupLOVR1V1. Its arguments
                // follow the usual order.
                dsTransReturn =
                objListOfValuesServiceClient.ReterivePartyGroupLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of LSP Storage Quotations
        /// </summary>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the LSP Storage Quotation details</returns>
        public DataSet ReteriveLSPStoragQtnLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation is ReteriveLSPStrgQtnLOVR1V1, with the usual argument order.
                dsTransReturn = objListOfValuesServiceClient.ReteriveLSPStrgQtnLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }

        /// <summary>
        /// Get the details of AR Invoice Services
        /// </summary>
        /// <param name="stringCustomer">Customer for which the services are retrieved</param>
        /// <param name="stringARIID">AR Invoice ID</param>
        ///<param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the AR Invoice Service details</returns>
        public DataSet RetrieveARInvoiceServiceLOVR1V1(string stringCustomer, string stringARIID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // stringCustomer must come before stringARIID. Both are strings, so a swap still
                // compiles.
                dsTransReturn = objListOfValuesServiceClient.RetrieveARInvoiceServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringARIID, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Get the details of Inventory Customers
        /// </summary>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort expression </param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet - it returns a dataset contains the Inventory Customers details</returns>
        public DataSet ReteriveInventoryCustomersLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation name is singular, ReteriveInventoryCustomerLOVR1V1, with the
                // usual argument order.
                dsTransReturn = objListOfValuesServiceClient.ReteriveInventoryCustomerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }

        ///<summary>
        ///Retrive Inventory Product LOV
        /// </summary>
        ///<param name="stringID">Value of Country,Country Location or Warehouse</param>
        ///<param name="stringCountry">Country</param>
        ///<param name="stringCountryLocation">Country Location</param>
        ///<param name="stringWarehouse">Warehouse</param>
        ///<param name="stringExpression">Expression to be validated as key field</param>
        ///<param name="stringOrderBy">Sort Expression</param>
        ///<param name="intRecordFrom">Starting record position for the current page</param>
        ///<param name="intRecordTo">Ending record position for the current page</param>
        ///<param name="intRecordCount">OUT Parameter to retirve total record count</param>
        ///<param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        ///<param name="stringOutputResult">Out Parameter for Database Log</param>
        /// <returns>DataSet - it return Inventory Product details</returns>
        public DataSet RetrieveInventoryProductLOVR1V1(string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The four location strings go in the fixed order stringID, stringCountry,
                // stringCountryLocation, stringWarehouse. All are strings, so a reordering still
                // compiles and sends the wrong values.
                dsTransReturn = objListOfValuesServiceClient.RetrieveInvProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringCountry, stringCountryLocation, stringWarehouse, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Retrive Inventory Warehouse LOV
        /// </summary>
        /// <param name="stringExpression">Expression to be validated as key field</param>
        /// <param name="stringOrderBy">Sort Expression</param>
        /// <param name="intRecordFrom">Starting record position for the current page</param>
        /// <param name="intRecordTo">Ending record position for the current page</param>
        /// <param name="intTotalRecord">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        /// <param name="stringOutputResult">Out Parameter for Database Log</param>
        /// <returns>DataSet - it return Warehouse details</returns>
        public DataSet ReteriveInventoryWarehouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            stringOutputResult = new string[3];
            // This is the same out contract as the other lookups, but the total count is named
            // intTotalRecord here.
            intTotalRecord = 0;

            // A failure returns null, never this empty set.
            DataSet dstDetails = new DataSet();
            // This method splits the failures by type, but every handler aborts, logs, sets
            // "FAILED" and returns null in the same way.
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // Unlike the other lookups, this proxy operation takes the paging bounds before
                // stringInfo, and its name has no LOV part.
                dstDetails = objListOfValuesServiceClient.ReteriveInvWarehouseR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy,
                     intRecordFrom, intRecordTo, stringInfo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dstDetails;
            }
            //Catch Block for Endpoint Not Found Exception
            catch (EndpointNotFoundException ENFex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // EndpointNotFoundException derives from CommunicationException, so this block
                // must stay above the CommunicationException block. C# rejects the reverse order.
                WriteLog(stringInfo, ENFex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ENFex, out stringOutputResult);
                return null;
            }
            //Catch block for Fault Exception
            catch (FaultException FEx)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // FaultException also derives from CommunicationException and must precede that
                // block for the same reason.
                WriteLog(stringInfo, FEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, FEx, out stringOutputResult);
                return null;
            }
            //Catch block for Communication Exception
            catch (CommunicationException CEx)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This takes the communication failures not already caught by the two blocks
                // above.
                WriteLog(stringInfo, CEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, CEx, out stringOutputResult);
                return null;
            }
            //Catch Block for Null Reference Exception
            catch (NullReferenceException Nex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // After Abort the client is Closed, so the finally block will not close it again.
                WriteLog(stringInfo, Nex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Nex, out stringOutputResult);
                return null;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException InvOPex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // ObjectDisposedException derives from InvalidOperationException, so it is handled
                // here.
                WriteLog(stringInfo, InvOPex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, InvOPex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch, below every more specific type.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // Clearing the local does not change the DataSet already returned.
                    dstDetails = null;
                }
            }

        }
        /// <summary>
        /// Retrive LOV Information from Inventory Bank Account
        /// </summary> 
        /// <param name="stringExpression">Expression to determine key field</param>
        /// <param name="stringOrderBy">Sort Expression</param>
        /// <param name="intRecordFrom">Starting Record for the current page</param>
        /// <param name="intRecordTo">Last Record for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">Transaction Status</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet Having Inventory Bank Account Information</returns>
        public DataSet ReteriveInventoryBankLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation is ReteriveInvBankLOVR1V1, with the usual argument order.
                dsTransReturn =
                objListOfValuesServiceClient.ReteriveInvBankLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Retrive LOV Information For Brokers
        /// </summary>
        /// <param name="stringExpression">Expression to validate as key field</param>
        /// <param name="stringOrderBy">Sort order for the table set.</param>
        /// <param name="intRecordFrom">Pagination start</param>
        /// <param name="intRecordTo">Pagination End</param>
        /// <param name="intRecordCount">OUT Parameter to retirve Record Count</param>
        /// <param name="stringStatus">Out Parameter for status</param>
        /// <param name="stringOutputResult">OUT parameter to log database</param>
        /// <returns>Returns Dataset Having list of Brokers</returns>
        public DataSet ReteriveBrokersLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation name is singular, ReteriveBrokerLOVR1V1, with the usual
                // argument order.
                dsTransReturn =
                objListOfValuesServiceClient.ReteriveBrokerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }


        }
        ///<summary>
        ///Retrive Inventory QtyDetails
        /// </summary>
        ///<param name="stringExpression">Expression to be validated as key field</param>
        ///<param name="stringOrderBy">Sort Expression</param>
        ///<param name="intRecordFrom">Starting record position for the current page</param>
        ///<param name="intRecordTo">Ending record position for the current page</param>
        ///<param name="intRecordCount">OUT Parameter to retirve total record count</param>
        ///<param name="stringStatus">OUT Parameter to determine whether the transaction is success or failed</param>
        ///<param name="stringOutputResult">Out Parameter for Database Log</param>
        /// <returns>DataSet - it return Inventory QtyDetails</returns>
        public DataSet RetrieveInventoryQtyDetailsLOVR1V1(string stringISNID, string stringLotNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // stringISNID must come before stringLotNo. Both are strings, so a swap still
                // compiles.
                dsTransReturn = objListOfValuesServiceClient.RetrieveInventoryQtyDetailLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringISNID, stringLotNo, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Retrive LOV Information from OrderNo
        /// </summary> 
        /// <param name="stringExpression">Expression to determine key field</param>
        /// <param name="stringOrderBy">Sort Expression</param>
        /// <param name="intRecordFrom">Starting Record for the current page</param>
        /// <param name="intRecordTo">Last Record for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">Transaction Status</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet Having OrderNo Information</returns>
        public DataSet ReteriveOrderNosLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation name is singular, ReteriveOrderNoLOVR1V1, with the usual
                // argument order.
                dsTransReturn = objListOfValuesServiceClient.ReteriveOrderNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Retrive LOV Information from InOrderItems
        /// </summary> 
        /// <param name="stringInORDID">Input ORD ID</param>
        /// <param name="stringExpression">Expression to determine key field</param>
        /// <param name="stringOrderBy">Sort Expression</param>
        /// <param name="intRecordFrom">Starting Record for the current page</param>
        /// <param name="intRecordTo">Last Record for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">Transaction Status</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet Having In Order Item Information</returns>
        public DataSet ReteriveInOrderItemsLOVR1V1(string stringInORDID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // stringInORDID goes ahead of the filter and sort, and is passed to the service as
                // given.
                dsTransReturn = objListOfValuesServiceClient.ReteriveInOrderItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInORDID, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Retrive LOV Information from ServicePointCode
        /// </summary> 
        /// <param name="stringExpression">Expression to determine key field</param>
        /// <param name="stringOrderBy">Sort Expression</param>
        /// <param name="intRecordFrom">Starting Record for the current page</param>
        /// <param name="intRecordTo">Last Record for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">Transaction Status</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet Having ServicePoint Code Information</returns>
        public DataSet ReteriveServicePointCodesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation name is singular, ReteriveServicePointCodeLOVR1V1, with the
                // usual argument order.
                dsTransReturn = objListOfValuesServiceClient.ReteriveServicePointCodeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        /// <summary>
        /// Retrive LOV Information from ServicePntTypes
        /// </summary> 
        /// <param name="stringExpression">Expression to determine key field</param>
        /// <param name="stringOrderBy">Sort Expression</param>
        /// <param name="intRecordFrom">Starting Record for the current page</param>
        /// <param name="intRecordTo">Last Record for the current page</param>
        /// <param name="intRecordCount">OUT Parameter to retirve total record count</param>
        /// <param name="stringStatus">Transaction Status</param>
        /// <param name="stringOutputResult">OUT Parameter to log errors in database</param>
        /// <returns>DataSet Having ServicePoint Types Information</returns>
        public DataSet ReteriveServicePntTypesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            //initialize the out parameters
            intRecordCount = 0;
            // The service and GetOutputResult replace this array through out.
            stringOutputResult = new string[3];

            // A failure returns null, never this empty set.
            DataSet dsTransReturn = new DataSet();
            try
            {
                #region Authentication Using ServiceSecurity

                //Instantiation of Authentication class and retrieval of configured service details in App.config file
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                //use Authentication class method to retirve service client object
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                #endregion

                // The proxy operation name is singular, ReteriveServicePntTypeLOVR1V1, with the
                // usual argument order.
                dsTransReturn = objListOfValuesServiceClient.ReteriveServicePntTypeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                    intRecordFrom, intRecordTo);

                //close the service client to accept new request
                objListOfValuesServiceClient.Close();

                // This return is reached only after Close has succeeded.
                return dsTransReturn;
            }
            //Catch Block For Invilid Operation Exception
            catch (InvalidOperationException ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The aborted client is Closed, so the finally block skips it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            //Catch Block For Exception
            catch (Exception ex)
            {
                //Abort the service client due to exception occurred herer
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This must remain the last catch.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that neither Close nor Abort reached.
                if (objListOfValuesServiceClient != null)
                {
                    //Close the service client if client is not closed during the process
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                    // This does not change the value already returned.
                    dsTransReturn = null;
                }
            }

        }
        #endregion
    }
}
