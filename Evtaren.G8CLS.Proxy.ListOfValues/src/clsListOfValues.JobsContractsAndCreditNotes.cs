/*
 * Forwards list-of-values lookups to a remote WCF service and turns any failure into a null result
 * plus a status string. Each public method creates a fresh Authentication object and asks it for
 * an authenticated client built from the stringInfo field. It then calls one matching service
 * operation and closes the client before returning what the service sent back. The client lives in
 * the shared objListOfValuesServiceClient field rather than a local, so each call replaces the
 * client left by the previous one. On an exception the client is aborted, the error is logged,
 * stringStatus becomes "FAILED", stringOutputResult is rebuilt by GetOutputResult and null is
 * returned. A finally block closes any client not already closed.
 */
#region USING DIRECTIVES
using System;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;
#endregion

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    /// <summary>
    /// A class that holds all the function of clsListOfValues.
    /// </summary>
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Looks up rows for a customer and warehouse through the service operation
        /// ReterivePIProductR1V1, whose name is singular unlike this method's. The expression, sort
        /// and record range are forwarded unchanged. For example, intRecordFrom 1 and intRecordTo
        /// 20 reach the service as exactly 1 and 20, and any slicing, along with the count written
        /// to intTotalRecord, happens at the service. On success the caller gets the service's
        /// DataSet, status and result array; on failure it gets null with stringStatus set to
        /// "FAILED".
        /// </summary>
        public DataSet ReterivePIProductsR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters must be definitely assigned on every exit, and the catch blocks never
            // set intTotalRecord, so this zero is the count callers see whenever the lookup fails.
            intTotalRecord = 0;
            // Gives stringOutputResult a three-slot value before the try so it is assigned on
            // every path; the service call or GetOutputResult replaces it before the method
            // returns.
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                // A new Authentication object is made on every call and stored in a field,
                // overwriting the one from the previous lookup.
                objAuthentication = new Authentication();
                // Stores the authenticated client in the shared field that the catch and finally
                // blocks inspect, so they can abort or close it without access to a local.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation takes the three out values first, then the lookup inputs,
                // and stringInfo last; the caller's out parameters are handed straight through, so
                // the service writes them directly.
                objDataSetOutput = objListOfValuesServiceClient.ReterivePIProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                // Closing inside the try means an error raised while closing is caught below and
                // leads to Abort instead of escaping to the caller.
                objListOfValuesServiceClient.Close();
                // The returned reference is fixed when this return statement runs, before the
                // finally block executes, so clearing objDataSetOutput there does not change what
                // the caller receives.
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                // EndpointNotFoundException and FaultException both derive from
                // CommunicationException, so they must be caught before it; C# rejects a catch
                // placed after a handler for its base type. Every handler in this method runs the
                // same four steps, so the split only matters if one branch is changed.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                // Callers detect failure by this literal "FAILED" together with the null return.
                // On success, stringStatus holds whatever the service wrote, and this method does
                // not check it.
                stringStatus = "FAILED";
                // GetOutputResult is an out call, so it replaces the array assigned at the top of
                // the method with one built from this exception.
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (FaultException excep)
            {
                // A faulted WCF client cannot be closed normally, since Close throws on a faulted
                // channel, while Abort moves it straight to the Closed state without throwing.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                // Takes the CommunicationException subtypes not already handled by the endpoint
                // and fault handlers above.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                // A NullReferenceException anywhere in the try lands here, including one caused by
                // GetServiceAuthentication returning null. The null check on the field keeps Abort
                // from raising a second exception in that case.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                // The final handler takes every remaining exception type, so nothing thrown in the
                // try reaches the caller; an exception raised inside a handler or in the finally
                // block would still propagate.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                // After a successful Close or any Abort the client is already Closed, so this
                // second Close runs only if the client was left in another state. The null check
                // covers a failure before any client was ever assigned.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Retrieves job numbers for one customer through ReteriveSemiAutoJobNoR1V1, forwarding the
        /// customer ID with the usual expression, sort and record range. The service fills the
        /// total count, status and result array. Any exception leaves intTotalRecord at zero and
        /// returns null.
        /// </summary>
        public DataSet ReteriveSemiAutoJobNoR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCustomerID is passed through without an empty or null check; what such a
                // value returns is decided by the service.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveSemiAutoJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                // When this Close succeeds the client state becomes Closed, and the finally
                // block's state check then skips its own Close.
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (FaultException excep)
            {
                // Typed FaultException<T> errors derive from FaultException and are also handled
                // here, so a service-side fault with a detail type still yields "FAILED" and a
                // null result.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                // A missing endpoint never reaches this handler because the earlier
                // EndpointNotFoundException handler takes it first.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Fetches job numbers through ReteriveAPInvoiceJobNoR1V1, narrowed by stringSPID plus the
        /// shared expression, ordering and paging inputs. It returns the service DataSet on success
        /// and null with "FAILED" on any exception.
        /// </summary>
        public DataSet ReteriveAPInvoiceJobNoR1V1(string stringSPID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringSPID is the only lookup-specific input and sits between the out values and
                // stringExpression, matching the order of the service operation's parameters.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveAPInvoiceJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringSPID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                // Returning null instead of an empty DataSet means callers must null-check the
                // result before reading its tables.
                return null;
            }
            catch (FaultException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Lists service IDs for a single quotation via ReteriveQuotationServiceIDR1V1.
        /// stringQuotationID narrows the list, and the expression, sort and record range are
        /// forwarded exactly as given.
        /// </summary>
        public DataSet ReteriveQuotationServiceIDR1V1(string stringQuotationID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The quotation ID is the first input after the three out values; the service
                // writes intTotalRecord, stringStatus and stringOutputResult directly into the
                // caller's variables.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveQuotationServiceIDR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringQuotationID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (FaultException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Takes no key argument, so stringExpression is the only filter this method forwards to
        /// ReteriveServiceIDR1V1, together with the sort order and record range.
        /// </summary>
        public DataSet ReteriveServiceIDR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // With no key, the argument list is the out values, the expression, sort and range
                // inputs, then stringInfo.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveServiceIDR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (FaultException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Retrieves department rows through ReteriveDepartmentR1V1. Like the service-ID lookup, it
        /// has no key parameter and relies on stringExpression, stringOrderBy and the record range
        /// for filtering, ordering and paging.
        /// </summary>
        public DataSet ReteriveDepartmentR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service's count arrives in intTotalRecord only when this call returns
                // normally; if it throws, the zero set at the top remains.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveDepartmentR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (FaultException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Retrieves contracts belonging to one customer through ReteriveContractR1V1, using the
        /// same customer-keyed argument shape as the job-number lookup above.
        /// </summary>
        public DataSet ReteriveContractR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The customer ID goes before the expression, and stringInfo is passed both here
                // and to GetServiceAuthentication, so both calls receive the same value.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveContractR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (FaultException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Retrieves location rows through ReteriveContryLocationR1V1 with only the expression,
        /// sort and record range; the method and service names share the same spelling.
        /// </summary>
        public DataSet ReteriveContryLocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null; ;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The status written by the service is returned unchanged; this method sets
                // stringStatus only on the failure paths.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveContryLocationR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (FaultException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Retrieves contracts available for copying for one customer through
        /// ReteriveCopyContractR1V1. The inputs match the contract lookup, but a different service
        /// operation answers.
        /// </summary>
        public DataSet ReteriveCopyContractR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Any exception thrown by this call, including one from the close that follows, is
                // routed to the handlers below and never propagates.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveCopyContractR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (FaultException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (CommunicationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Looks up AR credit invoice numbers for a customer through ReteriveARCreditInvoiceNoR1V1,
        /// whose name differs from this method's. It has a single general handler instead of the
        /// chain used above. The failure result is the same, because every handler in this class
        /// runs identical steps.
        /// </summary>
        public DataSet ReteriveARCreditsInvoicesNoR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetOutput = objListOfValuesServiceClient.ReteriveARCreditInvoiceNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }

            catch (Exception excep)
            {
                // With one general handler, endpoint, fault and communication errors all arrive
                // here, and the client is aborted before the error is logged.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Looks up AP credit invoice numbers through ReteriveAPCreditInvoiceNoR1V1 with no key
        /// argument. A missing endpoint is caught separately from all other exceptions, but both
        /// handlers produce the same null result.
        /// </summary>
        public DataSet ReteriveAPCreditsInvoicesNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the expression, sort and range are sent along with stringInfo; paging and
                // the returned total are handled as in the other lookups.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveAPCreditInvoiceNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                // Like every failure path, this leaves intTotalRecord at the zero set at the
                // start.
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Looks up services for an AP credit via ReteriveAPCreditServiceR1V1 and is the only
        /// method here keyed by two values: stringSupplier and stringAPIId.
        /// </summary>
        public DataSet ReteriveAPCreditServicesR1V1(string stringSupplier, string stringAPIId, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringSupplier comes before stringAPIId in the service call, matching the order
                // of this method's own parameters.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveAPCreditServiceR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringSupplier, stringAPIId, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (EndpointNotFoundException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Method for reterieving defaults for username
        /// </summary>
        public string[] ReteriveServerUsersDefaults(out string stringStatus, out string[] stringOutputResult)
        {
            // Returns a string array instead of a DataSet and takes no filter or paging inputs;
            // stringInfo is the only input sent to the service.
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = new DataSet();
            // Assigned only inside the try, which satisfies the compiler because every catch
            // returns null without reading it.
            string[] stringArrayCollectionDefault;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation is ReteriveServerUsersDefault, singular and without a
                // version suffix, unlike this method's name.
                stringArrayCollectionDefault = objListOfValuesServiceClient.ReteriveServerUsersDefault(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return (stringArrayCollectionDefault);
            }
            catch (InvalidOperationException excep)
            {
                // InvalidOperationException gets its own handler ahead of the general one, but
                // both run the same abort, log, status and output steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Method for reteriveing defaults for username.
        /// </summary>
        public DataSet ReteriveServerUsersDefaultsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Returns the user defaults as a DataSet from ReteriveServerUsersDefaultR1V1. There is
            // no record count out parameter, so only the return value, stringStatus and
            // stringOutputResult report the outcome.
            stringOutputResult = new string[3];
            DataSet objDataSetOutput = null; ;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is the sole input, and the two out values come first, as in the other
                // calls in this class.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveServerUsersDefaultR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }

        /// <summary>
        /// Reterievee  Usernam Deaults
        /// </summary>
        public DataSet ReteriveServerUsersDefaultsR2V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Extends the defaults lookup with an expression and record range. The count is
            // reported in intRecordCount rather than intTotalRecord and is set to zero first so
            // failure paths return 0.
            stringOutputResult = new string[3];
            intRecordCount = 0;
            DataSet objDataSetOutput = null; ;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order differs from every other call in this file: stringInfo comes
                // right after the out values and before stringExpression and the record range,
                // which is the order this operation expects.
                objDataSetOutput = objListOfValuesServiceClient.ReteriveServerUsersDefaultR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSetOutput;
            }
            catch (InvalidOperationException excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                // A failure here yields null with intRecordCount still at zero and stringStatus
                // set to "FAILED", matching the other lookups.
                return null;
            }
            catch (Exception excep)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, excep);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excep, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSetOutput = null;
            }
        }
    }
}
//END OF FILE
