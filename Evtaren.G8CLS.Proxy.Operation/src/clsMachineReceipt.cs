/*
 * Calls the remote operation service for machine receipt operations, with one public method per
 * service operation. Every method follows the same steps: create an authentication object, get a
 * service client from it using the stored stringInfo array, call one operation, close the client
 * and pass the result through. Callers get the return value plus out parameters for a status
 * string and a result array. On any exception the client is aborted, the error is logged, the
 * status becomes "FAILED", GetOutputResult fills the result array and null is returned. The client
 * field is shared by all methods and reassigned by each call.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// WriteLog and GetOutputResult are not defined in this class, so the catch blocks rely on the
    /// base class providing both.
    /// </summary>
    public class clsMachineReceipt : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Replaced by a new instance at the start of every method; it serves only to produce the
        /// service client.
        /// </summary>
        Evtaren.ServiceSecurity.Authentication objAuthentication;
        /// <summary>
        /// Holds the client of the most recent call. Each method overwrites it before use, and the
        /// catch and finally blocks read it to abort or close.
        /// </summary>
        OperationServiceClient objOperationServiceClient;
        /// <summary>
        /// Context array from the constructor. It goes to the authentication step, is passed as the
        /// last argument of every service operation, and is given to WriteLog and GetOutputResult.
        /// The reference is stored, not copied, so later changes the caller makes to the array are
        /// seen here.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Only stores the array, with no null check; no client is created until a method is
        /// called.
        /// </summary>
        public clsMachineReceipt(string[] stringServiceInfo)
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
        /// The finalizer only drops the reference; it neither closes nor aborts the client.
        /// </summary>
        ~clsMachineReceipt()
        {
            objOperationServiceClient = null;
        }

        public string SendToGRNSummary(string stringID, string stringItemID, Double doubleQty, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            // Every path that returns replaces this array, either through the service call's out
            // argument or through GetOutputResult in the catch.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                // A new client is requested on every call rather than reused, so each operation
                // runs on its own connection.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objOperationServiceClient.SendToGRNSummaryR1V1(out stringStatus, out stringOutputResult, stringID, stringItemID, stringInfo);

                // Closing before the return leaves the state Closed, so on success the finally
                // block finds nothing to close.
                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                // If the authentication step itself throws, the field may still be null or may
                // still hold the client from an earlier call; a held client is what gets aborted here.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The catch must set stringStatus itself, because every out parameter has to be
                // assigned on each return path and the service call may not have finished.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null, not the empty string the local started with, marks failure for callers,
                // together with the FAILED status.
                return null;
            }
            finally
            {
                // The state check keeps a client from being closed twice after it was closed in
                // the try or aborted in the catch, since Abort also leaves the state Closed.
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }

                // This runs after the return value has been evaluated, so clearing the local does
                // not change what the caller receives.
                stringReturn = null;
            }
        }

        /// <summary>
        /// Same call pattern with no input besides the context array; returns the string the
        /// service produces.
        /// </summary>
        public string GetMachineReceiptsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objOperationServiceClient.GetMachineReceiptSequence(out stringStatus, out stringOutputResult, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }

                stringReturn = null;
            }
        }

        /// <summary>
        /// Same flow as GetMachineReceiptsSequenceR1V1 but calls the items-sequence operation. The
        /// local starts unassigned, which compiles because every path out of the try assigns or
        /// returns.
        /// </summary>
        public string GetMachineReceiptsItemsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringReturn;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objOperationServiceClient.GetMachineReceiptItemsSequence(out stringStatus, out stringOutputResult, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }

                stringReturn = null;
            }
        }

        /// <summary>
        /// Returns the service's DataSet. The empty DataSet created below is replaced on success,
        /// and on failure the caller gets null instead.
        /// </summary>
        public DataSet GetMachineInOrdersLastRecordR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objOperationServiceClient.GetMachineInOrderLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objOperationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// The filter, sort and record range are forwarded unchanged; no range check happens here.
        /// </summary>
        public DataSet RetrieveMachineInOrderListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Set to 0 up front because the catch does not assign it, so a failed call reports a
            // count of 0 alongside a null DataSet.
            intRecordcount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objOperationServiceClient.ListMachineInOrderR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                objOperationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Forwards the DataSet and the pallet values to the service unchanged and returns the
        /// service's string.
        /// </summary>
        public string InsertMachineReceiptDetailsR1V1(DataSet objDataset, string stringID, Double doubleQtyPerPallet, Double doubleNoOfPallet, string stringMultipleFlag, string stringLocation, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objOperationServiceClient.InsertMachineReceiptDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringID, doubleQtyPerPallet, doubleNoOfPallet, stringMultipleFlag, stringLocation, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;

            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringReturn = null;
            }
        }

        /// <summary>
        /// Forwards the IDs and transaction status and returns the service's string result, or null
        /// on failure.
        /// </summary>
        public string CallMachineInOrdersR1V1(string stringID, string stringItemID, string stringTransStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objOperationServiceClient.CallMachineInOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringItemID, stringTransStatus, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }

                stringReturn = null;
            }
        }

        /// <summary>
        /// stringInputValues, the filter, sort and record range are all passed through unchanged.
        /// </summary>
        public DataSet RetrieveMachineMissionListR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            // Set to 0 first because the catch leaves it untouched; a failure therefore yields a
            // total of 0 and a null DataSet.
            intTotal = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objOperationServiceClient.GetMachineMissionListR1V1(out intTotal, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                objOperationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Both string arrays are passed to the service as given, with no length or null checks
        /// here.
        /// </summary>
        public string UpdateSurveyNotificationsStatusR1V1(string stringID, string stringProcessStatus, string[] stringReportArguements, string[] stringReportParameters, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objOperationServiceClient.UpdateSurveyNotificationStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringReportArguements, stringReportParameters, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }

                stringReturn = null;
            }
        }

        /// <summary>
        /// Calls the R2V1 operation, which returns a DataSet where SendToGRNSummary returns a
        /// string, and takes no quantity.
        /// </summary>
        public DataSet SendToGRNSummaryR2V1(string stringID, string stringItemID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Declared inside the try, so the finally block has no local to clear.
                DataSet objDataSet = objOperationServiceClient.SendToGRNSummaryR2V1(out stringStatus, out stringOutputResult, stringID, stringItemID, stringInfo);

                objOperationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// DataSet-returning counterpart of CallMachineInOrdersR1V1 with the same inputs, calling
        /// the R2V1 operation.
        /// </summary>
        public DataSet CallMachineInOrdersR2V1(string stringID, string stringItemID, string stringTransStatus, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                DataSet objDataSet = objOperationServiceClient.CallMachineInOrderR2V1(out stringStatus, out stringOutputResult, stringID, stringItemID, stringTransStatus, stringInfo);

                objOperationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Same parameters and flow as InsertMachineReceiptDetailsR1V1 but calls the R1V9 service
        /// operation.
        /// </summary>
        public string InsertMachineReceiptDetailsR1V9(DataSet objDataset, string stringID, Double doubleQtyPerPallet, double doubleNoOfPallet, string stringMultipleFlag, string stringLocation, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objOperationServiceClient.InsertMachineReceiptDetailR1V9(out stringStatus, out stringOutputResult, objDataset, stringID, doubleQtyPerPallet, doubleNoOfPallet, stringMultipleFlag, stringLocation, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;

            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringReturn = null;
            }
        }

        /// <summary>
        /// Returns the service's DataSet for the given ID, or null after a logged failure.
        /// </summary>
        public DataSet GetPalletsRegistrationLastRecordR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                DataSet objDataset = objOperationServiceClient.GetPalletRegistrationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objOperationServiceClient.Close();

                return objDataset;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
            }
        }
    }
}
