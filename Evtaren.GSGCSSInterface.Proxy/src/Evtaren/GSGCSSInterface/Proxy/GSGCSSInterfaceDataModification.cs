/*
 * Wraps a WCF client for the GCSS interface service so callers get results through return values,
 * a status string and a three-slot output array instead of exceptions. The constructor reads the
 * Protocol app setting once and builds the endpoint configuration name from it. Each public method
 * creates a new client from that name and stores it in the shared objGCSServiceClient field. It
 * makes one service call, passing the caller's stringInfo as the last argument, then closes the
 * client. On an exception the method aborts the client, logs through the inherited WriteLog, sets
 * stringStatus to FAILED, fills the output array and returns null.
 */
using System;
using System.Configuration;
using System.Data;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.GSGCSSInterface.Proxy.GSGCSSInterface;

namespace Evtaren.GSGCSSInterface.Proxy
{
    /// <summary>
    /// Inherits WriteLog from ExceptionManager, which is the only logging path the catch blocks
    /// use.
    /// </summary>
    public class GSGCSSInterfaceDataModification:ExceptionManager
    {
        string stringProtocol;
        string stringProtocolConfig;
        private GCSSInterfaceServiceClient objGCSServiceClient;
        private Type objType;
        /// <summary>
        /// Caller-supplied info passed unchanged to every service call and to WriteLog; WriteLog
        /// reads elements 2, 3 and 4, so the array needs at least five entries.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Only reads configuration and keeps the info array; no client or connection exists until
        /// a public method is called.
        /// </summary>
        public GSGCSSInterfaceDataModification(string[] stringServiceInfo)
        {

            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // With a Protocol setting of NetTcp this becomes
                // NetTcpBinding_IGCSSInterfaceService, which must match an endpoint name in the
                // client configuration because every method passes it to the client constructor.
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IGCSSInterfaceService";
                stringInfo = stringServiceInfo;
                objType = typeof(GCSSInterfaceServiceClient);
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }

        }    
        
        ~GSGCSSInterfaceDataModification()
        {
            objGCSServiceClient = null;
            objType = null;

        }

        public string DataManipulate(System.Data.DataSet objDataSet, out string stringStatus, out string[] stringOutputResult) 
        {
            // Allocated up front so the catch block can write slots 0 to 2 when the service call
            // throws before it assigns its own out array.
            stringOutputResult = new string[3];
           
            try
            {
                // A new client is built on every call and overwrites the shared field, and the
                // catch and finally blocks act on whatever that field holds.
                objGCSServiceClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
                // The service fills both out parameters; its status is returned as is, with no
                // SUCCESS default, unlike the list and structure methods.
                objGCSServiceClient.DataManipulationRequestR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
                // After Close the client state is Closed, so the finally block skips its own Close
                // on the success path.
                objGCSServiceClient.Close();

                return stringStatus;
            }
            catch (Exception ex)
            {
                //Abort the client 
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
                // Abort also leaves the state Closed, so the finally block does not try to close a
                // failed channel.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Error contract shared by all methods: slot 0 holds the exception type name, slot
                // 1 its message and slot 2 its full text with stack trace, while the method
                // returns null.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;

            }
            finally
            {
                //Close the client, if not in an abnormal state 
                if (objGCSServiceClient != null &&  objGCSServiceClient.State != CommunicationState.Closed)
                {
                    objGCSServiceClient.Close();

                }

            }                       

        }

        /// <summary>
        /// Passes the filter expression, sort order and record range straight to ListRequestsR2V1
        /// and returns its dataset; the service supplies the total in intRecordCount.
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Preset so the out parameter holds 0 on every failure path, where the service never
            // assigns it.
            intRecordCount = 0;
           stringOutputResult = new string[3];       
            

            try
            {
                objGCSServiceClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
                objDataSet =objGCSServiceClient.ListRequestsR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objGCSServiceClient.Close();

                // The status the service returned is kept; SUCCESS is used only when none came back.
                stringStatus = stringStatus ?? "SUCCESS";
                return objDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;

            }
            catch (Exception ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
               
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();


                return null;

            }
            finally
            {
                //Close the client, if not in an abnormal state ;
                if (objGCSServiceClient != null && objGCSServiceClient.State != CommunicationState.Closed)
                {
                    objGCSServiceClient.Close();

                }
                // Clears only the local variable; the value chosen by return is already fixed, so
                // the caller still receives the dataset.
                objDataSet = null;
            }


        }

        /// <summary>
        /// Asks the service for the last record of stringID and returns that dataset, defaulting a
        /// null status to SUCCESS as SearchList does.
        /// </summary>
        public System.Data.DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            stringOutputResult = new string[3];
            try
            {
                objGCSServiceClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
                // The service status is kept; SUCCESS is used only when none came back.
                objDataSet = objGCSServiceClient.GetRequestLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Defaulted before Close, so if Close then throws, the catch block overwrites it
                // with FAILED.
                stringStatus = stringStatus ?? "SUCCESS";
                objGCSServiceClient.Close();

                return objDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
                
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;

            }
            catch (Exception ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;

            }
            finally
            {
                //Close the client, if not in an abnormal state ;
                if (objGCSServiceClient != null && objGCSServiceClient.State != CommunicationState.Closed)
                {
                    objGCSServiceClient.Close();

                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Sends nothing but stringInfo; the dataset returned is whatever structure the service
        /// sends back, or null on failure.
        /// </summary>
        public DataSet G8GCSSDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            stringOutputResult = new string[3];


            try
            {
                objGCSServiceClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
                // The returned status is kept; SUCCESS is used only when none came back.
                objDataSet = objGCSServiceClient.GCSRequestsDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
                stringStatus = stringStatus ?? "SUCCESS";
                objGCSServiceClient.Close();

                return objDataSet;
            }

            catch (Exception ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
               
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();


                return null;

            }
            finally
            {
                //Close the client, if not in an abnormal state ;
                if (objGCSServiceClient != null && objGCSServiceClient.State != CommunicationState.Closed)
                {
                    objGCSServiceClient.Close();

                }

            }
        }

        /// <summary>
        /// Same flow as G8GCSSDefaultStructure, calling the service's CompomentDefaultStructure
        /// operation instead.
        /// </summary>
        public DataSet G8GCSSCompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            stringOutputResult = new string[3];


            try
            {
                objGCSServiceClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
                objDataSet = objGCSServiceClient.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
                stringStatus = stringStatus ?? "SUCCESS";
                objGCSServiceClient.Close();

                return objDataSet;
            }

            catch (Exception ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();

                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();


                return null;

            }
            finally
            {
                //Close the client, if not in an abnormal state ;
                if (objGCSServiceClient != null && objGCSServiceClient.State != CommunicationState.Closed)
                {
                    objGCSServiceClient.Close();

                }

            }
        }

        /// <summary>
        /// Same flow again, calling the service's GCSDefaultStructure operation.
        /// </summary>
        public DataSet GCSDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            stringOutputResult = new string[3];


            try
            {
                objGCSServiceClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
                objDataSet = objGCSServiceClient.GCSDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
                stringStatus = stringStatus ?? "SUCCESS";
                objGCSServiceClient.Close();

                return objDataSet;
            }

            catch (Exception ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();

                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();


                return null;

            }
            finally
            {
                //Close the client, if not in an abnormal state ;
                if (objGCSServiceClient != null && objGCSServiceClient.State != CommunicationState.Closed)
                {
                    objGCSServiceClient.Close();

                }

            }
        }
        

        //Interface method for Close GCS

        public DataSet CloseLastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            stringOutputResult = new string[3];
            try
            {
                objGCSServiceClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
                // The second service argument is passed as null, and the status is not defaulted
                // here, so a null status from the service reaches the caller unchanged.
                objDataSet = objGCSServiceClient.GetRequestsLastRecord_1R1V1(out stringStatus, out stringOutputResult, stringID,null, stringInfo);
                objGCSServiceClient.Close();

                return objDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
                
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;

            }
            catch (Exception ex)
            {
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;

            }
            finally
            {
                //Close the client, if not in an abnormal state ;
                if (objGCSServiceClient != null && objGCSServiceClient.State != CommunicationState.Closed)
                {
                    objGCSServiceClient.Close();

                }
                // Clears only the local variable; the dataset already chosen by return still
                // reaches the caller.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Mirrors DataManipulate but sends the dataset to DataManipulationRequestDetails_1R1V1,
        /// returning the service's status without a default or null on failure.
        /// </summary>
        public string CloseDataManipulate(System.Data.DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated before the call so the catch block always has three slots to fill.
            stringOutputResult = new string[3];

            try
            {
                objGCSServiceClient = new GCSSInterfaceServiceClient(stringProtocolConfig);

                objGCSServiceClient.DataManipulationRequestDetails_1R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
                objGCSServiceClient.Close();

                return stringStatus;
            }
            catch (Exception ex)
            {
                //Abort the client 
                if (objGCSServiceClient != null)
                    objGCSServiceClient.Abort();
                
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;

            }
            finally
            {
                //Close the client, if not in an abnormal state ;
                if (objGCSServiceClient != null && objGCSServiceClient.State != CommunicationState.Closed)
                {
                    objGCSServiceClient.Close();

                }

            }


        }


    }
}
