/*
 * Wraps a remote billing service so each public method is one service operation. Every method
 * builds a fresh authenticated client with
 * ServiceSecurity.Authentication.GetServiceAuthentication, passes its own arguments plus the array
 * given to the constructor, and returns the service's result and out values. On success the client
 * is closed inside the try block. On any exception the client is aborted, the error is logged
 * through the inherited WriteLog, the status is set to a failure text, the three-slot result array
 * is filled with error details, and null is returned. A finally block closes any client still not
 * in the Closed state; because the client sits in a shared field, concurrent calls on one instance
 * would overwrite each other's client.
 */
using System;
using System.Linq;
using ExceptionUtility;
using System.Data;

namespace Evtaren.G8CLS.Proxy.Billing
{
    /// <summary>
    /// The base ExceptionManager supplies WriteLog and GetOutputResult, which the catch blocks
    /// below call; this class itself holds only the three fields that follow.
    /// </summary>
    public class clsSemiAutoInvoice : ExceptionManager 
    {
        /// <summary>
        /// Recreated at the start of every call and read only to obtain the client, so whatever it
        /// holds between calls is never used again.
        /// </summary>
        ServiceSecurity.Authentication objAuthentication = null;
        /// <summary>
        /// Shared by all methods: each call overwrites it with a new client and it is not reset
        /// after Close, so between calls it still refers to the last, closed client. The catch and
        /// finally blocks test it for null, which is only the case before any client has ever been
        /// assigned on this instance.
        /// </summary>
        GSBillingService.BillingServiceClient objBillingServiceClient = null;
        /// <summary>
        /// The array handed to the constructor. It is passed unchanged to GetServiceAuthentication,
        /// as the last argument of every service operation, and to WriteLog and GetOutputResult.
        /// Only the reference is stored, so later changes a caller makes to the array's elements
        /// show up in subsequent calls.
        /// </summary>
        string[] stringInfo = null;

        /// <summary>
        /// Only stores the array; no client is opened here, so the first contact with the service
        /// happens in a method call. A null array is stored as given.
        /// </summary>
        public clsSemiAutoInvoice(string[] stringServiceInfo) 
        {

            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception err)
            {
                WriteLog(stringInfo, err);
            }
            
        }
         // dereference when object goes out of scope
        ~clsSemiAutoInvoice()
        {
            // Runs when the garbage collector finalizes the instance; it only drops the client
            // reference and neither closes nor aborts a channel, so channel cleanup depends on the
            // finally block of each method.
            objBillingServiceClient = null;
        }

        public string DeleteSemiAutoInvoice(out string stringStatus, out string[] stringOutputResult)
        {
            
            // Holds the service's return value only until it is handed back; clearing it in the
            // finally block does not change a value that the return statement has already taken.
            string results = null;
            // Assigned before the try so the out parameter already holds a three-slot array; on
            // failure GetOutputResult supplies the array the caller finally receives.
            stringOutputResult = new string[3];
            try
            {
                
                // A new Authentication object and a new client are created on every call; no
                // client is reused from one method call to the next.
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The only input is stringInfo, so the service decides what to delete from that
                // array alone. Proxy operations take their out parameters first and their inputs
                // after, with stringInfo always last.
                results = objBillingServiceClient.DeleteSemiAutoInvoiceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // Closing here puts the client in the Closed state, so the check in the finally
                // block skips a second Close.
                objBillingServiceClient.Close();                
                return results;

            }
            catch (Exception ex)
            {
                // Abort rather than Close, because a faulted WCF channel cannot be closed
                // gracefully. Abort also leaves State at Closed, so the finally block then does
                // nothing more. The null check matters when GetServiceAuthentication throws before
                // this instance has ever held a client.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // C# requires every out parameter to be assigned on this path, and the failed
                // service call supplies none, so the status is set explicitly to the plain text
                // "FAILED".
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null rather than an empty string marks failure, so a caller can check either the
                // return value or stringStatus.
                return null;
            }
            finally
            {
                // A last-resort Close for any exit that leaves the client open; after the Close in
                // the try block or an Abort in the catch, the state is already Closed and this
                // step is skipped.
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// stringID and stringBilling_Flag go to the service without any checks, so null or empty
        /// values reach UpdateBillingFlagR1V1 exactly as given.
        /// </summary>
        public string UpdateBillingFlag(string stringID, string stringBilling_Flag, out string stringStatus, out string[] stringOutputResult)
        {
            string results = null;
            // Pre-sized to three slots for the same reason as in the other wrappers: the out
            // parameter must hold a value on every path.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Argument order differs between wrapper and proxy: the wrapper lists its inputs
                // before the out parameters, while the proxy call lists the outs first, then
                // stringID, stringBilling_Flag and stringInfo.
                results = objBillingServiceClient.UpdateBillingFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringInfo);

                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                // When a second call on the same instance fails inside GetServiceAuthentication,
                // the field still holds the previous call's client, which is already Closed;
                // aborting it has no further effect.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

                results = null;
            }
        }

        /// <summary>
        /// Forwards a nullable cut-off date and the input array; a null date is passed to the
        /// service as null, not replaced by a default.
        /// </summary>
        public string GenerateSemiAutoInvoice(DateTime? objDateTimeCuttOff, string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            
            string results = null;
            stringOutputResult = new string[3];
            try
            {
                
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper takes the cut-off date before stringInputValues, but the proxy
                // expects stringInputValues first and the date after it, so swapping these
                // arguments would not compile.
                results = objBillingServiceClient.GenerateSemiAutoInvoiceR1V1(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, stringInfo);

                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                // The Abort, log, status and result-array steps run in the same order in every
                // catch block; WriteLog is called before the result array is built, so logging
                // happens even if building the array fails.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Although the wrapper is named for an invoice number, it forwards to the service's
        /// GenerateSemiAutoInvoice1R1V1 operation with only the input array and stringInfo.
        /// </summary>
        public string GenerateARInvoiceNoR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // No date is passed here, unlike GenerateSemiAutoInvoice, which sends a cut-off
                // date to a different operation.
                results = objBillingServiceClient.GenerateSemiAutoInvoice1R1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Paged read: intRecordFrom and intRecordTo go to the service without any range check, and
        /// the total comes back in intRecordCount.
        /// </summary>
        public DataSet RefreshInvoice(DateTime? objDateTimeCuttOff, DateTime? objDateTimeFullFillment, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet is replaced by the service's result on success; on failure the
            // method returns null, never this empty set.
            DataSet results = new DataSet() ;
            stringOutputResult = new string[3];
            // Set before the try because the catch path does not assign it and C# requires it; a
            // failed call therefore reports a count of 0 along with a null DataSet.
            intRecordCount = 0;

            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes intRecordCount as its first out, then the status and the result
                // array, then the inputs in the order: input array, cut-off date, fulfilment date,
                // expression, paging bounds, stringInfo.
                results = objBillingServiceClient.RefreshInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeFullFillment, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Clearing the local here does not affect the DataSet already being returned to
                // the caller.
                results = null;
            }

        }

        /// <summary>
        /// Same inputs and outputs as RefreshInvoice but bound to the service's RefreshInvoiceR1V14
        /// operation, so the two can return different data for the same arguments.
        /// </summary>
        public DataSet RefreshInvoiceR1V14(DateTime? objDateTimeCuttOff, DateTime? objDateTimeFullFillment, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet results = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Argument order is the same as RefreshInvoiceR1V1: input array, cut-off date,
                // fulfilment date, expression, then the from/to bounds.
                results = objBillingServiceClient.RefreshInvoiceR1V14(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeFullFillment, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Same signature as GenerateSemiAutoInvoice, routed to the R1V14 operation of the service
        /// instead of R1V1.
        /// </summary>
        public string GenerateSemiAutoInvoiceR1V14(DateTime? objDateTimeCuttOff, string[] stringInputValues,  out string stringStatus, out string[] stringOutputResult)
        {
            
            string results = null;
            stringOutputResult = new string[3];
            try
            {
                
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The cut-off date again follows stringInputValues in the proxy call, the reverse
                // of the wrapper's parameter order.
                results = objBillingServiceClient.GenerateSemiAutoInvoiceR1V14(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Adds stringOrderBy to the paged read; it is passed between stringExpression and the
        /// paging bounds, so the proxy's positional order must be kept when editing.
        /// </summary>
        public DataSet RefreshStgeJobOrdersR1V1(DateTime? objDateTimeCuttOff, DateTime? objDateTimeFullFillment, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet results = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Bound to the service's RefreshStgeJobOrderR1V1 operation, whose name is singular
                // although the wrapper's is plural.
                results = objBillingServiceClient.RefreshStgeJobOrderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeFullFillment, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Generates from the given cut-off date and input array through GenerateStgeJobOrderR1V1;
        /// the result string is returned as the service produced it.
        /// </summary>
        public string GenerateStgeJobOrdersR1V1(DateTime? objDateTimeCuttOff, string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy receives stringInputValues before the date, as in the other generate
                // calls.
                results = objBillingServiceClient.GenerateStgeJobOrderR1V1(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Takes no inputs of its own; only stringInfo reaches DeleteStgeJobOrderR1V1.
        /// </summary>
        public string DeleteStgeJobOrdersR1V1(out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The out status and result array come back straight from the service on success;
                // this class does not inspect them.
                results = objBillingServiceClient.DeleteStgeJobOrderR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Forwards an ID and a flag value to UpdateStorageJobOrderFlagR1V1; the return happens
        /// only after Close, so an exception from Close also takes the catch path and yields null.
        /// </summary>
        public string UpdateStorageJobOrdersFlagR1V1(string stringID, string stringBilling_Flag, out string stringStatus, out string[] stringOutputResult)
        {
            string results = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes stringID and stringBilling_Flag after the out parameters and
                // before stringInfo.
                results = objBillingServiceClient.UpdateStorageJobOrderFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringInfo);

                //stringID – JobOrderno
                //stringBilling_Flag – UnBilled

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

                results = null;
            }
        }

        /// <summary>
        /// Paged read of cost job orders with the same parameter set as RefreshStgeJobOrdersR1V1,
        /// including stringOrderBy.
        /// </summary>
        public DataSet RefreshCostJobOrdersR1V1(DateTime? objDateTimeCuttOff, DateTime? objDateTimeFullFillment, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet results = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Bound to RefreshCostJobOrderR1V1; the count, status and result array are all set
                // by the service on success.
                results = objBillingServiceClient.RefreshCostJobOrderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeFullFillment, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                // Abort here followed by the state check in finally means a failed call never
                // attempts a graceful Close on the faulted channel.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Cost counterpart of GenerateStgeJobOrdersR1V1, forwarding the cut-off date and inputs to
        /// GenerateCostJobOrderR1V1.
        /// </summary>
        public string GenerateCostJobOrdersR1V1(DateTime? objDateTimeCuttOff, string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The return value is whatever string the service sends back; on failure the
                // caller gets null together with status "FAILED".
                results = objBillingServiceClient.GenerateCostJobOrderR1V1(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Like DeleteStgeJobOrdersR1V1, it passes only stringInfo, here to DeleteCostJobOrderR1V1.
        /// </summary>
        public string DeleteCostJobOrdersR1V1(out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                results = objBillingServiceClient.DeleteCostJobOrderR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Cost counterpart of UpdateStorageJobOrdersFlagR1V1, forwarding the ID and flag to
        /// UpdateCostJobOrderFlagR1V1.
        /// </summary>
        public string UpdateCostJobOrdersFlagR1V1(string stringID, string stringBilling_Flag, out string stringStatus, out string[] stringOutputResult)
        {
            string results = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A null stringID or flag is sent as null; any check on those values is left to
                // the service.
                results = objBillingServiceClient.UpdateCostJobOrderFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringInfo);

                //stringID – JobOrderno
                //stringBilling_Flag – UnBilled

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

                results = null;
            }
        }


        #region V20

        /// <summary>
        /// Adds a nullable invoice date to the GenerateSemiAutoInvoice inputs; it is passed after
        /// the cut-off date and before stringInfo.
        /// </summary>
        public string GenerateSemiAutoInvoiceR1V12(DateTime? objDateTimeCuttOff, string[] stringInputValues, DateTime? objDateTimeInvoiceDate, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Proxy order: input array, cut-off date, invoice date, stringInfo; swapping the
                // two DateTime? arguments would still compile, so their positions must be kept by
                // hand.
                results = objBillingServiceClient.GenerateSemiAutoInvoiceR1V12(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeInvoiceDate, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Cost job-order generation with an explicit invoice date, bound to
        /// GenerateCostJobOrderR1V12.
        /// </summary>
        public string GenerateCostJobOrdersR1V12(DateTime? objDateTimeCuttOff, string[] stringInputValues, DateTime? objDateTimeInvoiceDate, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // As in the other R1V12 calls, the two nullable dates have the same type, so only
                // their position tells cut-off from invoice date.
                results = objBillingServiceClient.GenerateCostJobOrderR1V12(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeInvoiceDate, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Storage job-order generation with an explicit invoice date, bound to
        /// GenerateStgeJobOrderR1V12.
        /// </summary>
        public string GenerateStgeJobOrdersR1V12(DateTime? objDateTimeCuttOff, string[] stringInputValues, DateTime? objDateTimeInvoiceDate, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same argument layout as the other two R1V12 generate calls.
                results = objBillingServiceClient.GenerateStgeJobOrderR1V12(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeInvoiceDate, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Besides the result string, returns a start ID and an end ID from the service; it takes
        /// no dates, only the input array.
        /// </summary>
        public string GenerateSemiAutoInvoiceR1V20(string[] stringInputValues, out string stringStartID, out string stringEndID, out string stringStatus, out string[] stringOutputResult)
        {

            // Starts as an empty string but is never returned in that state: success returns the
            // service value and failure returns null.
            string results = string.Empty;
            stringOutputResult = new string[3];
            // Both IDs are set to empty strings before the try because the catch path does not
            // assign them; a failed call therefore hands back "" for each, not null.
            stringStartID = "";
            stringEndID = "";
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy lists the outs as start ID, end ID, status, result array, followed by
                // the input array and stringInfo.
                results = objBillingServiceClient.GenerateSemiAutoInvoiceR1V20(out stringStartID, out stringEndID, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);

                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // This status text carries a trailing space, unlike the plain "FAILED" set by the
                // R1V1 wrappers, so a caller that compares exact text sees two forms.
                stringStatus = "FAILED " ;
                // Fills the array directly instead of calling GetOutputResult: slot 0 gets the
                // exception's full type name, slot 1 its message, and slot 2 the full ToString
                // text including the stack trace. These writes rely on the three-slot array
                // created at the top of the method.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

                results = null;
            }

        }

        /// <summary>
        /// Paged read without date filters: input array, expression, order-by text and from/to
        /// bounds go to RefreshInvoiceR1V20.
        /// </summary>
        public DataSet RefreshInvoiceR1V20(string[] stringInputValues, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet results = new DataSet();
            string strCheckStgAndCst = string.Empty;
            stringOutputResult = new string[3];

            // Set before the try because the catch path does not assign it; failure therefore
            // returns null with a count of 0.
            intRecordCount = 0;
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy receives stringOrderby right after stringExpression, then the two
                // bounds, then stringInfo.
                results = objBillingServiceClient.RefreshInvoiceR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Same trailing-space status text and direct three-slot error fill as the other
                // R1V20 wrappers.
                stringStatus = "FAILED " ;
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
               
            }

        }

        /// <summary>
        /// R1V20 counterpart of DeleteSemiAutoInvoice; only stringInfo is sent, and errors are
        /// written straight into the result array.
        /// </summary>
        public string DeleteSemiAutoInvoiceR1V20(out string stringStatus, out string[] stringOutputResult)
        {

            string results = string.Empty;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success the status and result array are the service's own values and replace
                // those prepared above.
                results = objBillingServiceClient.DeleteSemiAutoInvoiceR1V20(out stringStatus, out stringOutputResult, stringInfo);

                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // On failure the three slots hold type name, message and full exception text, in
                // that order.
                stringStatus = "FAILED " ;
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// R1V20 counterpart of UpdateBillingFlag, with the same ID and flag inputs but with the
        /// direct error fill.
        /// </summary>
        public string UpdateBillingFlagR1V20(string stringID, string stringBilling_Flag, out string stringStatus, out string[] stringOutputResult)
        {
            string results = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Close follows directly after the call, so the client is released before the
                // result is handed back.
                results = objBillingServiceClient.UpdateBillingFlagR1V20(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringInfo);
                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // "FAILED " with a trailing space, as in the other R1V20 methods.
                stringStatus = "FAILED " ;
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

                results = null;
            }
        }

        /// <summary>
        /// Paged read with an optional from/to date range; unlike the other paged reads, the dates
        /// come after stringInputValues in both the wrapper and the proxy call.
        /// </summary>
        public DataSet RefreshUnbilledJobsR1V1(string[] stringInputValues, DateTime? objDateTimeFromDate, DateTime? objDateTimeToDate, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet results = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Bound to the service's RefreshUnbilledJobR1V1 operation, singular in name; no
                // order-by text is passed.
                results = objBillingServiceClient.RefreshUnbilledJobR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTimeFromDate, objDateTimeToDate, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Sends a caller-built DataTable with a date range, a from/to customer pair and a
        /// department to GenerateInvoicebyOrdersR1V1.
        /// </summary>
        public string GeneratesInvoicebyOrdersR1V1(DataTable objDataTable, DateTime? objDateTimeFromDate, DateTime? objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataTable is handed to the proxy as is; its columns and rows are not checked
                // here.
                results = objBillingServiceClient.GenerateInvoicebyOrdersR1V1(out stringStatus, out stringOutputResult, objDataTable, objDateTimeFromDate, objDateTimeToDate, stringFromCustomer, stringToCustomer, stringDepartment, stringInfo);
                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
               // Failure details come from the inherited GetOutputResult rather than the direct
               // three-slot fill used by the R1V20 methods.
               GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Extends GeneratesInvoicebyOrdersR1V1 with an invoice number, a billing option, an
        /// invoice date and a job type.
        /// </summary>
        public string GeneratesInvoicebyOrdersR2V1(DataTable objDataTable, DateTime? objDateTimeFromDate, DateTime? objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, string stringInvoiceNo, string stringBillingOption, DateTime? objDateTimeInvoiceDate, string stringJobType, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                // Authentication and client creation follow the same steps as in every other
                // wrapper; a failure in either lands in the catch below.
                objAuthentication = new ServiceSecurity.Authentication();

                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Argument order after the outs matches the wrapper's own order exactly: table,
                // from date, to date, from and to customer, department, invoice number, billing
                // option, invoice date, job type, stringInfo.
                results = objBillingServiceClient.GenerateInvoicebyOrdersR2V1(out stringStatus, out stringOutputResult, objDataTable, objDateTimeFromDate, objDateTimeToDate, stringFromCustomer, stringToCustomer, stringDepartment, stringInvoiceNo, stringBillingOption, objDateTimeInvoiceDate, stringJobType, stringInfo);
                
                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Preview variant that takes a DataSet instead of a DataTable and adds an expression
        /// string; the result string is whatever the service returns.
        /// </summary>
        public string GeneratesInvoicePreviewbyOrdersR1V1(DataSet objDataSet, DateTime? objDateTimeFromDate, DateTime? objDateTimeToDate, string stringFromCustomer, string stringToCustomer, string stringDepartment, string stringInvoiceNo, string stringBillingOption,
            DateTime? objDateTimeInvoiceDate, string stringJobType, string stringExpression, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringExpression is the last input before stringInfo; the other arguments keep
                // the order of GeneratesInvoicebyOrdersR2V1.
                results = objBillingServiceClient.GenerateInvoicePreviewbyOrdersR1V1(out stringStatus, out stringOutputResult, objDataSet, objDateTimeFromDate, objDateTimeToDate, stringFromCustomer, stringToCustomer, stringDepartment,
                    stringInvoiceNo, stringBillingOption, objDateTimeInvoiceDate, stringJobType, stringExpression,stringInfo);
                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        #endregion

        #region V20 Recurring Invoice

        /// <summary>
        /// Paged read of recurring jobs with cut-off and fulfilment dates, expression, order-by
        /// text and from/to bounds.
        /// </summary>
        public DataSet RefreshRecurringJobsR1V1(DateTime? objDateTimeCuttOff, DateTime? objDateTimeFullFillment, string[] stringInputValues, string stringExpression,string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet results = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy expects the input array first, then the two dates, expression,
                // order-by and bounds.
                results = objBillingServiceClient.RefreshRecurringJobsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeFullFillment, stringExpression,stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                // As elsewhere, the catch leaves intRecordCount at the 0 set before the try and
                // returns null.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// This will generates Recurring invoice for the selected Client Jobs
        /// </summary>        
        public string GenerateRecurringInvoiceR1V1(DateTime? objDateTimeCuttOff, string[] stringInputValues, DateTime? objDateTimeInvoiceDate, out string stringStatus, out string[] stringOutputResult)
        {

            // Same shape as the R1V12 generate methods: a cut-off date and an invoice date, here
            // forwarded to GenerateRecurringInvoiceR1V1.
            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Input array, cut-off date, invoice date and stringInfo are passed in that order
                // after the outs.
                results = objBillingServiceClient.GenerateRecurringInvoiceR1V1(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeInvoiceDate, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// Takes three nullable dates: cut-off, a storage date and an invoice date; all three go to
        /// GenerateInvoiceR1V1, singular in name.
        /// </summary>
        public string GenerateInvoicesR1V1(DateTime? objDateTimeCuttOff, DateTime? objDateTimeStgeDate, string[] stringInputValues, DateTime? objDateTimeInvoiceDate, out string stringStatus, out string[] stringOutputResult)
        {

            string results = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Proxy order: input array, cut-off date, storage date, invoice date, stringInfo;
                // all three dates share a type, so their positions alone keep them apart.
                results = objBillingServiceClient.GenerateInvoiceR1V1(out stringStatus, out stringOutputResult, stringInputValues, objDateTimeCuttOff, objDateTimeStgeDate, objDateTimeInvoiceDate, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                results = null;
            }

        }

        /// <summary>
        /// This will updates Billing flag for the selected Client Jobs
        /// </summary>
        public string UpdatesBillingFlagR2V1(string stringID, string stringBilling_Flag, string stringCheckFlag, out string stringStatus, out string[] stringOutputResult)
        {
            // Adds stringCheckFlag to the ID and flag inputs; all three go to
            // UpdateBillingFlagR2V1 without checks.
            string results = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCheckFlag sits between stringBilling_Flag and stringInfo in the proxy
                // call.
                results = objBillingServiceClient.UpdateBillingFlagR2V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringCheckFlag, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

                results = null;
            }
        }

        /// <summary>
        /// Same three inputs as UpdatesBillingFlagR2V1 but routed to the service's
        /// UpdateBillingFlag1R1V1 operation.
        /// </summary>
        public string UpdatesBillingFlag1R1V1(string stringID, string stringBilling_Flag, string stringCheckFlag, out string stringStatus, out string[] stringOutputResult)
        {
            string results = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Argument order matches UpdateBillingFlagR2V1, so switching between the two
                // operations changes only the method name.
                results = objBillingServiceClient.UpdateBillingFlag1R1V1(out stringStatus, out stringOutputResult, stringID, stringBilling_Flag, stringCheckFlag, stringInfo);

                objBillingServiceClient.Close();
                return results;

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
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

                results = null;
            }
        }

        /// <summary>
        /// This will fetches the results from temp table on recurring jobs
        /// </summary>
        public DataSet GetInvoiceGenDetailsR1V1(string[] stringInputValues, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Paged read without dates; the inputs and the order match RefreshInvoiceR1V20, but
            // the call goes to GetInvoiceGenDetailR1V1.
            DataSet results = new DataSet();
            string strCheckStgAndCst = string.Empty;
            stringOutputResult = new string[3];

            intRecordCount = 0;
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The count, status and result array are taken from the service on success.
                results = objBillingServiceClient.GetInvoiceGenDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Uses the trailing-space status and the direct three-slot error fill of the R1V20
                // methods, not GetOutputResult.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

            }

        }

        /// <summary>
        /// Generates from a caller-supplied DataSet plus the input array, and returns a start ID
        /// and an end ID as GenerateSemiAutoInvoiceR1V20 does.
        /// </summary>
        public string GeneratesSemiAutoInvR1V1(DataSet objDataset, string[] stringInputValues, out string stringStartID, out string stringEndID, out string stringStatus, out string[] stringOutputResult)
        {

            string results = string.Empty;
            stringOutputResult = new string[3];
            // Both IDs are pre-set to empty strings so the catch path leaves them defined; failure
            // returns "" for each.
            stringStartID = "";
            stringEndID = "";
            try
            {

                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper takes the DataSet before the input array, but the proxy expects
                // stringInputValues first and the DataSet after it.
                results = objBillingServiceClient.GenerateSemiAutoInvR1V1(out stringStartID, out stringEndID, out stringStatus, out stringOutputResult, stringInputValues, objDataset, stringInfo);

                objBillingServiceClient.Close();
                return results;

            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // On failure the result array holds the exception's type name, message and full
                // text, and the method returns null.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }

                results = null;
            }

        }

        #endregion


    }
}
