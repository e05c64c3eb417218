/*
 * Forwards calls to operations of a remote service proxy, WMSServiceClient, one public method per
 * operation, and turns any exception into a status text and a null return instead of rethrowing.
 * The service info array given to the constructor is kept for the instance's lifetime and passed
 * to authentication, to every proxy operation and to the logging helper. Every method runs the
 * same sequence: create an Authentication, get a client from it, make one remote call, close the
 * client and return the service's string. On failure it aborts the client, logs, sets the status
 * to a failure text and returns null, so callers must check both the status and the null return.
 * The client is kept in an instance field rather than a local, so a call's catch and finally
 * blocks act on whatever client that field holds when they run.
 */
#region Using System;
using System;
#endregion

#region Using System.ServideModel;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;
using ExceptionUtility;
#endregion

#region Using System.Data;
using System.Data;
#endregion

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// WriteLog and GetOutputResult are called unqualified and are not defined in this class, so
    /// they come from ExceptionManager or its base classes; only the failure paths use them.
    /// </summary>
    public class clsStockCounting : ExceptionManager
    {
        #region "Declaration"

        /// <summary>
        /// Replaced with a new Authentication on every call; it is only used to produce the client
        /// for that call.
        /// </summary>
        private Authentication objAuthentication = null;
        /// <summary>
        /// Each method overwrites this before its remote call, and that method's catch and finally
        /// blocks then act on the same field. Two calls running at once on one instance would
        /// therefore share it.
        /// </summary>
        private WMSServiceClient objWMSServiceClient = null;
        /// <summary>
        /// Set only in the constructor, then passed unchanged to GetServiceAuthentication, as the
        /// last argument of every proxy operation and to WriteLog.
        /// </summary>
        private string[] stringInfo;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Stores the array reference itself, not a copy, so later changes the caller makes to its
        /// elements are seen by every later call. Nothing is validated and no connection is opened
        /// here; a null array is stored as given and only shows up when a method passes it on.
        /// </summary>
        public clsStockCounting(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception objErr)
            {
                WriteLog(stringInfo, objErr);
            }
        }

        #endregion

        #region "Destructor"

        /// <summary>
        /// The finalizer only drops the client reference; it neither closes nor aborts the client.
        /// </summary>
        ~clsStockCounting()
        {
            objWMSServiceClient = null;
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Sends the ID and process status to ConfirmStockCountingR1V1. On success the service's
        /// string is returned and the service fills both out parameters. On failure the return is
        /// null and the three output slots describe the exception.
        /// </summary>
        public string ConfirmStockCounting(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            // Allocated before the try so the catch block has slots 0 to 2 to write into. The
            // compiler also needs the out parameter assigned on every path, including when the
            // call throws.
            stringOutputResult = new string[3];

            try
            {
                // A fresh Authentication is created on each call. The client it returns is built
                // from the stored service info.
                objAuthentication = new Authentication();
                // The client is created inside the try block. If authentication throws, the field
                // is still null on the first call and Abort in the catch block is skipped. On later
                // calls the field still holds the previous call's client.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes its out parameters first and the service info last, the reverse
                // of this method's order. The out values the service sets go straight back to the
                // caller.
                stringReturnValue = objWMSServiceClient.ConfirmStockCountingR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                // Close is inside the try, so a failure while closing also reaches the catch.
                // There the client is aborted and the call is reported as failed, even though the
                // remote operation had already returned.
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                // Abort is used rather than Close because a client whose call failed may be
                // faulted, and Close on a faulted WCF client throws.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                // The status keeps a trailing space, so a caller comparing it must match "FAILED "
                // exactly or trim it first.
                stringStatus = "FAILED ";
                // Slot 0 gets the exception's full type name, slot 1 its message and slot 2 its
                // full text with stack trace. For example, a TimeoutException from the call gives
                // "System.TimeoutException" in slot 0.
                stringOutputResult[0] = objErr.GetType().FullName.ToString();
                stringOutputResult[1] = objErr.Message.ToString();
                stringOutputResult[2] = objErr.ToString();
                return null;
            }
            finally
            {
                // The success path closes the client and the catch path aborts it, and both
                // normally leave it Closed. This check only acts when the client is still in some
                // other state.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Same flow as ConfirmStockCounting, but it also passes a warehouse and a transaction type
        /// and calls ConfirmStockCountingR1V2. The method name has an extra s that the proxy
        /// operation lacks.
        /// </summary>
        public string ConfirmStockCountingsR1V2(string stringID, string stringProcessStatus, string stringWarehouse, string stringTransType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.ConfirmStockCountingR1V2(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringWarehouse, stringTransType, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                // The field is null only if no call on this instance has yet received a client, so
                // the guard matters mainly for the first call.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objErr.GetType().FullName.ToString();
                stringOutputResult[1] = objErr.Message.ToString();
                stringOutputResult[2] = objErr.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Passes a single ID to InertStockAdjustmentR1V1 and uses the same inline three-slot
        /// failure report as ConfirmStockCounting.
        /// </summary>
        public string InertStockAdjustmentsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.InertStockAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objErr.GetType().FullName.ToString();
                stringOutputResult[1] = objErr.Message.ToString();
                stringOutputResult[2] = objErr.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Sends the warehouse and stringSCTID to GenerateStockTakeR1V1. The service's string and
        /// out values are returned unchanged.
        /// </summary>
        public string GenerateStockTakesR1V1(string stringWarehouse, string stringSCTID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.GenerateStockTakeR1V1(out stringStatus, out stringOutputResult, stringWarehouse, stringSCTID, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                // Aborting first releases the channel before logging, so a slow or failing
                // WriteLog does not hold it open.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objErr.GetType().FullName.ToString();
                stringOutputResult[1] = objErr.Message.ToString();
                stringOutputResult[2] = objErr.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Calls ListReteriveLocR1V4, although this method's own name has no version suffix. The
        /// input array is passed as a whole and is not checked, so a null or empty array reaches
        /// the service unchanged.
        /// </summary>
        public string ListsReteriveLoc(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.ListReteriveLocR1V4(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objErr.GetType().FullName.ToString();
                stringOutputResult[1] = objErr.Message.ToString();
                stringOutputResult[2] = objErr.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Takes no inputs except the stored service info, and calls GetStockCountingSequence.
        /// Unlike the methods above, its catch block does not fill the output array.
        /// </summary>
        public string GetStockCountingSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.GetStockCountingSequence(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                // The output array is left as it is. The caller receives the three-slot array
                // allocated at the start, with empty slots, unless the proxy had assigned one
                // before throwing.
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Calls GetStockCountingItemSequence with only the service info. Like the previous method,
        /// it reports failure through the status and a null return and adds no exception details to
        /// the output array.
        /// </summary>
        public string GetStockCountingItemSequence(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Declared without a value. The compiler accepts this because it is only read after
            // the assignment in the try block.
            string stringReturnValue;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.GetStockCountingItemSequence(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Calls GetStockAdjustmentItemDetailsSequence. The proxy operation says Adjustment where
        /// this method says Counting.
        /// </summary>
        public string GetStockCountingItemDetailsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.GetStockAdjustmentItemDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                // As in the other sequence methods, no exception details are written to the output
                // array here.
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Sends the input array and a condition string to GenerateStockCodeByProductR1V1. The
        /// proxy operation name differs from this method's name.
        /// </summary>
        public string GenerateStockTakeUtilityByProductsR1V1(string[] stringInputValues, string stringCondition, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.GenerateStockCodeByProductR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringCondition, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                // GetOutputResult assigns the output array through its out parameter and cannot
                // read the array allocated at the start, so that array is discarded here. The
                // contents follow GetOutputResult's own layout rather than the three inline slots.
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Sends the input array and condition to StockCountingSelectAllByLocationR1V1.
        /// StockCountingSelectAllByLocationsR1V21 at the end of the class has the same signature
        /// but calls the R1V21 operation.
        /// </summary>
        public string StockCountingSelectAllByLocationsR1V1(string[] stringInputValues, string stringCondition, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingSelectAllByLocationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringCondition, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Passes the DataTable straight to StockCountingSelectAllAndDeleteR1V1. This method
        /// neither reads nor changes the table.
        /// </summary>
        public string StockCountingSelectAllAndDeleteR1V1(DataTable objDataTable, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingSelectAllAndDeleteR1V1(out stringStatus, out stringOutputResult, objDataTable, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Returns two strings: the method's return value and the out stringReturnValue, both set
        /// by RecountStockQtyR1V1. The local is named stringReturn so it does not clash with that
        /// out parameter.
        /// </summary>
        public string RecountStockTakeR1V1(string stringID, double doubleRecountQty, out string stringReturnValue, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            // Pre-assigned so the out parameter is definitely assigned on the catch path too.
            // There the caller receives an empty string unless the proxy had assigned a value
            // before throwing.
            stringReturnValue = "";
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The recount quantity is passed as a double without any range or sign check, so
                // zero or negative values reach the service as given.
                stringReturn = objWMSServiceClient.RecountStockQtyR1V1(out stringReturnValue, out stringStatus, out stringOutputResult, stringID, doubleRecountQty, stringInfo);
                objWMSServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objErr.GetType().FullName.ToString();
                stringOutputResult[1] = objErr.Message.ToString();
                stringOutputResult[2] = objErr.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturn = null;
            }
        }
        /// <summary>
        /// Sends a single ID to SendToGRNR1V4 and uses the inline three-slot failure report.
        /// </summary>
        public string SendToGRNsR1V4(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.SendToGRNR1V4(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objErr.GetType().FullName.ToString();
                stringOutputResult[1] = objErr.Message.ToString();
                stringOutputResult[2] = objErr.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Sends the file path to InsertStockCountByLocMobileR1V1 only as text; this method does
        /// not open or check the file.
        /// </summary>
        public string InsertStockCountByLocationMobileR1V1(string stringFilePath, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.InsertStockCountByLocMobileR1V1(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                // Unlike every other method here, the status has no trailing space, so an exact
                // comparison against "FAILED " does not match on this path.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Calls StockCountingByMovementItemR1V1. The proxy operation says Item where this method
        /// says Product.
        /// </summary>
        public string StockCountingByMovementProductR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingByMovementItemR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// This R2V1 method calls the proxy's StockCountingByMovementLocR1V1 operation.
        /// </summary>
        public string StockCountingByMovementLocationR2V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingByMovementLocR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Calls the proxy's StockCountingByFilterItem, which has no version suffix.
        /// StockCountingByFilterProductR1V1 below calls the R1V1 operation instead.
        /// </summary>
        public string StockCountingByFilterProduct(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingByFilterItem(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Passes the input array to StockCountingByFilterLocR1V1 and reports failures through
        /// GetOutputResult.
        /// </summary>
        public string StockCountingByFilterLocationR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingByFilterLocR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Calls StockCountingByFilterItemR1V1. Otherwise it is the same as
        /// StockCountingByFilterProduct.
        /// </summary>
        public string StockCountingByFilterProductR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingByFilterItemR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Passes the whole DataSet to UpdateStockCountServiceR1V1. This method neither reads nor
        /// changes it.
        /// </summary>
        public string UpdateStockCountServicesR1V1(System.Data.DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.UpdateStockCountServiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Same as StockCountingSelectAllAndDeleteR1V1, but it also passes a customer and a stock
        /// count type and calls the R1V9 operation.
        /// </summary>
        public string StockCountingSelectAllAndDeleteR1V9(DataTable objDataTable, string stringCustomer, string stringStockCountType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingSelectAllAndDeleteR1V9(out stringStatus, out stringOutputResult, objDataTable, stringCustomer, stringStockCountType, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Adds an out stock count ID, filled by StockCountingBySelectionR1V1, that comes before
        /// the status in both signatures.
        /// </summary>
        public string StockCountingBySelectionsR1V1(string[] stringInputValues, out string stringStockCountID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];
            // Pre-assigned so the out parameter is definitely assigned when the call throws. On
            // failure the caller receives an empty string unless the proxy had assigned one before
            // throwing.
            stringStockCountID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingBySelectionR1V1(out stringStockCountID, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Calls StockCountingByFilterItemR1V9. It returns the same extra out stock count ID as
        /// StockCountingBySelectionsR1V1, pre-assigned to an empty string for the failure path.
        /// </summary>
        public string StockCountingByFilterProductR1V9(string[] stringInputValues, out string stringStockCountID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];
            stringStockCountID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingByFilterItemR1V9(out stringStockCountID, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Calls StockCountingByMovementItemR1V9 and follows the same out parameter order and
        /// empty-string default for the stock count ID as the other R1V9 methods.
        /// </summary>
        public string StockCountingByMovementProductR1V9(string[] stringInputValues, out string stringStockCountID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];
            stringStockCountID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingByMovementItemR1V9(out stringStockCountID, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// Sends a single ID to ProcessStockAdjustmentR1V1 and uses the inline three-slot failure
        /// report.
        /// </summary>
        public string ProcessStockAdjustmentsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.ProcessStockAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objErr.GetType().FullName.ToString();
                stringOutputResult[1] = objErr.Message.ToString();
                stringOutputResult[2] = objErr.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }

        /// <summary>
        /// Calls the R1V21 operation with the same input array and condition as
        /// StockCountingSelectAllByLocationsR1V1. Failures are reported through GetOutputResult.
        /// </summary>
        public string StockCountingSelectAllByLocationsR1V21(string[] stringInputValues, string stringCondition, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturnValue = objWMSServiceClient.StockCountingSelectAllByLocationR1V21(out stringStatus, out stringOutputResult, stringInputValues, stringCondition, stringInfo);
                objWMSServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objErr)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objErr);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objErr, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        #endregion
    }
}
