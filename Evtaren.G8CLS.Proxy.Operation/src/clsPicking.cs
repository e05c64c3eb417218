using System;
using System.Data;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// Main Class to Manipulate Picking Service
    /// </summary>
    public class clsPicking : ExceptionManager  
    {

        #region "Local Variable"
        
        /// <summary>
        /// Replaced with a new instance on every call, so it is never reused between calls.
        /// </summary>
        Evtaren.ServiceSecurity.Authentication objAuthentication;
        /// <summary>
        /// Holds only the channel of the call in progress; every public method overwrites it, so
        /// one instance should run one call at a time.
        /// </summary>
        OperationServiceClient objOperationServiceClient;
        /// <summary>
        /// Sent unchanged as the last or trailing argument of every service call and to every log
        /// and error-result helper.
        /// </summary>
        string[] stringInfo;
        #endregion 

        #region "Constructor"
        /// <summary>
        /// Initialize the info parameters that required for authentication & error logging
        /// </summary>
        /// <remarks>
        /// Order of the info parameters' content in stringArray
        /// -stringArray[0] = User ID
        /// -stringArray[1] = Session ID
        /// -stringArray[2] = Client IP Address
        /// -stringArray[3] = ArraySize:Array Value
        /// -stringArray[5] = SyncDate
        /// -...WebMethod Security Parameters...
        /// -Array Values
        /// -LoginModuleAccessRight (Valid Values = ALL|NORMAL|VALIDATION)
        /// </remarks>
        public clsPicking(string[] stringServiceInfo)
        {
            // Only the assignment sits in the try. If it ever failed, WriteLog would receive
            // whatever stringInfo held, which is null in a new instance.
            try
            {
                // Initialize info array with authentication & error handling parameters
                stringInfo = stringServiceInfo;
            }
            catch (Exception exception)
            {
                //Write the error log
                WriteLog(stringInfo, exception);
            }
        }

        #endregion

        #region "Destructor"
        /// <summary>
        /// Destructor of the class
        /// </summary>
        ~clsPicking()
        {
            // Only drops the reference. The finalizer neither closes nor aborts the channel; each
            // method does that itself in its finally block.
            objOperationServiceClient = null;
        }
        #endregion

        #region "Public Method"
        /// <summary>
        /// Generate Picking Sequence that for Fully Picking from Warehouse
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        /// <returns>string</returns>
        public string GetPickingSequence(out string stringStatus, out string[] stringResult)
        {
            // Cleared first so the out parameter is assigned on every path. The service call and
            // GetOutputResult then replace it.
            stringResult = null;
            string stringRetVal = null;
            try
            {
                // A fresh Authentication object and an authenticated client are built per call
                // from stringInfo; no channel outlives a method.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service assigns stringStatus and stringResult here. If it throws first, the
                // catch block must set both, or the out parameters would be unassigned.
                stringRetVal = objOperationServiceClient.GetPickingSequence (out stringStatus, out stringResult, stringInfo);
                // Closing before return is the normal path. The finally check then sees Closed and
                // skips a second Close.
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                // Abort rather than Close, because a channel that threw may be faulted and a
                // graceful Close would throw again.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                // Fills stringResult with the exception details in the same slots the service
                // uses, so callers read errors the same way for local and remote failures.
                GetOutputResult(stringInfo, exception, out stringResult);

                // Callers detect a failure by a null result together with stringStatus "FAILED".
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    // Catches any path that left the channel open, for example a return before
                    // Close or an Abort that did not reach Closed.
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Generate Picking Sequence that for Fully Picking Document Details from Warehouse
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        /// <returns>string</returns>
        public string GetPickingItemsSequence(out string stringStatus, out string[] stringResult)
        {
            // Same pattern as GetPickingSequence: authenticate, call, close, and on any exception
            // abort, log and return null with "FAILED".
            stringResult = null;
            string stringRetVal = null;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only stringInfo is sent; the request carries no other parameter.
                stringRetVal = objOperationServiceClient.GetPickingItemsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                // Abort discards the channel without waiting on the remote side after the failure.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Generate Picking Sequence that for Fully Picking Document Details' Details from Warehouse
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        /// <returns>string</returns>
        public string GetPickingItemDetailsSequence(out string stringStatus, out string[] stringResult)
        {
            // Same call pattern at the item-detail level; the service call takes only stringInfo.
            stringResult = null;
            string stringRetVal = null;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringStatus and stringResult come from the service on success.
                stringRetVal = objOperationServiceClient.GetPickingItemDetailsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                // Any exception type, including timeouts and faults, ends here.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Confirm Picking and Pick to Loading
        /// </summary>
        /// <param name="stringPilID">Picking Transaction Log ID</param>
        /// <param name="stringLoadID">Loading Transaction Log ID</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string SendToLoading(string stringPilID, string stringLoadID, out string stringStatus, out string[] stringOutputResult)
        {
            // Result array pre-sized to 3 so callers indexing [0]..[2] have a valid array even
            // before the service replaces it.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Argument order matters: outs first, then picking ID, loading ID, then
                // stringInfo.
                stringRetVal = objOperationServiceClient.SendToLoadingR1V1(out stringStatus, out stringOutputResult, stringPilID, stringLoadID, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                // The channel is discarded; the picking and loading IDs are not retried.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Cancels the Picking from the Picking table
        /// </summary>
        /// <param name="stringID">Picking ID</param>
        /// <param name="stringStatus">Output Process Status (FAILED = NO Picking record exists; SUCCESS = Picking record has been successfully deleted)</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        /// <returns>string</returns>
        public string CancelPicking(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Pre-sized result array and null return value follow the same conventions as the
            // other methods.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Per the doc comment, "FAILED" from the service can also mean no picking record
                // exists, not only an exception.
                stringRetVal = objOperationServiceClient.CancelPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                // A local exception also yields "FAILED", so callers cannot tell "no record" from
                // a transport error by status alone; stringOutputResult[0] carries the exception
                // type in the latter case.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Confirm the Picking
        /// </summary>
        /// <param name="stringID">Picking ID</param>
        /// <param name="objDateTime">Confirm Date</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        /// <returns>DataSet</returns>
        public DataSet ConfirmPicking(string stringID, DateTime objDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet, but the catch returns null, so callers see null on
            // failure rather than an empty set.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The confirm date is passed through as given; the proxy applies no conversion.
                objDataSetRetVal = objOperationServiceClient.ConfirmPickingR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                // After a failure the confirm may or may not have reached the service; the null
                // return only says this call did not complete.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// Get Picking Location
        /// </summary>
        public string GeneratePickingLocationR1V1(string stringBatchId, string stringStoreId, string stringPilID, string stringPILItemID, out string stringStatus, out string[] stringOutputResult)
        {
            // Batch, store, picking and picking-item IDs are forwarded in that order to
            // GetPickingLocationR1V1.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy method name differs from the service method name: Generate here maps
                // to GetPickingLocationR1V1.
                stringRetVal = objOperationServiceClient.GetPickingLocationR1V1(out stringStatus, out stringOutputResult, stringBatchId, stringStoreId, stringPilID, stringPILItemID, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves a Summary of Allocation Item Details based on a SQL Expression.The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringExpression">Input SQL Expression that use as a filter in query</param>
        /// <param name="intRecordFrom">Input Record Start Count</param>
        /// <param name="intRecordTo">Input Record End Count</param>
        /// <param name="intRecordCount">Output Record Count (Use of display page navigation button)</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet AlocItemsDetail1R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // intRecordCount is preset to 0 so it stays 0 when the call fails before the service
            // assigns it.
            stringOutputResult = new string[3];
            DataSet objDataSetRetVal = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service returns the total count separately from the page between
                // intRecordFrom and intRecordTo, so callers can build page navigation.
                objDataSetRetVal = objOperationServiceClient.GetAlocItemsDetail1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (InvalidOperationException exception)
            {
                // InvalidOperationException is caught first but handled exactly like any other
                // exception below.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                // Same handling as the InvalidOperationException branch.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves all Picking Tracking records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringExpression">Input SQL Expression that use as a filter in query</param>
        /// <param name="intRecordFrom">Input Record Start Count</param>
        /// <param name="intRecordTo">Input Record End Count</param>
        /// <param name="intRecordCount">Output Record Count (Use of display page navigation button)</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet  ListPickingTrackingsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as null here, unlike the sibling list methods that start with an empty
            // DataSet; the result is the same because every path assigns or returns null.
            DataSet objDataSetRetVal = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The parameter order differs from AlocItemsDetail1R1V1: stringInfo comes before
                // the expression and the record range.
                objDataSetRetVal = objOperationServiceClient.ListPickingTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (InvalidOperationException exception)
            {
                // Same handling as the general catch that follows.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves all Cancel Qty of Picking records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringID2">ID2</param>
        /// <param name="stringConfirmDate">Confirm Date</param>
        /// <param name="stringQty">Quantity</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet CancelQtyPickingsR1V1(string stringID, string stringID2, string stringConfirmDate, string stringQty, out string stringStatus, out string[] stringOutputResult)
        {
            // The quantity and confirm date go to the service as strings; no parsing or validation
            // happens on this side.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The two IDs are passed in the order given; the proxy does not check them.
                objDataSetRetVal = objOperationServiceClient.CancelQtyPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringID2, stringConfirmDate, stringQty, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// Retrieve ASRS Picking
        /// </summary>
        public DataSet RetrieveASRSPickingR1V1(string stringPickingID, string stringJobID, string stringTruckNo, string stringCustomer, string stringConsignee, DateTime? objDateTimeTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // A null transaction date is forwarded as null, leaving its meaning to the service.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // All five text filters and the nullable date go in one request.
                objDataSetRetVal = objOperationServiceClient.GetASRSPickingR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringJobID, stringTruckNo, stringCustomer, stringConsignee, objDateTimeTransDate, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }
      
        /// <summary>
        /// Call the pallets and insert into the machinemission(machine mission)
        /// </summary>
        /// <param name="objDataset">Input DataSet that Created from CreateMachineMissionDataSet function.</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string CallPalletsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet is sent as given; per the doc comment it must have the shape built by
            // CreateMachineMissionDataSet.
            string objStringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Serialised with the whole DataSet, so large sets make the request large.
                objStringRetVal = objOperationServiceClient.CallPalletR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();
                return objStringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objStringRetVal = null;
            }
        }
        
        /// <summary>
        /// Update the mission status in sequence to 'PROGRESS'('PROGRESS' means the machine is processing the mission)
        /// </summary>
        /// <param name="stringPallet">Input Pallet ID</param>
        /// <param name="stringLocation">Input Location ID</param>
        /// <param name="stringProcessStatus">Input Mission Process Status(COMS,PROGRESS)</param>
        /// <param name="doubleQtyBalance">Input QTY Balance</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string ConfirmMachinesPickingR1V1(string stringPallet, string stringLocation, string stringProcessStatus, double doubleQtyBalance, out string stringStatus, out string[] stringOutputResult)
        {
            // doubleQtyBalance travels as a double; any rounding of picked quantities is left to
            // the caller or service.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringProcessStatus is forwarded verbatim; per the doc comment COMS or PROGRESS
                // are the expected values.
                stringRetVal = objOperationServiceClient.ConfirmMachinePickingR1V1(out stringStatus, out stringOutputResult, stringPallet, stringLocation, stringProcessStatus, doubleQtyBalance, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Update the Physical Mission Status(For Testing Machines).
        /// </summary>
        /// <param name="objDatasetToSave">Input DataSet</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string UpdateMachineMissionsR1V1(DataSet objDatasetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet is sent whole to UpdateMachineMissionR1V1.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The returned string comes from the service unchanged.
                stringRetVal = objOperationServiceClient.UpdateMachineMissionR1V1(out stringStatus, out stringOutputResult, objDatasetToSave, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that generate batch to pick location when Add Physical Mission
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string GenerateBatchPickLocationsR1V1(DataSet objDatasetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            // The input DataSet is the mission data from which the service generates the batch
            // pick locations.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success the returned string is the service's answer unchanged.
                stringRetVal = objOperationServiceClient.GenerateBatchPickLocationR1V1(out stringStatus, out stringOutputResult, objDatasetToSave, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves NOT CLOSE all ASRS Picking Details records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringExpression">Input SQL Expression that use as a filter in query</param>
        /// <param name="stringOrderBy">Input SQL Expression that use as a filter in query</param>
        /// <param name="intRecordFrom">Input Record Start Count</param>
        /// <param name="intRecordTo">Input Record End Count</param>
        /// <param name="intRecordCount">Output Record Count (Use of display page navigation button)</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet ListsASRSPickingR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Both the filter and the order-by text are passed as raw SQL fragments for the
            // service to use.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // intRecordCount holds the full match count, while the DataSet holds only the
                // requested range.
                objDataSetRetVal = objOperationServiceClient.ListASRSPickingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves all ASRS Picking Details records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringPickingID">Picking ID</param>
        /// <param name="stringPickingItemID">Picking Item ID</param>
        /// <param name="stringExpression">Input SQL Expression that use as a filter in query</param>
        /// <param name="stringOrderBy">Input SQL Expression that use as a filter in query</param>
        /// <param name="intRecordFrom">Input Record Start Count</param>
        /// <param name="intRecordTo">Input Record End Count</param>
        /// <param name="intRecordCount">Output Record Count (Use of display page navigation button)</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet ListASRSPickingDetailsR1V1(string stringPickingID, string stringPickingItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The picking and picking-item IDs narrow the list before the expression filter
            // applies.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is: count out, status out, result out, the two IDs, the
                // expression, order-by, range, then stringInfo.
                objDataSetRetVal = objOperationServiceClient.ListASRSPickingDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that Updates all Picking Item Details records with the input DataSet
        /// </summary>
        /// <param name="objDatasetToSave">Input DataSet that Created from CreatePickingItemDetailDataSet function.</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string UpdatePickingItemDetailsR1V1(DataSet objDatasetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet should come from CreatePickingItemDetailDataSet, according to the doc
            // comment.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Maps to the R1V1 service operation; UpdatePickingItemDetailsR1V9 below calls the
                // R1V9 operation with the same arguments.
                stringRetVal = objOperationServiceClient.UpdatePickingItemDetailR1V1(out stringStatus, out stringOutputResult, objDatasetToSave, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves all ASRS Picking Details records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringExpression">Input SQL Expression that use as a filter in query</param>
        /// <param name="intRecordFrom">Input Record Start Count</param>
        /// <param name="intRecordTo">Input Record End Count</param>
        /// <param name="intRecordCount">Output Record Count (Use of display page navigation button)</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet ListASRSPickingDetails1R1V1(string stringPalletID, string stringLocationID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Pallet and location IDs narrow the list in place of the picking IDs used by
            // ListASRSPickingDetailsR1V1.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The total count comes back separately from the returned page.
                objDataSetRetVal = objOperationServiceClient.ListASRSPickingDetail1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPalletID, stringLocationID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves a Batch Picking details based on a Picking ID.
        /// </summary>
        /// <param name="stringPickingID">Input Picking ID</param>
        /// <param name="stringWorkOrderID">Input WorkOrder ID</param>
        /// <param name="stringCustomer">Input Customer Code</param>
        /// <param name="stringOrderCustomer">Input Order Customer</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Outpur Error Message</param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveBatchPickingDetailR1V1(string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, out string stringStatus, out string[] stringOutputResult)
        {
            // No paging here; the service returns all matching detail rows.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Four identifying values are forwarded, in the same order as the parameters.
                objDataSetRetVal = objOperationServiceClient.GetBatchPickingDetailR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringWorkOrderID, stringCustomer, stringOrderCustomer, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
            
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release value
                objDataSetRetVal = null;
            }
        }
        /// <summary>
        /// A function that retrieves a Batch Picking details based on Location ID & Pallet ID.
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Outpur Error Message</param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveASRSPickingDetailR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // No filter arguments; the service selects using stringInfo alone.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only stringInfo is sent.
                objDataSetRetVal = objOperationServiceClient.GetASRSPickingDetailR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release value
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that updates all Picking Item Details records with the input DataSet
        /// </summary>
        /// <param name="objDatasetToSave">Input DataSet that Created from CreatePickingItemDetailDataSet function.</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string UpdatePickingItemDetailsR1V9(DataSet objDatasetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            // Same inputs as UpdatePickingItemDetailsR1V1, but routed to the R1V9 service
            // operation.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service-side revision is chosen by the operation name, not by any flag.
                stringRetVal = objOperationServiceClient.UpdatePickingItemDetailR1V9(out stringStatus, out stringOutputResult, objDatasetToSave, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves all Picking InvDetail records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringISNID">Master ISN ID</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet RetrievePickingInvDetailR1V1(string stringISNID, out string stringStatus, out string[] stringOutputResult)
        {
            // The ISN ID is the only key; no expression or paging is involved.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A null return means the call failed, not that no rows matched.
                objDataSetRetVal = objOperationServiceClient.GetPickingInvDetailR1V1(out stringStatus, out stringOutputResult, stringISNID, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that Cancel all Sales Order Details records with the input DataSet
        /// </summary>
        /// <param name="objDatasetToSave">Input DataSet</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string CancelSODetailsR1V1(DataSet objDatasetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            // The sales-order detail rows to cancel come from the DataSet.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The whole set goes in one request, so the service receives every row together.
                stringRetVal = objOperationServiceClient.CancelSODetailR1V1(out stringStatus, out stringOutputResult, objDatasetToSave, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that Confirm the Batch Pickings
        /// </summary>
        /// <param name="objDatasetToSave">Input DataSet</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string ConfirmBatchPickingsR1V1(DataSet objDatasetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            // Confirms every batch picking described in the DataSet in a single call.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service decides per-row outcomes; the proxy sees only the aggregate status.
                stringRetVal = objOperationServiceClient.ConfirmBatchPickingR1V1(out stringStatus, out stringOutputResult, objDatasetToSave, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves a Batch Picking details based on a Picking ID.
        /// </summary>
        /// <param name="stringPickingID">Input Picking ID</param>
        /// <param name="stringWorkOrderID">Input WorkOrder ID</param>
        /// <param name="stringCustomer">Input Customer Code</param>
        /// <param name="stringOrderCustomer">Input Order Customer</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Outpur Error Message</param>
        /// <param name="stringExpression">Input Expression</param> 
        /// <returns>DataSet</returns>
        public DataSet RetrieveBatchPickingDetailR2V1(string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, string stringExpression, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 adds stringExpression to the R1V1 lookup.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The expression is forwarded as raw text after the four IDs.
                objDataSetRetVal = objOperationServiceClient.GetBatchPickingDetailR2V1(out stringStatus, out stringOutputResult, stringPickingID, stringWorkOrderID, stringCustomer, stringOrderCustomer, stringExpression, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release value
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves a Partial Pallet details based on a Pallet ID.
        /// </summary>
        /// <param name="stringPalletID">Input Pallet ID</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Outpur Error Message</param>
        /// <returns>DataSet</returns>
        public DataSet RetrievePartialPalletDetailR1V1(string stringPalletID, out string stringStatus, out string[] stringOutputResult)
        {
            // Looks up by pallet ID only.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The result DataSet comes straight from the service.
                objDataSetRetVal = objOperationServiceClient.GetPartialPalletDetailR1V1(out stringStatus, out stringOutputResult, stringPalletID, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release value
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that updates all Pallet Picked Qty.
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string UpdatePalletsPickedQtyR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, out string stringStatus, out string[] stringOutputResult)
        {
            // The three IDs address one picking item detail; doublePickedQty is the quantity to
            // record against it.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The quantity goes as a double.
                stringRetVal = objOperationServiceClient.UpdatePalletPickedQtyR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, doublePickedQty, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }
        /// <summary>
        /// A function that retrieves all Stock Outward Details records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringPickingID">Picking ID</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet RetrieveStockOutwardDetailR1V1(string stringPickingID, out string stringStatus, out string[] stringOutputResult)
        {
            // The single picking ID is the only filter.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success the service's DataSet is returned as is.
                objDataSetRetVal = objOperationServiceClient.GetStockOutwardDetailR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringInfo);
                objOperationServiceClient.Close();

                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// Get Picking Signatures
        /// </summary>
        public string GetPickingSignaturesDataR1V1(ref string stringPickingID, out string stringStatus, out string[] stringOutputResult)
        {
            // stringPickingID is ref: the caller's value is sent and replaced by the one the
            // service returns.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // ref in the service call passes the caller's variable through directly, so the
                // update reaches the caller on success.
                stringRetVal = objOperationServiceClient.GetPickingSignatureDataR1V1(ref stringPickingID, out stringStatus, out stringOutputResult, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                // If the call throws, stringPickingID keeps whatever value it had before the call.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that Getting and Update the Remaining Qty After Updated 
        /// </summary>
        public string GetPreviousPickedQtyR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, out double doublePickedQty, out double doubleBalanceQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Both quantities are preset to 0 so they read 0 after a failure rather than being
            // unassigned.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            doublePickedQty = 0;
            doubleBalanceQty = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Picked and balance quantities come back as out values, separate from the
                // returned string.
                stringRetVal = objOperationServiceClient.GetPreviousPickedQtyR1V1(out doublePickedQty, out doubleBalanceQty, out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that updates all Pallet Picked Qty.
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string UpdatePalletsPickedQtyR2V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 adds stringProcessStatus to the R1V1 update of the picked quantity.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The process status is placed after the quantity and before stringInfo.
                stringRetVal = objOperationServiceClient.UpdatePalletPickedQtyR2V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, doublePickedQty, stringProcessStatus, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Updates the Picking Confirm Date as NULL (Its will set the Picking from 'Confirm' to 'Not Confirm')
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringStatus">Output Process Status (FAILED = NO data record deleted, SUCCESS = Default Setting record has been successfully deleted)</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        /// <returns>String</returns>
        public string UnConfirmPickingHistoriesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Per the doc comment this clears the confirm date, returning the picking to the
            // not-confirmed state.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the picking ID and stringInfo are sent.
                stringRetVal = objOperationServiceClient.UnConfirmPickingHistoryR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Cancel Batch Picking Pallets
        /// </summary>
        /// <param name="objDataset">Input DataSet that created from the CreatePickingDetailDataSet function</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string DeleteBatchPickingDetailsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet lists the batch picking pallets to delete; per the doc comment it comes
            // from CreatePickingDetailDataSet.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Deletion happens on the service side in one call.
                stringRetVal = objOperationServiceClient.DeleteBatchPickingDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Update Picking Batch No
        /// </summary>
        public string UpdatePickingBatchNosR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringRemarks, string stringInstruction, ref string stringBatchNo, out string stringStatus, out string[] stringOutputResult)
        {
            // stringBatchNo is ref and is replaced by the value the service returns.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This operation takes its inputs first and its outs last, the reverse of most
                // calls in this class.
                stringRetVal = objOperationServiceClient.UpdatePickingBatchNoR1V1(stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringRemarks, stringInstruction, ref stringBatchNo, out stringStatus, out stringOutputResult, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                // On failure stringBatchNo keeps the caller's original value.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that updates the Remaining Qty After Updated 
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string UpdatesRemainingQtyR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, ref double doublePickedQty, out string stringStatus, out string[] stringOutputResult)
        {
            // doublePickedQty is ref: it is sent in and overwritten with the service's value on
            // success.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo sits between the IDs and the ref quantity in this signature.
                stringRetVal = objOperationServiceClient.UpdateRemainingQtyR1V1(stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringInfo, ref doublePickedQty, out stringStatus, out stringOutputResult);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Manual Pallet XML
        /// </summary>
        /// <param name="stringFilePath">FilePath</param>
        public string ManualPickingsManipulationMobileR1V16(string stringFilePath, out string stringStatus, out string[] stringOutputResult)
        {
            // A file path is sent as text; the service, not this process, resolves it.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The path goes through unchanged.
                stringRetVal = objOperationServiceClient.ManualPickingManipulationMobileR1V16(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves Pending Products List
        /// </summary>
        /// <param name="stringExpression">Input Filter Expression</param>
        /// <returns>DataSet</returns>
        public DataSet PickingPendingProductsListMobileR1V1(string stringPickingID, string stringWarehouseID, string stringCustomer, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // There is no "release values" step here, but the return already holds the result
            // either way.
            DataSet objDataSetRetVal = null;

            stringOutputResult = new string[3]; ;
            // intTotal starts at 0 and only changes when the service returns.
            intTotal = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringInfo comes before the record range in this operation's argument list.
                objDataSetRetVal = objOperationServiceClient.PickingPendingProductListMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringPickingID, stringWarehouseID, stringCustomer, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// A function that retrieves the InventoryLocation Lists
        /// </summary>
        /// <param name="stringSecurity">Mobile Security</param>
        /// <param name="stringInputValues">Input Filter Values</param>
        /// <param name="intRecordFrom">Record From Number</param>
        /// <param name="intRecordTo">End Record Number</param>
        /// <param name="intTotal">Total Record</param>
        /// <returns>DataSet</returns>
        public DataSet InventoryLocationsListsMobileR1V1(string[] stringSecurity, string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // stringSecurity and stringInputValues are separate arrays from stringInfo, and all
            // three are sent.
            DataSet objDataSetRetVal = null;
            stringOutputResult = new string[3]; ;
            intTotal = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Paging follows the same from/to convention as the other list calls, with the
                // total returned in intTotal.
                objDataSetRetVal = objOperationServiceClient.InventoryLocationListsMobileR1V1(out intTotal, out stringStatus, out stringOutputResult, stringSecurity, stringInputValues, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Insert the Picking with the given Pallets
        /// </summary>
        /// <param name="stringPickingID">Picking ID</param>
        /// <param name="stringOrderID">Order ID</param>
        /// <param name="stringDeliveryOrderNo">Delivery Letter No</param>
        /// <param name="stringPalletID">Pallet ID</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        /// <param name="stringMsg">To Check to valid product</param>
        /// <returns>String</returns>
        public string InsertPickingByPalletsR1V1(string stringPickingID, string stringOrderID, string stringDeliveryOrderNo, string stringPalletID, string stringBatchNo, out string stringMsg, out string stringProduct, out string stringProductName, out double doubleQty, out double doubleAdjQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Every out value is preset so that each has a defined value (empty string or 0) when
            // the call throws.
            string stringRetVal = string.Empty;

            stringMsg = string.Empty;
            stringOutputResult = new string[3];
            stringProduct = string.Empty;
            stringProductName = string.Empty;
            doubleQty = 0;
            doubleAdjQty = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Seven out values come back: the message, product, product name, quantity,
                // adjusted quantity, status and result.
                stringRetVal = objOperationServiceClient.InsertPickingByPalletR1V1(out stringMsg, out stringProduct, out stringProductName, out doubleQty, out doubleAdjQty, out stringStatus, out stringOutputResult, stringPickingID, stringOrderID, stringDeliveryOrderNo, stringPalletID, stringBatchNo, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                // On failure the product outs keep their empty and zero presets.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// A function that retrieves a Sum List of Loaded Products based on a SQL Expression.
        /// The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringPickingID">PIckingID</param>
        /// <param name="stringExpression">Input SQL Expression that use as a filter in query</param>
        /// <param name="stringOrderby">Order By Expression</param>
        /// <param name="intRecordFrom">Input Record Start Count</param>
        /// <param name="intRecordTo">Input Record End Count</param>
        /// <param name="intRecordCount">Output Record Count (Use of display page navigation button)</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType, [1]=ExceptionMessage)</param>
        /// <returns>DataSET</returns>
        public DataSet ListSumLoadedProductsR1V1(string stringPickingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The picking ID scopes the sum; the expression, order-by and range then apply.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo precedes the expression arguments in this operation.
                objDataSetRetVal = objOperationServiceClient.ListSumLoadedProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringInfo, stringExpression, stringOrderby, intRecordFrom, intRecordTo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Set the DOCUMENT LocCapACT(Location Action)=Blank when partially picked
        /// </summary>
        /// <param name="stringID">Document ID</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string UpdateCancelQtyPickingsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Per the doc comment this blanks the document's location action after a partial pick.
            string objStringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends only the document ID and stringInfo.
                objStringRetVal = objOperationServiceClient.UpdateCancelQtyPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return objStringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objStringRetVal = null;
            }
        }

        /// <summary>
        /// Updates the Machine Mission to have COMS as 'Y' if its Confirmed Manually
        /// </summary>
        /// <param name="stringPalletID">Input Pallet ID</param>
        /// <param name="stringLocation">Input Location</param>
        /// <param name="stringLocationType">Input Mission Type(PICK,STOR!)</param>
        /// <param name="doubleQtyBalance">Input Balance Picked Qty of the Pallet</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string ConfirmManualPickingsR1V1(string stringPalletID, string stringLocation, string stringLocationType, double doubleQtyBalance, out string stringStatus, out string[] stringOutputResult)
        {
            // stringLocationType is forwarded verbatim; per the doc comment it is a mission type
            // such as PICK.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The quantity balance goes as a double.
                stringRetVal = objOperationServiceClient.ConfirmManualPickingR1V1(out stringStatus, out stringOutputResult, stringPalletID, stringLocation, stringLocationType, doubleQtyBalance, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Cancel ASRS Picking Pallets
        /// </summary>
        public string CancelASRSPickingDetailsR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringPalletStatus, string stringFlag, out string stringStatus, out string[] stringOutputResult)
        {
            // stringPalletStatus and stringFlag are passed through; the proxy gives them no
            // meaning.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The three IDs identify the detail to cancel.
                stringRetVal = objOperationServiceClient.CancelASRSPickingDetailR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringPalletStatus, stringFlag, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }
       
        /// <summary>
        /// A function that Insert a picking from mrb
        /// </summary>
        public string InserPickingsByMRBR1V1(DataSet objDataset, out string stringProcessStatus, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The two extra outs are preset to empty strings for the failure path.
            string objStringRetVal = null;
            stringOutputResult = new string[3];
            stringProcessStatus = string.Empty;
            stringID = string.Empty;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The generated ID and process status come back as outs alongside the returned
                // string.
                objStringRetVal = objOperationServiceClient.InserPickingByMRBR1V1(out stringProcessStatus, out stringID, out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();
                return objStringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objStringRetVal = null;
            }
        }

        /// <summary>
        /// Get Picking Location
        /// </summary>
        public string GeneratePickingLocationR1V20(string stringBatchId, string stringStoreId, string stringPilID, string stringPILItemID, out string stringStatus, out string[] stringOutputResult)
        {
            // Same inputs as GeneratePickingLocationR1V1, but sent to the R1V20 service operation.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The revision is chosen only by the operation called.
                stringRetVal = objOperationServiceClient.GetPickingLocationR1V20(out stringStatus, out stringOutputResult, stringBatchId, stringStoreId, stringPilID, stringPILItemID, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves all ASRS Picking Confirmed records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringExpression">Input SQL Expression that use as a filter in query</param>
        /// <param name="stringOrderby">Input SQL Expression that use as a filter in query</param>
        /// <param name="intRecordFrom">Input Record Start Count</param>
        /// <param name="intRecordTo">Input Record End Count</param>
        /// <param name="intRecordCount">Output Record Count</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet ASRSPickingConfirmedListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // intRecordCount stays 0 on failure.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The page and the full count come back together.
                objDataSetRetVal = objOperationServiceClient.ListASRSPickingConfirmedR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }
        
        /// <summary>
        /// Update Picking Cancel Qty
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        public string UpdatePickingsCancelQtyR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as String.Empty, but failure still returns null.
            string objStringRetVal = String.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The whole DataSet goes in one request.
                objStringRetVal = objOperationServiceClient.UpdatePickingCancelQtyR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();

                return objStringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED ";
                // Fills the three slots directly here instead of calling GetOutputResult: [0]
                // exception type, [1] message, [2] full exception text.
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// A function that retrieves all Cancel Qty of Picking records based on a SQL Expression .The function first retrieves the record count for the SQL Expression, and then retrieve the records.
        /// </summary>
        /// <param name="stringConfirmDate">Confirm Date</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public DataSet CancelQtyPickingsR1V20(DataSet objDataset, string stringConfirmDate, out string stringStatus, out string[] stringOutputResult)
        {
            // The confirm date travels as a string next to the DataSet.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataSet comes before the date in the service signature.
                objDataSetRetVal = objOperationServiceClient.CancelQtyPickingR1V20(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringInfo);
                objOperationServiceClient.Close();

                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// Update CS PickingBarcodeDetail PickedQty
        /// </summary>
        public string ConfirmPickingBarcodeDetailsR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, double doublePickedQty, out string stringStatus, out string[] stringOutputResult)
        {
            // The picked quantity is recorded against one barcode detail, addressed by the three
            // IDs.
            string objStringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The quantity goes as a double.
                objStringRetVal = objOperationServiceClient.ConfirmPickingBarcodeDetailR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, doublePickedQty, stringInfo);
                objOperationServiceClient.Close();
                return objStringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objStringRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves a Batch Picking details based on Location ID & Pallet ID.
        /// </summary>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Outpur Error Message</param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveASRSPickingDetailR2V1(string stringLocType, string stringReference1, string stringReference2, out string stringStatus, out string[] stringOutputResult)
        {
            // The location type and two reference values select the rows; their meaning is defined
            // by the service.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwarded in the order of the parameters.
                objDataSetRetVal = objOperationServiceClient.GetASRSPickingDetailR2V1(out stringStatus, out stringOutputResult, stringLocType, stringReference1, stringReference2, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release value
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that retrieves a Batch Picking details based on a Picking ID.
        /// </summary>
        /// <param name="stringPickingID">Input Picking ID</param>
        /// <param name="stringWorkOrderID">Input WorkOrder ID</param>
        /// <param name="stringCustomer">Input Customer Code</param>
        /// <param name="stringOrderCustomer">Input Order Customer</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Outpur Error Message</param>
        /// <param name="stringExpression">Input Expression</param> 
        /// <returns>DataSet</returns>
        public DataSet RetrieveBatchPickingDetailR3V1(string stringPickingID, string stringWorkOrderID, string stringCustomer, string stringOrderCustomer, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // R3V1 adds order-by and paging to the R2V1 lookup; intTotal holds the full count.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            intTotal = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // intTotal comes first among the outs.
                objDataSetRetVal = objOperationServiceClient.GetBatchPickingDetailR3V1(out intTotal, out stringStatus, out stringOutputResult, stringPickingID, stringWorkOrderID, stringCustomer, stringOrderCustomer, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release value
                objDataSetRetVal = null;
            }
        }
        
        /// <summary>
        /// Updates the Reverse Picking Qty
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        public string ReversePickingDetailsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // No GetOutputResult call here; the catch fills the three result slots itself.
            string objStringRetVal = String.Empty;

            stringOutputResult = new string[3];


            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The reverse quantities come from the DataSet rows.
                objStringRetVal = objOperationServiceClient.ReversePickingDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);

                objOperationServiceClient.Close();

                return objStringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED ";
                // Same slot layout as the service result: type, message, full text.
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
            }
        }

        /// <summary>
        /// A function that Add and Check Mode of Picking
        /// on the PIL & PILItem Screens
        /// </summary>
        public DataSet RetrievePendingPickingOrderListsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // No inputs besides stringInfo.
            DataSet objDataSetRetVal = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Returns the pending order list used by the PIL and PILItem screens, per the doc
                // comment.
                objDataSetRetVal = objOperationServiceClient.ListPendingPickingOrderListsR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objOperationServiceClient.Close();
                return objDataSetRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release value
                objDataSetRetVal = null;
            }
        }

        /// <summary>
        /// A function that Send to SKU Pallets
        /// </summary>
        /// <param name="objDataset">Input DataSet that created from the CreatePickingDetailDataSet function</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string SendToSKUPalletsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Per the doc comment, the DataSet comes from CreatePickingDetailDataSet.
            string objStringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // One call for the whole set.
                objStringRetVal = objOperationServiceClient.SendToSKUPalletR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();
                return objStringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objStringRetVal = null;
            }
        }

        /// <summary>
        /// PickingCall the pallets and insert into the machinemission(machine mission)
        /// </summary>
        /// <param name="objDataset">Input DataSet that Created from CreateMachineMissionDataSet function.</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string PickingCallPalletsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Same input shape as CallPalletsR1V1, but sent to the PickingCallPalletR1V1
            // operation.
            string objStringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service chooses the pallets from the DataSet rows.
                objStringRetVal = objOperationServiceClient.PickingCallPalletR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();
                return objStringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                objStringRetVal = null;
            }
        }

        /// <summary>
        /// A function that confirm the Picking only
        /// </summary>
        /// <param name="stringPilID">Picking Transaction Log ID</param>
        /// <param name="objDateTimeConfirmDate">Confirm Date</param>
        /// <param name="stringStatus">Output Process Status ('FAILED', 'SUCCESS')</param>
        /// <param name="stringOutputResult">Encoded Output Result ([0]=ExceptionType,[1]=ExceptionMessage)</param>
        public string ConfirmPickingR2V1(string stringPilID, DateTime objDateTimeConfirmDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike ConfirmPicking, this returns a string instead of a DataSet.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The confirm date is passed through unchanged.
                stringRetVal = objOperationServiceClient.ConfirmPickingR2V1(out stringStatus, out stringOutputResult, stringPilID, objDateTimeConfirmDate, stringInfo);
                objOperationServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                //Write the error log
                WriteLog(stringInfo, exception);
                //Retrieve the error message
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);

                return null;
            }
            finally
            {
                //Ensure the channel is close
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != CommunicationState.Closed)
                    {
                        objOperationServiceClient.Close();
                    }
                }
                //release values
                stringRetVal = null;
            }
        }
        #endregion
        
    }
}
