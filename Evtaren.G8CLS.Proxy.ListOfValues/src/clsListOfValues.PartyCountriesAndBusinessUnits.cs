/*
 * Wraps remote list-of-values queries for drop-downs and lists: each public method forwards its
 * filter, sort, key and range arguments, plus the instance's stringInfo, to one operation of the
 * generated service client. It hands back the DataSet and out values that operation produces.
 * Every method follows one sequence: build a new Authentication, obtain the client from
 * GetServiceAuthentication(stringInfo), make a single call, then Close. The client is kept in the
 * shared objListOfValuesServiceClient field, so each call replaces whatever an earlier call left
 * there. Any exception aborts the client, goes to WriteLog, sets stringStatus to "FAILED", fills
 * stringOutputResult through GetOutputResult and returns null instead of rethrowing, while the
 * finally block closes a client that is still open.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {
        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveNewPriceServicePointsLOVR1V1(string stringExpression, string stringOrderBy,
                            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
                            out string[] stringOutputResult)
        {
            // The catch blocks never assign intRecordCount, so this line is what gives the out
            // parameter a value on the failure paths; a caller that receives null also reads a
            // count of 0.
            intRecordCount = 0;
            // This array is replaced on both exits, by the service's out value on success and by
            // GetOutputResult on failure, so the caller never receives this empty three-slot array
            // itself.
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // A fresh Authentication is built on every call and asked for a client bound to
                // stringInfo. Keeping the result in the field is what lets the catch and finally
                // blocks reach it.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation takes its out values first, then expression, order-by,
                // stringInfo and the record range. The wrapper orders its own parameters
                // differently, and swapping intRecordFrom and intRecordTo would still compile
                // because both are int.
                datasetResult = objListOfValuesServiceClient.ReteriveNewPriceServicePointLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringExpression, stringOrderBy,
                                this.stringInfo, intRecordFrom, intRecordTo);
                // Close runs inside try, so a failure during Close itself lands in the catch
                // blocks, where the client is aborted. After a successful Close the State check in
                // finally skips a second Close.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Abort tears the channel down without the graceful exchange Close performs and
                // leaves it Closed, so the finally block does nothing further. The null check
                // covers a failure before any client was ever assigned to the field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();                
                // The exception is logged with the same stringInfo context that would have been
                // sent to the service.
                WriteLog(stringInfo, e);
                // Failure is reported through the literal status "FAILED" and a null DataSet
                // rather than a thrown exception, so callers must test one of them before using
                // the result.
                stringStatus = "FAILED";
                // GetOutputResult derives the output array from the exception, replacing the array
                // assigned at the start of the method.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                // Any exception that is not an InvalidOperationException, including communication
                // errors from the channel, is handled here with the same abort, log, status and
                // null return.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit path. After a successful Close or an Abort the state is
                // already Closed and nothing happens; a client in any other state is closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReterivePartyCountriesLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // Preset for the same reason as in the other paged methods: the failure paths leave
            // the count untouched, so the caller sees 0 after a null return.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // Nothing is reused from an earlier call; the field may still hold a client from a
                // previous method, and it is overwritten here.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringLSPID is passed ahead of the filter expression as the operation's first
                // input. The wrapper does no checking, so a null or empty value reaches the
                // service unchanged.
                datasetResult = objListOfValuesServiceClient.ReterivePartyCountryLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringLSPID, stringExpression,
                                stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // The DataSet has already been received as a local object, so it stays usable
                // after the client is closed here.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // The field can be null here only if no method on this instance has assigned it
                // yet, for example when the Authentication constructor throws on the very first
                // call.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // "FAILED" is the only status this wrapper writes itself; on success the caller
                // gets whatever status string the service returned.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Example: if ReterivePartyCountryLOVR1V1 throws, the catch aborts the client, its
                // State becomes Closed, this condition is false, and Close is not called on the
                // aborted channel.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveCountryFromPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // The count stays 0 when the call below fails, because neither catch block assigns it.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // stringInfo is used twice: once here to obtain the client and again as an
                // argument to the operation.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same argument layout as ReterivePartyCountriesLOVR1V1: LSP id, expression,
                // order-by, stringInfo, then the record range, after the three out values.
                datasetResult = objListOfValuesServiceClient.ReteriveCountryFrmPartyCtyLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringLSPID, stringExpression,
                                stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                // On success the service's out values reach the caller unchanged; this wrapper
                // does not inspect stringStatus or the record count before returning.
                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Both catch blocks abort before logging, so the channel is released even if
                // WriteLog itself throws; that exception would then escape the method after
                // finally runs.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client left in a state other than Closed is closed here; aborted and
                // already-closed clients are skipped.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveCountryLocFromPartyCountryLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // Preset so the out parameter is assigned on the catch paths as well.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // A new client is requested per call, so consecutive lookups on one instance never
                // share a channel.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes the same six inputs as the other LSP-keyed lookups; only the remote
                // operation differs.
                datasetResult = objListOfValuesServiceClient.ReteriveCountryLocFrmPartyCountryLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringLSPID, stringExpression,
                                stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // Closing before return means the connection is released even though the caller
                // keeps the DataSet.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // An exception raised while obtaining the client also arrives here; in that case
                // the field may still refer to the client from an earlier call, and Abort is
                // applied to that one.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                // If WriteLog or GetOutputResult throws here, that exception escapes to the
                // caller, but the finally block below still runs first.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Because both catch blocks abort first, this Close mainly matters for paths that
                // leave through an exception raised inside a catch block.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveTerminalFromPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy,
                    int intRecordFrom, int intRecordTo, out int intRecordCount,
                    out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned first so every exit path, including the catch blocks, leaves the count
            // defined.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // As with the other wrappers, an unreachable or failing service does not throw to
                // the caller; it surfaces as a null return with stringStatus "FAILED".
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The LSP id, filter, order-by and range are forwarded without any change or range
                // check; whatever values the caller gives for intRecordFrom and intRecordTo reach
                // the service as they are.
                datasetResult = objListOfValuesServiceClient.ReteriveTerminalFrmPartyCtyLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringLSPID, stringExpression,
                                stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);

                // Close is the last remote step; the returned DataSet does not depend on the
                // channel afterwards.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Setting the status here is needed because the out value from the failed call is
                // not definitely assigned inside the catch block.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // A client closed in try or aborted in a catch block is already Closed, so this
                // branch is skipped on both normal paths.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveWarehouseFromPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // The count is zero on failure because it is set here and nothing later overrides it
            // on the catch paths.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same LSP-keyed argument layout as the terminal and country lookups above, ending
                // with intRecordFrom and intRecordTo after stringInfo.
                datasetResult = objListOfValuesServiceClient.ReteriveWarehouseFrmPartyCtyLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringLSPID, stringExpression,
                                stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Abort comes before WriteLog so the channel is released first, whatever happens
                // during logging.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Callers that test only for null and callers that test for "FAILED" both detect
                // this path, since it sets both.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after the return value is already decided, so nothing here changes what the
                // caller receives.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveLSPFrmPartyCountryLOVR1V1(string stringCountry, string stringExpression, string stringOrderBy,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // Preset so the failure paths return a defined count.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A country value goes in the slot the LSP-keyed lookups use for the LSP id,
                // followed by the usual expression, order-by, stringInfo and range.
                datasetResult = objListOfValuesServiceClient.ReteriveLSPFrmPartyCtyLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringCountry, stringExpression,
                                 stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // A failure during this Close is handled like a failed call: the DataSet that was
                // already received is discarded and null is returned.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // The null test only prevents a NullReferenceException; it does not tell whether
                // the client came from this call or an earlier one.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Status and output array are both reset here, so the caller sees no partial
                // values from the failed call in these two out parameters.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Example: the service returns and Close succeeds; State is Closed, the condition
                // is false, and the method returns the DataSet.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveDealReceiversLOVR1V1(string stringExpression, string stringOrderBy,
                   int intRecordFrom, int intRecordTo, out int intRecordCount,
                   out string stringStatus, out string[] stringOutputResult)
        {
            // Zero is what the caller sees as the count when null comes back.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // This lookup takes no key parameter; apart from the authentication it forwards
                // only expression, order-by, stringInfo and the range.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Argument order is expression, order-by, stringInfo, from, to; the
                // ReteriveActGeneralLedgersListsR1V1 operation further down uses a different
                // order, so these calls are not interchangeable.
                datasetResult = objListOfValuesServiceClient.ReteriveDealReceiverLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringExpression, stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Abort is applied to whichever client the field holds at this moment.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Same "FAILED" literal as every other catch block, so callers can compare against
                // one string for all these lookups.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // A client that is still open at this point is closed rather than aborted.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveInventoryYearLOVR1V1(string stringExpression, string stringOrderBy,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // Defined count for the failure paths, where the service never supplied one.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same keyless layout as ReteriveDealReceiversLOVR1V1; only the remote operation
                // name differs.
                datasetResult = objListOfValuesServiceClient.ReteriveInvYearLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringExpression, stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // Close precedes return, so the DataSet is delivered only after the channel has
                // shut down without error.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Abort cannot be skipped here: a faulted client left alone would reach the Close
                // in finally while still faulted.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // The status assignment is required for the method to compile, because the out
                // argument from the failed call is not definitely assigned inside catch.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Both catch blocks end with return null; this block runs after that return value
                // is fixed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveServicePointsLOVR1V1(string stringExpression, string stringOrderBy,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // Zero stands for "no rows known" on every failure path.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // Each call builds its own Authentication and client and never reuses the one from
                // ReteriveNewPriceServicePointsLOVR1V1, even when the two are called back to back.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReteriveServicePointLOVR1V1, a different operation from the one used by
                // ReteriveNewPriceServicePointsLOVR1V1, with the same keyless argument layout.
                datasetResult = objListOfValuesServiceClient.ReteriveServicePointLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, 
                                this.stringInfo, intRecordFrom, intRecordTo);
                // The channel is closed before returning, so each lookup ends with no client left
                // open.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Abort is not followed by Close: once aborted, the State check in finally keeps
                // Close from running.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // The caller cannot tell from the status which exception type occurred; only
                // GetOutputResult's array carries details derived from the exception.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Example: if GetServiceAuthentication throws on this instance's first call, the
                // field is null, both the Abort and this Close are skipped, and null is returned.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveActGeneralLedgersListsR1V1(string stringExpression,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // This lookup has no order-by parameter, but it still reports a record count, preset
            // here for the failure paths.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // Same per-call client creation as the other lookups.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Argument order differs from the other paged lookups: the record range comes
                // before stringInfo, and there is no order-by. Passing arguments in the usual
                // order would shift the two ints into the wrong slots.
                datasetResult = objListOfValuesServiceClient.ReteriveActGeneralLedgerListsR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringExpression,
                                intRecordFrom, intRecordTo, this.stringInfo);
                // After this Close the DataSet goes back to the caller as the service produced it,
                // with no filtering or sorting added here.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Aborted first so a failure in logging or in GetOutputResult cannot leave the
                // channel open.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Reported with the same status literal as the other lookups despite the different
                // argument layout.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closed here only if neither the try block nor a catch block finished with the
                // client.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReterivePdtBusinessUnitsLOVR1V1(string stringProduct, string stringExpression, string stringOrderBy,
                                                           int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                           out string stringStatus, out string[] stringOutputResult)
        {
            // The count is defined before anything remote runs, so it is 0 on every failure path.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // The client is requested anew for each business-unit lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringProduct takes the first input slot, ahead of expression and order-by, in
                // the position the LSP-keyed lookups use for their id.
                datasetResult = objListOfValuesServiceClient.ReterivePdtBusinessUnitLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringProduct, stringExpression, stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // A successful Close is what allows the DataSet to be returned; if Close throws,
                // the method returns null instead.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Abort is used rather than Close because the client's state after a failure is
                // not known.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // A failure returns null even when the service had already produced a DataSet, for
                // example when only the Close in try failed.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // No exception from this block is caught here; a failing Close would propagate out
                // of the method.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveLessorsLOVR1V1(string stringExpression, string stringOrderBy,
                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                     out string stringStatus, out string[] stringOutputResult)
        {
            // Preset count for failure; a successful call overwrites it with the service's count.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // Same authentication step as the other keyless lookups such as
                // ReteriveDealReceiversLOVR1V1.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Keyless layout: expression, order-by, stringInfo, from, to, after the three out
                // values.
                datasetResult = objListOfValuesServiceClient.ReteriveLessorLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringExpression, stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // The client is closed in try and is not reused by later calls.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Any client in the field, open or faulted, is aborted here without a further
                // check of its state.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // The failure reaches the caller only through the status and output array; the
                // exception object itself is not returned.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Example: if Close in try throws, the catch aborts the client, State becomes
                // Closed, and this block does nothing more.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveCustomerBanksLOVR1V1(string stringCustomer, string stringExpression,
                                                    string stringOrderBy, int intRecordFrom, int intRecordTo,
                                                    out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Count defaults to 0 for the catch paths.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // Each bank lookup gets its own client, so results from different customers never
                // share a channel.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCustomer is passed first among the inputs, before expression and order-by,
                // as the key for this lookup; it is forwarded without checking.
                datasetResult = objListOfValuesServiceClient.ReteriveCustomerBankLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringCustomer,
                                stringExpression, stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // The DataSet is returned only after a clean Close.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Releases the channel immediately on failure.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // The same handling applies whatever the exception type, so a bad customer key and
                // a network failure look alike to the caller apart from the output array.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Leaves no open client behind on any exit path that gets this far.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveSplitWhRefNosLOVR1V1(string stringExpression, string stringOrderBy,
                                                    int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                    out string stringStatus, out string[] stringOutputResult)
        {
            // Count preset so it has a value when the call fails.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // The authentication step runs inside try, so a failure to obtain the client is
                // reported like any other failure.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Keyless layout matching the other expression-only lookups, ending with
                // stringInfo and the record range.
                datasetResult = objListOfValuesServiceClient.ReteriveSplitWhRefNoLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult, stringExpression, stringOrderBy,
                                this.stringInfo, intRecordFrom, intRecordTo);
                // Closed before the result is handed back.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // The client in the field is aborted whether or not this call created it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Status, output array and null return together form the failure result; the count
                // keeps its preset 0.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // The State check keeps Close from running on a client that the try or catch
                // already finished with.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveWOWithServicesLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy,
                         int intRecordFrom, int intRecordTo, out int intRecordCount,
                         out string stringStatus, out string[] stringOutputResult)
        {
            // Zero count is kept for failure paths.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // New Authentication and client for each work-order lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same customer-keyed layout as ReteriveCustomerBanksLOVR1V1, calling
                // ReteriveWOWithServiceLOVR1V1 instead.
                datasetResult = objListOfValuesServiceClient.ReteriveWOWithServiceLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringCustomer, stringExpression, stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // On this path the method returns exactly what the service sent.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Abort first, then the log entry, so no channel stays open while logging.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // The caller learns of the failure only from "FAILED", the null return and the
                // array from GetOutputResult.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client that neither the try nor a catch block closed or aborted.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// To Retrieve the values for Drop-downs and Lists based on the filtered condition.
        /// </summary>
        public DataSet ReteriveJobNosFromStkMgmtR1V1(string stringExpression, string stringOrderBy,
                         int intRecordFrom, int intRecordTo, out int intRecordCount,
                         out string stringStatus, out string[] stringOutputResult)
        {
            // Count preset for the failure paths.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // Per-call client, as in every lookup here.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Keyless layout again: expression, order-by, stringInfo, then the record range.
                datasetResult = objListOfValuesServiceClient.ReteriveJobNoFromStkMgmtR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringExpression, stringOrderBy, this.stringInfo, intRecordFrom, intRecordTo);
                // Closed before return; a failing Close turns the result into null.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Aborts the client held in the shared field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Same failure result as the other paged lookups: 0 count, "FAILED",
                // GetOutputResult's array and null.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // A client that is not Closed is closed on the way out.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// Fetches a business-unit list for one id and table name in a single call with no paging
        /// or record count. Failures follow the same abort, log, "FAILED" and null-return path as
        /// the paged lookups.
        /// </summary>
        public DataSet ReteriveBusinessUnitsListsR1V1(string stringID, string stringTablename,
                                                        out string stringStatus, out string[] stringOutputResult)
        {
            // With no count out parameter, only the status and this array need values on the catch
            // paths.
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // Same client setup as the paged lookups.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only stringID, stringTablename and stringInfo are sent; both strings are
                // forwarded without any check, so a null or empty table name reaches the service
                // unchanged.
                datasetResult = objListOfValuesServiceClient.ReteriveBusinessUnitListsR1V1(out stringStatus,
                                out stringOutputResult, stringID, stringTablename, this.stringInfo);
                // Close happens before the DataSet is returned to the caller.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Releases the channel on failure just as the paged lookups do.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Callers of this unpaged method detect failure the same way: null DataSet or
                // status "FAILED".
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Skipped when the client is already Closed after the try block or an Abort.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// Unpaged lookup keyed by an id, two currency codes and a WEF date. DateTime is a value
        /// type, so this argument can never be null; a caller with no date must still pass some
        /// explicit value, which is sent as is.
        /// </summary>
        public DataSet ReteriveExrateBusinessUnitsLOVR1V1(string stringID, string stringCurrency, string stringExrateCurrency, 
                                                            DateTime objDateTimeWEFDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Only the status and this array are out parameters here; there is no count to preset.
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // The client is obtained per call, as in the other lookups.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the paged lookups, stringInfo comes last here, after the date, and no
                // record range is sent.
                datasetResult = objListOfValuesServiceClient.ReteriveExrateBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult,
                                stringID, stringCurrency, stringExrateCurrency, objDateTimeWEFDate, this.stringInfo);
                // Closed before the DataSet is returned.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Aborts the client from the field on any InvalidOperationException.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Failure gives a null DataSet and "FAILED", matching the other methods.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Leaves no client open after the method exits.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// Same inputs and layout as ReteriveExrateBusinessUnitsLOVR1V1, but it calls
        /// ReteriveTaxExrateBusinessUnitLOVR1V1, so the two must not be swapped even though their
        /// signatures match.
        /// </summary>
        public DataSet ReteriveTaxExrateBusinessUnitsLOVR1V1(string stringID, string stringCurrency, string stringExrateCurrency, 
                                                            DateTime objDateTimeWEFDate, out string stringStatus, out string[] stringOutputResult)
        {
            // The output array is replaced on both exits, as in the other methods.
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // New Authentication and client for this call.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Argument order is id, two currencies, date, then stringInfo, after the two out
                // values.
                datasetResult = objListOfValuesServiceClient.ReteriveTaxExrateBusinessUnitLOVR1V1(out stringStatus, out stringOutputResult,
                                stringID, stringCurrency, stringExrateCurrency, objDateTimeWEFDate, this.stringInfo);
                // Closed before the result is returned.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Aborting before logging keeps the channel from staying open if logging fails.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Reports failure through the shared "FAILED" literal.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes any client the earlier steps left open.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }

        /// <summary>
        /// Unpaged lookup keyed by an id and a validity date, with the same failure handling as the
        /// other lookups.
        /// </summary>
        public DataSet ReteriveTaxtypeBusinessUnitsLOVR1V1(string stringID, DateTime objDateTimeValidDate,
                                                            out string stringStatus, out string[] stringOutputResult)
        {
            // The only out values here are the status and this array.
            stringOutputResult = new string[3];

            DataSet datasetResult;

            try
            {
                // Client setup is identical to the other methods.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends id, date and stringInfo in that order after the two out values; no
                // currency or range is involved.
                datasetResult = objListOfValuesServiceClient.ReteriveTaxtypeBusinessUnitLOVR1V1(out stringStatus,
                                    out stringOutputResult, stringID, objDateTimeValidDate, this.stringInfo);
                // A clean Close is required before the DataSet is returned.
                objListOfValuesServiceClient.Close();

                return datasetResult;
            }
            catch (InvalidOperationException e)
            {
                // Aborts the client on failure.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Same "FAILED" status and null return as every other lookup.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit and closes only a client whose state is not Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                datasetResult = null;
            }
        }
    }
}
