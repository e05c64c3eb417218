/*
 * Forwards contract, quotation, sequence and price-book operations to the generated
 * SalesServiceClient, with one service operation for each service method. Each of those methods
 * creates an Authentication object and asks it for a client built from the stringInfo array. It
 * then calls one operation with the caller's arguments plus stringInfo, closes the client, and
 * returns the operation's string result, passing the status and output-result arrays straight
 * through. On any exception the client is aborted, the error is logged through the inherited
 * WriteLog, stringStatus becomes "FAILED", the inherited GetOutputResult fills stringOutputResult,
 * and the method returns null. The service methods share one client field, so calls on one
 * instance must not overlap.
 */
using System;
using Evtaren.ServiceSecurity;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// WriteLog and GetOutputResult are not declared in this class, so the unqualified calls to
    /// them resolve to members inherited from ExceptionManager; every catch block below depends on
    /// both of them.
    /// </summary>
    public class clsContracts : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Holds the client of the call in progress. Every service method overwrites it right after
        /// creating an Authentication and never resets it afterwards, so between calls it still
        /// refers to the last client used. Because all methods read and write this one field, two
        /// calls running at once on the same instance would replace each other's client.
        /// </summary>
        Evtaren.G8CLS.Proxy.Sales.GSSalesService.SalesServiceClient objSalesServiceClient;
        /// <summary>
        /// Recreated at the start of every service method and used only to obtain a client from
        /// stringInfo; the Authentication instance itself is not reused from one call to the next.
        /// </summary>
        Authentication objAuthentication;

        /// <summary>
        /// Passed unchanged to GetServiceAuthentication, as the last argument of every service
        /// operation, and to WriteLog and GetOutputResult when a call fails; this class never reads
        /// or changes any of its positions itself.
        /// </summary>
        string[] stringInfo;

        #region Business Layer Constructor & Destructor
        /// <summary>
        /// 'clsContracts - Its main purpose is it will assign the access 
        /// credentials to the  business layer so that data will be accessed by it 
        /// when it require
        /// </summary>
        /// <param name="stringServiceInfo">'stringServiceInfo - Contains credentials needed for acccessing the database like:
        /// stringInfo[0]= WebServiceUrl
        /// stringInfo[1]= UserID
        /// stringInfo[2]= UserPassword
        /// stringInfo[3]= DB - related 
        /// stringInfo[4]= DBSchema
        /// stringInfo[5]= DBUser
        /// stringInfo[6]= DBServer
        /// stringInfo[7]= DBLink
        /// stringInfo[8]= EDI Server
        /// stringInfo[9]= EDIDBName
        /// stringInfo[10]= EDIDBUser
        /// stringInfo[11]= WINTask- True or False
        /// </param>
        public clsContracts(string[] stringServiceInfo)
        {
            try
            {
                // Keeps the caller's array reference rather than a copy, so any element the caller
                // changes later is what the next service call sends.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }
        /// <summary>
        /// 'Destructor -  When all object used by the form has been destroyed this will call 
        /// this destructor which will be in charge in releasing all objects allocated
        /// by the class 'clsContracts'
        /// </summary>
        ~clsContracts()
        {
            // Only drops the reference; it neither closes nor aborts the client. A finalizer runs
            // on the garbage collector's finalizer thread at an unspecified time, so nothing can
            // rely on when this happens.
            objSalesServiceClient = null;
        }
        #endregion

        #region clsContracts - Implementation
        /// <summary>
        /// Confirms the contract with the given identifier.
        /// </summary>
        /// <param name="stringID">Contract unique identifier.</param>
        /// <param name="stringStatus">Query status that contains 1 of 2 values: 'SUCCESS' or 'FAILED'.
        /// 'FAILED' returns the Error Class in 1st position,
        /// Error Message in 2nd position
        /// and user-defined error with technical details in the 3rd position.</param>
        /// <returns>Result string returned by the service.</returns>
        /// <CreationDate>14 April 2009</CreationDate>
        public string ConfirmContract(
            string stringID, out string stringStatus, out string[] stringOutputResult
            )
        {
            //Declarations
            string stringReturnResult = string.Empty;
            // Gives the out parameter a value from the start, but on a normal return the caller
            // never receives this array: the service call assigns the parameter on success and
            // GetOutputResult assigns it in the catch block. On success the array's length is
            // therefore whatever the service returns, not necessarily three.
            stringOutputResult = new string[3];
            try
            {
                // A fresh Authentication for this call; together with the next line this must come
                // before any use of the client field, since the field may still hold the client of
                // an earlier call.
                objAuthentication = new Authentication();
                // If this call throws, the field is not overwritten and still refers to the
                // previous call's client, or is null on the first call of this instance. The catch
                // block then aborts that older client, or skips Abort when the field is null.
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The generated operation takes its out parameters first, then the inputs, then
                // stringInfo, so the argument order here must match the service signature rather
                // than this method's own. No argument is checked here; a null or empty stringID
                // reaches the service unchanged, and the service's status and output array flow
                // directly into the caller's out variables.
                stringReturnResult = objSalesServiceClient.ConfirmContractR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Close runs before returning so the channel is released on success. If Close
                // itself throws, control moves to the catch block, which reports "FAILED" and
                // returns null even though the operation already completed on the service side.
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                // Abort is used instead of Close on the error path because Close on a faulted WCF
                // channel throws, while Abort tears the channel down at once. The null check
                // covers a first call whose GetServiceAuthentication failed.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // Logging comes before filling the output array, so the exception is recorded even
                // if building the output result then fails.
                WriteLog(stringInfo, objException);
                // The out parameter must be assigned on this path too, and a throw from the
                // service call gives it no guaranteed value, so it is set explicitly to the same
                // literal the doc comment gives for a failed query.
                stringStatus = "FAILED";
                // Replaces stringOutputResult with the error details built from the exception and
                // stringInfo, in the three positions described in the doc comment above.
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                // A null return marks a failure caught here, but the service may also return null
                // on success, so callers have to check stringStatus rather than the return value
                // to tell the two apart.
                return null;
            }
            finally
            {
                // A successful Close and an Abort both leave a WCF client in the Closed state, so
                // on those paths this test is false and nothing happens. The test only closes a
                // non-null client still in another state as the method leaves. An exception from
                // this Close is outside the catch and would reach the caller.
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                // Clearing the local does not change the result: the return expression is
                // evaluated before the finally block runs, so the caller still gets the service's
                // string.
                stringReturnResult = null;
            }
        }
        #endregion

        #region ConUpdStatus
        /// <summary>
        /// Updates the process status of an existing record with the newly selected status
        /// </summary>
        /// <param name="stringID">Service quotation unique identifier</param>
        /// <param name="stringQTNNO">Contract number</param>
        /// <param name="stringRevisionNo">Contract revision number</param>
        /// <param name="stringProcessStatus">New status to be updated to the selected record</param>
        /// <param name="stringStatus">Query status that contains 1 of 2 values: 'SUCCESS' or 'FAILED'.
        /// 'FAILED' returns the Error Class in 1st position,
        /// Error Message in 2nd position
        /// and user-defined error with technical details in the 3rd position.</param>
        /// <returns>Result string returned by the service.</returns>
        public string UpdateProcessStatus(
            string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult
        )
        {
            //Declarations
            string stringReturnResult = string.Empty;
            // Same placeholder as in ConfirmContract; the service call or GetOutputResult replaces
            // it before the method returns.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends the ID, quotation number, revision number and new process status in the
                // order they are declared, then stringInfo, to UpdateProcessStatusR1V1. The same
                // parameter list is used by UpdateServiceContractsStatusR1V1 and
                // UpdateRentalContractsStatusR1V1, which differ only in the operation they call.
                stringReturnResult = objSalesServiceClient.UpdateProcessStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        #endregion

        #region ConGetMaxSeq

        /// <summary>
        /// Forwards stringId and stringRemarks to the service operation of the same name,
        /// UpdateDealStatusR1V1, with the identical connect, call, close and error handling used
        /// throughout the class.
        /// </summary>
        public string UpdateDealStatusR1V1(
            string stringId, string stringRemarks, out string stringStatus, out string[] stringOutputResult)
        {
            // The initial empty string is never returned: every exit returns either the service's
            // result or null.
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The remarks follow the ID in the call, matching the service signature; swapping
                // them here would compile without error because both are strings.
                stringReturnResult = objSalesServiceClient.UpdateDealStatusR1V1(out stringStatus, out stringOutputResult, stringId, stringRemarks, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        /// <summary>
        /// Method to get max sequence from service contract header
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns>a string cointaining maximum sequence of service contract header</returns>
        /// <createdon>15th Apr 2009</createdon>
        public string GetContractSequence(out string stringStatus, out string[] stringResult)
        {
            // Starts at null rather than a new three-element array as most methods do. The caller
            // never sees this value on a normal return, since the service call or GetOutputResult
            // assigns the parameter on every exit.
            stringResult = null;
            string stringGetSeq = null;
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls the unversioned GetContractSequence operation with no inputs other than
                // stringInfo; the sequence value comes back as the return string.
                stringGetSeq = objSalesServiceClient.GetContractSequence(out stringStatus, out stringResult, stringInfo);
                objSalesServiceClient.Close();
                return stringGetSeq;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringGetSeq = null;
            }

        }
        #endregion

        #region ConGetSvcSeq

        /// <summary>
        /// Counterpart of GetContractSequence that calls the unversioned GetContractServiceSequence
        /// operation. It takes no inputs besides stringInfo and also starts its result array at
        /// null.
        /// </summary>
        public string GetContractServiceSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringGetSeq = null;
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The returned string is the sequence value produced by the service; this method
                // does no parsing or arithmetic on it.
                stringGetSeq = objSalesServiceClient.GetContractServiceSequence(out stringStatus, out stringResult, stringInfo);
                objSalesServiceClient.Close();
                return stringGetSeq;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringGetSeq = null;
            }

        }
        #endregion

        /// <summary>
        /// This two-argument overload calls CopyContractR1V1. The overload that also takes
        /// stringProcessStatus calls CopyContractR2V1, and CopyQuotationR1V2 calls
        /// CopyContractR1V2, so the overload the caller picks decides which service operation runs.
        /// </summary>
        public string CopyQuotation(
            string stringID, string stringTransType, out string stringStatus, out string[] stringOutputResult)
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The ID and transaction type are passed after the out parameters, in declaration
                // order, followed by stringInfo.
                stringReturnResult = objSalesServiceClient.CopyContractR1V1(out stringStatus, out stringOutputResult, stringID, stringTransType, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }

        /// <summary>
        /// Overload with an extra stringProcessStatus. It routes to CopyContractR2V1 instead of
        /// CopyContractR1V1, so adding or dropping this argument at a call site changes the service
        /// operation used.
        /// </summary>
        public string CopyQuotation(
            string stringID, string stringTransType, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The process status is sent third, after the ID and transaction type, as
                // CopyContractR2V1 expects.
                stringReturnResult = objSalesServiceClient.CopyContractR2V1(out stringStatus, out stringOutputResult, stringID, stringTransType, stringProcessStatus, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }

        /// <summary>
        /// Extends the two-argument copy with stringType and stringCustomer and calls
        /// CopyContractR1V2.
        /// </summary>
        public string CopyQuotationR1V2(
            string stringID, string stringTransType, string stringType, string stringCustomer, out string stringStatus, out string[] stringOutputResult)
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // All four inputs are strings sent in declaration order, so the compiler cannot
                // catch a swapped argument here.
                stringReturnResult = objSalesServiceClient.CopyContractR1V2(out stringStatus, out stringOutputResult, stringID, stringTransType, stringType, stringCustomer, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }

        /// <summary>
        /// Calls UpdateServiceContractStatusR1V1, whose name has "Contract" in the singular, with
        /// the same four inputs and order as UpdateProcessStatus.
        /// </summary>
        public string UpdateServiceContractsStatusR1V1(
            string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult
        )
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The quotation number and revision number sit between the ID and the process
                // status; the order must match the service signature.
                stringReturnResult = objSalesServiceClient.UpdateServiceContractStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }

        /// <summary>
        /// Calls ConfirmContractR1V2, which unlike ConfirmContract also receives stringPdtType
        /// after the ID.
        /// </summary>
        public string ConfirmContractsR1V2(
            string stringID, string stringPdtType, out string stringStatus, out string[] stringOutputResult)
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The product type is the only input beyond the ID; both are passed as given.
                stringReturnResult = objSalesServiceClient.ConfirmContractR1V2(out stringStatus, out stringOutputResult, stringID, stringPdtType, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        #region ConCopyMPdtTypR1V1
        /// <summary>
        /// Copies a Quotation with Multiple product Types
        /// </summary>
        /// <param name="stringQtnID">Quotation ID</param>
        /// <param name="stringType">Whether to copy to New Revision or New Quotation (S-new quotation;R-Revision of quotation)</param>
        /// <param name="stringProductType">Product Type of the new Quotation</param>
        /// <param name="stringStatus">Outputs the query status</param>
        /// <param name="stringOutputResult">Contains OutputResult Info</param>
        /// <returns></returns>
        public string CopyQtnMultiPdtTypesR1V1(
            string stringQtnID, string stringType, string stringProductType, out string stringStatus, out string[] stringOutputResult)
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls CopyQtnMultiPdtTypeR1V1, whose name differs from this method's by the
                // singular "Type"; the quotation ID, copy type and product type follow in
                // declaration order.
                stringReturnResult = objSalesServiceClient.CopyQtnMultiPdtTypeR1V1(out stringStatus, out stringOutputResult, stringQtnID, stringType, stringProductType, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        #endregion
        
        
        #region Method ConCancel

        /// <summary>
        /// Forwards to the service operation of the same name, CancelContractR1V9, with the
        /// contract ID as its only input besides stringInfo.
        /// </summary>
        public string CancelContractR1V9(
            string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The cancel result is returned as given; any rule about which contracts may be
                // cancelled is applied by the service, not here.
                stringReturnResult = objSalesServiceClient.CancelContractR1V9(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }

        #endregion

        #region Method ConCopyMR9
        /// <summary>
        /// Method to copy sales contract.
        /// </summary>
        /// <param name="stringID">string contains service contract number.</param>
        /// <param name="stringCustomerID">string contains customer id.</param>
        /// <param name="stringDatas">out string contains data as string for service record if some record
        /// is not available in business partner.</param>
        /// <param name="stringStatus">out string retuns the state, indicating query has Success or
        /// Failed.</param>
        /// <param name="stringOutputResult">out string retuns output as string if query Failed or 
        /// handles planning level error like no record found.</param>
        /// <returns>return run result string.</returns>
        /// <createdon>10/04/2009</createdon>
        public string CopyContractsR1V9(
            string stringID, string stringCustomerID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult
        )
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            // Required for compilation: the catch block does not assign stringDatas, and an out
            // parameter must be definitely assigned on every return path. On failure the caller
            // therefore gets null unless the service call had already written the parameter.
            stringDatas = null;

            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This operation has three out parameters, and stringDatas comes first, before the
                // status and output result, then the ID, customer ID and stringInfo.
                stringReturnResult = objSalesServiceClient.CopyContractsR1V9(out stringDatas, out stringStatus, out stringOutputResult, stringID, stringCustomerID, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        /// <summary>
        /// Method to copy sales contract.
        /// </summary>
        /// <param name="stringID">string contains Contract ID</param>
        /// <param name="stringOldQutationID">string contains contract ID</param>
        /// <param name="stringStatus">out string retuns the state, indicating query has Success or
        /// Failed.</param>
        /// <param name="stringOutputResult">out string retuns output as string if query Failed or 
        /// handles planning level error like no record found.</param>
        /// <returns>return run result string.</returns>
        /// <createdon>10/04/2009</createdon>
        public string CopyContracts1R1V9(
            string stringID, string stringOldQutationID, out string stringStatus, out string[] stringOutputResult
        )
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls CopyContracts1R1V9 with the new ID and then stringOldQutationID; since
                // both are strings, swapping them at a call site would not be caught by the
                // compiler.
                stringReturnResult = objSalesServiceClient.CopyContracts1R1V9(out stringStatus, out stringOutputResult, stringID, stringOldQutationID, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        #endregion

        #region Method ConGetSeqMR9
        /// <summary>
        /// Method to get max sequence from service contract header
        /// </summary>
        /// <param name="stringStatus">out parameter returns status</param>
        /// <param name="stringOutputResult">out parameter return folat to fecth faliure</param>
        /// <returns>a string cointaining maximum sequence of service contract header</returns>
        /// <createdon>15th Apr 2009</createdon>
        public string GetContractSequenceR1V9(
            out string stringStatus, out string[] stringOutputResult
        )
        {
            // The local only carries the service result to the return statement; clearing it in
            // the finally block does not affect what the caller receives.
            string stringGetSeq = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls GetContractSequence1R1V9, whose name differs from this method's by the
                // inserted "1".
                stringGetSeq = objSalesServiceClient.GetContractSequence1R1V9(out stringStatus, out stringOutputResult, stringInfo);
                objSalesServiceClient.Close();
                return stringGetSeq;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringGetSeq = null;
            }
        }
        #endregion

        #region method ConGetSvcSeqMR9

        /// <summary>
        /// Method to get max sequence from service contract services
        /// </summary>
        /// <param name="stringStatus">Status of the query</param>
        /// <param name="stringOutputResult">Return param ctn if faliure fecthed</param>
        /// <returns>a string cointaining maximum sequence of service contract headers</returns>
        /// <createdon>15th Apr 2009</createdon>
        public string GetContractServiceSequenceR1V9(
            out string stringStatus, out string[] stringOutputResult
        )
        {
            string stringGetSeq = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls GetContractServiceSequenceR1V9 with stringInfo only; the versioned
                // counterpart of GetContractServiceSequence.
                stringGetSeq = objSalesServiceClient.GetContractServiceSequenceR1V9(out stringStatus, out stringOutputResult, stringInfo);
                objSalesServiceClient.Close();
                return stringGetSeq;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringGetSeq = null;
            }

        }

        #endregion method
        #region ConGetSvcCostSeqMR9

        /// <summary>
        /// Method to get max sequence from service contract cost
        /// </summary>
        /// <param name="stringStatus">Status of the query</param>
        /// <param name="stringOutputResult">Return param ctn if faliure fecthed</param>
        /// <returns>a string cointaining maximum sequence of service contract cost/cost sheet</returns>
        /// <createdon>22 Nov 2010</createdon>
        public string GetContractServiceCostSequenceR1V9(
            out string stringStatus, out string[] stringOutputResult
            )
        {
            string stringGetSeq = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls GetContractServiceCostSequenceR1V9 with stringInfo only and returns its
                // sequence string unchanged.
                stringGetSeq = objSalesServiceClient.GetContractServiceCostSequenceR1V9(out stringStatus, out stringOutputResult, stringInfo);
                objSalesServiceClient.Close();
                return stringGetSeq;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringGetSeq = null;
            }

        }

        #endregion method

        #region ConGetTrmSeqMR9

        /// <summary>
        /// Method to get the maximum sequence of quotation terms from T_SVC_CON_TERMS_AND_CONDITION
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        /// <createdon>2 Sep 2010</createdon>
        public string GetContractTermsSequenceR1V9(
            out string stringStatus, out string[] stringOutputResult
        )
        {
            string stringGetSeq = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls GetContractTermSequenceR1V9, whose name uses "Term" in the singular,
                // unlike this method's name.
                stringGetSeq = objSalesServiceClient.GetContractTermSequenceR1V9(out stringStatus, out stringOutputResult, stringInfo);
                objSalesServiceClient.Close();
                return stringGetSeq;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringGetSeq = null;
            }

        }

        #endregion ConGetTrmSeqMR9
        #region ConGetItemProductSequenceMR9

        /// <summary>
        /// Method to get the maximum sequence of quotation terms (related documents & standard clauses)
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        /// <createdon>2 Sep 2010</createdon>
        public string GetContractItemsSequenceR1V9(
            out string stringStatus, out string[] stringOutputResult
        )
        {
            string stringGetSeq = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls the operation spelled GetContractIremSequenceR1V9; the service name is
                // used exactly as generated in the client.
                stringGetSeq = objSalesServiceClient.GetContractIremSequenceR1V9(out stringStatus, out stringOutputResult, stringInfo);
                objSalesServiceClient.Close();
                return stringGetSeq;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringGetSeq = null;
            }

        }

        #endregion "ConGetItemProductSequenceMR9"


        #region ConGetDocSeqMR9

        /// <summary>
        /// Method to get max sequence from service contracts Related Documents.
        /// </summary>
        /// <param name="stringStatus">out parameter returns status.</param>
        /// <param name="stringOutputResult">out parameter retuns failure when fetched.</param>
        /// <returns>return string with service contracts related document sequence.</returns>
        /// <createdon>15th Apr 2009</createdon>
        public string GetContractDocumentSequenceR1V9(
            out string stringStatus, out string[] stringOutputResult
        )
        {
            string stringGetSeq = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls GetContractDocumentSequenceR1V9 with stringInfo only; like the other
                // sequence methods, it returns null with "FAILED" when the call or Close throws.
                stringGetSeq = objSalesServiceClient.GetContractDocumentSequenceR1V9(out stringStatus, out stringOutputResult, stringInfo);
                objSalesServiceClient.Close();
                return stringGetSeq;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringGetSeq = null;
            }

        }
        #endregion

        #region public ConUnConf

        /// <summary>
        /// This method unconfirms the contract and changes the process status to 'Prepared'(01).
        /// </summary>
        /// <param name="stringID">string that hold the ID </param>
        /// <param name="stringProcessStatus">string that hold process status</param>
        /// <param name="stringStatus">string that hold the query status</param>
        /// <param name="stringOutputResult">string that hold output result</param>
        /// <returns>string that hold the return result</returns>
        /// <createdon>7 April 2009</createdon>
        public string UnConfirmContractsR1V9(
            string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult
        )
        {
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls UnConfirmContractR1V9. The process status sent is the caller's
                // stringProcessStatus, passed unchanged; this method does not set or check it.
                stringReturnResult = objSalesServiceClient.UnConfirmContractR1V9(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        #endregion


        #region public ConConfMR9

        /// <summary>
        /// This method confirms the contract and changes the process status to 'Open'(02).
        /// </summary>
        /// <param name="stringID">string that hold the contract id</param>
        /// <param name="stringStatus">string that hold the query status</param>
        /// <param name="stringOutputResult">string that hold output result</param>
        /// <returns>string that hold the retun result</returns>
        /// <createdon>7 April 2009</createdon>
        public string ConfirmContractsR1V9(
            string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ConfirmContractR1V9 with only the contract ID. No process status is passed
                // from here, unlike UnConfirmContractsR1V9 and the R1V20 and R1V21 confirm
                // methods.
                stringReturnResult = objSalesServiceClient.ConfirmContractR1V9(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        #endregion

        /// <summary>
        /// Calls InsertProductPriceBookR1V1, sending the source book ID before the target book ID;
        /// reversing them at a call site would compile.
        /// </summary>
        public string InsertProductPriceBooksR1V1(
            string stringFromBookID, string stringToBookID, out string stringStatus, out string[] stringOutputResult)
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Both book IDs go to the service as given, with no check here that they differ or
                // are non-empty.
                stringReturnResult = objSalesServiceClient.InsertProductPriceBookR1V1(out stringStatus, out stringOutputResult, stringFromBookID, stringToBookID, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
		///<Summary>
        ///Method which updates the Rental Contracts Status
        ///</Summary>
        public string UpdateRentalContractsStatusR1V1(
            string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult
        )
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls UpdateRentalContractStatusR1V1 with the same ID, quotation number,
                // revision and process status order as the other status-update methods.
                stringReturnResult = objSalesServiceClient.UpdateRentalContractStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
        ///<Summary>
        ///Method to copy POS Contract
        ///</Summary>
        public string CopyPOSContractsR1V1(
            string stringID, string stringFromCustomer, string stringToCustomer, out string stringStatus, out string[] stringOutputResult
        )
        {
            //Declarations
            string stringReturnResult = string.Empty;
            // Same placeholder handling as the rest of the class; it is replaced before any normal
            // return.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls CopyPOSContractR1V1 with the ID, the source customer and then the target
                // customer. CopyContractsForCustomerR1V1 sends the same arguments in the same
                // order to a different operation.
                stringReturnResult = objSalesServiceClient.CopyPOSContractR1V1(out stringStatus, out stringOutputResult, stringID,
                stringFromCustomer, stringToCustomer, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }

        #region ConConfStusR20
        /// <summary>
        /// Although named as a status update, this method calls the ConfirmContractR1V20 operation,
        /// sending the ID, process status, approval remarks and approval reason.
        /// </summary>
        public string UpdateContractStatusR1V20(
            string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Remarks come before the reason in the call; both are strings, so their order is
                // only enforced by this line.
                stringReturnResult = objSalesServiceClient.ConfirmContractR1V20(out stringStatus, out stringOutputResult, stringID, stringProcessStatus
                , stringApprovalRemarks, stringApprovalReason, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
		///<Summary>
        ///Method to copy Contracts for a different customer
        ///</Summary>
        public string CopyContractsForCustomerR1V1(
            string stringID, string stringFromCustomer, string stringToCustomer, out string stringStatus, out string[] stringOutputResult
        )
        {
            //Declarations
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls CopyContractForCustomerR1V1, whose name uses "Contract" in the singular,
                // with the ID followed by the source and target customers.
                stringReturnResult = objSalesServiceClient.CopyContractForCustomerR1V1(out stringStatus, out stringOutputResult, stringID,
                stringFromCustomer, stringToCustomer, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }
       
        ///<Summary>
        ///Method to Confirm/Approve a transaction
        ///</Summary>
        public string UpdateContractStatusR1V21(string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ConfirmContractR1V21, which takes the same inputs as the R1V20 version
                // plus stringPriceBookID just before stringInfo.
                stringReturnResult = objSalesServiceClient.ConfirmContractR1V21(out stringStatus, out stringOutputResult, stringID, stringProcessStatus
                , stringApprovalRemarks, stringApprovalReason, stringPriceBookID, stringInfo);
                objSalesServiceClient.Close();
                return stringReturnResult;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturnResult = null;
            }
        }

        #endregion

    }
}
