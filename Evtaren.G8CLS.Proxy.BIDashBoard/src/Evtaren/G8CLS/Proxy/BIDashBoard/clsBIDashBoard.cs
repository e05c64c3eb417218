/*
 * Wraps a dashboard WCF service: the List methods fetch report data as DataSets, and the two
 * Export methods ask the service to build a report file, then download it, save it under a
 * per-user folder and start Excel on it. The constructor stores the caller's service-info array
 * and reads the report folder from AppSettings, and every later call reuses both. Each public
 * method runs the same steps in order: create an Authentication, get a client from it into the
 * shared field, call one service operation, then close or abort that client. An exception inside a
 * try body is logged through WriteLog and reported as status "FAILED", with an output array built
 * by GetOutputResult. The Export methods pass a successful build on to OpenBIReports, which does
 * the download and file work and closes the client itself.
 */
using System;
using Evtaren.G8CLS.Proxy.BIDashBoard.GSBIDashBoardService;
using System.Data;
using Evtaren.ServiceSecurity;
using ExceptionUtility;


namespace Evtaren.G8CLS.Proxy.BIDashBoard
{
    /// <summary>
    /// Proxy for the dashboard service. Each public call opens a fresh authenticated client, makes
    /// one service call and closes it. The client sits in a shared field, so one instance should
    /// serve only one call at a time.
    /// </summary>
    public class clsBIDashBoard : ExceptionManager
    {
        /// <summary>
        /// Reassigned at the start of every public call. The List methods leave the closed client
        /// here after returning, while the Export success path sets the field to null inside
        /// OpenBIReports.
        /// </summary>
        BIDashBoardServiceClient objBIDashBoardServiceClient;
        /// <summary>
        /// Passed unchanged to the authentication step, to every service operation, to the file
        /// download and to both logging helpers.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Base folder for downloaded reports. It is set in the constructor and read only by
        /// OpenBIReports when it builds the per-user path.
        /// </summary>
        private string stringReportDirectory;
        /// <summary>
        /// Replaced by a new instance at the start of each call and used only to produce the
        /// service client.
        /// </summary>
        Authentication objAuthentication = null;
        /// <summary>
        /// stringServiceInfo is sent with every service call and used for logging. Index 2 is the
        /// login user and also names the per-user report folder; indices 3 and 4 are system and
        /// domain.
        /// </summary>
        public clsBIDashBoard(string[] stringServiceInfo)
        {
            // If the ReportDirectory key is missing, ToString on the null setting throws and the
            // catch logs it. The constructor then completes with stringReportDirectory still null.
            try
            {
                // ReportDirectory is read once per instance, so a changed setting only takes
                // effect for new instances.
                stringReportDirectory = System.Configuration.ConfigurationManager.AppSettings["ReportDirectory"].ToString();
                // Only the array reference is stored, so changes the caller later makes to the
                // array are seen by every call on this instance.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                // If the setting read threw, this runs before stringInfo was assigned, so WriteLog
                // receives null for it.
                WriteLog(stringInfo, objException);
            }
        }

        /// <summary>
        /// The finalizer only drops the reference; it does not close or abort the channel.
        /// </summary>
        ~clsBIDashBoard()
        {
            objBIDashBoardServiceClient = null;
        }

        /// <summary>
        /// Shared pattern for all List methods. On success it returns the service DataSet, with
        /// status and output array filled by the service. On any exception it returns null, sets
        /// stringStatus to "FAILED" and fills the output array from GetOutputResult.
        /// </summary>
        public DataSet ListJobCreatedCompletedsR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
         {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();
            
            try
             {
                // Authentication is used only to produce a configured client from stringInfo; the
                // instance is not used again after that.
                objAuthentication = new Authentication();
                // A new client is created for every call because a WCF client that has faulted
                // cannot be reused; the catch aborts it so it is discarded.
                objBIDashBoardServiceClient =objAuthentication.GetServiceAuthentication(stringInfo);
                // The generated client puts the out parameters first, then the inputs, then
                // stringInfo. The service fills stringStatus and stringOutputResult directly into
                // this method's out parameters.
                objDataset = objBIDashBoardServiceClient.ListJobCreatedCompletedR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                 // Closing before the return leaves the state Closed, so the finally skips a
                 // second Close.
                 objBIDashBoardServiceClient.Close();
                 // The DataSet goes back whatever status the service reported; only an exception
                 // turns the result into null, so callers need to check stringStatus as well.
                 return objDataset;
             }
             catch (Exception objException)
             {
                 // If GetServiceAuthentication itself threw, the field still holds the client from
                 // an earlier call on this instance, or null, and that is the object aborted here.
                 // If the Close above threw, the DataSet already received is dropped in favour of
                 // null.
                 if (objBIDashBoardServiceClient != null)
                     objBIDashBoardServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Any status the service may have written before the failure is replaced with
                 // "FAILED".
                 stringStatus = "FAILED";
                 // GetOutputResult builds the three-slot output array from stringInfo and the
                 // exception, replacing whatever the service call left.
                 GetOutputResult(stringInfo, objException, out stringOutputResult);
                 return null;
             }
             finally
             {
                 // The finally runs on every path. It closes the client only if it is not already
                 // Closed.
                 if (objBIDashBoardServiceClient != null)
                 {
                     // Abort in the catch also leaves the client in the Closed state, so a failed
                     // call is not closed a second time here; only a client left Opened or Faulted
                     // reaches the Close below.
                     if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                     {
                     }
                     else
                     {
                         objBIDashBoardServiceClient.Close();
                     }
                 }

                 // This clears only the local variable; the DataSet reference has already been
                 // returned to the caller.
                 objDataset = null;
             }
         }


        /// <summary>
        /// Calls the service operation ListCargoHandleR1V1; the proxy name adds an "s". The body is
        /// otherwise the same as ListJobCreatedCompletedsR1V1, including the close and abort
        /// handling.
        /// </summary>
        public DataSet ListCargoHandlesR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInputValues passes through unchanged, so the number and order of its
                // values are whatever the ListCargoHandleR1V1 operation expects.
                objDataset = objBIDashBoardServiceClient.ListCargoHandleR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls the service operation ListJobCompletedOnTimeR1V1. The arguments and the success,
        /// failure and cleanup paths match the other List methods.
        /// </summary>
        public DataSet ListJobCompletedOnTimesR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListJobCompletedOnTimeR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls the service operation ListResourcePerformanceR1V1; a DataSet comes back on success
        /// and null after any exception.
        /// </summary>
        public DataSet ListResourcePerformancesR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListResourcePerformanceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Paged variant. intRecordFrom and intRecordTo select the row window and stringExpression
        /// goes to the service unchanged. intRecordCount is the service's total, and it stays 0
        /// when the call throws.
        /// </summary>
        public DataSet ListWMSStorageFrequencysR1V1(string[] stringInputValues, String stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Set before the try because the catch never assigns it, and an out parameter has to
            // be assigned on every return path.
            intRecordCount = 0;
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                // The paging arguments are not checked here; intRecordFrom and intRecordTo go to
                // the service as given, whatever their order or sign.
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation takes its arguments in a different order from this method:
                // count, status, output, expression, inputs, info, then from and to.
                objDataset = objBIDashBoardServiceClient.ListWMSStorageFrequencyR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringInputValues, stringInfo,intRecordFrom,intRecordTo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                // As in the other List methods, clearing the local here does not affect the
                // DataSet already handed back.
                objDataset = null;
            }
        }

        /// <summary>
        /// Calls the service operation ListWMSStockAgingR1V1; only its name differs from the
        /// neighbouring List methods.
        /// </summary>
        public DataSet ListWMSStockAgingsR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListWMSStockAgingR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls the service operation ListStockTurnOverR1V1 and follows the shared List pattern.
        /// </summary>
        public DataSet ListStockTurnOversR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListStockTurnOverR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// The proxy name ListProfitAnalysiesR1V1 maps to the service operation
        /// ListProfitAnalysisR1V1, so a search for one name will not find the other.
        /// </summary>
        public DataSet ListProfitAnalysiesR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListProfitAnalysisR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls ListTopCustomerR1V1. ListTopCustomers1R1V1 further down calls a separate
        /// operation, ListTopCustomer1R1V1.
        /// </summary>
        public DataSet ListTopCustomersR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListTopCustomerR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls the service operation ListTopVentorR1V1, whose spelling matches the proxy name
        /// apart from the trailing "s".
        /// </summary>
        public DataSet ListTopVentorsR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListTopVentorR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls ListWarehouseOccupancyR1V1. ListWarehouseOccupanciesByCountR1V1 below calls the
        /// separate ByCount operation.
        /// </summary>
        public DataSet ListWarehouseOccupanciesR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListWarehouseOccupancyR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// The proxy name ListSalesAnalysisesR1V1 maps to the service operation
        /// ListSalesAnalysisR1V1. The quarterly figures come from ListsSalesAnalysisQuarterR1V1
        /// instead.
        /// </summary>
        public DataSet ListSalesAnalysisesR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListSalesAnalysisR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls ListWarehouseOccupancyByCountR1V1, taking the same inputs and following the same
        /// flow as ListWarehouseOccupanciesR1V1.
        /// </summary>
        public DataSet ListWarehouseOccupanciesByCountR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListWarehouseOccupancyByCountR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls the service operation ListTopCustomer1R1V1, kept separate from the
        /// ListTopCustomerR1V1 call made by ListTopCustomersR1V1.
        /// </summary>
        public DataSet ListTopCustomers1R1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListTopCustomer1R1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls the service operation ListServiceRevenueR1V1 and follows the shared List pattern.
        /// </summary>
        public DataSet ListServiceRevenuesR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListServiceRevenueR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// This proxy name starts with "Lists", but the service operation it calls is
        /// ListBLCreatedVsCompletedR1V1, without the extra "s".
        /// </summary>
        public DataSet ListsBLCreatedVsCompletedR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListBLCreatedVsCompletedR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls ListSalesRepPerformanceR1V1; the proxy name again has the "Lists" prefix while the
        /// operation name does not.
        /// </summary>
        public DataSet ListsSalesRepPerformanceR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListSalesRepPerformanceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Calls ListSalesAnalysisQuarterR1V1; apart from the operation name it is identical to
        /// ListSalesAnalysisesR1V1.
        /// </summary>
        public DataSet ListsSalesAnalysisQuarterR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataset = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataset = objBIDashBoardServiceClient.ListSalesAnalysisQuarterR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBIDashBoardServiceClient.Close();
                return objDataset;
            }
            catch (Exception objException)
            {
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBIDashBoardServiceClient != null)
                {
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }

                objDataset = null;
            }
        }

        /// <summary>
        /// Asks the service to build the report; on "SUCCESS" it downloads the file and opens it.
        /// The service's return value decides the branch, not stringStatus.
        /// </summary>
        public string ExportBIReport(string stringBIName, string stringType, DataSet objDatasetProduct, out string stringStatus,out string[] stringOutputResult)
        {
            // The service call below replaces this array with its own on success, and
            // GetOutputResult replaces it on failure.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // The client is stored in the shared field so that OpenBIReports, which runs later
                // on the success path, can close it in its finally.
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success, the service's output array carries in [0] the value passed to
                // FileDownLoad and in [1] the file name to save under.
                string Status = objBIDashBoardServiceClient.ExportBIReportR1V1(out stringStatus, out stringOutputResult, stringBIName, stringType, objDatasetProduct, stringInfo);
                // The comparison is exact and case-sensitive: "Success", an empty string or null
                // all take the else branch.
                if (Status == "SUCCESS")
                {
                    // The array is passed by ref so OpenBIReports can read both slots before the
                    // download replaces it.
                    return OpenBIReports(stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    // This overwrites whatever stringStatus the service returned alongside its
                    // non-SUCCESS result.
                    stringStatus = "FAILED";
                    // Keeps the service's own message array if one came back; otherwise slot [1]
                    // gets a generic message.
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        // Only slot [1] is filled, so [0] and [2] stay null in this fallback
                        // array.
                        stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                    // This path returns "FAILED" while the exception path returns null, so callers
                    // should test stringStatus rather than the return value.
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                // Exceptions raised inside OpenBIReports' try are handled there. This catch sees
                // failures from building the client and from the export call, plus anything that
                // escapes OpenBIReports' own catch or finally blocks. If OpenBIReports already set
                // the field to null, Abort is skipped.
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                 return null;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Downloads the built report to
        /// &lt;ReportDirectory&gt;\G8Reports\&lt;USER&gt;\&lt;name&gt; and opens it in Excel. For
        /// example, directory "D:\R", user "abc" and name "Stock Report.xls" give
        /// D:\R\G8Reports\ABC\StockReport.xls. It also closes and clears the shared service client.
        /// </summary>
        private string OpenBIReports(string[] stringInfo, out string stringStatus, ref string[] stringOutputResult)
        {
            // A separate file-transfer proxy, created fresh on every call, does the download; the
            // dashboard client only builds the report.
            Evtaren.G8Proxy.FileTransfer.clsFileTransfer objFT;
            System.IO.Stream str;
            // Starts as "" because the Win32Exception catch reads stringFilePath, and the compiler
            // requires it to be definitely assigned there.
            string stringFilePath = "";
            string stringFileName = string.Empty;
            long intRecordCount;
            // Records whether the one retry of the Excel launch in the Win32Exception catch
            // succeeded.
            bool blReturn = false;
            // Declared outside the inner try so that its finally can dispose the stream if the
            // copy loop throws.
            System.IO.FileStream fs;
            try
            {
                objFT = new Evtaren.G8Proxy.FileTransfer.clsFileTransfer();
                // The name is read before FileDownLoad because that call overwrites
                // stringOutputResult. Spaces are removed from the name.
                stringFileName = stringOutputResult[1].ToString().Replace(" ", "");
                // On return, str holds the downloaded file content, and stringOutputResult and
                // stringStatus hold the download's own results, not the export's.
                objFT.FileDownLoad(stringOutputResult[0].ToString(), out intRecordCount, out str, stringInfo, out stringStatus, out stringOutputResult);
                // A failed download returns its own status string, with the download's output
                // array left in place; the outer finally still closes the dashboard client.
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // CreateDirectory also creates any missing parent folders, so both G8Reports and
                // the user folder are made on first use.
                if (!System.IO.Directory.Exists(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper() + "\\"))
                    System.IO.Directory.CreateDirectory(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper() + "\\");
                stringFilePath = stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper() + "\\" + stringFileName;
                // Both paths are fully resolved and compared so the file stays inside the user's
                // folder. A name containing ".." or a rooted path resolves elsewhere and is
                // rejected. The length test rejects an empty name, which would resolve to the
                // folder itself.
                string stringUserReportFolder = System.IO.Path.GetFullPath(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper() + "\\");
                // The trailing separator stops a sibling folder from passing the prefix test.
                // Without it, D:\R\G8Reports\ABCX\a.xls would start with D:\R\G8Reports\ABC.
                if (!stringUserReportFolder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    stringUserReportFolder += System.IO.Path.DirectorySeparatorChar;
                // Resolving ".." segments is what exposes an escaping name. With folder
                // D:\R\G8Reports\ABC\ and name "..\x.xls", the result is
                // D:\R\G8Reports\ABC\..\x.xls, which resolves to D:\R\G8Reports\x.xls and fails
                // the StartsWith test.
                string stringFullFilePath = System.IO.Path.GetFullPath(stringFilePath);
                if (stringFullFilePath.Length <= stringUserReportFolder.Length
                    || !stringFullFilePath.StartsWith(stringUserReportFolder, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidOperationException("The report file name is not valid.");
                // The old file is deleted first because FileMode.CreateNew throws IOException if
                // the file already exists.
                if (System.IO.File.Exists(stringFilePath) == true)
                    System.IO.File.Delete(stringFilePath);
                 fs = new System.IO.FileStream(stringFilePath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);
                 try
                 {
                     // The buffer size only sets how many bytes each pass copies; the saved file
                     // is the same for any positive size.
                     int intBufferSize = 2048;
                     byte[] byReadBuffer = new byte[intBufferSize];

                     // Copies in 2048-byte chunks until Read returns 0 at the end of the stream.
                     while (true)
                     {
                         // Read may return fewer bytes than requested before the end, so only
                         // intRead bytes are written on each pass.
                         int intRead = str.Read(byReadBuffer, 0, intBufferSize);

                         if (intRead == 0)
                         {
                             break;
                         }

                         fs.Write(byReadBuffer, 0, intRead);
                     }
                     // Close flushes any buffered bytes and releases the file before Excel is
                     // started on it.
                     fs.Close();
                 }
                 finally
                 {
                     // Disposing after Close has no further effect on success, but it releases the
                     // file handle if Read or Write throws.
                     if (fs != null) ((IDisposable)fs).Dispose();
                 }
                // Quotes around the path keep spaces inside a single argument. Quotes are stripped
                // from the path itself so it cannot end that argument early.
                System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringFilePath.Replace("\"", "") + "\"");
                // Success replaces the download's output array with a new one that holds only the
                // status in slot [0]; the method returns "SUCCESS".
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringStatus;
                return stringStatus;
            }
            catch (NullReferenceException ex)
            {
                // Each catch except the Win32Exception one runs the same steps: log, set "FAILED",
                // fill the array through GetOutputResult and return null.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                 return null;
            }
            catch (ObjectDisposedException ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                 return null;
            }
            catch (InvalidOperationException ex)
            {
                // This also catches the exception thrown by the path check above, so its "not
                // valid" message reaches the caller through GetOutputResult.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                 return null;
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // A Win32Exception here comes from Process.Start failing to launch EXCEL.exe. The
                // launch is retried once, and a second failure is reported as Excel not installed.
                try
                {
                    // The retry launches the same quoted path. The file is already saved at this
                    // point, so only the Excel launch is repeated.
                    System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringFilePath.Replace("\"", "") + "\"");
                    blReturn = true;
                }
                catch (Exception)
                {
                    blReturn = false;
                }
                if (blReturn == false)
                {
                    WriteLog(stringInfo, ex);
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    // For example, slot [0] receives "System.ComponentModel.Win32Exception", [1] a
                    // fixed message and [2] the full exception text.
                    stringOutputResult[0] = ex.GetType().FullName.ToString();
                    stringOutputResult[1] = "Ms Excel not installed";
                    stringOutputResult[2] = ex.ToString();
                }
                else
                {
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                }
                 // Both outcomes return null, even when the retry succeeds, so stringStatus is the
                 // only success signal.
                 return null;
            }
            catch (System.ComponentModel.LicenseException ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                 return null;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // Other I/O failures, such as those from Delete, CreateDirectory or the FileStream
                // constructor, fall through to the general Exception catch below.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                 return null;
            }
            catch (Exception ex)
            {
                // Everything not matched above ends here, with the same result as the specific
                // catches.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                 return null;
            }
            finally
            {
                // This closes the client opened by the calling Export method and clears the field,
                // so the next call starts with a new client.
                if (objBIDashBoardServiceClient != null)
                {
                    // Only Close is called here, never Abort. A client still in the Opened state
                    // after the export call is closed normally.
                    if (objBIDashBoardServiceClient.State == System.ServiceModel.CommunicationState.Closed)
                    {
                    }
                    else
                    {
                        objBIDashBoardServiceClient.Close();
                    }
                }
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient = null;
            }
        }


        /// <summary>
        /// Same flow as ExportBIReport, but it sends a table name to the service's R1V9 export
        /// operation.
        /// </summary>
        public string ExportBIReportR1V9(string stringBIName, string stringType, DataSet objDatasetProduct, string stringTableName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBIDashBoardServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This operation takes stringTableName between the DataSet and stringInfo. The out
                // parameters still come first, as in ExportBIReportR1V1.
                string Status = objBIDashBoardServiceClient.ExportBIReportR1V9(out stringStatus, out stringOutputResult, stringBIName, stringType, objDatasetProduct, stringTableName, stringInfo);
                if (Status == "SUCCESS")
                {
                    // The download, the folder check, the save and the Excel launch are shared
                    // with ExportBIReport through OpenBIReports, so a change there affects both
                    // exports.
                    return OpenBIReports(stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    // Same fallback as ExportBIReport: the service's array is kept if present;
                    // otherwise only slot [1] gets the generic message.
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                // As in ExportBIReport, this catch aborts whatever client the shared field holds
                // at this moment, which may already be null after OpenBIReports.
                if (objBIDashBoardServiceClient != null)
                    objBIDashBoardServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
    }
}
