/*
 * Wraps billing and auto-invoice operations of a remote billing service so that each one runs on a
 * newly authenticated client and reports failure through out parameters rather than exceptions.
 * Every public method follows one sequence: build an Authentication, get a BillingServiceClient
 * from it using the service-info array given to the constructor, invoke one service operation,
 * then close the client. On any exception the method aborts the client and logs the exception
 * through the inherited WriteLog. It then sets the status "FAILED", fills the output array through
 * the inherited GetOutputResult and returns null. The client field is shared state that each call
 * overwrites.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;
namespace Evtaren.G8CLS.Proxy.Billing
{
    public class clsAutoInvoice : ExceptionManager
    {
        /// <summary>
        /// A new Authentication is assigned on every call and used only to obtain the service
        /// client. It is not read afterward.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Each method assigns a new client here after authentication and closes or aborts it
        /// before returning. The field therefore refers to the most recent call's client.
        /// </summary>
        private BillingServiceClient objBillingServiceClient ;
        /// <summary>
        /// Service-info array that goes to authentication, to every service operation as its last
        /// argument, and to the logging and error-output helpers.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Stores only a reference to the caller's array, so element changes the caller makes later
        /// are seen by every later call. No connection is opened here.
        /// </summary>
        public clsAutoInvoice(string[] stringServiceInfo)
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

        /// <summary>
        /// Only drops the reference to the last client. It does not close or abort it, because the
        /// methods do that themselves before returning.
        /// </summary>
        ~clsAutoInvoice()
        {
            objBillingServiceClient = null;
        }

        /// <summary>
        /// Calls the service's NRBillingGenerateR1V1 with the input array. On success it returns
        /// the string that operation produces, with stringStatus and stringOutputResult taken
        /// straight from the service. On any exception it returns null.
        /// </summary>
        public string NRBillingGenerate(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            // This three-slot array is a placeholder. The service call replaces it on success, and
            // GetOutputResult replaces it on the failure path.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication=new Authentication();
                // Authentication runs on every call, so a new client is created each time. A
                // failure while authenticating goes to the same catch as a failed service call.
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // In the generated operation the out arguments come first and stringInfo comes
                // last, the reverse of this wrapper's parameter order.
                strTransactionID = objBillingServiceClient.NRBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // Close sits inside the try, so an exception thrown while closing is handled like
                // a failed call. The caller then gets "FAILED" and null even though the service
                // operation had already returned.
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                // Uses Abort rather than Close because Close on a faulted WCF channel throws. The
                // null check covers the first use, when the field has never been assigned.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // "FAILED" is the only status text this wrapper sets itself. Any other status
                // comes from the service.
                stringStatus = "FAILED";
                // GetOutputResult builds the caller-facing output array from the exception and the
                // service info, replacing the placeholder array.
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // A successful Close in the try, or an Abort in the catch, has already moved the
                // client to the Closed state. This check therefore skips the client on those paths
                // and only closes one left in another state.
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Clearing the local does not change what is returned, because the return value is
                // evaluated before the finally block runs.
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Same flow as NRBillingGenerate but invokes the service's RBillingGenerateR1V1. The input
        /// array is passed through unchanged, and its layout is not checked here.
        /// </summary>
        public string RBillingGenerate(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {

            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A null returned by the service looks the same as the null from the failure path,
                // so stringStatus is what separates the two cases.
                strTransactionID = objBillingServiceClient.RBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Calls RBillingPreparationR1V1 with the same arguments and failure handling as
        /// RBillingGenerate.
        /// </summary>
        public string RBillingPreparation(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {

            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.RBillingPreparationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Calls the service operation RBillingGenerate1R1V1, whose name differs from this
        /// method's. Search by that operation name when tracing the call into the service.
        /// </summary>
        public string RecurBillingGenerateR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.RBillingGenerate1R1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Calls RBillingPreparation1R1V1 on the service. Apart from the operation, the steps match
        /// the other wrappers that take an input array.
        /// </summary>
        public string RecurBillingPreparationR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {

            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.RBillingPreparation1R1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Calls RBillingGenerationR1V1. RecurBillingGenerationR1V9 further down calls a different
        /// operation despite the similar name.
        /// </summary>
        public string RecurBillingGenerationR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {

            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.RBillingGenerationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Takes no input values, so DeleteAutoInvoiceR1V1 receives only the service-info array.
        /// </summary>
        public string DeleteAutoInvoicesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.DeleteAutoInvoiceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Forwards fourteen string arguments to UpdateNonLMEBillingFlagR1V1, in the order they are
        /// declared here, followed by stringInfo.
        /// </summary>
        public string UpdateNonLMEBillingFlagsR1V1(string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication=new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // All the arguments are strings, so a swapped pair still compiles, and the order
                // must match the service contract. No value is validated or converted here, so
                // null or empty strings reach the service unchanged.
                strTransactionID = objBillingServiceClient.UpdateNonLMEBillingFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringReference2, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, strigContractID, stringWhRefNo, stringWhRcptID, stringCountry, stringCountryLoc, stringPdtType, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Returns the DataSet produced by RefreshNonLMEInvoice1R1V1 and puts the count the service
        /// reports in intRecordCount. The request carries the inputs, the optional date, the
        /// expression and the record window from intRecordFrom to intRecordTo. On failure the
        /// method returns null.
        /// </summary>
        public DataSet RefreshNonLMEInvoiceR1V1(string[] stringInputValues, DateTime? objDate, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet is replaced by the service result on success. The failure path
            // ignores it and returns null instead.
            DataSet objDataSetResult = new DataSet();
            stringOutputResult = new string[3];
            // Needed because the catch never assigns intRecordCount. If the call fails before the
            // service returns, the caller sees 0 alongside the null DataSet.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // objDate is nullable and is passed as is, so a null date reaches the service
                // untouched. Nothing here checks that intRecordFrom does not exceed intRecordTo.
                objDataSetResult = objBillingServiceClient.RefreshNonLMEInvoice1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objBillingServiceClient.Close();
                return objDataSetResult;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Only clears the local. The DataSet reference already chosen for return is
                // unaffected.
                objDataSetResult = null;
            }
        }
        /// <summary>
        /// Sends a single string, stringTransID, to PopulateBillingR1V1 instead of an input array.
        /// </summary>
        public string PopulateBillingsR1V1(string stringTransID, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.PopulateBillingR1V1(out stringStatus, out stringOutputResult, stringTransID, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Same shape as PopulateBillingsR1V1 but calls PopulateBillingGenerateR1V1.
        /// </summary>
        public string PopulateBillingGeneratesR1V1(string stringTransID, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.PopulateBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringTransID, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Calls BillingPreparationR1V1. The local starts as String.Empty rather than null, which
        /// never reaches the caller: it is either overwritten by the service value or the method
        /// returns null.
        /// </summary>
        public string BillingPreparationsR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = String.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.BillingPreparationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Calls StorageContractRecurBillingGenerateR1V1 with the input array. The local is seeded
        /// with String.Empty, but the failure path still returns null, not an empty string.
        /// </summary>
        public string StorageContractsRecurBillingGenerateR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = String.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.StorageContractRecurBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Calls the service operation RecurBillingGenerateR1V1, so the V9 in this method's name
        /// does not match the operation it invokes.
        /// </summary>
        public string RecurBillingGenerationR1V9(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.RecurBillingGenerateR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Same as UpdateNonLMEBillingFlagsR1V1, plus one more string, stringCondition, sent after
        /// stringPdtType to UpdateNonLMEBillingFlagR2V1.
        /// </summary>
        public string UpdateNonLMEBillingFlagsR2V1(string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType,string stringCondition,out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.UpdateNonLMEBillingFlagR2V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringReference2, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, strigContractID, stringWhRefNo, stringWhRcptID, stringCountry, stringCountryLoc, stringPdtType, stringCondition, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Calls RBillingGenerationPreviewR1V1. Choosing that operation is the wrapper's only
        /// difference from the non-preview method.
        /// </summary>
        public string RecurBillingGenerationPreviewR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.RBillingGenerationPreviewR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Adds stringPreviewFlag after stringCondition, giving sixteen strings before stringInfo
        /// for UpdateNonLMEBillingFlagR3V1. Keep that order in step with the operation's signature.
        /// </summary>
        public string UpdateNonLMEBillingFlagsR3V1(string stringID, string stringBilling_Flag, string stringReference2, string stringSelectAll, string stringINCondition, string stringNotINCondition, string stringCustomer, string stringWOID, string strigContractID, string stringWhRefNo, string stringWhRcptID, string stringCountry, string stringCountryLoc, string stringPdtType, string stringCondition,string stringPreviewFlag, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.UpdateNonLMEBillingFlagR3V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringReference2, stringSelectAll, stringINCondition, stringNotINCondition, stringCustomer, stringWOID, strigContractID, stringWhRefNo, stringWhRcptID, stringCountry, stringCountryLoc, stringPdtType, stringCondition, stringPreviewFlag, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
        /// <summary>
        /// Calls RBillingGeneratePreviewR1V1 with the input array. Only the operation differs from
        /// RBillingGenerate.
        /// </summary>
        public string RBillingGeneratePreview(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.RBillingGeneratePreviewR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }


        /// <summary>
        /// Passes doubleExrate through unchanged as a double, together with the input array, to
        /// GenerateRentalLogisticsInvR1V1. There is no rounding or range check here, so zero or
        /// negative rates reach the service as given.
        /// </summary>
        public string GenerateRentalLogisticsInvoiceR1V1(string[] stringInputValues, double doubleExrate, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.GenerateRentalLogisticsInvR1V1(out stringStatus, out stringOutputResult, stringInputValues, doubleExrate, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }

        /// <summary>
        /// Calls BillingPreparationR1V14, a different service operation from the one
        /// BillingPreparationsR1V1 calls, with the same argument list and the same failure
        /// handling.
        /// </summary>
        public string BillingPreparationsR1V14(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string strTransactionID = String.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strTransactionID = objBillingServiceClient.BillingPreparationR1V14(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return strTransactionID;
            }
            catch (Exception objException)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                strTransactionID = null;
            }
        }
    }
}
