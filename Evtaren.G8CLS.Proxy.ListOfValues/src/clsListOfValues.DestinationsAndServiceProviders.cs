/*
 * Forwards list-of-values lookups for many kinds of records to a remote list-of-values service and
 * hands back the DataSet it returns. Every public method follows one sequence: preset the out
 * values, create an Authentication, get a service client from it using the shared stringInfo, call
 * the matching service operation, close the client and return the DataSet. The fields
 * objAuthentication, objListOfValuesServiceClient and stringInfo belong to the instance and are
 * shared by all these methods, so each call replaces the client stored by the previous one. On any
 * exception the client is aborted, the error is logged and turned into stringOutputResult,
 * stringStatus becomes "FAILED" and null is returned. A finally block closes any client left in a
 * state other than Closed.
 */
using System;
using System.Collections.Generic;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using System.Data;
using ExceptionUtility;
using System.ServiceModel;


namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    /// <summary>
    /// ListOfValues Proxy Layer
    /// </summary>
    public partial class clsListOfValues : ExceptionManager
    {

        /// <summary>
        /// InvWarehouseIssueRefItems List of value
        /// </summary>
        /// <param name="stringWarehouseRefNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveInvWarehouseIssueRefItemsLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count is preset to 0 because neither catch block assigns it. C# requires every
            // out parameter to be assigned on every return path, so without this line the catch
            // returns would not compile, and with it a failed call reports 0 records.
            intRecordCount = 0;
            // Presets the message array so this out parameter is definitely assigned before any
            // path can leave the method.
            stringOutputResult = new string[3];
            try
            {

                // A new Authentication is created on every call and stored in the instance field
                // rather than in a local, so it replaces the one left by any earlier lookup on
                // this object.
                objAuthentication = new Authentication();
                // The client is built from the shared stringInfo and kept in the instance field.
                // The catch and finally blocks outside this try read that same field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation takes its three out values first, then the warehouse
                // reference number, expression, sort column, stringInfo and record range. The
                // public method takes its inputs first and its outs last. The service operation
                // name is singular (…IssueRefItemLOVR1V1) while this method's name is plural.
                DataSet ObjDataSet = objListOfValuesServiceClient.RetrieveInvWarehouseIssueRefItemLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, stringWarehouseRefNo,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing before the return releases the channel on success. After this the state
                // is Closed, so the finally block does nothing more.
                objListOfValuesServiceClient.Close();

                // intRecordCount, stringStatus and stringOutputResult were all filled by the same
                // service call that produced this DataSet.
                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort is used rather than Close because closing a faulted communication object
                // throws. The null check covers an instance whose client field has never been set.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The failure is logged before the outputs are rewritten, so it is recorded even
                // if building the output message fails.
                WriteLog(stringInfo, e);
                // Callers detect failure through this literal status together with the null
                // DataSet.
                stringStatus = "FAILED";
                // GetOutputResult writes its own array into stringOutputResult, built from
                // stringInfo and the exception.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                // The exception is swallowed here, so callers must check for a null DataSet
                // instead of catching.
                return null;
            }
            catch (Exception Ex)
            {
                // This general handler receives every exception that is not an
                // InvalidOperationException. It must stay after the specific catch, because C#
                // rejects a specific catch placed after catch (Exception).
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // The finally block runs after both the successful return and the catch returns.
                // The null check avoids reading State from a field that was never assigned.
                if (objListOfValuesServiceClient != null)
                {
                    // After a successful Close or an Abort the state is already Closed, so a
                    // second Close happens only when neither of them completed.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }


        /// <summary>
        /// QtnServiceCost List of value
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveQtnServiceCostsLOVR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // As in every lookup here, a failed call leaves the caller with a count of 0, a status
            // of "FAILED" and a null DataSet. For example, a timeout in the service call produces
            // exactly that triple.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // No client is reused between calls. Each lookup authenticates again and gets a
                // new client, even though the fields persist on the instance.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID is forwarded as the first input, ahead of the expression and sort
                // column. The service operation is RetrieveQtnServiceCostLOVR1V1, singular, unlike
                // the public name.
                DataSet ObjDataSet = objListOfValuesServiceClient.RetrieveQtnServiceCostLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, stringID,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close sits inside the try, so an exception thrown while closing is handled below
                // and the call is reported as failed even though data came back.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // InvalidOperationException has its own handler, but its body matches the general
                // handler below: abort, log, mark failed, fill the message array, return null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                // Any other exception, such as a communication or timeout error raised by the
                // channel, is handled here in the same way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Checking State first keeps Close from being called on a client that is
                    // already closed or aborted.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }


        /// <summary>
        /// CustomerInventory List of value
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveCustomerInventoriesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count is assigned up front because the catch paths return without touching it.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // The Authentication must exist before the client, since the client comes from its
                // GetServiceAuthentication call.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // No extra lookup key is needed here, so the service receives only the outs, the
                // expression, the sort column, stringInfo and the range. The expression and sort
                // strings pass through with no checks in this method.
                DataSet ObjDataSet = objListOfValuesServiceClient.RetrieveCustomerInventoryLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // A successful call ends with the client closed before control reaches finally.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort tears the channel down at once, without the orderly shutdown that Close
                // performs.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                // Same handling as the InvalidOperationException case. Whatever the exception
                // type, the caller gets "FAILED" and null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Reached on every exit, including the return statements inside try and the catch
                // blocks.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }



        /// <summary>
        /// BillingCustomer List of value
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveBillingCustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Zero is the record count a caller sees whenever the lookup fails.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // Replaces the Authentication held by the instance, so concurrent lookups on one
                // object share these fields.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReteriveBillingCustomerR1V1. Its name has neither the plural nor the LOV
                // part found in the public method's name, which matters when searching for the
                // service operation.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveBillingCustomerR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Leaves the client in the Closed state so the check in finally skips it.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Only a client still referenced by the field can be aborted. If the field was
                // never set, this step is skipped and logging proceeds.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // The status is set here because the service call never completed and so never
                // wrote it.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                // The general handler mirrors the specific one exactly. Changing the failure
                // contract means editing both.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Cleanup for the billing-customer client after any exit path.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// LottingGRNID List of value
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveGRNIDLottingR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Preset so the out parameter holds 0 on failure. On success the service's value
            // overwrites it.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // Authentication and client are created per call, in this order, because the
                // client depends on the Authentication.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation is ReteriveLottingGRNIDR1V1, with the words in a different
                // order from this method's name ReteriveGRNIDLottingR1V1.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveLottingGRNIDR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing here, while still inside try, means a close failure also ends in the
                // handlers below.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort is the safe teardown for a channel that may have faulted during the call.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The literal "FAILED" is the only status value this method itself produces. Every
                // other status comes from the service.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                // The message array for this failure is built from the exception, replacing the
                // one assigned at the top.
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // A client already closed or aborted above is left alone.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ToTerminal List Of Values
        /// </summary>
        /// <param name="stringExpression">Provide the Expression of(column name],condition and the Expression Value)</param>
        /// <param name="stringOrderBy">Provide the column name to sort the Dataset</param>
        /// <param name="intRecordFrom">Provide the Record From(This Will Be Used Later on)</param>
        /// <param name="intRecordTo">Provide the Record To(This Will Be Used Later on))</param>
        /// <param name="intRecordCount">Provide the Record Count(Returns Total Records)</param>
        /// <param name="stringStatus">Provide the Status(Returns OK or false after completing the Method Call)</param>
        /// <param name="stringOutputResult">Provide the Output Result(Returns the Message of the Method Call)</param>
        /// <returns>Dataset will be returned with the Results</returns>
        public DataSet ReteriveToTerminalsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count must be assigned before the try for the catch returns to compile.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // Each terminal lookup starts from a new Authentication object.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The record range arguments are forwarded unchanged. Values such as 1 and 20
                // reach the service as given, with no check that the start is below the end.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveToTerminalLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Success path: close the channel, then return the DataSet.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Failure during the terminal lookup: drop the channel without a graceful close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Marks the call failed so callers can tell it apart from a service-reported
                // status.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // Same failure status as the InvalidOperationException path above.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // The state test skips clients that Close or Abort already finished.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ReteriveToCountries List Of Values
        /// </summary>
        /// <param name="stringExpression">Provide the Expression of(column name],condition and the Expression Value)</param>
        /// <param name="stringOrderBy">Provide the column name to sort the Dataset</param>
        /// <param name="intRecordFrom">Provide the Record From(This Will Be Used Later on)</param>
        /// <param name="intRecordTo">Provide the Record To(This Will Be Used Later on))</param>
        /// <param name="intRecordCount">Provide the Record Count(Returns Total Records)</param>
        /// <param name="stringStatus">Provide the Status(Returns OK or false after completing the Method Call)</param>
        /// <param name="stringOutputResult">Provide the Output Result(Returns the Message of the Method Call)</param>
        /// <returns>Dataset will be returned with the Results</returns>
        public DataSet ReteriveToCountriesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Failed country lookups report 0 records through this preset.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // A new Authentication is stored in the shared field on each country lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the generic filter, sort and range are sent, plus stringInfo. The service
                // operation is the singular ReteriveToCountryLOVR1V1.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveToCountryLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, 
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing before return keeps the channel from staying open after the data is
                // read.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // The field may hold a client from this call or from an earlier one. Abort acts on
                // whichever is stored there.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The caller's message array comes from GetOutputResult on this path.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // Any non-InvalidOperationException failure is reported the same way.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Leaves only a still-open client to be closed here.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ReteriveToCountryLocations List Of Values
        /// </summary>
        /// <param name="stringExpression">Provide the Expression of(column name],condition and the Expression Value)</param>
        /// <param name="stringOrderBy">Provide the column name to sort the Dataset</param>
        /// <param name="intRecordFrom">Provide the Record From(This Will Be Used Later on)</param>
        /// <param name="intRecordTo">Provide the Record To(This Will Be Used Later on))</param>
        /// <param name="intRecordCount">Provide the Record Count(Returns Total Records)</param>
        /// <param name="stringStatus">Provide the Status(Returns OK or false after completing the Method Call)</param>
        /// <param name="stringOutputResult">Provide the Output Result(Returns the Message of the Method Call)</param>
        /// <returns>Dataset will be returned with the Results</returns>
        public DataSet ReteriveToCountryLocationsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // As elsewhere, the out count defaults to 0 for the failure paths.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // The client is created from stringInfo immediately after the Authentication.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReteriveToCountryLocationLOVR1V1. The public name differs only by the
                // plural "Locations".
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveToCountryLocationLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, 
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // A successful Close moves the client to Closed before the finally block checks
                // it.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort releases the channel even when it is in a faulted state.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // This status pairs with the null return below.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // The general handler sets the same status as the specific one.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Closed clients are skipped, so no double close occurs here.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ReteriveToWarehouses List Of Values
        /// </summary>
        /// <param name="stringExpression">Provide the Expression of(column name],condition and the Expression Value)</param>
        /// <param name="stringOrderBy">Provide the column name to sort the Dataset</param>
        /// <param name="intRecordFrom">Provide the Record From(This Will Be Used Later on)</param>
        /// <param name="intRecordTo">Provide the Record To(This Will Be Used Later on))</param>
        /// <param name="intRecordCount">Provide the Record Count(Returns Total Records)</param>
        /// <param name="stringStatus">Provide the Status(Returns OK or false after completing the Method Call)</param>
        /// <param name="stringOutputResult">Provide the Output Result(Returns the Message of the Method Call)</param>
        /// <returns>Dataset will be returned with the Results</returns>
        public DataSet ReteriveToWarehousesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count is preset so the warehouse lookup can return from a catch with 0.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // Rebuilds authentication for the warehouse lookup rather than reusing an earlier
                // client.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveToWarehouseLOVR1V1. stringInfo is sent between the sort
                // column and the record range, matching the service's parameter order.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveToWarehouseLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, 
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // The client is closed as soon as the DataSet is in hand.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // On failure the possibly faulted channel is aborted rather than closed.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The message array returned to the caller is produced from the exception.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // Identical status handling for all remaining exception types.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Guard so a client already Closed after Close or Abort is not closed again.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ReterivePledgingCancel List of value
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReterivePledgingsCancelLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Zero records is what a caller sees if the cancel lookup fails.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // A per-call Authentication precedes the client request.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReterivePledgingCancelLOVR1V1 with only the common filter, sort,
                // stringInfo and range inputs.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReterivePledgingCancelLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close is part of the try, so its failure also yields "FAILED" and null.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort is chosen because Close on a faulted channel would throw inside the
                // handler.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // The failure status is set explicitly, since the service never returned one.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // General failures follow the same four steps as the specific case.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Runs Close only for a client that is not yet Closed.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ReteriveMergedServiceProvidersTypesR1V1 List of value
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveMergedServiceProvidersTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count preset covers the catch returns, which leave it untouched.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // Authentication state is rebuilt for each merged-types lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation is ReteriveMergedServiceProviderTypesR1V1, with singular
                // "Provider" where the public method has "Providers".
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveMergedServiceProviderTypesR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Ends the successful path with the channel released.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // The client is aborted before logging, so the channel is torn down first even if
                // logging is slow or fails.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The caller receives this message array in place of the initial one.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // Same "FAILED" contract for exception types other than InvalidOperationException.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Finally-time close applies only if the client did not reach Closed earlier.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }
        
        /// <summary>
        /// PartyID List of value
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReterivePartyIDsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Party lookups report a count of 0 when they fail.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // The field now refers to this call's Authentication.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReterivePartyIDLOVR1V1, singular, with the standard filter, sort,
                // stringInfo and range.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReterivePartyIDLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Releases the channel once the service has returned the party DataSet.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort handles a channel that faulted during the party lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // Converts the exception and stringInfo into the output message array.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                // As in the handler above, the caller sees the message produced by
                // GetOutputResult.
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // No action is needed for a client that Close or Abort already took to Closed.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ReteriveFreightCostEnquiryLOVR1V1 List of value
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringFromCurrency"></param>
        /// <param name="ObjTransDate"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveFreightCostsEnquiryLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Even with the extra customer, currency and date inputs, a failure returns a count of
            // 0 through this preset.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // The freight enquiry authenticates per call like every other lookup here.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCustomer, stringFromCurrency and ObjTransDate are sent in that order
                // before the expression. The two strings have the same type, so swapping them
                // would still compile but send wrong values. ObjTransDate is a DateTime value and
                // cannot be null.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveFreightCostEnquiryLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringCustomer, stringFromCurrency, ObjTransDate,stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close runs before the freight DataSet is returned.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort covers a channel faulted by the freight enquiry.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // GetOutputResult supplies the message array on this path.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                // The general handler gives the same result triple: null DataSet, "FAILED",
                // exception message array.
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // A client still open after the handlers is closed here.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Price ServicePoint  List of value
        /// </summary>
        /// <param name="stringExpression">Provide the Expression of(column name],condition and the Expression Value)</param>
        /// <param name="stringOrderBy">Provide the column name to sort the Dataset</param>
        /// <param name="intRecordFrom">Provide the Record From(This Will Be Used Later on)</param>
        /// <param name="intRecordTo">Provide the Record To(This Will Be Used Later on))</param>
        /// <param name="intRecordCount">Provide the Record Count(Returns Total Records)</param>
        /// <param name="stringStatus">Provide the Status(Returns OK or false after completing the Method Call)</param>
        /// <param name="stringOutputResult">Provide the Output Result(Returns the Message of the Method Call)</param>
        /// <returns>Dataset will be returned with the Results</returns>
        public DataSet ReterivePriceServicePointsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count is preset to 0 for the failure returns of the service-point lookup.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // Each call starts with a new Authentication stored on the instance.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReterivePriceServicePointLOVR1V1, singular, with no lookup key beyond the
                // expression.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReterivePriceServicePointLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Success path closes the client before returning.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort is used because the channel may already have faulted.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // "FAILED" tells the caller the DataSet is null because of an exception.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // All remaining exception types are reported with the same status.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Skips clients already in the Closed state.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }
        
    /// <summary>
        /// ATTNBank List of value
        /// </summary>
        /// <param name="stringBankID">Provide the BankID</param>
        /// <param name="stringExpression">Provide the Expression of(column name],condition and the Expression Value)</param>
        /// <param name="stringOrderBy">Provide the column name to sort the Dataset</param>
        /// <param name="intRecordFrom">Provide the Record From(This Will Be Used Later on)</param>
        /// <param name="intRecordTo">Provide the Record To(This Will Be Used Later on))</param>
        /// <param name="intRecordCount">Provide the Record Count(Returns Total Records)</param>
        /// <param name="stringStatus">Provide the Status(Returns OK or false after completing the Method Call)</param>
        /// <param name="stringOutputResult">Provide the Output Result(Returns the Message of the Method Call)</param>
        /// <returns>Dataset will be returned with the Results</returns>
        public DataSet RetrieveATTNBanksLOVR1V1(string stringBankID,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Bank lookups that fail report 0 records.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // A new Authentication is created before the bank lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringBankID goes first among the inputs, before the expression. The service
                // operation is RetrieveATTNBankLOVR1V1, spelled "Retrieve" like the public method.
                DataSet ObjDataSet = objListOfValuesServiceClient.RetrieveATTNBankLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, stringBankID,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // The channel is closed once the bank DataSet arrives.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort on failure avoids a second exception from closing a faulted channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // The failure status accompanies the null result.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // Same status for the general exception path.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Close is skipped for a client already Closed after Close or Abort.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }
        
         /// <summary>
        /// ReteriveCreditOrderNoR1V1 List of value
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveARCreditOrdersNosR1V1(string stringCustomer,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count defaults to 0 so the credit-order lookup can fail without assigning it.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // Authentication is created fresh for the credit-order lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReteriveARCreditOrderNoR1V1 with stringCustomer as the first input. The
                // public method's plural name differs from this singular service name.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveARCreditOrderNoR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringCustomer,stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closes the client before handing the DataSet back.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort drops the channel immediately on failure.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The message array is rebuilt from the exception for the caller.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // The general handler gives the same outcome as the specific one.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Only a client not already Closed is closed in finally.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

         /// <summary>
        /// ServiceProvidersWithCurrencyLOVR1V1 List of value
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveServiceProvidersWithCurrencyLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Preset so failures report 0 records.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // The service client is obtained anew for this lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReteriveServiceProviderWithCurrencyLOVR1V1, singular "Provider", with only
                // the generic inputs and stringInfo.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveServiceProviderWithCurrencyLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // The channel is closed on success before the return.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort tears down a possibly faulted channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The output message comes from GetOutputResult.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                // Same output-message handling for other exception types.
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // A client already Closed by Close or Abort is not closed again.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ReteriveSysReservedLOVR1V1 List of value
        /// </summary>
        /// <param name="stringISNID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveSystemReservedLOVR1V1(string stringISNID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The zero count is what a caller receives if the reserved-values lookup throws.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // A per-call Authentication precedes the reserved-values request.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringISNID is passed first among the inputs. The service operation is
                // ReteriveSysReservedLOVR1V1, shorter than the public name
                // ReteriveSystemReservedLOVR1V1.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveSysReservedLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, stringISNID,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // The client is released once the DataSet is received.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // The aborted client is the one currently held in the field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The exception is turned into the caller's message array.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                // The general exception path produces the same outputs.
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Closes a client only when it has not reached Closed.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        

        /// <summary>
        /// InvWarrantCancel List of value
        /// </summary>
        /// <param name="stringWOID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveInvItemWithWarrantCancelLOVR1V1(string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure paths return a count of 0 through this preset.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // The warrant-cancel lookup builds its own Authentication.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringWOID leads the inputs. The service operation is
                // ReteriveInvWarrantCancelLOVR1V1, which lacks the "ItemWith" part of the public
                // name.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveInvWarrantCancelLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, stringWOID,
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close on success, inside try, so a close error is also caught.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort ensures the channel is released even after a fault.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The message array reported to the caller is built from the exception.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                // The general failure path mirrors the one above.
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // The state test prevents closing an already closed client.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// ReteriveWarrantCancelIDLOVR1V1 List of value
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveWarrantCancelIDsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The record count is 0 if the warrant-cancel ID lookup fails.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // New Authentication per call, as in every method here.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls the singular ReteriveWarrantCancelIDLOVR1V1 with only the generic filter,
                // sort, stringInfo and range.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveWarrantCancelIDLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult, 
                    stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // The channel is closed before returning the DataSet.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // The channel is dropped without a graceful close on failure.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // GetOutputResult fills the caller's message array.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                // Any other exception yields the same "FAILED" outputs.
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // Only a still-open client is closed here.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }

    /// <summary>
        /// LMEInvoiceJobNo List of value
        /// </summary>
        /// <param name="stringTransType">Provide the TransType</param>
        /// <param name="stringCustomer">Provide the Customer</param>
        /// <param name="stringExpression">Provide the Expression of(column name],condition and the Expression Value)</param>
        /// <param name="stringOrderBy">Provide the column name to sort the Dataset</param>
        /// <param name="intRecordFrom">Provide the Record From(This Will Be Used Later on)</param>
        /// <param name="intRecordTo">Provide the Record To(This Will Be Used Later on))</param>
        /// <param name="intRecordCount">Provide the Record Count(Returns Total Records)</param>
        /// <param name="stringStatus">Provide the Status(Returns OK or false after completing the Method Call)</param>
        /// <param name="stringOutputResult">Provide the Output Result(Returns the Message of the Method Call)</param>
        /// <returns>Dataset will be returned with the Results</returns>
        public DataSet ReteriveLMEInvoiceJobNoLOVR1V1(string stringTransType,string stringCustomer,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count preset lets the job-number lookup return 0 from the catch paths.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                // Authentication is rebuilt for each job-number lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringTransType and stringCustomer go first, in that order. Both are strings, so
                // reversing them would still compile. The service operation name shortens
                // "Invoice" to "Inv": ReteriveLMEInvJobNoLOVR1V1.
                DataSet ObjDataSet = objListOfValuesServiceClient.ReteriveLMEInvJobNoLOVR1V1(
                    out  intRecordCount, out stringStatus, out  stringOutputResult,
                    stringTransType, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Releases the channel once the job-number DataSet has arrived.
                objListOfValuesServiceClient.Close();

                return ObjDataSet;
            }
            catch (InvalidOperationException e)
            {
                // Abort handles a channel that faulted during the job-number lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // The caller's message array is built from the exception and stringInfo.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                // All other exceptions produce the same null DataSet and "FAILED" status.
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    // As in every lookup in this class, Close runs here only for a client not
                    // already Closed.
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
            }
        }
    }
}
