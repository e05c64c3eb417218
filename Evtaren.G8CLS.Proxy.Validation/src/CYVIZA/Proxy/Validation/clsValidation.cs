/*
 * Forwards master-data checks and lookups from a client application to a remote validation
 * service, one public method per service operation. The caller's inputs go out unchanged, and the
 * service's result string, status and detail array come straight back. Every call sends its inputs
 * plus the stored stringInfo as operation arguments; out or ref values come back from the service
 * or, on failure, from the catch block. Three lookups (ReteriveCustomer, ReteriveWareHouse and the
 * ReteriveExratesR1V1 rate lookup) can route to clsValidation_Offline instead when the last
 * stringInfo element is "Y". Out rates, quantities and data arrays get defaults first, so they are
 * assigned even when the call fails. No state survives between calls except the stored stringInfo
 * and the last client and authentication references.
 */
using System;
using System.Data;
using ExceptionUtility;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using GSValidationService = Evtaren.G8CLS.Proxy.Validation.GSValidationService;

namespace Evtaren.G8CLS.Proxy.Validation
{
    /// <summary>
    /// Client-side wrapper over the validation service. Every public method follows one pattern. It
    /// builds an authenticated client from stringInfo, makes one service call and closes the
    /// client. On a caught exception it logs the error, sets the status to "FAILED", fills the
    /// output array and returns null. WriteLog and GetOutputResult are reached through the
    /// ExceptionManager base.
    /// </summary>
    public class clsValidation : ExceptionManager
    {
        #region Private Variables

        /// <summary>
        /// Holds the client for the call in progress. Every method overwrites this field and the
        /// finally block reads it back, so one instance must serve one call at a time. Two
        /// overlapping calls on the same instance would share this field.
        /// </summary>
        GSValidationService.ValidationServiceClient objValidationServiceClient;
        /// <summary>
        /// Replaced at the start of every service call; nothing in it is kept from one call to the
        /// next.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// The caller's service info array. It is passed to authentication and sent with every
        /// request. Its last element also works as the offline switch read by ReteriveCustomer,
        /// ReteriveWareHouse and ReteriveExratesR1V1.
        /// </summary>
        string[] stringInfo;

        #endregion Private Variables

        #region Constructor And Destructor

        /// <summary>
        /// Intiliaze Constructor Object
        /// </summary>
        /// <param name="stringServiceInfo">1-ID,2-Pass,3-Site,4-Lang,5-User,6-TerminalIP/Name</param>
        public clsValidation(string[] stringServiceInfo)
        {
            // The constructor does not check the array, so a null or short stringInfo is accepted
            // here. It fails only when a method later reads it, and a failure inside a method's
            // try block ends in that method's catch with a "FAILED" status.
            try
            {
                // The array reference is kept, not copied. Changes the caller later makes to it,
                // including to the last slot read as the offline switch, take effect on the next
                // call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception EX)
            {
                WriteLog(stringInfo, EX);
            }
        }

        /// <summary>
        /// Destructor For Validation Class
        /// </summary>
        ~clsValidation() //Destructor
        {
            objValidationServiceClient = null;
        }

        #endregion Constructor And Destructor

        #region Public Methods

        /// <summary>
        /// Validate Customer Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateCustomer(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            // The out array must be assigned before any return. Three slots is the shape the error
            // path fills, and a successful service call replaces this array with its own.
            stringOutputResult = new string[3];
            try
            {
                // A new Authentication and a new client are made for each call. No channel is
                // reused between calls, so every call pays for channel setup.
                objAuthentication = new ServiceSecurity.Authentication();
                // GetServiceAuthentication receives the whole stringInfo array. The client it
                // returns is stored in the shared field before any operation runs, so the catch
                // and finally blocks below can still reach it if the operation call throws.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Service operations take their out arguments first and their inputs after, the
                // reverse of this wrapper's signature, and stringInfo always goes last. The
                // service receives stringInfo both for authentication and as a request argument.
                stringResult = objValidationServiceClient.ValidateCustomers(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Closing inside the try means a failed close lands in the catch. There the
                // channel is aborted and the error is reported like any other failure, even though
                // the service already answered.
                objValidationServiceClient.Close();
                // The caller gets the string the service returned, plus the status and detail
                // array the service assigned through the out arguments. For example, a call with
                // "C001" that the service answers yields the service's string, status and array
                // unchanged, because nothing here inspects them.
                return stringResult;
            }
            catch (Exception EX)
            {
                // Abort is used rather than Close because a client whose channel has faulted
                // throws again when closed. Abort tears it down without waiting on the remote
                // side. Both Abort and Close leave the state Closed, so the finally block leaves
                // this client alone afterwards.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                // WriteLog receives stringInfo together with the exception, so the log entry is
                // tied to the caller's service info. The customer ID being checked is not passed
                // to the log.
                WriteLog(stringInfo, EX);
                // Callers detect failure through this status together with a null return. On
                // success the status comes from the service.
                stringStatus = "FAILED";
                // Replaces the output array with details built from the caught exception.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                // Null, not an empty string, marks a failure; a successful call can still return
                // an empty string if the service sends one.
                return null;
            }
            finally
            {
                // Close and Abort both move the client to Closed, so on the paths above this test
                // is false. It closes a client only when a path left it open. The null test covers
                // an instance whose field has never been set.
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Location Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateLocation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                // A fresh Authentication for each call means nothing from a previous location
                // check, or any other call on this instance, carries over into this one.
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID goes to the service as given, with no trim, null test or format check
                // here. An empty or null ID still reaches ValidateLocations, and the service
                // decides the outcome, which comes back through the status and detail array.
                stringResult = objValidationServiceClient.ValidateLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                // If the exception came from GetServiceAuthentication itself, the field may still
                // point at the previous call's client, which that call already closed or aborted.
                // Abort on a closed client changes nothing, so the null test only matters when no
                // client has ever been stored or authentication handed back null.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Supplier Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateSupplier(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The client is built before any supplier data is sent. If authentication fails
                // here, the operation call is skipped, control goes straight to the catch, and the
                // service never assigns the status.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // ValidateSuppliers receives only the supplier ID followed by stringInfo. Supplier
                // types and supplier groups have their own operations (ValidateSupplierTypes and
                // ValidateSupplierGroups), so this call does not check the ID against either of
                // them.
                stringResult = objValidationServiceClient.ValidateSuppliers(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                // On this path the literal "FAILED" is the only status the class writes itself;
                // every other status the caller sees comes from the service. A caller testing for
                // a failed call therefore compares against this exact text.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Service Provider Id Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateServiceProvider(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // ValidateServiceProviders gets the ID and stringInfo. The type check,
                // ValidateServiceProviderType, uses ValidateServiceProviderTypes, and
                // ReteriveServiceProvider uses RetrieveServiceProviders, so the three methods
                // share an ID but reach three operations.
                stringResult = objValidationServiceClient.ValidateServiceProviders(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Close has already returned when this line runs, so on this path the client is
                // Closed and the finally block's state test comes out false.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // GetOutputResult is passed the same stringInfo and the caught exception and
                // assigns a new array to the out argument. If the exception came from Close after
                // the service had already filled the array, the service's array is replaced here.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Service Point Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateServicePoint(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service point ID is the only input besides stringInfo. ReteriveServicePoint
                // sends the same kind of ID to RetrieveServicePoints instead of
                // ValidateServicePoints.
                stringResult = objValidationServiceClient.ValidateServicePoints(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Every exception raised between the Authentication construction and this return
                // is caught below, including a timeout or a fault from ValidateServicePoints.
                // Callers of this method therefore receive a status and a null result instead of a
                // thrown exception for those steps.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                // A null return with status "FAILED" is the whole failure signal. The caller gets
                // no exception object, only the text GetOutputResult placed in the detail array.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Owner Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateConsignee(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Consignee codes are checked by the service's ValidateOwners operation.
                stringResult = objValidationServiceClient.ValidateOwners(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The consignee methods use separate operations: this one uses ValidateOwners,
                // ValidateConsigneeGroup uses ValidateConsigneeGroups, and ReteriveConsignee uses
                // RetrieveConsignees. A change to one service operation affects only the matching
                // wrapper.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                // Logging comes after Abort, so by the time WriteLog runs this call's channel is
                // already torn down and does not stay open while the log is written.
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                // On the success path Close, and on the catch path Abort, has already moved this
                // client to Closed. For a consignee check this test is therefore true only if the
                // field holds a client that some other call on this instance left open.
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Trans Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateTransType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The trans type ID is sent unchanged ahead of stringInfo. The trans status ID has
                // its own method, ValidateTrans_Status, which calls a separate operation.
                stringResult = objValidationServiceClient.ValidateTransTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // This method reads none of the string ValidateTransTypes returns, so what the
                // string means is defined entirely by the service.
                return stringResult;
            }
            catch (Exception EX)
            {
                // The null test covers an instance that never stored a client and a
                // GetServiceAuthentication that handed back null. In both cases there is no
                // channel to tear down.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate UOM Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateUOM(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // A new client is built even when the previous call on this instance reached the
                // same service moments ago, because that client was closed at the end of its call
                // and a closed client cannot be opened again.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unit of measure codes go to ValidateUnit_of_Measurements on the service.
                stringResult = objValidationServiceClient.ValidateUnit_of_Measurements(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // For a unit of measure code such as "KG", the caller receives the service's
                // string and status. ReteriveUOM sends the same code to
                // RetrieveUnit_of_measurement instead.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Because the detail array is an out argument, GetOutputResult must assign it.
                // After a failure the caller therefore never receives the three null slots created
                // at the top of this method.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Stock Code Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateStockCode(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // ValidateStockCodes here and RetrieveStockCodes in ReteriveStockCode take the
                // stock code ID and stringInfo in the same order, so a code accepted by one
                // wrapper can be passed unchanged to the other.
                stringResult = objValidationServiceClient.ValidateStockCodes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Returning from inside the try still runs the finally block afterwards. The
                // string to return has already been read when finally runs, so nothing in finally
                // changes what the caller gets.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                // To the caller, a failed call and a call the service answered look different. The
                // first returns null with "FAILED"; the second returns whatever string and status
                // the service sent, even if that answer rejects the code.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }


        /// <summary>
        /// Validate Zone Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateZone(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Zones and zone types are separate checks. This method calls ValidateZones and
                // ValidateZoneType calls ValidateZoneTypes, and each builds and closes its own
                // client.
                stringResult = objValidationServiceClient.ValidateZones(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // The client is closed straight after the reply, before the caller reads the
                // result, because nothing else on this client is used once the zone answer has
                // arrived.
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // After this line the detail array describes the exception rather than the zone
                // answer, so code that reads the three slots after a "FAILED" status is reading
                // error details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Zone TypeId
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateZoneType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The zone type ID is passed straight through. ReteriveZoneType fetches through
                // RetrieveZoneTypesNames, a different operation that takes its arguments in the
                // same order.
                stringResult = objValidationServiceClient.ValidateZoneTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // On success three things come back together from ValidateZoneTypes: the returned
                // string, and through the out arguments the status and the detail array.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The status is set before GetOutputResult runs, so even if building the detail
                // array takes time, the caller's status already reads "FAILED" once this method
                // returns.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Currency Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateCurrency(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Currency is handled by three operations here: ValidateCurrencies in this method,
                // RetrieveCurrencyNames in ReteriveCurrency and RetrieveCurrency in
                // RetrieveCustomerCurrency. Only this one validates a currency ID.
                stringResult = objValidationServiceClient.ValidateCurrencies(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The operation call is synchronous, so this method blocks until
                // ValidateCurrencies answers, fails or the client's configured timeout expires.
                // This wrapper sets no timeout of its own.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                // stringStatus has no value from the service when the call never completed. C#
                // requires an out argument to be assigned before the method returns, so the catch
                // must set it on every failure.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate SalesLocation Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateSalesLocation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The sales location ID goes to ValidateSalesLocations, while ordinary locations
                // go to ValidateLocations. An ID passed to one method is not checked against the
                // other list.
                stringResult = objValidationServiceClient.ValidateSalesLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The result comes back exactly as the service sent it; no trimming or case change
                // is applied before the caller sees it.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The exception caught here can come from building the client, from the service
                // call or from Close. GetOutputResult records it the same way whichever step
                // raised it.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate WareHouse Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateWareHouse(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The warehouse check runs only online. Unlike ReteriveWareHouse, this method
                // never reads the offline switch, so a call made while the last stringInfo element
                // is "Y" still goes to ValidateDistributionCenters.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Warehouse codes are checked by the service's ValidateDistributionCenters
                // operation.
                stringResult = objValidationServiceClient.ValidateDistributionCenters(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // A warehouse ID the service rejects still arrives here as a normal return, since
                // rejection travels in the service's status and result rather than as an
                // exception.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Output details from GetOutputResult replace the array the method started with,
                // so the caller never sees partly filled slots from this method after a failure.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate PackingFormat Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidatePackingFormats(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation has the same name as this method.
                stringResult = objValidationServiceClient.ValidatePackingFormats(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Packing formats use ValidatePackingFormats for checks and RetrievePackingFormats
                // in ReterivePackingFormat for lookups, both with the ID before stringInfo.
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                // The client may still be in the Created state here if authentication returned it
                // but the call failed before a channel opened. Abort ends a client in any state
                // without waiting on the service.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // WriteLog takes stringInfo and the exception only, so a packing format failure is
                // logged without the packing format ID that was sent.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Country Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateCountries(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // Countries are handled by three operations: ValidateCountries here,
                // ValidateCountryLocations (which also takes a parent ID) in
                // ValidateCountryLocation, and RetrieveCountriesNames in ReteriveCountries.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation has the same name as this method.
                stringResult = objValidationServiceClient.ValidateCountries(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // A successful country check hands back three values together: the returned
                // string, the service's status and the service's detail array.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                // This null return, rather than an empty string, is what separates a call that
                // could not complete from a country check the service answered with an empty
                // string.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Customer Type Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateCustomerType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Customer type IDs go to ValidateCustomerTypes, separate from ValidateCustomers.
                // The lookup counterpart ReteriveCustomerTypes uses RetrieveCustomerTypesNames
                // and, unlike ReteriveCustomer, has no offline branch.
                stringResult = objValidationServiceClient.ValidateCustomerTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The client has been closed before this return, so the caller holds only strings
                // and no live connection once the method ends.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                // Setting the status before filling the detail array means the status is correct
                // even while GetOutputResult is still working on the array.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Payment Type Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidatePaymentsType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The payment type ID goes to ValidatePaymentTypes. ReterivePaymentsTypes sends
                // the same two arguments to RetrievePaymentTypesNames for the lookup.
                stringResult = objValidationServiceClient.ValidatePaymentTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Whatever ValidatePaymentTypes returns, including an empty string, is passed back
                // unchanged; only the catch path produces null.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                // The order is fixed: abort the channel, log, set the status, fill the details,
                // return null. Each step on this path runs once per failed call.
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Supplier Type Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateSupplierType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Supplier type IDs use ValidateSupplierTypes here, while the lookup
                // ReteriveSupplierType uses RetrievesupplierTypes. Both send the ID before
                // stringInfo.
                stringResult = objValidationServiceClient.ValidateSupplierTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // No conversion is applied to the service's answer; the supplier type result is
                // returned as the same string instance that ValidateSupplierTypes produced.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                // Returning null here does not close the client again. Abort has already ended it,
                // so the finally block finds it Closed.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Product Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateProductId(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // Authentication comes first because the operation call needs the client it
                // returns; a product ID cannot reach ValidateItems without a client.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Product IDs are checked by the service's ValidateItems operation.
                stringResult = objValidationServiceClient.ValidateItems(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // For a product ID such as "P100", the caller gets the service's string with its
                // status and detail array. ReteriveProduct sends the same ID to RetrieveProducts.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // GetOutputResult assigns the out array, so after a failure the product check
                // returns error details rather than anything the service sent.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate LocationCategory Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateLocationCategory(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Category IDs go to ValidateLocationCategories. The lookup counterpart,
                // ReteriveLocationCategory, uses RetrieveLoactionCategories with the same
                // arguments.
                stringResult = objValidationServiceClient.ValidateLocationCategories(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // This method reads neither the status nor the detail array itself; both come from
                // the service and reach the caller unchanged.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Error details replace the detail array here, so a failed category check carries
                // exception information in the three slots.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate LocationType Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateLocationType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Location types have their own operation, ValidateLocationTypes, apart from
                // locations, categories and groups, and each of those has its own wrapper in this
                // class.
                stringResult = objValidationServiceClient.ValidateLocationTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Close runs before this return, so a location type result is returned only after
                // the client has shut down cleanly.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The status is set to "FAILED" whether the failure came from authentication, the
                // call or Close, so callers cannot tell from the status alone which step failed.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Revision Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateRevision(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The revision ID is sent unchanged. ReteriveRevision sends the same ID to
                // RetrieveRevisions for the lookup.
                stringResult = objValidationServiceClient.ValidateRevisions(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // A successful revision check hands back the service's string; a null from this
                // method comes only from the catch below.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The detail array here is filled from the exception, so callers reading it after
                // a failed revision check get the error rather than revision data.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate ProductType Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateProductType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The product type ID goes to ValidateProductTypes. ReteriveProductTypes sends it
                // to RetrieveProductTypes, and ValidateProductGroup covers product groups with yet
                // another operation.
                stringResult = objValidationServiceClient.ValidateProductTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The result is returned from inside the try, so the finally block still runs
                // before control reaches the caller.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // After GetOutputResult, the out array is the one built from the exception;
                // nothing else on this path writes to it.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate ServiceProviderType Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateServiceProviderType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service provider type ID goes to ValidateServiceProviderTypes, a separate
                // operation from ValidateServiceProviders, which checks provider IDs.
                stringResult = objValidationServiceClient.ValidateServiceProviderTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // No retry is made; one operation call and one close, and the answer from that
                // single call is what returns.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // One failure produces one log entry and one set of output details; the catch does
                // not try the call again.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate CustomerGroup Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateCustomerGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Customer group IDs use ValidateCustomerGroups. Supplier, location, product,
                // warehouse and consignee groups each have their own wrapper and operation further
                // down.
                stringResult = objValidationServiceClient.ValidateCustomerGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Whatever string the service sends for a group ID comes back unchanged; only the
                // catch produces null.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The exception details are kept on this path, so a failed group check can be
                // diagnosed from the three slots and the log written above.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate SupplierGroup Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateSupplierGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Supplier group IDs go to ValidateSupplierGroups with stringInfo last, the same
                // shape as every single-ID check in this class.
                stringResult = objValidationServiceClient.ValidateSupplierGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The status returned with this string is the service's own value, so a supplier
                // group the service rejects still comes back with a non-null result.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // This replaces the three-slot array from the top of the method, so the caller
                // sees either the service's array or the error array, never the empty starting
                // one.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate LocationGroup Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateLocationGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Location group IDs go to ValidateLocationGroups. Like the other group checks,
                // this method does not also check the ID as a location.
                stringResult = objValidationServiceClient.ValidateLocationGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Close has already run, so the connection is released before the caller gets the
                // location group result.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Error details are produced only here; a location group the service rejects does
                // not pass through this line.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate ProductGroup Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateProductGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Product group IDs go to ValidateProductGroups, separate from
                // ValidateProductTypes and ValidateItems.
                stringResult = objValidationServiceClient.ValidateProductGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // A successful call leaves both the client and the authentication object unused
                // afterwards; the next call replaces both fields.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // As with every single-ID check here, the ID itself is not logged or echoed into
                // the output array by this catch.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate WarehouseGroup Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateWarehouseGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The warehouse group check creates its own client; it shares nothing with
                // ValidateWareHouse or ReteriveWareHouse apart from stringInfo.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Warehouse group codes go to ValidateWareHouseGroups on the service.
                stringResult = objValidationServiceClient.ValidateWareHouseGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // This result can be null only if the service itself sent null; the catch path's
                // null is the other source.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // GetOutputResult gets the same stringInfo that authenticated the failed client,
                // together with the caught exception.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate ConsigneeGroup Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateConsigneeGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Consignee group IDs go to ValidateConsigneeGroups, not to ValidateOwners, which
                // is the operation ValidateConsignee uses for single consignees.
                stringResult = objValidationServiceClient.ValidateConsigneeGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The group result comes back unchanged together with the status and detail array
                // assigned by the service.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // After a failure the caller sees "FAILED" and the exception details in the detail
                // array, with a null consignee group result.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate StockOutMethod Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateStockOutMethod(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The stock-out method ID goes to ValidateStockOutMethods with stringInfo last.
                stringResult = objValidationServiceClient.ValidateStockOutMethods(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // No part of the answer is checked here, so a stock-out method the service does
                // not know still returns normally with the service's status.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The out array now holds the error details; its earlier contents, if any, are
                // gone.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Trans Status Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateTrans_Status(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation has the same name as this method.
                stringResult = objValidationServiceClient.ValidateTrans_Status(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The client is already closed, so the finally test finds it Closed and does
                // nothing more for this call.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The status was set on the line before, so the caller reads "FAILED" together
                // with these details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate OrderType Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateOrderType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The order type wrapper follows the same single-ID flow: build a client, call once,
            // close, return the service's string.
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // A new client is requested for the order type check even if another check just
                // ran on this instance.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objValidationServiceClient.ValidateTransTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed order type check leaves the caller with null, "FAILED" and the error
                // details built here.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate UOMMethod Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateUOMMethod(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The UOM method wrapper uses the same single-ID flow and the same failure handling as
            // every check above.
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The client is built from stringInfo alone; the UOM method ID takes no part in
                // authentication.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objValidationServiceClient.ValidateTransTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The error array built here replaces the empty three-slot array created at the
                // top.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Department Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateDepartment(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Department IDs go to ValidateDepartments, sent ahead of stringInfo.
                stringResult = objValidationServiceClient.ValidateDepartments(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The department result is returned only after Close succeeds. A Close failure
                // turns an answered call into "FAILED" through the catch.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The detail array becomes the error description, so it carries nothing from the
                // department check.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Country Location Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateCountryLocation(string stringID, string stringParentId, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            // Both IDs arrive as strings, so a country location paired with the wrong parent still
            // compiles and reaches the service.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The client is built once and used for a single call that carries both the
                // location ID and its parent ID.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the single-ID checks, this also sends stringParentId, placed after the ID
                // in the request.
                stringResult = objValidationServiceClient.ValidateCountryLocations(out stringStatus, out stringOutputResult, stringID, stringParentId, stringInfo);
                objValidationServiceClient.Close();
                // Both the location ID and the parent ID shape the answer, so the same location ID
                // can get different results under different parents.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed two-ID check is reported exactly like a single-ID one: null result,
                // "FAILED" status and exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Contracts Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateContracts(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The contract ID is the only input besides stringInfo.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation has the same name as this method.
                stringResult = objValidationServiceClient.ValidateContracts(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The result comes straight from ValidateContracts; no part of it is read or
                // changed here.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The contract ID is not included in the error details; they come from stringInfo
                // and the exception only.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Service Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateService(string stringID, string stringParentId, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            // The parent ID comes second in the signature, after the service ID and before the out
            // arguments, and goes to the service in that same order.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Like ValidateCountryLocation, this sends a parent ID after the ID.
                stringResult = objValidationServiceClient.ValidateServices(out stringStatus, out stringOutputResult, stringID, stringParentId, stringInfo);
                objValidationServiceClient.Close();
                // A service check answered by the service, whatever its verdict, returns here;
                // only an exception diverts it to the catch.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed service check produces the same failure signal as every other method in
                // this class: null, "FAILED" and the exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Tax Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateTaxType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The tax type ID is sent unchanged to the service.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation has the same name as this method.
                stringResult = objValidationServiceClient.ValidateTaxType(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The string returned is whatever the tax type operation sent, including an empty
                // string if that is what arrived.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The output array after this line describes the exception caught in this method.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Terms Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateTerms(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The terms ID is the only input besides stringInfo.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation has the same name as this method.
                stringResult = objValidationServiceClient.ValidateTerms(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Close has already shut down this call's client, so this return hands back only
                // the service's values.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Error details fill the output array here, so after a failure the caller gets no
                // terms data.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate BellingMethod Id
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateBellingMethod(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The ID is forwarded with no check, so an empty string reaches the service as an
                // empty string.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation has the same name as this method.
                stringResult = objValidationServiceClient.ValidateBellingMethod(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The service's answer passes through unchanged, as in every other single-ID check
                // here.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed call reports through the same three channels as the other checks: null,
                // "FAILED" and the detail array.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Customer
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveCustomer(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A last element of stringInfo that equals "Y" sends this lookup to
                // clsValidation_Offline instead of the service. The comparison is exact and
                // case-sensitive, so "y", "N", an empty string or any other value goes to the
                // service. The flag is whatever sits last. For example, in a seven-element array
                // only index 6 is read, so an array laid out as the constructor describes needs
                // the flag after the terminal entry. A null or empty stringInfo throws at this
                // index.
                if (stringInfo[(stringInfo.Length) - 1] == "Y")
                {
                    // The offline path makes no service call and leaves the client field as it
                    // was.
                    clsValidation_Offline objValidationOffline_Validation = new clsValidation_Offline(stringInfo);
                    // The offline object receives the same ID and the same status and output
                    // arguments, so callers read both paths the same way.
                    stringResult = objValidationOffline_Validation.ReteriveCustomer(stringID, out stringStatus, out stringOutputResult);
                }
                else
                {
                    // Authentication runs only on the online branch, so offline customer lookups
                    // make no authentication call at all.
                    objAuthentication = new ServiceSecurity.Authentication();
                    objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // Online customer lookups go to RetrieveCustomers; offline ones never reach
                    // this line.
                    stringResult = objValidationServiceClient.RetrieveCustomers(out stringStatus, out stringOutputResult, stringID, stringInfo);
                    objValidationServiceClient.Close();
                }
                // Both branches reach this single return, so offline and online results leave
                // through the same line and the same finally block.
                return stringResult;
            }
            catch (Exception EX)
            {
                // On the offline path this call created no client, so the field holds either null
                // or a client an earlier call already closed or aborted. The Abort and the finally
                // test then leave it unchanged.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Location
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveLocation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // Location lookups create a client even when the last stringInfo element is "Y",
                // since no offline test is made here.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Location lookups always go to the service; this method has no offline path.
                stringResult = objValidationServiceClient.RetrieveLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // After a failure the detail array holds the exception details and the lookup
                // result is null.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Supplier
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveSupplier(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The supplier lookup builds its own client with the same stringInfo used by the
                // supplier check.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Supplier lookups always go to the service; this method has no offline path.
                stringResult = objValidationServiceClient.RetrieveSuppliers(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // ValidateSupplier and this method send the same supplier ID to two operations,
                // ValidateSuppliers and RetrieveSuppliers.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The status and details are set for every exception, so a supplier lookup that
                // times out reports the same way as one that faults.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve ServiceProvider
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveServiceProvider(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service provider ID goes to RetrieveServiceProviders, the lookup counterpart
                // of ValidateServiceProviders.
                stringResult = objValidationServiceClient.RetrieveServiceProviders(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The lookup answer comes back unchanged after the client is closed.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The error details replace the detail array, so a failed lookup leaves nothing
                // from the service in it.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve ServicePoints
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveServicePoint(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service point ID goes to RetrieveServicePoints with stringInfo last.
                stringResult = objValidationServiceClient.RetrieveServicePoints(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Whatever RetrieveServicePoints returned is handed back; null here can only come
                // from the service.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // This fills the output array from the exception; the service point ID is not part
                // of it.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Consignee
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveConsignee(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Consignee lookups go to RetrieveConsignees, while the matching check,
                // ValidateConsignee, goes to ValidateOwners.
                stringResult = objValidationServiceClient.RetrieveConsignees(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The consignee result is returned after Close, as in the other lookups.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed consignee lookup returns null with exception details in the output
                // array.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive UOM
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveUOM(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unit of measure lookups go to RetrieveUnit_of_measurement.
                stringResult = objValidationServiceClient.RetrieveUnit_of_measurement(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The UOM lookup result is passed through unchanged.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Error details for a failed UOM lookup come only from GetOutputResult; nothing
                // service-side is kept.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive StockCode
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveStockCode(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The stock code is sent to RetrieveStockCodes in the same position as in
                // ValidateStockCode.
                stringResult = objValidationServiceClient.RetrieveStockCodes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The stock code lookup returns the service's answer once the client is closed.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed stock code lookup leaves exception details here and returns null.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive Zone
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveZone(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Zone lookups go to RetrieveZonesNames.
                stringResult = objValidationServiceClient.RetrieveZonesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // Zone lookups share no client with zone checks; each method call builds and
                // closes its own.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The zone lookup reports failure like the others: exception details in the array,
                // "FAILED" status and a null result.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive ZoneType
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveZoneType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Zone type lookups go to RetrieveZoneTypesNames.
                stringResult = objValidationServiceClient.RetrieveZoneTypesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The answer from RetrieveZoneTypesNames is returned unchanged.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Exception details replace the output array for a failed zone type lookup.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive Currency
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveCurrency(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Currency lookups go to RetrieveCurrencyNames; the customer-currency lookup uses
                // a different operation.
                stringResult = objValidationServiceClient.RetrieveCurrencyNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The currency name result is returned as sent by the service.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed currency lookup reports through this array and a null result, the same
                // as the currency check.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve SalesLocation
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveSalesLocation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sales location lookups go to RetrieveSalesLocations.
                stringResult = objValidationServiceClient.RetrieveSalesLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The sales location lookup result comes back without changes.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Exception details are written here for a failed sales location lookup.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive WareHouse
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveWareHouse(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // This uses the same offline switch as ReteriveCustomer: the last element of
                // stringInfo must equal "Y" exactly. Each branch returns its own result.
                if (stringInfo[(stringInfo.Length) - 1] == "Y")
                {
                    // The offline warehouse lookup builds its own object from the same stringInfo
                    // and creates no service client.
                    clsValidation_Offline objValidationOffline_Validation = new clsValidation_Offline(stringInfo);
                    // The offline branch returns directly, so the online code below never runs for
                    // it. Exceptions thrown by clsValidation_Offline land in the same catch as
                    // service failures and also produce "FAILED".
                    stringResult = objValidationOffline_Validation.ReteriveWareHouse(stringID, out stringStatus, out stringOutputResult);
                    return stringResult;
                }
                else
                {
                    // With a six-element array laid out as the constructor describes, the last
                    // slot is the terminal entry, for example "TERM01". That is not "Y", so the
                    // lookup takes this online branch.
                    objAuthentication = new ServiceSecurity.Authentication();
                    objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // Online warehouse lookups go to RetrieveWareHouseNames.
                    stringResult = objValidationServiceClient.RetrieveWareHouseNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                    objValidationServiceClient.Close();
                    return stringResult;
                }
            }
            catch (Exception EX)
            {
                // A failure inside the offline warehouse lookup also reaches this catch. The Abort
                // then applies only to a client left by an earlier call, which is already closed.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive Country
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveCountries(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Country lookups go to RetrieveCountriesNames.
                stringResult = objValidationServiceClient.RetrieveCountriesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The country name lookup result is returned unchanged.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Exception details replace the output array for a failed country lookup.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive CustomerType
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveCustomerTypes(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Customer type lookups go to RetrieveCustomerTypesNames.
                stringResult = objValidationServiceClient.RetrieveCustomerTypesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The customer type lookup result is returned after Close.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed customer type lookup reports null, "FAILED" and exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive PaymentType
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReterivePaymentsTypes(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Payment type lookups go to RetrievePaymentTypesNames.
                stringResult = objValidationServiceClient.RetrievePaymentTypesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The payment type lookup result is returned unchanged.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Exception details fill the output array after a failed payment type lookup.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive ProductType
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveProductTypes(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The product type ID goes to RetrieveProductTypes; ValidateProductType sends it
                // to ValidateProductTypes.
                stringResult = objValidationServiceClient.RetrieveProductTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The lookup answer comes back as the service sent it.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed product type lookup reports through this array with a null result.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive Product
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveProduct(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Product lookups go to RetrieveProducts; validation of product IDs uses
                // ValidateItems instead.
                stringResult = objValidationServiceClient.RetrieveProducts(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The product lookup result comes back unchanged after Close.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Exception details replace the output array for a failed product lookup.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive PackingFormat
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReterivePackingFormat(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The packing format ID goes to RetrievePackingFormats; ValidatePackingFormats
                // sends it to the operation of the same name.
                stringResult = objValidationServiceClient.RetrievePackingFormats(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The packing format lookup result is returned without changes.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed packing format lookup returns null with exception details in the array.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive LocationCategory
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveLocationCategory(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Location category lookups go to RetrieveLoactionCategories on the service,
                // spelled as the service names it.
                stringResult = objValidationServiceClient.RetrieveLoactionCategories(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The location category lookup result comes back unchanged.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Exception details replace the output array for a failed category lookup.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive Revision
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveRevision(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The revision ID goes to RetrieveRevisions; ValidateRevision sends it to
                // ValidateRevisions.
                stringResult = objValidationServiceClient.RetrieveRevisions(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The revision lookup returns the service's answer after Close.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed revision lookup returns null with exception details in the array.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive SupplierType
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveSupplierType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Supplier type lookups go to RetrievesupplierTypes on the service, spelled as the
                // service names it.
                stringResult = objValidationServiceClient.RetrievesupplierTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The supplier type lookup result is returned unchanged.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // Exception details fill the output array after a failed supplier type lookup.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive Exrate
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReteriveExrate(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The single-argument rate lookup sends only the ID. Date-based and type-based
                // rate lookups use the R1V1 methods.
                stringResult = objValidationServiceClient.RetrieveExrate(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // No date or currency pair is sent here, so whatever rate RetrieveExrate picks for
                // the ID is decided by the service.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed rate lookup returns null with exception details; this method has no
                // numeric out values to default.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Exrate
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringDate">Date</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Retrieve Row</returns>
        public string ReteriveExratesR1V1(string stringID, string stringDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                // This uses the same offline switch as ReteriveCustomer. The offline lookup
                // receives the date string unchanged.
                if (stringInfo[(stringInfo.Length) - 1] == "Y")
                {
                    // The offline object is built fresh for each call from the current stringInfo,
                    // so its state does not carry over between calls.
                    clsValidation_Offline objValidationOffline_Validation = new clsValidation_Offline(stringInfo);
                    // stringID and stringDate go to the offline lookup in the same order as to the
                    // service, so both branches take the same inputs.
                    stringResult = objValidationOffline_Validation.ReteriveExratesR1V1(stringID, stringDate, out stringStatus, out stringOutputResult);
                    return stringResult;
                }
                else
                {
                    // A seven-element stringInfo ending in "N" lands here, because index 6 holds
                    // "N", not "Y".
                    objAuthentication = new ServiceSecurity.Authentication();
                    objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The date travels as text, so its format is decided by the caller and the
                    // service, not by this wrapper.
                    stringResult = objValidationServiceClient.RetrieveExrateR1V1(out stringStatus, out stringOutputResult, stringID, stringDate, stringInfo);
                    objValidationServiceClient.Close();
                    return stringResult;
                }
            }
            catch (Exception EX)
            {
                // On the offline branch this Abort touches only a client left by an earlier call,
                // which that call already closed or aborted.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Customer Currency
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Retrieve Row</returns>
        public string RetrieveCustomerCurrency(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The customer ID is sent to the service's RetrieveCurrency operation.
                // ReteriveCurrency uses RetrieveCurrencyNames instead.
                stringResult = objValidationServiceClient.RetrieveCurrency(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                // The customer currency lookup returns the service's answer unchanged after Close.
                return stringResult;

            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed customer currency lookup returns null with exception details in the
                // array.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Warehouse Lot Number
        /// </summary>
        /// <param name="stringLotID">Lot ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Retrieve Row</returns>
        public string RetrieveWHLotGrn(string stringLotID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the lot ID is sent; the service does the warehouse lookup.
                stringResult = objValidationServiceClient.RetrieveWareHousesLotGrn(out stringStatus, out stringOutputResult, stringLotID, stringInfo);
                objValidationServiceClient.Close();
                // The lot lookup result comes back as RetrieveWareHousesLotGrn sent it.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed lot lookup returns null, "FAILED" and exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Master Datas
        /// </summary>
        /// <param name="stringLocation">Location</param>
        /// <param name="stringCountry">Country</param>
        /// <param name="stringBrand">Brand</param>
        /// <param name="stringProduct">Product</param>
        /// <param name="stringShape">Shape</param>
        /// <param name="stringBroker">Broker</param>
        /// <param name="stringCustomer">Customer</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Retrieve Row</returns>
        public string RetrieveMasterDatas(ref string stringLocation, ref string stringCountry, ref string stringBrand, ref string stringProduct, ref string stringShape, ref string stringBroker, ref string stringCustomer, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The seven ref strings are not read before the call; they go to the service as
                // the caller set them.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The seven ref arguments go to the service and are replaced with the values it
                // returns. After a successful call, the caller's variables hold what the service
                // sent back.
                stringResult = objValidationServiceClient.RetrieveMasterData(ref stringLocation, ref stringCountry, ref stringBrand, ref stringProduct, ref stringShape, ref stringBroker, ref stringCustomer, out stringStatus, out stringOutputResult, stringInfo); ;
                objValidationServiceClient.Close();
                // After this return the caller's seven variables and the result all reflect the
                // service's reply.
                return stringResult;
            }
            catch (Exception EX)
            {
                // If authentication fails, the call never runs, so each ref argument, for example
                // stringLocation, still holds the caller's own value. Callers check the status
                // before trusting the ref values.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Master Datas
        /// </summary>
        /// <param name="Stringvalues">Value</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Value</returns>
        public string RetrieveMasterDatas1(ref string[] Stringvalues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The whole array is passed by ref. After success, Stringvalues may be a different
                // array from the service with its own length, so callers read its length instead
                // of assuming the one they sent.
                stringResult = objValidationServiceClient.RetrieveMasterData1(ref Stringvalues, out stringStatus, out stringOutputResult, stringInfo);
                objValidationServiceClient.Close();
                // On success the caller's Stringvalues variable now refers to the array the
                // service sent back.
                return stringResult;
            }
            catch (Exception EX)
            {
                // If authentication fails before the call, Stringvalues still refers to the
                // caller's own array, so after a "FAILED" status its contents are the caller's
                // inputs.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        #region DONE On 30/01/2013
        /// <summary>
        /// Retrieve Master Datas
        /// </summary>
        /// <param name="Stringvalues">Value</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Value</returns>
        public string RetrieveMasterDatas2(ref string[] Stringvalues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same shape as RetrieveMasterDatas1, but this calls RetrieveMasterData2. The
                // array passed by ref may come back replaced.
                stringResult = objValidationServiceClient.RetrieveMasterData2(ref Stringvalues, out stringStatus, out stringOutputResult, stringInfo);
                // The array passed by ref goes to RetrieveMasterData2 exactly as the caller set
                // it; nothing here reads or resizes it.
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                // As with RetrieveMasterDatas1, a failure before the call leaves the caller's
                // array untouched.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }
        #endregion

        /// <summary>
        /// Retrieve Exrates
        /// </summary>
        /// <param name="stringType">Type</param>
        /// <param name="stringID">ID</param>
        /// <param name="stringCurrencyID">Currency ID</param>
        /// <param name="objDate">Date</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Retrieve Row</returns>
        public string RetrieveExratesR1V1(string stringType, string stringID, string stringCurrencyID, DateTime objDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty; ;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The type, ID, currency ID and date go out in that order after the out arguments,
                // and stringInfo goes last.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The date goes to the service as a DateTime here. ReteriveExratesR1V1 sends it as
                // a string instead.
                stringResult = objValidationServiceClient.RetrieveExrate2(out stringStatus, out stringOutputResult, stringType, stringID, stringCurrencyID, objDate, stringInfo); ;
                objValidationServiceClient.Close();
                // The rate result comes back as a string; any parsing into numbers is left to the
                // caller.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed rate lookup returns null with exception details in the output array.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrive Single ExRate
        /// </summary>
        /// <param name="stringFromCur">From Currecy</param>
        /// <param name="stringToCur">To Currecy</param>
        /// <param name="objTransDate">Transaction Date</param>
        /// <param name="stringType">Type</param>
        /// <param name="stringID">ID</param>
        /// <param name="stringTaxCurrency">Tax Currrency</param>
        /// <param name="doubleExrate">ExRate</param>
        /// <param name="doubleTaxExrate">Tax ExRate</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Return ExRates</returns>
        public string RetrieveSingleExrateR1V1(string stringFromCur, string stringToCur, DateTime objTransDate, string stringType, string stringID, string stringTaxCurrency, out double doubleExrate, out double doubleTaxExrate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // Both rates start at 0 so the out parameters are assigned even on failure. A failed
            // call returns rate 0 with status "FAILED" and a null result, so check the status
            // before using a rate. For example, converting 250.00 at a failed rate gives 0.00
            // instead of an error.
            doubleExrate = 0;
            doubleTaxExrate = 0;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The client is created only after both rates are set to 0, so an authentication
                // failure still leaves both rates assigned.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // From and to currencies, transaction date, type, ID and tax currency are sent in
                // that order. Both rates come back through out parameters next to the status.
                stringResult = objValidationServiceClient.RetrieveSingleExrate(out doubleExrate, out doubleTaxExrate, out stringStatus, out stringOutputResult, stringFromCur, stringToCur, objTransDate, stringType, stringID, stringTaxCurrency, stringInfo);
                objValidationServiceClient.Close();
                // For a from currency "USD", to currency "EUR" and tax currency "USD", both rates
                // come back in one round trip together with the result string and status.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                // The rates keep their values when this catch runs, since the catch assigns only
                // the status and the detail array.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Retrieve Order Contract
        /// </summary>
        /// <param name="stringQtnID">Quotation ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Retrieve Row</returns>
        public string RetrieveOrderContractR1V1(string stringQtnID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The quotation ID is sent to the service's RetrieveOrderContract operation.
                stringResult = objValidationServiceClient.RetrieveOrderContract(out stringStatus, out stringOutputResult, stringQtnID, stringInfo);
                objValidationServiceClient.Close();
                // The order contract result is returned unchanged after Close.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed contract lookup returns null with exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Quotation Id
        /// </summary>
        /// <param name="stringQtnID">Quotation ID</param>
        /// <param name="stringQtnSerID">Quotation SerID</param>
        /// <param name="stringCustomer">Customer</param>
        /// <param name="stringCountry">Country</param>
        /// <param name="stringCountryLoc">Country Location</param>
        /// <param name="stringPdtType">Product Type</param>
        /// <param name="objFromDate">From Date</param>
        /// <param name="objToDate">To Date</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Return Quotation</returns>
        public string ValidateQuotationR1V1(string stringQtnID, string stringQtnSerID, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, DateTime objFromDate, DateTime objToDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // All eight inputs wait until the client exists. If authentication fails, none of
                // them is sent and the catch reports "FAILED".
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // All six identifiers and both dates are sent in one request. The from and to
                // dates travel as DateTime values.
                stringResult = objValidationServiceClient.ValidateQtnR1V1(out stringStatus, out stringOutputResult, stringQtnID, stringQtnSerID, stringCustomer, stringCountry, stringCountryLoc, stringPdtType, objFromDate, objToDate, stringInfo);
                objValidationServiceClient.Close();
                // One request carries every quotation filter, so the answer reflects all of them
                // together.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed quotation check returns null and exception details, like every other
                // check here.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Invoice Qty
        /// </summary>
        /// <param name="stringWOID">WO ID</param>
        /// <param name="stringWOSerID">WO Ser ID</param>
        /// <param name="doubleResult">Result</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string ValidateInvoiceQtyR1V1(string stringWOID, string stringWOSerID, out double doubleResult, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // The quantity starts at 0 so it is assigned on failure. A real zero from the service
            // can be told apart only by the status.
            doubleResult = 0;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The quantity stays 0 unless the service call completes and assigns it.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The work order ID and its serial ID are both sent. The quantity comes back
                // through the first out argument.
                stringResult = objValidationServiceClient.ValidateInvQtyR1V1(out doubleResult, out stringStatus, out stringOutputResult, stringWOID, stringWOSerID, stringInfo);
                objValidationServiceClient.Close();
                // After success, doubleResult holds the service's quantity and the string holds
                // its result.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // The quantity is not reset here; it keeps the value it had when the exception was
                // raised.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate AP Invoice Qty
        /// </summary>
        /// <param name="stringWOID">WO Id</param>
        /// <param name="stringWOItemID">WO Item ID</param>
        /// <param name="stringWOItemDetailID">WO Item Detail ID</param>
        /// <param name="doubleResult">Result</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string ValidateAPInvoiceQtyR1V1(string stringWOID, string stringWOItemID, string stringWOItemDetailID, out double doubleResult, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // The quantity starts at 0 so it is assigned on failure. Read the status before
            // trusting a zero.
            doubleResult = 0;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // Three IDs are forwarded unchanged. The quantity stays 0 until the service
                // assigns it.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Work order, item and item-detail IDs are sent in that order, so swapping two of
                // them still compiles but asks about a different line.
                stringResult = objValidationServiceClient.ValidateAPInvQtyR1V1(out doubleResult, out stringStatus, out stringOutputResult, stringWOID, stringWOItemID, stringWOItemDetailID, stringInfo);
                objValidationServiceClient.Close();
                // On success the quantity and the result string both come from
                // ValidateAPInvQtyR1V1.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed AP quantity check returns null and exception details. The quantity
                // keeps whatever value it held, 0 if the service never answered.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Lot No
        /// </summary>
        /// <param name="stringLotNo">Lot No</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string ValidateDuplicateLotNosR1V1(string stringLotNo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the lot number is sent; the result string comes from the service.
                stringResult = objValidationServiceClient.ValidateDuplicateLotNoR1V1(out stringStatus, out stringOutputResult, stringLotNo, stringInfo);
                objValidationServiceClient.Close();
                // The answer comes back unchanged; this method does not decide whether the lot
                // number is a duplicate.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed duplicate-lot check returns null with exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Job Order No
        /// </summary>
        /// <param name="stringOrderNo">Order No</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string ValidateJobOrderNosR1V1(string stringOrderNo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the order number is sent.
                stringResult = objValidationServiceClient.ValidateJobOrderNoR1V1(out stringStatus, out stringOutputResult, stringOrderNo, stringInfo);
                objValidationServiceClient.Close();
                // The job order result comes back as the service sent it.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed job order check returns null with exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Out Job Order No
        /// </summary>
        /// <param name="stringOrderNo">Order No</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string ValidateOutJobOrderNosR1V1(string stringOrderNo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the order number is sent, to the service's out-job-order operation.
                stringResult = objValidationServiceClient.ValidateOutJobOrderNoR1V1(out stringStatus, out stringOutputResult, stringOrderNo, stringInfo);
                // The out-job-order result is returned unchanged after Close.
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed out-job-order check returns null with exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Airway No
        /// </summary>
        /// <param name="stringAirwayNo">Airway No</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string ValidateAirwayBillNosR1V1(string stringID, string stringAirwayNo, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The client is built before the three airway bill inputs are sent, so an
                // authentication failure sends none of them.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The ID, airway number and type are sent together, so the same airway number can
                // be checked in different contexts.
                stringResult = objValidationServiceClient.ValidateAirwayBillNoR1V1(out stringStatus, out stringOutputResult, stringID, stringAirwayNo, stringType, stringInfo);
                objValidationServiceClient.Close();
                // The airway bill result is returned as the service sent it.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed airway bill check returns null with exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate House Airway No
        /// </summary>
        /// <param name="stringHouseAirwayNo">House Airway No</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string ValidateHouseAirwayBillNosR1V1(string stringID, string stringHouseAirwayNo, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same argument order as the airway bill check: ID, house airway number, then
                // type.
                stringResult = objValidationServiceClient.ValidateHouseAirwayBillNoR1V1(out stringStatus, out stringOutputResult, stringID, stringHouseAirwayNo, stringType, stringInfo);
                // The house airway bill result comes back unchanged after Close.
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed house airway bill check returns null with exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Validate Product Barcode
        /// </summary>
        /// <param name="stringBarcode">Barcode</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public DataSet ValidateProductBarcodesR1V1(string stringBarcode, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The client is built first; if authentication fails, the barcode is never sent.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The barcode is the only input; the result is a DataSet rather than the string
                // returned by the other checks.
                objDataset = objValidationServiceClient.ValidateProductBarcodeR1V1(out stringStatus, out stringOutputResult, stringBarcode, stringInfo);
                objValidationServiceClient.Close();
                // The DataSet returned is the one the service call produced; this wrapper hands it
                // over without reading its tables.
                return objDataset;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                // A failure returns null rather than an empty DataSet, so callers test for null
                // before reading Tables.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                objDataset = null;
            }
        }

        /// <summary>
        /// Validate District By ZipCode
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringData">Data</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ValidateDistrictByZipcodeR1V1(string stringID, out string[] stringData, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // Starts null so it is assigned on every path. After a failure it stays null, so
            // callers test it before indexing.
            stringData = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The district data comes back through the first out argument, ahead of the
                // status.
                stringResult = objValidationServiceClient.ValidateDistrictByZipcodeR1V1(out stringData, out stringStatus, out stringOutputResult, stringID, stringInfo);
                // The zip code lookup sends only stringID and stringInfo; district data returns
                // through stringData.
                objValidationServiceClient.Close();
                // After success, stringData is the array the service assigned, with whatever
                // length it chose.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed district lookup returns null with exception details in the array.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// AP Invoice Validations
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string APInvoiceValidationsR1V1(string stringID, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The type is sent after the ID, so one operation covers several kinds of invoice
                // checks.
                stringResult = objValidationServiceClient.APInvoiceValidationR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
                objValidationServiceClient.Close();
                // The invoice validation result comes back as the service sent it.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed invoice validation returns null with exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// PO Ref No Validation
        /// </summary>
        /// <param name="stringSOID">SO ID</param>
        /// <param name="stringPONumber">PO Number</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string PORefNoValidationsR1V1(string stringSOID, string stringPONumber, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The sales order ID is sent with the PO number, so the same PO number can be
                // checked against different sales orders.
                stringResult = objValidationServiceClient.PORefNoValidationR1V1(out stringStatus, out stringOutputResult, stringSOID, stringPONumber, stringInfo);
                // The PO reference result is returned unchanged after Close.
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                // A failed PO reference check returns null with exception details.
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Reterive PO Unit Price
        /// </summary>
        /// <param name="stringSupplier">Supplier ID</param>
        /// <param name="stringProduct">Product ID</param>
        /// <param name="stringDatas">Price and Currency</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns></returns>
        public string ReterivePOUnitPriceR1V1(string stringSupplier, string stringProduct, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            // Pre-sized to two slots (price and currency, per the summary) so the out parameter is
            // assigned before the call. If the service call throws before answering, the caller
            // gets this array back with both slots null.
            stringDatas = new string[2];
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Supplier and product are sent together. The service fills the price and currency
                // array and the status in one round trip.
                stringResult = objValidationServiceClient.GetPOUnitPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringSupplier, stringProduct, stringInfo);
                // On success stringDatas is whatever array the service assigned, so its length is
                // set by the service rather than by the two-slot array above.
                objValidationServiceClient.Close();
                return stringResult;
            }
            catch (Exception EX)
            {
                // The catch begins like the others, aborting the client if one is stored, before
                // anything is logged.
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED ";
                // These slots are filled in place rather than through GetOutputResult. Slot 0
                // holds the exception's full type name and slot 1 its message. Slot 2 holds
                // Exception.ToString(), which includes the stack trace.
                stringOutputResult[0] = EX.GetType().FullName.ToString();
                stringOutputResult[1] = EX.Message.ToString();
                stringOutputResult[2] = EX.ToString();
                // This catch returns null like the others, so callers detect failure from the null
                // result.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        #endregion Public Methods

        #region Validation for Version 2.1 R1 QC Po.Ref Invoice

        /// <summary>
        /// PO Ref No Validation
        /// </summary>
        /// <param name="stringSOID">SO ID</param>
        /// <param name="stringPONumber">PO Number</param>
        /// <param name="stringCustomer">Customer</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result</returns>
        public string PORefNoValidationsR1V21(string stringSOID, string stringPONumber, string stringCustomer, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                // The client is built before the three PO reference inputs are sent; an
                // authentication failure sends none of them.
                objValidationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Adds the customer to the PO reference check, sent after the PO number.
                stringResult = objValidationServiceClient.PORefNoValidationR1V21(out stringStatus, out stringOutputResult, stringSOID, stringPONumber, stringCustomer, stringInfo);
                objValidationServiceClient.Close();
                // The PO reference result for the given customer comes back unchanged after Close.
                return stringResult;
            }
            catch (Exception EX)
            {
                if (objValidationServiceClient != null) objValidationServiceClient.Abort();
                WriteLog(stringInfo, EX);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, EX, out stringOutputResult);
                // A failed PO reference check returns null with exception details in the output
                // array.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringResult = null;
            }
        }

        #endregion Validation for Version 2.1 R1 QC Po.Ref Invoice
    }
}
