/*
 * Wraps a set of remote list-of-values lookups, with one service operation behind each public
 * method, and hands the service's answer straight back through the return value and out
 * parameters. Every method follows the same path: it creates a new Authentication, asks it for a
 * client using the instance's stringInfo, forwards the caller's arguments plus stringInfo to one
 * operation, closes the client and returns. On an exception the client is aborted, the error is
 * logged through WriteLog, stringStatus becomes "FAILED", the result array is refilled, and the
 * method returns null, or zero for the exchange rate. A finally block closes any client that is
 * not yet in the Closed state. The authenticator and client sit in shared instance fields that
 * each call overwrites, so a call uses only the client it just created as long as calls on one
 * instance do not overlap.
 */
using System;
using System.Data;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;
using System.ServiceModel.Dispatcher;


namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {
        #region G8G+ Custom Methods
        /// <summary>
        /// Fetches one page of records that match stringExpression, with no sort argument, and
        /// reports the total through intTotalRecord. intRecordFrom and intRecordTo reach the
        /// service unchanged, with no range check here, so a From value above To is sent as given.
        /// On success the DataSet, count, status and result array are whatever the service
        /// returned. On failure the return is null and stringStatus is "FAILED".
        /// </summary>
        public DataSet ReteriveComponentsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord
            , out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try, so the finally block below works on this same variable
            // rather than on a new local.
            DataSet dsTemp = null;
            stringOutputResult = new string[3];
            // Zeroed up front because neither catch block assigns the count, and C# requires every
            // out parameter to be set on every exit. A call that throws before the service answers
            // therefore reports 0.
            intTotalRecord = 0;
            try
            {
                // A fresh Authentication is built on every call and stored in the shared field;
                // only the client it returns is used after this.
                objAuthentication = new Authentication();

                // If this call throws, objListOfValuesServiceClient still holds whatever client an
                // earlier call on this instance left there, and the catch blocks act on that
                // object.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation takes its out values first and its inputs after them, and
                // stringInfo is sent again as an input next to the expression and the page bounds.
                dsTemp = objListOfValuesServiceClient.ReteriveComponentR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                // Closing before the return moves the client to Closed, so the finally block skips
                // its own Close. If Close throws, the out values have already been set by the
                // service. The caller then gets the service's count and array, replaced by
                // GetOutputResult, with a null DataSet and status "FAILED".
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                // Abort is used on failure because Close on a faulted channel can throw again.
                // Abort tears the client down at once and leaves it Closed, which also keeps the
                // finally block from closing it a second time.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logged before the out values are set, with the same stringInfo that was used to
                // authenticate the call.
                WriteLog(stringInfo, exc);

                // "FAILED" is the only status this method sets itself; every other status value
                // comes from the service.
                stringStatus = "FAILED";
                // GetOutputResult supplies a new array built from stringInfo and the exception, so
                // any array the service had returned is discarded.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                // Does the same work as the InvalidOperationException branch above; every other
                // exception type ends up here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Serves as a last guard for any path that leaves the client neither closed by
                    // the try nor aborted by a catch.
                    objListOfValuesServiceClient.Close();
                }

                // Clearing the local does not change what the caller receives, because the return
                // expression was evaluated before the finally block ran.
                dsTemp = null;
            }
        }

        # region "Freight Cost"
        /// <summary>
        /// Pages through a lookup in the same way as the method above, but it also forwards a
        /// stringOrderBy value and returns the count as intRecordCount. The caller gets the
        /// service's DataSet, or null with status "FAILED" when anything inside the try throws.
        /// </summary>
        public DataSet ReteriveFreightCostsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Zeroed because neither catch assigns the count; a request that fails before the
            // service answers reports 0 records.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The expression and order strings go to the service unchanged, and nothing here
                // checks them for null or empty values.
                DataSet dsTemp = objListOfValuesServiceClient.ReteriveFreightCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                // Abort runs only when the field is set. When GetServiceAuthentication is the call
                // that threw, the field may still hold a client left closed by an earlier call,
                // and aborting an already closed client has no further effect.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }

        # endregion

        # region "Freight Cost"
        /// <summary>
        /// Retrieve Freight Cost Item
        /// </summary>
        /// <param name="stringFRTCSTID"> Freight Cost ID</param>
        /// <param name="stringCustomer">Customer ID</param>
        /// <param name="stringExpression">Search Expression</param>
        /// <param name="stringOrderBy">Order By</param>
        /// <param name="intRecordFrom">Record From</param>
        /// <param name="intRecordTo">Record To</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        public DataSet ReteriveFreightCostsItemsR1V1(string stringFRTCSTID, string stringCustomer,string stringFromCurrency, 
                            DateTime objDateTime, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
                            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Takes four filter values (an id, a customer, a currency string and a date) ahead of
            // the usual expression, order and page bounds. They reach the service in the same
            // order they arrive here. objDateTime is a value type, so it is never null, and
            // whatever the caller passes, including default(DateTime), is forwarded as it is.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A null id, customer or currency is forwarded without any check; any rejection
                // has to come back from the service as a status or an exception.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveFreightCostItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                    stringFRTCSTID, stringCustomer, stringFromCurrency,objDateTime,stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // A null return together with "FAILED" marks a failure caught here; a null DataSet
                // with any other status came from the service itself.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        # endregion

        # region " Lsp Quotation"
        /// <summary>
        /// Retrieve  LSP Quotation
        /// </summary>
        public DataSet ReteriveLspQuotationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Takes the same inputs as the freight-cost header lookup and returns the service's
            // page, count, status and three-slot result array without altering them.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the expression, the order, stringInfo and the two bounds are sent; this
                // lookup has no customer, currency or date filter.
                DataSet dsTemp = objListOfValuesServiceClient.ReteriveLspQuotationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // After this line the caller cannot tell an InvalidOperationException from any
                // other failure; only the logged exception and the contents of stringOutputResult
                // tell them apart.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }

        /// <summary>
        /// Retrieve Lsp Quotation Items
        /// </summary>
        /// <param name="stringLSPID"> Cost Template ID </param>
        /// <param name="stringCustomer">Customer ID</param>
        /// <param name="stringFromCurrency">From Currency</param>
        /// <param name="ObjTransDate">Transaction Date</param>
        /// <param name="stringExpression">Sear Expression</param>
        /// <param name="stringOrderBy">Order By</param>
        /// <param name="intRecordFrom">Record From</param>
        /// <param name="intRecordTo">Record To</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        public DataSet ReteriveLspQuotationsItemsR1V1(string stringLSPID, string stringCustomer,string stringFromCurrency, 
            DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, 
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Like the freight-cost item lookup, it sends an id, a customer, a currency string and
            // ObjTransDate ahead of the expression. The parameter order here matches the order in
            // which the service call receives them.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The page bounds travel last, after stringInfo, so adding an input means keeping
                // the order of the proxy operation rather than the order of this method's
                // parameters.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveLspQuotationsItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                    stringLSPID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        #endregion

        # region " Cost Template"
        /// <summary>
        /// Retrieve Cost Template
        /// </summary>
        public DataSet RetrieveCostTemplateR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // A page lookup with an expression, order and bounds only. Success and failure behave
            // exactly as in the other header lookups, including a count of 0 when the call throws
            // before the service answers.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The page is returned exactly as the service built it; no rows are filtered or
                // reshaped on this side.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveCostTempLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }

        /// <summary>
        /// Retrieve Cost Template Item
        /// </summary>
        public DataSet RetrieveCostTemplateItemLOVR1V1(string stringID,string stringCustomer,DateTime objDatetime,string stringCurrency, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the other item lookups, the date comes before the currency in this signature.
            // It is forwarded in that same order, so the two cannot be swapped without also
            // changing the service call.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The expression and order strings follow the four filters. stringInfo sits
                // between the order value and the page bounds, as in every other call in this
                // class.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveCostTempItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID
                    ,stringCustomer,objDatetime,stringCurrency, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        # endregion

        #region "Storage"
        /// <summary>
        /// Retrieve  Storage Quotation
        /// </summary>
        public DataSet RetrieveLspStorageR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Pages through a lookup with an expression, order and bounds. Any exception inside
            // the try leaves intRecordCount at 0 unless the service had already answered before
            // Close failed.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The call is split across lines but is one expression; the returned DataSet is
                // held only long enough to close the client and return it.
                DataSet dsTemp = objListOfValuesServiceClient.
                    RetrieveLspStorageLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);                
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        #endregion
        /// <summary>
        /// Retrieve  Customer Storage 
        /// </summary>
        public DataSet RetrieveCustomerStorage1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same request shape as the storage lookup above: an expression, an order and two
            // bounds, with the count, status and result array passed through from the service.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Passes no filters besides the expression; stringInfo is sent both here and to
                // the authenticator.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveCustomerStorageLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        #region "Service Package"
        /// <summary>
        /// Retrieve  ServicePackages
        /// </summary>
        public DataSet RetrieveServiceGroupServicesR1V1(string stringPackageID,string stringCustomer,DateTime objDatetime,string stringCurrency,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The parameters arrive as id, customer, date and then currency, but the service
            // operation expects the currency before the date, so the call below reorders them.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Worked case: called with customer C, date D and currency X, the service receives
                // C, X, D, after the package id. Changing the order of this method's parameters
                // does not change the order sent to the service.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveServicePackageServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPackageID
                    ,stringCustomer,stringCurrency,objDatetime, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        #endregion
        /// <summary>
        /// Adds a stringTransType value in front of the usual expression, order and bounds; it is
        /// sent to the service first, before the expression, with no check for null or empty text.
        /// </summary>
        public DataSet RetrieveQuotationsR1V1(string stringTransType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The only filter besides the expression is stringTransType; the count and page
                // come back from the service unchanged.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveQuotationLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransType, stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }

        /// <summary>
        /// This method has a single catch clause, so an InvalidOperationException takes the general
        /// Exception path. The outcome is the same as in the two-clause methods, because their two
        /// branches do identical work.
        /// </summary>
        public DataSet ReteriveUOMsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet dsTemp = objListOfValuesServiceClient.ReteriveUOMR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (Exception exc)
            {
                // Aborts, logs and sets "FAILED" in the same order as the other methods, then
                // returns null. intRecordCount keeps the 0 set at the start unless the service had
                // already replied.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }

        /// <summary>
        /// Has no paging and no count: it sends only a customer id and stringInfo and returns the
        /// service's DataSet. Its success and failure paths are the same as in the paged lookups.
        /// </summary>
        public DataSet RetrieveQuotationRentalService(string stringCustomerID, out string stringStatus, out string[] stringOutputResult)
        {
            // stringStatus is not pre-set because every exit assigns it: the service call on
            // success and each catch on failure.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
               
                // The customer id is forwarded as given, with no null or empty check here.
                DataSet dsTemp = objListOfValuesServiceClient.ReteriveQuotationServiceR1V1(out stringStatus, out stringOutputResult, stringCustomerID, stringInfo);              
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

               DataSet dsTemp = null;
            }
        }

        /// <summary>
        /// Sends stringType first and then the expression, order and bounds. The returned page is
        /// one level of a lookup that the next method continues with an extra id.
        /// </summary>
        public DataSet RetrieveItemsLevelNo1LOVR1V1(string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringType is passed to the service unchanged, ahead of the search expression.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveItemLevelNo1LOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringType, stringExpression,
                                stringOrderBy, stringInfo, intRecordFrom, intRecordTo);               
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }

        /// <summary>
        /// Takes the same stringType as the level-one lookup plus a stringID, which is sent right
        /// after the type. Both are forwarded without validation.
        /// </summary>
        public DataSet RetrieveItemsLevelNo2LOVR1V1(string stringType,string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The order of stringType, stringID and then stringExpression must match the proxy
                // operation, because all three are plain strings and a swap would still compile.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveItemLevelNo2LOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringType,stringID, stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }

        # region LSP Quotations Date LOV

        /// <summary>
        /// The only filter is objDateTime, sent before the expression. As a value type it cannot be
        /// null, so a caller that omits it must still pass some date.
        /// </summary>
        public DataSet RetrieveLspQuotationsDateLOVR1V1(DateTime objDateTime, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The date goes first among the inputs, then the expression, order, stringInfo and
                // page bounds.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveLspQuotationDateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, objDateTime,stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);                
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        #endregion


        # region " Common "
        /// <summary>
        /// A plain page lookup with an expression, order and bounds; it keeps the same open, call,
        /// close sequence and the same failure values as the rest of the class.
        /// </summary>
        public DataSet RetrieveTermsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service fills the count, status and result array; on success the method only
                // closes the client and returns the page.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveTermsLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }

        /// <summary>
        /// Follows the shared pattern, except that its InvalidOperationException branch fills the
        /// result array itself instead of calling GetOutputResult.
        /// </summary>
        public DataSet RetrievePartysLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
          , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Declared null and assigned on the next statement; the result is the same as
                // declaring it with the service call.
                DataSet dsTemp = null;

                dsTemp = objListOfValuesServiceClient.
                    RetrievePartyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression,
                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);              
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                // Aborts and logs exactly as the other branches do before building the output by
                // hand.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
               
                // Writes into whichever array stringOutputResult holds at this point, normally the
                // three-slot array allocated at the start. Slot 0 receives the exception's full
                // type name, slot 1 its message and slot 2 the full ToString text, which includes
                // the stack trace.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();

                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // Every exception type other than InvalidOperationException still goes through
                // GetOutputResult, so the two branches of this method can produce differently
                // built arrays.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                DataSet dsTemp = null;
            }
        }

        /// <summary>
        /// Retrieveing Exrates
        /// </summary>
        public double RetrieveExratesLOVR1V1(string stringID, DateTime objDateTimeTransdate, string stringFromCurrency, string stringToCurrency
            ,out string stringStatus, out string[] stringOutputResult)
        {
            // A value of 0 is the failure result, so a caller that checks only the number cannot
            // tell a failed lookup from a service that returned 0; stringStatus tells the two
            // cases apart. The id, transaction date and two currency strings are forwarded in the
            // order they arrive.
            double dblTemp = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
              
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The operation returns a double directly, not a DataSet, and has no count or
                // paging arguments.
                dblTemp = objListOfValuesServiceClient.RetrieveExrateLOVR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeTransdate, stringFromCurrency,
                    stringToCurrency,stringInfo);              
                objListOfValuesServiceClient.Close();
                return dblTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                // Sets the same status as the DataSet methods, so a caller can use one check for
                // all lookups here.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                // dblTemp is still 0 unless the service had already returned a rate and Close then
                // threw. In that case the caller receives that rate together with status "FAILED".
                return dblTemp;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return dblTemp;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // This finally block only closes the client; it has no local to clear, because
                    // the returned double is a value copy.
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #region "Retrieve Lsp Pricing"
        /// <summary>
        /// Retrieve LSP Pricing Information Based on LOV filter Condition
        /// </summary>
        public DataSet RetrieveLspFromPricingLOV(string stringLSPID,string stringServiceID,string stringFromServicePoint,string stringToServicePoint, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends four filters (an LSP id, a service id and two service-point strings) ahead of
            // the expression, order and bounds. Each one is forwarded unchanged, with no null
            // check.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The two service-point strings follow the service id and come before the
                // expression; stringInfo again sits between the order value and the bounds.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveLspFromPricingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID,stringServiceID,
                    stringFromServicePoint, stringToServicePoint,stringExpression,
                                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);              
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        #endregion

        #region "Retrieve Storgare Ouotation Lme"

        /// <summary>
        /// Retrieve Storage Quotation Lme LOV 
        /// </summary>
        /// <param name="stringStrQtnID">Lme Storage Quotaiton</param>
        /// <param name="stringCustomer">Customer</param>
        /// <param name="stringFromCurrency">From Currency</param>
        /// <param name="ObjTransDate">Transaction Date</param>
        /// <param name="stringExpression"> Search  Expresssion</param>
        /// <param name="stringOrderBy">Order By</param>
        /// <param name="intRecordFrom">Record From</param>
        /// <param name="intRecordTo">Record To</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        public DataSet RetrieveStorageQuotationLmeLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, 
            DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, 
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Takes an id, a customer, a currency string and ObjTransDate, in the same order as
            // the freight-cost and LSP item lookups, and forwards them unchanged ahead of the
            // expression.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Returns the service's page as it is. The count and result array reach the caller
                // only if this call and the following Close both succeed; otherwise the catch
                // values apply.
                DataSet dsTemp = objListOfValuesServiceClient.RetrieveStorageQtnLmeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                    stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);             
                objListOfValuesServiceClient.Close();
                return dsTemp;
            }
            catch (InvalidOperationException exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            catch (Exception exc)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close the connection if the connection is not closed
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                DataSet dsTemp = null;
            }
        }
        #endregion
        #endregion 
    }
}
