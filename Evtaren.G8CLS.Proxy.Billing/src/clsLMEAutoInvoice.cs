/*
 * Wraps the LME auto-invoice, billing-flag, invoice-refresh, endorsement-detail and
 * rental-logistics-session operations of the billing service. Each public method builds an
 * Authentication, gets an authenticated BillingServiceClient from the constructor's stringInfo,
 * makes one remote call with its arguments in order and stringInfo last, closes the client and
 * returns the service's string or DataSet. Status and a result array come back as out parameters,
 * and the list queries also return a record count. On an exception the client is aborted, the
 * error logged through the ExceptionManager base, the status set to FAILED, the result array
 * filled by GetOutputResult and null returned.
 */
using System;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using System.Data;
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;

namespace Evtaren.G8CLS.Proxy.Billing
{
    /// <summary>
    /// Relies on the ExceptionManager base for WriteLog and GetOutputResult, which every method's
    /// catch block calls with stringInfo.
    /// </summary>
    public class clsLMEAutoInvoice : ExceptionManager
    {
        /// <summary>
        /// Recreated at the start of each call purely to produce the authenticated client.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Shared by all methods and reassigned per call; when authentication throws, the catch and
        /// finally blocks see the previous call's client, or null on an instance's first call.
        /// </summary>
        private BillingServiceClient objBillingServiceClient;
        /// <summary>
        /// Caller-supplied service context, stored once and sent both to the authenticator and as
        /// the last argument of every remote operation.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Keeps the caller's array by reference, not a copy, so later element changes by the
        /// caller affect every later call; null is stored as is.
        /// </summary>
        public clsLMEAutoInvoice(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        /// <summary>
        /// Finalizer that only drops the client reference; shutting the channel down is handled by
        /// each method's own Close, Abort and finally logic.
        /// </summary>
        ~clsLMEAutoInvoice()
        {
            objBillingServiceClient = null;
        }
        /// <summary>
        /// DeleteLMEAutoInvoices
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string DeleteLMEAutoInvoicesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringInvno = null;
            // A three-element array gives the out parameter a value before the try; the service's
            // out value or GetOutputResult replaces the reference on each return path, so callers
            // never get this array.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                // A new client per call means no channel is held between operations;
                // authentication uses stringInfo only.
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes no caller input besides stringInfo; DeleteLMEAutoInvoiceR1V1 returns a
                // string held in stringInvno and handed back unchanged.
                stringInvno = objBillingServiceClient.DeleteLMEAutoInvoiceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                // Closed before returning, which moves the channel to Closed so finally has
                // nothing left to close.
                objBillingServiceClient.Close();
                return stringInvno;
            }
            catch (Exception ex)
            {
                // Abort, not Close, since Close on a faulted WCF channel throws; the null check
                // covers a first call where authentication fails before the field is set.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // C# requires the out status to be assigned on every return path, and the remote
                // call never completed here.
                stringStatus = "FAILED";
                // The base class builds the result array from stringInfo and the exception,
                // replacing the array allocated at the top.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    // Abort and a successful Close both leave a WCF channel Closed, so this test
                    // is normally false after either path and Close runs only for a client left in
                    // another state.
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                // Clearing the local doesn't affect the caller; the return value was fixed before
                // finally ran.
                stringInvno = null;
            }

        }
        /// <summary>
        /// UpdateBillingFlagLME
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringBilling_Flag"></param>
        /// <param name="stringSelectAll"></param>
        /// <param name="stringINCondition"></param>
        /// <param name="stringNotINCondition"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWOID"></param>
        /// <param name="stringWhRefNo"></param>
        /// <param name="stringCountry"></param>
        /// <param name="stringCountryLoc"></param>
        /// <param name="stringPdtType"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateBillingFlagLMER1V1(string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the service's string reply; it is returned unchanged on success, and nulling
            // it in finally doesn't affect the returned value.
            string stringNoOfParts = null;
            // The array allocated here is replaced by the service's or GetOutputResult's array
            // before any return.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards all eleven caller strings to UpdateLMEBillingFlagR1V1 in declaration
                // order, then stringInfo. The wrapper neither checks nor combines stringSelectAll,
                // stringINCondition and stringNotINCondition, so how they interact is decided by
                // the service; since every argument is a string, a swapped pair would compile and
                // reach the wrong service parameter.
                stringNoOfParts = objBillingServiceClient.UpdateLMEBillingFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, stringWhRefNo, stringCountry, stringCountryLoc, stringPdtType, stringInfo);
                objBillingServiceClient.Close();
                return stringNoOfParts;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null return plus FAILED status is the failure signal callers check, here as in
                // every method.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                stringNoOfParts = null;
            }
        }
        /// <summary>
        /// RefreshInvoices
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="objDate"></param>
        /// <param name="stringExpression"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RefreshInvoicesR1V1(string[] stringInputValues, DateTime? objDate, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet, but callers never see it: success returns the service's
            // DataSet and failure returns null, not an empty set.
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];
            // The catch block doesn't assign this out parameter, so this assignment before the try
            // is what satisfies C#'s out rule on the failure path.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is RefreshInvoice1R1V1, with a 1 in its name; intRecordFrom
                // and intRecordTo pass through unchecked, so the wrapper enforces no order or
                // range between them, and the service sets the count in intRecordCount.
                objDataSet = objBillingServiceClient.RefreshInvoice1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objBillingServiceClient.Close();
                return objDataSet;
            }
            catch (Exception ex)
            {
                // The client is aborted before logging, so the channel is released even if
                // WriteLog itself throws.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Returns null rather than the empty DataSet created at the start, so a failed
                // refresh shows up as null instead of as an empty result.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                // Only the local reference is cleared; the DataSet already returned to the caller
                // is unaffected.
                objDataSet = null;
            }

        }
        /// <summary>
        /// RefreshLMEInvoices
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="objDateTime"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RefreshLMEInvoicesR1V1(string[] stringInputValues, DateTime objDateTime, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            // Assigned here because the catch block leaves this out parameter untouched.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the other refresh methods, takes a non-nullable DateTime, so callers must
                // supply a date, plus stringOrderBy placed after stringExpression; the argument
                // order must match RefreshLMEInvoiceR1V1 exactly.
                objDataSet = objBillingServiceClient.RefreshLMEInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTime, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objBillingServiceClient.Close();
                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                objDataSet = null;
            }
        }
        /// <summary>
        /// Forwards the service provider, customer, country, country location and product type
        /// strings plus an optional rent end date to GenerateEndorsementDetailR1V1, and returns the
        /// string it gives back.
        /// </summary>
        public string GenerateEndorsementDetailsR1V1(string stringServiceProvider, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, DateTime? objRentEndDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringNoOfParts = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A null objRentEndDate is passed through as null; the service, not this wrapper,
                // decides what a missing date means.
                stringNoOfParts = objBillingServiceClient.GenerateEndorsementDetailR1V1(out stringStatus, out stringOutputResult, stringServiceProvider,
                    stringCustomer, stringCountry, stringCountryLoc, stringPdtType, objRentEndDate, stringInfo);
                objBillingServiceClient.Close();
                return stringNoOfParts;
            }
            catch (Exception ex)
            {
                // Abort releases the channel even when it faulted; the field may still hold an
                // earlier call's client if authentication threw first.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                stringNoOfParts = null;
            }
        }
        /// <summary>
        /// Generate Endorsement Details
        /// </summary>
        /// <param name="stringServiceProvider"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="stringCountry"></param>
        /// <param name="stringCountryLoc"></param>
        /// <param name="stringPdtType"></param>
        /// <param name="objRentEndDate"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet GenerateEndorsementDetailsR2V1(string stringServiceProvider, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, DateTime? objRentEndDate, out string stringReturnValue, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // The catch block doesn't set this out parameter, so assigning it before the try is
            // what lets every return path compile.
            stringReturnValue = string.Empty;
            // Not pre-filled, unlike the refresh methods' DataSet: every path either assigns it
            // from the service or returns null directly.
            DataSet objDataSet;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same inputs as GenerateEndorsementDetailsR1V1, but GenerateEndorsementDetailR2V1
                // returns a DataSet and a separate string through stringReturnValue, which comes
                // first among the out arguments.
                objDataSet = objBillingServiceClient.GenerateEndorsementDetailR2V1(out stringReturnValue, out stringStatus, out stringOutputResult, stringServiceProvider,
                    stringCustomer, stringCountry, stringCountryLoc, stringPdtType, objRentEndDate, stringInfo);
                objBillingServiceClient.Close();
                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                // The DataSet already returned is unaffected by nulling the local.
                objDataSet = null;
            }
        }
        /// <summary>
        /// UpdateBillingFlagLME
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringBilling_Flag"></param>
        /// <param name="stringSelectAll"></param>
        /// <param name="stringINCondition"></param>
        /// <param name="stringNotINCondition"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWOID"></param>
        /// <param name="stringWhRefNo"></param>
        /// <param name="stringCountry"></param>
        /// <param name="stringCountryLoc"></param>
        /// <param name="stringPdtType"></param>
        /// <param name="stringBillingParty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateBillingFlagLMER2V1(string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingParty, out string stringStatus, out string[] stringOutputResult)
        {
            string stringNoOfParts = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes R1V1's eleven filter strings plus stringBillingParty before stringInfo and
                // sends them to UpdateLMEBillingFlagR2V1; the R1, R2, R3 and R4 variants each add
                // one trailing input and reach a separate service operation.
                stringNoOfParts = objBillingServiceClient.UpdateLMEBillingFlagR2V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, stringWhRefNo, stringCountry, stringCountryLoc, stringPdtType, stringBillingParty, stringInfo);
                objBillingServiceClient.Close();
                return stringNoOfParts;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                stringNoOfParts = null;
            }
        }
        /// <summary>
        /// Validate Import WarrantNo
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="objDate"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ValidateImportWarrantNosR1V1(string[] stringInputValues, DateTime? objDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The caller's input array and nullable date go to ValidateImportWarrantNoR1V1
                // untouched; the wrapper doesn't inspect the array's length or contents, so a null
                // or empty array reaches the service as given.
                stringReturnValue = objBillingServiceClient.ValidateImportWarrantNoR1V1(out stringStatus, out stringOutputResult, stringInputValues,objDate, stringInfo);
                objBillingServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                // Clearing the local after the return value is fixed has no effect on the caller.
                stringReturnValue = null;
            }

        }
        /// <summary>
        /// Update LME Billing Flag 
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringBilling_Flag"></param>
        /// <param name="stringSelectAll"></param>
        /// <param name="stringINCondition"></param>
        /// <param name="stringNotINCondition"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWOID"></param>
        /// <param name="stringWhRefNo"></param>
        /// <param name="stringCountry"></param>
        /// <param name="stringCountryLoc"></param>
        /// <param name="stringPdtType"></param>
        /// <param name="stringBillingparty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateBillingFlagLMER3V1(string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingparty, string stringCondition, out string stringStatus, out string[] stringOutputResult)
        {
            string stringNoOfParts = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Adds stringCondition after stringBillingparty, thirteen caller strings in all,
                // to UpdateLMEBillingFlagR3V1, followed by stringInfo.
                stringNoOfParts = objBillingServiceClient.UpdateLMEBillingFlagR3V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, stringWhRefNo, stringCountry, stringCountryLoc, stringPdtType, stringBillingparty,stringCondition, stringInfo);
                objBillingServiceClient.Close();
                return stringNoOfParts;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                stringNoOfParts = null;
            }
        }
        /// <summary>
        /// Refresh Invoices
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="objDate"></param>
        /// <param name="stringExpression"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="stringType"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RefreshInvoicesR2V1(string[] stringInputValues, DateTime? objDate, string stringExpression, int intRecordFrom, 
            int intRecordTo, string stringType, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // An empty DataSet that the service's result replaces on success; failure returns null
            // instead.
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same inputs as RefreshInvoicesR1V1 plus stringType after intRecordTo, sent to
                // RefreshInvoice1R2V1; the record window and type pass through unchecked.
                objDataSet = objBillingServiceClient.RefreshInvoice1R2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringExpression, intRecordFrom, intRecordTo, stringType, stringInfo);
                objBillingServiceClient.Close();
                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                // Clearing the local doesn't change the DataSet returned to the caller.
                objDataSet = null;
            }

        }
        /// <summary>
        /// Update Billing Party LME Tabs
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="objDate"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>        
        public string UpdateBillingPartyLMETabsR1V1(string[] stringInputValues, DateTime? objDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards the input array and nullable date to UpdateBillingPartyLMETabR1V1 and
                // returns its string; like ValidateImportWarrantNosR1V1 it takes no other caller
                // input.
                stringReturnValue = objBillingServiceClient.UpdateBillingPartyLMETabR1V1(out stringStatus, out stringOutputResult, stringInputValues,objDate ,stringInfo);
                objBillingServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    // A client already closed by the try or aborted by the catch is skipped here,
                    // since both leave the channel Closed.
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                stringReturnValue = null;
            }

        }
        /// <summary>
        /// UpdateBillingFlagLME
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringBilling_Flag"></param>
        /// <param name="stringSelectAll"></param>
        /// <param name="stringINCondition"></param>
        /// <param name="stringNotINCondition"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWOID"></param>
        /// <param name="stringWhRefNo"></param>
        /// <param name="stringCountry"></param>
        /// <param name="stringCountryLoc"></param>
        /// <param name="stringPdtType"></param>
        /// <param name="stringBillingparty"></param>
        /// <param name="stringCondition"></param>
        /// <param name="stringPreviewFlag"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateBillingFlagLMER4V1(string stringID, string stringBilling_Flag, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string stringWhRefNo, string stringCountry, string stringCountryLoc, string stringPdtType, string stringBillingparty, string stringCondition, string stringPreviewFlag,out string stringStatus, out string[] stringOutputResult)
        {
            string stringNoOfParts = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Fourteen caller strings, R3V1's thirteen plus stringPreviewFlag, go to
                // UpdateLMEBillingFlagR4V1 before stringInfo; the wrapper passes the flag through
                // without reading it.
                stringNoOfParts = objBillingServiceClient.UpdateLMEBillingFlagR4V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, stringWhRefNo, stringCountry, stringCountryLoc, stringPdtType, stringBillingparty,stringCondition,stringPreviewFlag, stringInfo);
                objBillingServiceClient.Close();
                return stringNoOfParts;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                stringNoOfParts = null;
            }
        }
        /// <summary>
        /// Refresh Invoices
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="objDate"></param>
        /// <param name="stringExpression"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="stringType"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RefreshInvoicesR3V1(string[] stringInputValues, DateTime? objDate, string stringExpression, int intRecordFrom, int intRecordTo, string stringType, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];
            // Assigned before the try since the catch doesn't write the count.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Its parameters match RefreshInvoicesR2V1 exactly; the two differ only in
                // reaching RefreshInvoice1R3V1 instead of RefreshInvoice1R2V1.
                objDataSet = objBillingServiceClient.RefreshInvoice1R3V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringExpression, intRecordFrom, intRecordTo, stringType, stringInfo);
                objBillingServiceClient.Close();
                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                objDataSet = null;
            }

        }
        /// <summary>
        /// RentalLogisticsSessionList
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="objDate"></param>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveRentalLogisticsSessionListR1V1(string[] stringInputValues, DateTime? objDate, string stringID, string stringExpression, 
            string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];
            // Assigned up front because the catch path leaves the count unset.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper's Retrieve name maps to the proxy's
                // GetRentalLogisticsSessionListR1V1; stringID sits between the date and
                // stringExpression, stringOrderBy follows stringExpression, and the record window
                // and stringInfo come last.
                objDataSet = objBillingServiceClient.GetRentalLogisticsSessionListR1V1(out intRecordCount, out stringStatus,
                                    out stringOutputResult, stringInputValues, objDate, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                // Closed before the DataSet is returned; the DataSet has already been received
                // from the proxy and doesn't need the open channel.
                objBillingServiceClient.Close();
                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // As elsewhere, failure yields a null DataSet with status FAILED, so callers must
                // check for null before reading tables.
                return null;
            }
            finally
            {
                // Checked for null because, on an instance's first call, authentication may throw
                // before the field is ever set.
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                // Clearing the local after the return leaves the caller's DataSet reference
                // intact.
                objDataSet = null;
            }


        }
    }
}
