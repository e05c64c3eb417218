/*
 * Wraps list-of-values service operations for jobs, transfers, invoices, products and picking, and
 * returns each result as a DataSet. Every method follows one pattern: build a new Authentication,
 * get a service client from it using the shared stringInfo, call one service operation with the
 * filter, sort and record-range arguments, then close the client and return the DataSet. The
 * client is kept in a class member that every method overwrites, so calls on one instance must run
 * one at a time. On any exception the client is aborted, the exception goes to WriteLog and
 * GetOutputResult, stringStatus becomes "FAILED " and null is returned. Only the product colour
 * lookup can skip the service, handing the call to clsListOfValues_Offline when the last
 * stringInfo entry is "Y".
 */
namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
    using Evtaren.ServiceSecurity;
    using System;
    using System.Data;
    using System.ServiceModel;

    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        //*********  Retrieve GHExport  UnBilled Job ListR1V1 ********//

        public DataSet RetrieveGHExportUnBilledJobsListR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This three-slot array only satisfies the out-parameter rule. Every later path
            // replaces it, either with the array the service returns or with the one
            // GetOutputResult produces.
            stringOutputResult = new String[3];
            // Placeholder only. On success it is replaced by the service's DataSet, and on failure
            // the method returns null instead.
            DataSet dsList = new DataSet();
            // Preset so that a failure before the service call reports zero records. The catch
            // blocks never touch it.
            intRecordCount = 0;
           
            try
            {
                // A new Authentication and client are built on every call, so a client aborted by
                // an earlier failure does not affect later lookups. The client is stored in the
                // class member rather than a local so the catch and finally blocks can reach it.
                // stringInfo is read from the instance, not passed in, so it must be populated
                // before any lookup.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The generated proxy takes the out values first, then the inputs, with stringInfo
                // last. Expression and order-by are both strings, so swapping them would still
                // compile; keep the order exactly as the operation declares it.
                dsList = objListOfValuesServiceClient.RetrieveGHExportUnBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                // Closing here moves the client to CommunicationState.Closed, so the finally check
                // skips a second Close. If Close itself throws, the handlers below abort the
                // client and null is returned instead of the fetched DataSet.
                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                // In WCF a faulted channel throws again on Close, so Abort is used to tear it
                // down. Abort also leaves the state Closed, so the finally block then does
                // nothing. If the failure came from GetServiceAuthentication, the member may still
                // hold a client from an earlier call, and aborting an already closed client has no
                // effect.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logging comes before the status and result are set. If WriteLog throws, that
                // exception leaves the method, and the finally block still runs.
                WriteLog(stringInfo, invalidExp1);
                // The status text ends with a space, so callers that compare against "FAILED"
                // without trimming will not match it.
                stringStatus = "FAILED ";
                // GetOutputResult fills the result array from the exception, replacing the one
                // created at the top.
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                // Null, not an empty DataSet, marks failure, so callers must test for null before
                // reading tables.
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the returns inside try and catch. On success, the
                // earlier Close has already set State to Closed, so nothing happens. On failure,
                // Abort has set State to Closed as well. Only a client left in another state, such
                // as Created or Opened, gets closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local cannot change what is returned: the return expression was
                // evaluated before the finally block ran, so the caller still receives the
                // DataSet.
                dsList = null;
            }

        }



        //*********  Retrieve GHExport  Billed Job ListR1V1 ********//

        public DataSet RetrieveGHExportBilledJobsListR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the unbilled export lookup, but it calls the billed job operation. The
            // public name says Jobs where the service operation says Job, so search for both when
            // tracing a call.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            // Nothing here inspects the status or result array the service returns. A call that
            // yields a DataSet passes on whatever status the service reported, unchanged.
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // intRecordFrom and intRecordTo go to the service as given. There is no range
                // check here, so a From greater than To, or negative values, reach the service
                // untouched.
                dsList = objListOfValuesServiceClient.RetrieveGHExportBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                // ObjectDisposedException derives from InvalidOperationException, so a call on a
                // disposed client lands in this handler. Its steps are identical to those of the
                // general handler below.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                // WCF communication and timeout exceptions do not derive from
                // InvalidOperationException, so they arrive in this general handler.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }



        //*********  Retrieve Trans Import  UnBilled Job ListR1V1 ********//

        public DataSet RetrieveTransImportUnbilledJobsListR1V1(string stringJobType, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the export lookups, the import lookups take stringJobType, which the service
            // receives ahead of the expression and order-by.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation spells Unbilled with a lower-case b, while the export
                // operations use UnBilled; the proxy name must be matched exactly.
                dsList = objListOfValuesServiceClient.RetrieveTransImportUnbilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobType, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  Retrieve Trans Import  Billed Job ListR1V1 ********//

        public DataSet RetrieveTransImportBilledJobsListR1V1(string stringJobType, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Billed counterpart of the unbilled import lookup, taking the same stringJobType
            // first. An empty or null job type is forwarded as is, since there is no check here.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // After the out values, the arguments follow this method's own parameter order, so
                // the call is a direct pass-through.
                dsList = objListOfValuesServiceClient.RetrieveTransImportBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobType, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  Retrieve Trans Export  UnBilled Job ListR1V1 ********//

        public DataSet RetrieveTransExportUnBilledJobsListR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Export lookup with no extra filter: only expression, order-by and the record range
            // are forwarded.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The client from this call replaces any earlier one in the shared member. The
                // finally block acts on whatever that member holds when it runs.
                dsList = objListOfValuesServiceClient.RetrieveTransExportUnBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }



        //*********  Retrieve Trans Export  Billed Job ListR1V1 ********//

        public DataSet RetrieveTransExportBilledJobsListR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Billed counterpart of the transfer export lookup, with the same parameters and error
            // handling.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataSet handed back is the instance the proxy produced. This method keeps no
                // reference to it after returning, so the caller owns it.
                dsList = objListOfValuesServiceClient.RetrieveTransExportBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  ReteriveCusRetInvoiceNo R1V1 ********//

        public DataSet ReteriveCusRetInvoiceNosR1V1(string stringCustomer, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Invoice-number lookup narrowed by stringCustomer, which the service receives before
            // the expression. The public name ends in Nos while the service operation ends in No.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCustomer is forwarded without a null or empty check, so any narrowing it
                // does is decided entirely at the service.
                dsList = objListOfValuesServiceClient.ReteriveCusRetInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  ReteriveARInvoiceItemsR1V1 ********//

        public DataSet ReteriveARInvoiceItemsR1V1(string stringARItemID, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Invoice item lookup keyed by stringARItemID, which is forwarded as the first input
            // after the out values.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success, intRecordCount is whatever the service returns. The preset zero only
                // survives a failure that happens before this call completes.
                dsList = objListOfValuesServiceClient.ReteriveARInvoiceItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringARItemID, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }
        }


        //*********  ReteriveNonInventoryPdtListR1V1 ********//

        public DataSet ReteriveNonInventoryPdtListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Product lookup with only the common expression, order-by and record-range inputs.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Empty strings for expression or order-by are passed through unchanged, so how
                // they are treated depends on the service.
                dsList = objListOfValuesServiceClient.ReteriveNonInventoryPdtListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  RetrievePackingTransferoutListR1V1 ********//

        public DataSet RetrievePackingTransferoutListsR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Packing transfer-out lookup keyed by stringID. This method and the scan picking
            // detail lookup are the only two that take a bare stringID.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID goes to the service immediately after the out values and ahead of the
                // expression.
                dsList = objListOfValuesServiceClient.RetrievePackingTransferoutListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }

        //*********  ReteriveTransferOutListsR1V1 ********//

        public DataSet ReteriveTransferOutListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Transfer-out list with no key. It differs from the packing transfer-out lookup only
            // in the operation called and the absence of stringID.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The public name ends in Lists while the service operation ends in List.
                dsList = objListOfValuesServiceClient.ReteriveTransferOutListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  ReterivePackingFormatListR1V1 ********//

        public DataSet ReterivePackingFormatsListR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Packing format lookup with only the common inputs; it differs from its neighbours
            // only in the operation called.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On this success path, stringOutputResult holds the array the service returned,
                // which need not have the three slots created above.
                dsList = objListOfValuesServiceClient.ReterivePackingFormatListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }



        //*********  ReteriveGRNPONoR1V1 ********//

        public DataSet ReteriveGRNPONosR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Lookup with no key, forwarding only the common expression, order-by and record-range
            // inputs.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Public name ReteriveGRNPONosR1V1, service operation ReteriveGRNPONoR1V1; the
                // only difference is the trailing s.
                dsList = objListOfValuesServiceClient.ReteriveGRNPONoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  RetrieveReplenishPdtListR1V1 ********//

        public DataSet RetrieveReplenishPdtsListR1V1(string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Takes two filters, supplier then warehouse, and forwards them in that order. Both
            // are strings, so reversing them would still compile but send each value in the
            // other's place.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Supplier and warehouse come straight after the out values; expression and
                // order-by follow them.
                dsList = objListOfValuesServiceClient.RetrieveReplenishPdtListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringWarehouse, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  RetrieveCustomerCostCenterListR1V1 ********//

        public DataSet RetrieveCustomerCostCentersListR1V1(string stringCustomer, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Cost center lookup narrowed by stringCustomer, passed to the service before the
            // expression, as in the customer invoice-number lookup.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service's own status is returned as is on success; only the failure path
                // writes "FAILED " itself.
                dsList = objListOfValuesServiceClient.RetrieveCustomerCostCenterListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }

        //*********  RetrievePickOrderList R1V1 ********//

        public DataSet RetrievePickOrdersListR1V1(string stringExpression, string stringExpression1, string stringOrderby, string stringOrderBy1,
            int intRecordFrom, int intRecordTo, out int intRecordCount,out int intRecordCount1, out string stringStatus,
            out string[] stringOutputResult)
        {
            // The pick order lookup carries two expression and order-by pairs and two record
            // counts, but only one intRecordFrom and intRecordTo pair.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;
            // The second count is preset as well, so both counts read 0 after a failure before the
            // service call.
            intRecordCount1 = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service takes both counts before the status, then the inputs in the order
                // expression, second expression, order-by, second order-by, matching this method's
                // parameters.
                dsList = objListOfValuesServiceClient.RetrievePickOrderListR1V1(out intRecordCount, out intRecordCount1,out stringStatus,
                    out stringOutputResult, stringExpression,stringExpression1, stringOrderby, stringOrderBy1, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  ReteriveProductColourListR1V1 ********//

        public DataSet ReteriveProductColourListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                // The last entry of stringInfo selects the offline path when it equals "Y". An
                // empty stringInfo array makes this index throw, and the general handler turns
                // that into a FAILED result with null returned.
                if (stringInfo[stringInfo.Length - 1] == "Y")//offline
                {
                    // The offline object receives the same stringInfo and is called with this
                    // method's own parameter order, out values last, unlike the service proxy. No
                    // service client is created on this path.
                    clsListOfValues_Offline objOffline = new clsListOfValues_Offline(stringInfo);
                    dsList = objOffline.ReteriveProductColourListsR1V1(stringExpression, stringOrderby, intRecordFrom,
                        intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
                    // Returning here still runs the finally block, which may close a client left
                    // in the shared member by an earlier call. The caller receives the offline
                    // result.
                    return dsList;
                
                }                

                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                dsList = objListOfValuesServiceClient.ReteriveProductColourListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }
            
        }



        //*********  RetrieveAlternateItemListR1V1 ********//

        public DataSet RetrieveAlternateItemsListR1V1(string stringProductID, string stringWarehouse, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out double doubleQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Besides the record count, the alternate item lookup returns a second value,
            // doubleQty, from the same service call, and takes product and warehouse filters in
            // that order.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;
            // Preset like the record count, so a failure before the service replies leaves both at
            // zero. Neither catch block resets it.
            doubleQty = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Among the proxy's out arguments, doubleQty sits between the count and the
                // status.
                dsList = objListOfValuesServiceClient.RetrieveAlternateItemListR1V1(out intRecordCount, out doubleQty, out stringStatus, out stringOutputResult, stringProductID, stringWarehouse, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                        stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  ReteriveSOProductListR1V1 ********//

        public DataSet ReteriveSOProductsListR1V1(string stringWarehouse, string stringCustomer, string stringPriceBookID, string stringType, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Product lookup with four filters, warehouse, customer, price book ID and type,
            // forwarded in that order before expression and order-by. All are strings, so only
            // their position ties each one to its meaning at the service.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The four filters go straight after the three out values. Inserting a new filter
                // means changing both this call and the service contract in the same position.
                dsList = objListOfValuesServiceClient.ReteriveSOProductListR1V1(out intRecordCount,out stringStatus, out stringOutputResult, stringWarehouse, stringCustomer, stringPriceBookID, stringType, stringExpression, stringOrderby, 
                    intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }


        //*********  ReteriveScanPickingItemDetailListR1V1 ********//

        public DataSet RetrieveScanPickingItemDetailListsR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Picking detail lookup keyed by stringID. Its public name starts with Retrieve and
            // ends in Lists, while the service operation ends in List.
            stringOutputResult = new String[3];
            DataSet dsList = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID comes first among the inputs, followed by expression, order-by, the
                // record range and stringInfo.
                dsList = objListOfValuesServiceClient.RetrieveScanPickingItemDetailListR1V1(out intRecordCount,out stringStatus, out stringOutputResult, stringID, stringExpression, 
                    stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return dsList;
            }
            catch (InvalidOperationException invalidExp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidExp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidExp1, out stringOutputResult);
                return null;
            }
            catch (Exception exp1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exp1);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp1, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsList = null;
            }

        }
    }
}
