/*
 * Exposes stock transfer, picking location, stock count session, pallet and default location
 * operations of the WMS service through methods that report failure via out parameters instead of
 * throwing. Each method creates a new Authentication, gets a WMSServiceClient for the service info
 * held since construction, and calls one remote operation with its own arguments followed by that
 * info. It then closes the client and returns the remote result. On any exception it aborts the
 * client, logs, sets stringStatus to a failed value, takes the output array from GetOutputResult
 * and returns null. The client lives in a field shared by all methods, so each call replaces it.
 */
namespace Evtaren.G8CLS.Proxy.WMS
{
    #region Reference

    using System;
    using System.Data;
    using System.ServiceModel;
    using ExceptionUtility;
    using Evtaren.ServiceSecurity;
    using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

    #endregion

    public class clsStockTransfer : ExceptionManager
    {
        /// <summary>
        /// Recreated at the start of every method and used only to produce the client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Points at the client of the latest call; by the time a method returns, that client has
        /// been closed or aborted and is not reused.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// Used by GetServiceAuthentication to build the client, sent as the trailing argument of
        /// every remote operation, and given to WriteLog and GetOutputResult on failure.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Keeps the array reference, not a copy, so later changes by the caller to its elements
        /// show up in every following remote call.
        /// </summary>
        public clsStockTransfer(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }

            catch (Exception e)
            {
                this.WriteLog(stringInfo, e);
            }

        }

        /// <summary>
        /// Clears the client reference without calling Close; each method has already closed or
        /// aborted its own client.
        /// </summary>
        ~clsStockTransfer()
        {
            objWMSServiceClient = null;
        }

        /// <summary>
        /// Passes stringInputValues to GenerateStockTransferByLocR1V1 and returns the DataSet it
        /// produces; the empty DataSet built first is replaced by the remote result on success and
        /// never reaches the caller on failure.
        /// </summary>
        public DataSet GenerateStockTransferByLocationR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetStockTransferSummary = new DataSet();
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The out arguments are passed by reference, so the remote call writes
                // stringStatus and stringOutputResult directly into the caller's variables.
                dataSetStockTransferSummary = objWMSServiceClient.GenerateStockTransferByLocR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // Closing here means the client is already Closed when the finally block checks
                // its state, so it is not closed twice.
                objWMSServiceClient.Close();
                return dataSetStockTransferSummary;

            }
            catch (Exception e)
            {
                // Abort rather than Close, because Close on a faulted channel throws again; if
                // GetServiceAuthentication was what failed, the field may still hold the previous
                // call's Closed client, and Abort leaves it as it is.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // GetOutputResult must assign the array, since it is an out argument, so the
                // caller always receives an output array on this path.
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {
                // Both the success path (Close) and the failure path (Abort) normally leave the
                // client Closed, so this Close is only a guard against a client still open.
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                // Has no effect on the caller, because the return value is taken before finally
                // runs.
                dataSetStockTransferSummary = null;
            }
        }

        /// <summary>
        /// Forwards stringID to ReteriveAvailableQtyR1V1 and returns its string as is; no parsing
        /// of the quantity happens here.
        /// </summary>
        public string ReteriveAvailableQty(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringDetailsSummary = null;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringDetailsSummary = objWMSServiceClient.ReteriveAvailableQtyR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringDetailsSummary;

            }
            catch (Exception e)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringDetailsSummary = null;
            }
        }

        /// <summary>
        /// Sends stringID and objDateTime, in that order and ahead of the service info, to
        /// ConfirmTransferR1V1 and returns the DataSet it yields; the DateTime is forwarded without
        /// conversion.
        /// </summary>
        public DataSet ConfirmTransfer(string stringID, DateTime objDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetDetailsSummary = new DataSet();
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                dataSetDetailsSummary = objWMSServiceClient.ConfirmTransferR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
                objWMSServiceClient.Close();
                return dataSetDetailsSummary;

            }
            catch (Exception e)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                dataSetDetailsSummary = null;
            }
        }

        /// <summary>
        /// Takes no input beyond the stored service info and returns the string from
        /// GetStockTransferSequence.
        /// </summary>
        public string GetStockTransferSequence(out string stringStatus, out string[] stringResult)
        {
            // Set to null before the try block; on success the remote call replaces it and on
            // failure GetOutputResult does.
            stringResult = null;
            string stringSequence = null;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.GetStockTransferSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringSequence = null;

            }
        }

        /// <summary>
        /// Same flow, calling the remote GetStockTransferItemSequence with only the service info.
        /// </summary>
        public string GetStockTransferItemSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringSequence = null;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.GetStockTransferItemSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringSequence = null;
            }
        }

        /// <summary>
        /// Same flow, calling the remote GetStockTransferItemDetailsSequence with only the service
        /// info.
        /// </summary>
        public string GetStockTransferItemDetailsSequence(out string stringStatus, out string[] stringResult)
        {

            stringResult = null;
            string stringSequence = null;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.GetStockTransferItemDetailsSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringSequence = null;
            }
        }

        /// <summary>
        /// The wrapper name carries an R1V1 suffix, but the remote operation called is
        /// WarehousingServiceSequence, which has none.
        /// </summary>
        public string WarehousingServiceSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringSequence = null;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.WarehousingServiceSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringSequence = null;

            }
        }

        /// <summary>
        /// Calls the remote WarehousingServiceItemSequence, again without the R1V1 suffix the
        /// wrapper name has.
        /// </summary>
        public string WarehousingServiceItemsSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringSequence = null;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.WarehousingServiceItemSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringSequence = null;

            }
        }

        /// <summary>
        /// Forwards stringID and stringID1, in the same order, to CancelTransferStatusR1V1.
        /// </summary>
        public string CancelStockTransfersR1V1(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty start value never reaches the caller: success returns the remote string
            // and failure returns null.
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.CancelTransferStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Same two-identifier flow as CancelStockTransfersR1V1, calling ProcessStrfDetailsR1V1
        /// with stringID then stringID1.
        /// </summary>
        public string ProcessStrfDetailsR1V1(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.ProcessStrfDetailsR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Forwards one identifier to the remote SendToReplenishesItemR1V1, whose name is singular
        /// where the wrapper's is plural, and returns its string.
        /// </summary>
        public string SendToReplenishesItemsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.SendToReplenishesItemR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;
            }
        }

        /// <summary>
        /// Forwards the input values, the expression and the record range to
        /// ListPickingLocationsR1V1 and returns its DataSet, with the total count coming back
        /// through intRecordCount.
        /// </summary>
        public DataSet ListPickingLocation(string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet dataSetList = new DataSet();
            stringOutputResult = new string[3];
            // Set up front because neither catch block assigns intRecordCount, and an out
            // parameter must be assigned on every path; a failed call therefore reports 0 unless
            // the remote call wrote it before throwing.
            intRecordCount = 0;

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes the outputs first, then the input values, then stringInfo before
                // the expression and range, an order different from this method's own parameters,
                // so match arguments by name when editing.
                dataSetList = objWMSServiceClient.ListPickingLocationsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objWMSServiceClient.Close();
                return dataSetList;

            }
            catch (InvalidOperationException io_e)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, io_e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, io_e, out stringOutputResult);
                return null;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                dataSetList = null;

            }
        }

        /// <summary>
        /// Sends the caller's DataSet and input values to DataManipulationStockTransfersR1V20 and
        /// returns its string; the DataSet is serialized for the call, so changes made by the
        /// service do not appear in objDataSet.
        /// </summary>
        public string DataManipulationStockTransferR1V20(DataSet objDataSet, string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.DataManipulationStockTransfersR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Calls the remote GenerateStockCode with stringInputValues and returns its string.
        /// </summary>
        public string GenerateStockTakeUtility(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.GenerateStockCode(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Calls the remote GenerateStockCodeByLoc with stringInputValues; otherwise identical to
        /// GenerateStockTakeUtility.
        /// </summary>
        public string GenerateStockTakeUtilityByLocation(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.GenerateStockCodeByLoc(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Sends only the stored service info to ClearStockCountSession;
        /// ClearStockCountSessionsR1V9 is the variant that also takes a customer and count type.
        /// </summary>
        public string ClearStockCountSessions(out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.ClearStockCountSession(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Forwards objDataTable and stringDMLIndicator, in that order, to SessionCountCustomers
        /// and returns its string; the indicator is passed through unchecked.
        /// </summary>
        public string CreateSessionCustomer(DataTable objDataTable, string stringDMLIndicator, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.SessionCountCustomers(out stringStatus, out stringOutputResult, objDataTable, stringDMLIndicator, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Same as CreateSessionCustomer but calls SessionCountProducts; CreateSessionProductR1V9
        /// adds customer and count type.
        /// </summary>
        public string CreateSessionProduct(DataTable objDataTable, string stringDMLIndicator, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.SessionCountProducts(out stringStatus, out stringOutputResult, objDataTable, stringDMLIndicator, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Forwards stringID, stringFromLocType and stringToLocType, in that order, to
        /// ConfirmPalletFromTransferR1V1; the move and call methods below use the same argument
        /// order.
        /// </summary>
        public string ConfirmPalletsFromTransferR1V1(string stringID, string stringFromLocType,string stringToLocType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.ConfirmPalletFromTransferR1V1(out stringStatus, out stringOutputResult, stringID, stringFromLocType,stringToLocType, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Same three inputs as ConfirmPalletsFromTransferR1V1, sent to MovePalletFromTransferR1V1.
        /// </summary>
        public string MovePalletsFromTransferR1V1(string stringID, string stringFromLocType, string stringToLocType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.MovePalletFromTransferR1V1(out stringStatus, out stringOutputResult, stringID, stringFromLocType, stringToLocType, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Same three inputs again, sent to CallPalletFromTransferR1V1.
        /// </summary>
        public string CallPalletsFromTransferR1V1(string stringID, string stringFromLocType, string stringToLocType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.CallPalletFromTransferR1V1(out stringStatus, out stringOutputResult, stringID, stringFromLocType, stringToLocType, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Extends ClearStockCountSessions by sending stringCustomer and then stringStockCountType
        /// ahead of the service info to ClearStockCountSessionR1V9.
        /// </summary>
        public string ClearStockCountSessionsR1V9(string stringCustomer, string stringStockCountType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.ClearStockCountSessionR1V9(out stringStatus, out stringOutputResult, stringCustomer, stringStockCountType, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Extends CreateSessionProduct: the remote SessionCountProductsR1V9 receives the table,
        /// the indicator, the customer and the count type in that order, then the service info.
        /// </summary>
        public string CreateSessionProductR1V9(DataTable objDataTable, string stringDMLIndicator, string stringCustomer, string stringStockCountType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objWMSServiceClient.SessionCountProductsR1V9(out stringStatus, out stringOutputResult, objDataTable, stringDMLIndicator, stringCustomer, stringStockCountType, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }

        /// <summary>
        /// Returns the remote result string and separately hands back a location through
        /// stringLocation, both from RetrieveDefaultLocationR1V1 given the from and to warehouse
        /// values.
        /// </summary>
        public string RetrieveDefaultLocationsR1V1(string stringFromWhse, string stringToWhse, out string stringLocation, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            // Needed because the catch block does not assign stringLocation and an out parameter
            // must be assigned before returning; on failure the caller gets an empty string unless
            // the remote call set it before throwing.
            stringLocation = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes the location, status and output array first and the two
                // warehouse values after them, while this method lists the warehouses first.
                stringResult = objWMSServiceClient.RetrieveDefaultLocationR1V1(out stringLocation, out stringStatus, out stringOutputResult, stringFromWhse, stringToWhse, stringInfo);
                objWMSServiceClient.Close();
                return stringResult;

            }
            catch (Exception e)
            {

                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;

            }
            finally
            {

                if (objWMSServiceClient != null)
                {
                    if (objWMSServiceClient.State != CommunicationState.Closed)
                    {
                        objWMSServiceClient.Close();
                    }
                }
                // Has no effect on what the caller receives, because the return value was
                // evaluated before finally ran.
                stringResult = null;

            }
        }
    }
}
