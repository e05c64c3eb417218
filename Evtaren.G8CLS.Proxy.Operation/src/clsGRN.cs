using System;
using ExceptionUtility;
using System.Data;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    
    
    /// <summary>
    /// The class to handle the GRN related confirguration
    /// </summary>
    /// <remarks>The class is security enabled</remarks>
    public class clsGRN : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Replaced on every call, so one instance should not serve calls that run at the same
        /// time.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Each method stores its own client here, so calls running at the same time on one
        /// instance would overwrite each other's client.
        /// </summary>
        private OperationServiceClient objOperationServiceClient;
        /// <summary>
        /// The service info passed to the constructor. Every call uses it for authentication, as
        /// the trailing service argument, and for logging.
        /// </summary>
        private string[] stringInfo;
        
        /// <summary>
        /// Class constructor
        /// </summary>
        public clsGRN(string[] stringServiceInfo)
        {
            // Storing the array is the only work here; the catch only logs, and the array is not
            // checked or copied.
            try
            {
                //setting the service address	
                stringInfo = stringServiceInfo;
            }
            catch (Exception exc)
            {
                //writing err
                WriteLog(stringInfo, exc);

            }//catch            
        }
        
        /// <summary>
        /// Only drops the reference. It does not close or abort a channel that is still open.
        /// </summary>
        ~clsGRN()
        {
            //releasing the service client
            objOperationServiceClient = null;
        }
        
        /// <summary>
        /// Confirms the Grn to commit
        /// </summary>
        /// <param name="stringID">ID of the GRN to be confirmed </param>
        /// <param name="objDateTime">Datetime</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string ConfirmGRN(string stringID, DateTime objDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            // On failure the method returns null, so callers must read stringStatus to tell a
            // failure from a null result.
            string stringRetValue = null;
            // Three slots match the shape the error path fills. A successful service call replaces
            // this array with its own.
            stringOutputResult = new string[3];

            // A new client is built for every call, because a WCF channel that has been closed or
            // aborted cannot be reused.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The status and output result come straight from the service on success; this
                // method does not set them.
                stringRetValue = objOperationServiceClient.ConfirmGRNR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Returning here still runs the finally block. By then Abort has left the channel
                // Closed, so the finally block does not close it again.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Performs lotting of GRN
        /// </summary>
        /// <param name="stringGRNID">ID for GRN</param>
        /// <param name="stringGRNI_ID">ID of GRN item</param>
        /// <param name="stringWarehouseRefNo">ID of warehouse</param>
        /// <param name="stringLocation">ID of location</param>
        /// <param name="stringItem">ID of item</param>
        /// <param name="decimalTotalQty">Total quantity to process</param>
        /// <param name="doubleNoOfLot">No. of lots tobe created</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>ID of the confirmed GRN</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string LottingGRNR1V1(string stringGRNID, string stringGRNI_ID, string stringWarehouseRefNo, string stringLocation, string stringItem, decimal decimalTotalQty, double doubleNoOfLot, out string stringStatus, out string[] stringOutputResult)
        {
            // Null is also what a failed call returns; stringStatus is "FAILED" in that case.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // The quantity is decimal but the lot count is double; both are passed to the service
            // unchanged.
            try
            {

                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoking the method
                stringRetValue = objOperationServiceClient.GRNLottingR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNI_ID, stringWarehouseRefNo, stringLocation, stringItem, decimalTotalQty, doubleNoOfLot, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return and skips Close because the aborted
                // channel is already Closed.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Gets the lotting GRN for the PELBENEX
        /// </summary>
        /// <param name="stringWarehouseRefNo">warehouse Id</param>
        /// <param name="stringStatus">Status for the operation</param>
        /// <param name="stringOutputResult">Error code/Exception Id</param>
        /// <returns>Xml string containing the result</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GetLottingGRNR1V1(string stringWarehouseRefNo, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the service's result string, which the doc comment describes as XML.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Builds a fresh authenticated client for this call only.
            try
            {

                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoking the method
                stringRetValue = objOperationServiceClient.GetGRNLottingR1V1(out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;
            }
            catch (Exception exc)
            {

                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Null plus a "FAILED" status marks the failure for the caller.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Performs separate lotting of GRN
        /// </summary>
        /// <param name="stringGRNID">ID for GRN</param>
        /// <param name="stringGRNItemID">ID of GRN item</param>
        /// <param name="stringWarehouseRefNo">ID of warehouse</param>
        /// <param name="stringLocation">ID of location</param>
        /// <param name="doubleNoOfLot">No. of lots tobe created</param>
        /// <param name="stringCONID">ID of container</param>
        /// <param name="stringCONIID">ID of container item</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>ID of the confirmed GRN</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string SeperateLottingGRNR1V1(string stringGRNID, string stringGRNItemID, string stringWarehouseRefNo, string stringLocation, double doubleNoOfLot, string stringCONID, string stringCONIID, out string stringStatus, out string[] stringOutputResult)
        {
            // Null is also the failure return.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Builds a fresh client per call; the previous one stored in the field is simply
            // replaced.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoking the method
                stringRetValue = objOperationServiceClient.GRNSeperateLottingR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNItemID, stringWarehouseRefNo, stringLocation, doubleNoOfLot, stringCONID, stringCONIID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Gets the details of container for GRN and warehouse
        /// </summary>
        /// <param name="stringGRNID">ID for GRN</param>
        /// <param name="stringStatus">Status for the operation</param>
        /// <param name="stringOutputResult">Error code/Exception Id</param>
        /// <returns>A Dataset containing the details</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet GRNLottingRecordsR1V1(string stringGRNID, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is only a placeholder. Success returns the service's DataSet and
            // failure returns null, never this one.
            DataSet objDataSetRetVal = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {

                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoking the method
                objDataSetRetVal = objOperationServiceClient.GRNLottingRecordR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return objDataSetRetVal;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Failure returns null, not an empty DataSet, so callers must check for null
                // before reading tables.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objDataSetRetVal = null;
            }//finally
        }


        /// <summary>
        /// Confirms the Grn coaUpdate
        /// </summary>
        /// <param name="stringGRNID">ID of the GRN to be confirmed </param>
        /// <param name="objDateTime">current date time</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GetGRNCOAUpdatesR1V1(string stringGRNID, DateTime objDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the service result; failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // objDateTime is accepted but not passed to the service.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only the GRN id and the service info are sent.
                stringRetValue = objOperationServiceClient.GetGRNCOAUpdateR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Confirms the Grn to reverses
        /// </summary>
        /// <param name="stringGRNID">ID of the GRN to be confirmed </param>
        /// <param name="objDateTime">current Datetime</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GRNReversesR1V1(string stringGRNID, DateTime objDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // objDateTime is accepted but not forwarded.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only the GRN id and the service info go to the reverse call.
                stringRetValue = objOperationServiceClient.GRNReverseR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Gets the next Grn ID to be genarated
        /// </summary>
        /// <param name="stringStatus">System response for successful and failed operation</param>
        /// <param name="stringResult">Exception ID or Error code in case of failed operation</param>
        /// <returns>string</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GetGRNSequence(out string stringStatus, out string[] stringResult)
        {
            // stringResult starts as null rather than an empty array. The catch assigns it through
            // GetOutputResult, and success takes it from the service.
            stringResult = null; string stringRetValue = null;

            // Takes no inputs besides the service info; the next sequence value comes from the
            // service.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the get GRN Sequence operation.
                stringRetValue = objOperationServiceClient.GetGRNSequence(out stringStatus, out stringResult, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringResult);

                // Failure returns null, so a null sequence must not be used as an id.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client                        
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Gets the next Grn Item ID to be genarated
        /// </summary>
        /// <param name="stringStatus">System response for successful and failed operation</param>
        /// <param name="stringResult">Exception ID or Error code in case of failed operation</param>
        /// <returns>string</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GetGRNItemsSequence(out string stringStatus, out string[] stringResult)
        {
            // stringResult starts as null, as in GetGRNSequence.
            stringResult = null; string stringRetValue = null;

            // Gets the item sequence from the service.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the get GRN item Sequence operation.
                stringRetValue = objOperationServiceClient.GetGRNItemsSequence(out stringStatus, out stringResult, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringResult);

                // Failure returns null.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client                        
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Gets the next GRN Item detail  ID to be genarated
        /// </summary>
        /// <param name="stringStatus">System response for successful and failed operation</param>
        /// <param name="stringResult">Exception ID or Error code in case of failed operation</param>
        /// <returns>string</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GetGRNItemDetailsSequence(out string stringStatus, out string[] stringResult)
        {
            // stringResult starts as null; both the success and failure paths assign it.
            stringResult = null; string stringRetValue = null;

            // Gets the item detail sequence from the service.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the get GRN item detail Sequence operation.
                stringRetValue = objOperationServiceClient.GetGRNItemDetailsSequence(out stringStatus, out stringResult, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringResult);

                // Failure returns null.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client                        
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Shows the summary of scanning for particular GRN.
        /// </summary>
        /// <param name="stringGRNID">ID of the GRN</param>
        /// <param name="stringStatus">Status for the operation</param>
        /// <param name="stringOutputResult">Error code/Exception Id</param>
        /// <returns>A Dataset containing the summary details</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet GRNScanningSummaryR1V1(string stringGRNID, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder only; the returned DataSet is either the service's or null.
            DataSet objDataSetRetVal = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoking the method
                objDataSetRetVal = objOperationServiceClient.GRNScanningSummaryR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return objDataSetRetVal;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Failure returns null.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client                        
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objDataSetRetVal = null;
            }//finally
        }

        /// <summary>
        /// Inserts barcode details for a Barcode
        /// </summary>
        /// <param name="stringGRNID">ID of the GRN</param>
        /// <param name="stringGRNItemID">ID of the GRN Item</param>
        /// <param name="stringGRNItemDetailID">ID of the GRN item detaill</param>
        /// <param name="stringWarehouseRefNo">ID of the warehouse</param>
        /// <param name="stringLocation">ID of the Location</param>
        /// <param name="doubleNoOfLot">NO. of lots</param>
        /// <param name="stringLotNo">Lot No</param>
        /// <param name="stringProduct">ID of the Product</param>
        /// <param name="stringStatus">Status for the operation</param>
        /// <param name="stringOutputResult">Error code/Exception Id</param>
        /// <returns>ID of the GRN</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string InsertBarcodeDetailsR1V1(string stringGRNID, string stringGRNItemID, string stringGRNItemDetailID, string stringWarehouseRefNo, string stringLocation, double doubleNoOfLot, string stringLotNo, string stringProduct, out string stringStatus, out string[] stringOutputResult)
        {

            // Failure returns null.
            string strRetVal = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // All ten inputs are forwarded unchanged, followed by the service info.
            try
            {

                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoking the method
                strRetVal = objOperationServiceClient.InsertBarcodeDetailR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNItemID, stringGRNItemDetailID, stringWarehouseRefNo, stringLocation, doubleNoOfLot, stringLotNo, stringProduct, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return strRetVal;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                strRetVal = null;
            }//finally
        }

        /// <summary>
        /// Confirms the Grn to commit
        /// </summary>
        /// <param name="stringID">ID of the GRN to be confirmed </param>
        /// <param name="objDateTime">current Datetime</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string ConfirmGRNR1V9(string stringID, DateTime objDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Same shape as ConfirmGRN, but calls the R1V9 service operation.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards the date as a DateTime. The string-date overload of ConfirmGRN sends a
                // string instead.
                stringRetValue = objOperationServiceClient.ConfirmGRNR1V9(out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Lists GRN truck job orders
        /// </summary>
        /// <param name="stringID">ID of GRN</param>
        /// <param name="stringWarehouseID">ID Of the Warehouse</param>
        /// <param name="stringLocID">ID of Location</param>
        /// <param name="stringCondition">Where condition</param>
        /// <param name="stringStatus">Status of execution</param>
        /// <param name="stringOutputResult">Error code or exeption id</param>
        /// <returns>Dataset containing the details</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet ListTruckJobOrders1R1V1(string stringID, string stringWarehouseID, string stringLocID, string stringCondition, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder; success returns the service's DataSet and failure returns null.
            DataSet objRetvalDataset = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // stringCondition is forwarded as given.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the method.
                objRetvalDataset = objOperationServiceClient.ListGrnTruckJobOrders1R1V1(out stringStatus, out stringOutputResult, stringID, stringWarehouseID, stringLocID, stringCondition, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return objRetvalDataset;
            }
            catch (InvalidOperationException exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // This catch handles InvalidOperationException exactly like the general one below.
                // It must stay first, because C# rejects a more specific catch placed after catch
                // (Exception).
                return null;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objRetvalDataset = null;
            }//finally

        }


        /// <summary>
        /// Gets BL specification details for particular GRN
        /// </summary>
        /// <param name="stringGRNID">GRN id</param>
        /// <param name="stringStatus">Status of operation.</param>
        /// <param name="stringOutputResult">Error code or exeption id.</param>
        /// <returns>Dataset containing the specification details.</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet GetBLSpecificationsR1V1(string stringGRNID, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder; failure returns null.
            DataSet objRetvalDataset = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the method.
                objRetvalDataset = objOperationServiceClient.GetBLSpecificationR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return objRetvalDataset;
            }

            catch (Exception exc)
            {

                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Failure returns null.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objRetvalDataset = null;
            }//finally

        }

        /// <summary>
        /// Gets quantity of items for the particular GRN item which yet to be scanned
        /// </summary>
        /// <param name="stringGrnID">Id of GRN.</param>
        /// <param name="stringGrnItemID">id of grn item .</param>
        /// <param name="stringType">String type</param>
        /// <param name="stringStatus">Status of operation.</param>
        /// <param name="stringOutputResult">Array object to hold the output result for operation</param>
        /// <returns>String value containing  item quantity </returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GetPendingGrnItemR1V1(string stringGrnID, string stringGrnItemID, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            // The service returns the pending quantity as a string; failure returns null.
            string stringRetVal = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];
            // stringType is forwarded unchanged and selects nothing locally.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoking the method
                stringRetVal = objOperationServiceClient.GetPendingGrnItemsR1V1(out stringStatus, out stringOutputResult, stringGrnID, stringGrnItemID, stringType, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetVal;
            }

            catch (Exception exc)
            {

                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetVal = null;
            }//finally
        }


        /// <summary>
        /// Gets the next GRN Import Sequence to be genarated
        /// </summary>
        /// <param name="stringStatus">System response for successful and failed operation</param>
        /// <param name="stringResult">Exception ID or Error code in case of failed operation</param>
        /// <returns>string</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GetGRNImportSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            // stringResult starts as null, as in the other sequence methods.
            stringResult = null; string stringRetValue = null;

            // Gets the import sequence from the service.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the get GRN import Sequence operation.
                stringRetValue = objOperationServiceClient.GetGRNImportSequence(out stringStatus, out stringResult, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringResult);

                // Failure returns null.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client                        
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Gets location quantity details along with sub total for the particular GRN item
        /// </summary>
        /// <param name="stringGRNID">ID of the GRN</param>
        /// <param name="stringGRNItemID">ID of the GRN Item</param>
        /// <param name="stringStatus">Status for the operation</param>
        /// <param name="stringOutputResult">Error code/Exception Id</param>
        /// <returns>A Dataset containing the details</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet GetLocationSummariesR1V1(string stringGRNID, string stringGRNItemID, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder; failure returns null.
            DataSet objDataSetRetVal = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoking the method
                objDataSetRetVal = objOperationServiceClient.GetLocationSummaryR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNItemID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return objDataSetRetVal;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Failure returns null.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client                        
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objDataSetRetVal = null;
            }//finally
        }

        /// <summary>
        /// Confirms the GRN with report arguments and parameters.
        /// </summary>
        /// <param name="stringID">ID of the GRN to be confirmed</param>
        /// <param name="objDateTime">Date time to be confirmed.</param>
        /// <param name="stringReportArguements">Report Parameter value</param>
        /// <param name="stringReportParameters">Report Parameters</param>
        /// <param name="stringStatus">Status of operation</param>
        /// <param name="stringOutputResult">object to hold output of executiotn.</param>
        /// <returns>String value hold GRN ID.</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string ConfirmGRNR2V9(string stringID, DateTime objDateTime, string[] stringReportArguements, string[] stringReportParameters, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // The report argument and parameter arrays are passed as given; this method does not
            // check their lengths or pairing.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the confirm GRN method.
                stringRetValue = objOperationServiceClient.ConfirmGRNR2V9(out stringStatus, out stringOutputResult, stringID, objDateTime, stringReportArguements, stringReportParameters, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Cancels GRN Pallets
        /// </summary>
        /// <param name="stringGRNID">ID of GRN</param>
        /// <param name="stringStatus">Status string</param>
        /// <param name="stringOutputResult">Output result for service call</param>
        /// <returns>string</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string CancelGRNPalletsR1V1(string stringGRNID, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //assigning return value
                stringRetValue = objOperationServiceClient.CancelGRNPalletR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Sends the grn to putaway
        /// </summary>
        /// <param name="stringID">ID of the GRN to be Sent </param>
        /// <param name="stringTransType">type of transaction</param>
        /// <param name="doubleQty">Quantity received</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string SendToPutaway(string stringID, string stringTransType, double doubleQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as empty, but failure still returns null, not this empty string.
            string stringRetValue = string.Empty;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The quantity is sent as a double.
                stringRetValue = objOperationServiceClient.SendToPutawayR1V1(out stringStatus, out stringOutputResult, stringID, stringTransType, doubleQty, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Gets the max lot number for GRN
        /// </summary>
        /// <param name="stringWhRefNo">ID of warehouse</param>
        /// <param name="intLotNo">Max lot number</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result string of execution</param>
        /// <returns>string</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GetMaxLotNumberR1V1(string stringWhRefNo, out int intLotNo, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];
            // Set before the try because the catch path never assigns it, and C# requires an out
            // parameter on every path. On failure the caller gets 0.
            intLotNo = 0;

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // On success the lot number comes from the service and overwrites the 0.
                stringRetValue = objOperationServiceClient.GetMaxLotNoR1V1(out intLotNo, out stringStatus, out stringOutputResult, stringWhRefNo, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // intLotNo stays 0 here, so 0 cannot be told apart from a real result without
                // checking stringStatus.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Generates serial number for GRN item.
        /// </summary>
        /// <param name="stringGRNID">ID of the GRN</param>
        /// <param name="stringGRNItemID">ID of the GRN Item</param>
        /// <param name="stringStatus">Status of operation.</param>
        /// <param name="stringOutputResult">Result object for execution</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GenerateGRNSerialNosR1V1(string stringGRNID, string stringGRNItemID, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only the GRN and item ids are sent.
                stringRetValue = objOperationServiceClient.GenerateGRNSerialNoR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringGRNItemID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Confirms the Grn to reverses
        /// </summary>
        /// <param name="stringGRNID">ID of the GRN to be confirmed </param>
        /// <param name="stringReason">Reason for cancellation.</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GRNReversesR2V1(string stringGRNID, string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Unlike GRNReversesR1V1, a reason string is sent with the GRN id.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //assigning return value
                stringRetValue = objOperationServiceClient.GRNReverseR2V1(out stringStatus, out stringOutputResult, stringGRNID, stringReason, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Gets putaway pending lists
        /// </summary>
        /// <param name="stringGRNID">grnID</param>
        /// <param name="stringWarehouseID">warehouse id</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Displaying records from</param>
        /// <param name="intRecordTo">Displaying records to</param>
        /// <param name="intRecordCount">Record count</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>dataset</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet PutawayPendingListsMobileR1V1(string stringGRNID, string stringWarehouseID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder; failure returns null.
            DataSet objRetvalDataset = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];
            // Assigned before the try so the out parameter is set on the failure path; failure
            // leaves it at 0.
            intRecordCount = 0;

            // The service takes the record range after the service info, unlike most calls, where
            // the service info comes last.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the method.
                objRetvalDataset = objOperationServiceClient.PutawayPendingListMobileR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGRNID, stringWarehouseID, stringExpression, stringInfo, intRecordFrom, intRecordTo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return objRetvalDataset;
            }
            catch (InvalidOperationException exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Handled the same as the general catch; it must stay before catch (Exception).
                return null;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objRetvalDataset = null;
            }//finally

        }

        /// <summary>
        /// Gets putaway location lists
        /// </summary>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Displaying records from</param>
        /// <param name="intRecordTo">Displaying records to</param>
        /// <param name="intRecordCount">Record count</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>dataset</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet PutawayLocationListR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder; failure returns null.
            DataSet objRetvalDataset = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];
            // Left at 0 on failure, because the catch does not assign it.
            intRecordCount = 0;

            // The record range is passed after the service info.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the method.
                objRetvalDataset = objOperationServiceClient.PutawayLocationList(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return objRetvalDataset;
            }
            catch (InvalidOperationException exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Handled the same as the general catch; it must stay before it.
                return null;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objRetvalDataset = null;
            }//finally

        }

        /// <summary>
        /// ManualPutawayManipulationsMobileR1V16 in mobile
        /// </summary>
        /// <param name="stringFilePath">File path</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>string object</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string ManualPutawayManipulationsMobileR1V16(string stringFilePath, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // The file path is sent to the service as a string; no file is read here.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards the path unchanged.
                stringRetValue = objOperationServiceClient.ManualPutawayManipulationMobileR1V16(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Updates transaction status
        /// </summary>
        /// <param name="objDataset">Dataset containing details for transaction</param>
        /// <param name="stringType">Type of execution</param>
        /// <param name="stringProcessStatus">Status of operation</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string UpdateTransactionsStatusR1V1(DataSet objDataset, string stringType, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as empty; failure returns null instead.
            string stringRetValue = string.Empty;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // The DataSet is passed to the service as given, with no null or content check.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the DataSet, the type and the process status.
                stringRetValue = objOperationServiceClient.UpdateTransactionStatusR1V1(out stringStatus, out stringOutputResult, objDataset, stringType, stringProcessStatus, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Updates transaction status
        /// </summary>
        /// <param name="stringTransID">Transaction Id for the item</param>
        /// <param name="stringType">Type of execution</param>
        /// <param name="stringProcessStatus">Status of operation</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string UpdateTransactionsStatusR2V1(string stringTransID, string stringType, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as empty; failure returns null instead.
            string stringRetValue = string.Empty;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Same as R1V1 but takes a single transaction id instead of a DataSet.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the transaction id, the type and the process status.
                stringRetValue = objOperationServiceClient.UpdateTransactionStatusR2V1(out stringStatus, out stringOutputResult, stringTransID, stringType, stringProcessStatus, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;
            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Sends the grn to QC receiving
        /// </summary>
        /// <param name="stringID">Id of the GRN to be confirmed </param>
        /// <param name="stringProcessStatus">status of GRN</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <param name="stringCartonID">ID of carton</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string SendToQCRecevingsR1V1(string stringID, string stringProcessStatus, string stringCartonID, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The carton id is sent after the process status, which differs from the parameter
                // order of this method.
                stringRetValue = objOperationServiceClient.SendToQCRecevingR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringCartonID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Confirms a GRN
        /// </summary>
        /// <param name="stringID">The grn id to be confimed</param>
        /// <param name="stringType">Type of execution</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>String containing the result</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string ConfirmGrnStatussR1V19(string stringID, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the GRN id and type.
                stringRetValue = objOperationServiceClient.ConfirmGrnStatusR1V19(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// For LOT GRN
        /// </summary>
        /// <param name="stringGRNID">GRN ID</param>
        /// <param name="stringID">XML string for the lot</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>string value</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GeneratesGRNByLOTR1V1(string stringGRNID, string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // stringID carries the lot data as a string and is forwarded unchanged.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the GRN id and the lot string.
                stringRetValue = objOperationServiceClient.GenerateGRNByLOTR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Generates mass transaction LOT GRN
        /// </summary>
        /// <param name="objDataset">Att attribute values</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>string</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string GeneratesGRNByLOTR2V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // The DataSet is forwarded unchanged.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the whole DataSet in one call.
                stringRetValue = objOperationServiceClient.GenerateGRNByLOTR2V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }


        /// <summary>
        /// Cancel unprocessed LOTs in mass
        /// </summary>
        /// <param name="objDataset">object to hold the execution result</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>string</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string CancelUnprocessedLotsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // The DataSet is forwarded unchanged.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the whole DataSet in one call.
                stringRetValue = objOperationServiceClient.CancelUnprocessedLotsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        ///<summary>
        /// Confirms the Grn to commit
        /// </summary>
        /// <param name="stringID">ID of the grn to confirm</param>
        /// <param name="stringConfirmDate">Date on which the grn to be confirmed</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">status of the operation</param>
        /// <returns>grn id of the confirmmed grn</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string ConfirmGRN(string stringID, string stringConfirmDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as empty; failure returns null instead.
            string stringRetValue = string.Empty;
            // These three slots must exist before the try, because the catch writes indices 0 to 2
            // directly instead of calling GetOutputResult.
            stringOutputResult = new string[3];

            // This overload takes the confirm date as a string, which separates it from the
            // DateTime overload of the same name.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The date string is forwarded without parsing.
                stringRetValue = objOperationServiceClient.ConfirmGRN(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED ";

                // Slot 0 holds the exception's full type name. This relies on the array from
                // before the try, because a throw means the service never replaced it.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                // Slot 1 holds the message.
                stringOutputResult[1] = exc.Message.ToString();
                // Slot 2 holds the full exception text, including the stack trace.
                stringOutputResult[2] = exc.ToString();

                // The status set above is "FAILED " with a trailing space, so an exact match
                // against "FAILED" does not hold for this method.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Cancels the grn operation in bulk
        /// </summary>
        /// <param name="stringID">ID of GRN</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>ID of the GRN cancelled</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string CancelGRNsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as empty; failure returns null instead.
            string stringRetValue = string.Empty;
            // Must hold three slots because the catch writes indices 0 to 2 directly.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the GRN id.
                stringRetValue = objOperationServiceClient.CancelGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED ";

                // The type name, message and full text fill slots 0 to 2.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                // Slot 1 holds the message.
                stringOutputResult[1] = exc.Message.ToString();
                // Slot 2 holds the full exception text.
                stringOutputResult[2] = exc.ToString();

                // The status here also carries a trailing space: "FAILED ".
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Sends the grn to QC receiving
        /// </summary>
        /// <param name="objDataset">ID of GRN</param>
        /// <param name="stringProcessStatus">Process Status</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string SendToQCRecevingsR2V1(DataSet objDataset, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Same operation family as SendToQCRecevingsR1V1, but takes a DataSet instead of
            // single ids.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the DataSet and the process status.
                stringRetValue = objOperationServiceClient.SendToQCRecevingR2V1(out stringStatus, out stringOutputResult, objDataset, stringProcessStatus, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Lists GRN Barcode Scan
        /// </summary>
        /// <param name="stringPOID">ID of GRN</param>
        /// <param name="stringProduct">Id of product</param>
        /// <param name="stringBarcode">Barcode</param>
        /// <param name="stringWarehouse">ID of Warehouse</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>Dataset containing the output</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet ListsGRNBarcodeScanR1V1(string stringPOID, string stringProduct, string stringBarcode, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder; failure returns null.
            DataSet objRetvalDataset = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the method.
                objRetvalDataset = objOperationServiceClient.ListGRNBarcodeScanR1V1(out stringStatus, out stringOutputResult, stringPOID, stringProduct, stringBarcode, stringWarehouse, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return objRetvalDataset;
            }
            catch (InvalidOperationException exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Handled the same as the general catch; it must stay before it.
                return null;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objRetvalDataset = null;
            }//finally

        }


        /// <summary>
        /// Sends the grn to AP invoice
        /// </summary>
        /// <param name="stringGRNID">ID of the GRN to be confirmed </param>
        /// <param name="stringInvoiceNo">Invoice number</param>
        /// <param name="objDateTimeInvoiceDate">Invoice date</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string SendToAPInvoiceR1V1(string stringGRNID, string stringInvoiceNo, DateTime? objDateTimeInvoiceDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Failure returns null.
            string stringRetValue = null;
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // The invoice date is nullable and is forwarded as is, including null.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the GRN id, the invoice number and the optional date.
                stringRetValue = objOperationServiceClient.SendToAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInvoiceNo, objDateTimeInvoiceDate, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }

        /// <summary>
        /// Lists GRN allocations
        /// </summary>
        /// <param name="stringID">ID of GRN</param>
        /// <param name="stringExpression">Where Expression</param>
        /// <param name="stringOrderby">Order by condition</param>
        /// <param name="intRecordFrom">Record to fetch from</param>
        /// <param name="intRecordTo">Record to fetch to</param>
        /// <param name="intRecordcount">Record count</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>dataset</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet ListGrnAllocationR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder; failure returns null.
            DataSet objDataSetRetVal = new DataSet();
            // Assigned before the try so the out parameter is set on the failure paths; failure
            // leaves it at 0.
            intRecordcount = 0;
            // Must hold three slots because both catches write indices 0 to 2 directly.
            stringOutputResult = new string[3];

            // Unlike the putaway list calls, the record range goes before the service info here.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //assigning return value
                objDataSetRetVal = objOperationServiceClient.ListGrnAllocR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return objDataSetRetVal;
            }
            catch (InvalidOperationException exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED ";

                // The type name, message and full text fill slots 0 to 2.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                // Slot 1 holds the message.
                stringOutputResult[1] = exc.Message.ToString();
                // Slot 2 holds the full exception text.
                stringOutputResult[2] = exc.ToString();

                // The status here is "FAILED " with a trailing space.
                return null;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED ";

                // Same filling as the catch above.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                // Slot 1 holds the message.
                stringOutputResult[1] = exc.Message.ToString();
                // Slot 2 holds the full exception text.
                stringOutputResult[2] = exc.ToString();

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objDataSetRetVal = null;
            }//finally

        }


        /// <summary>
        /// Lists GRN RQ Picking Barcode Scans
        /// </summary>
        /// <param name="stringPickingID">ID of picking</param>
        /// <param name="stringProduct">Id of product</param>
        /// <param name="stringBarcode">Barcode</param>
        /// <param name="stringWarehouse">ID of Warehouse</param>
        /// <param name="stringStatus">status of the operation</param>
        /// <param name="stringOutputResult">Output result of the operation</param>
        /// <returns>Dataset containing the output</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public DataSet ListsGRNRQPickingBarcodeScanR1V1(string stringPickingID, string stringProduct, string stringBarcode, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder; failure returns null.
            DataSet objRetvalDataset = new DataSet();
            // Three slots for the error details.
            stringOutputResult = new string[3];

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call
                objAuthentication = new Authentication();

                //Gets the service interface object
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //invoke the method.
                objRetvalDataset = objOperationServiceClient.ListGRNRQPickingBarcodeScanR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringProduct, stringBarcode, stringWarehouse, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result                
                return objRetvalDataset;
            }
            catch (InvalidOperationException exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // Handled the same as the general catch; it must stay before it.
                return null;
            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED";

                //local exception handling
                GetOutputResult(stringInfo, exc, out stringOutputResult);

                // The finally block runs after this return.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                objRetvalDataset = null;
            }//finally

        }

        ///<summary>
        /// Confirms the Grn to commit
        /// </summary>
        /// <param name="stringID">ID of the GRN to be confirmed</param>
        /// <param name="stringConfirmDate">Confirmation date</param>
        /// <param name="stringOrderID">Id of the order</param>
        /// <param name="stringStatus">Status of the operation</param>
        /// <param name="stringOutputResult">Outpt object containing the result</param>
        /// <returns>result string from execution</returns>
        /// <exception type="SocketException">Type of the exception occured/exception ID</exception>
        /// <exception type="Exception">Type of the exception occured/exception ID</exception>
        public string ConfirmGRNR1V21(string stringID, string stringConfirmDate, out string stringOrderID, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as empty; failure returns null instead.
            string stringRetValue = string.Empty;
            // Must hold three slots because the catch writes indices 0 to 2 directly.
            stringOutputResult = new string[3];
            // Set before the try because the catch never assigns it; failure leaves it empty.
            stringOrderID = string.Empty;

            // Opens a per-call client.
            try
            {
                //Authenticting the web service call                	
                objAuthentication = new Authentication();

                //Gets the service interface object 
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // On success the order id comes back from the service through the first out
                // argument.
                stringRetValue = objOperationServiceClient.ConfirmGRNR1V21(out stringOrderID, out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);

                //closing the service client
                objOperationServiceClient.Close();

                //return result				
                return stringRetValue;

            }
            catch (Exception exc)
            {
                //Binding should close the internal service
                //Terminates the communication
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();

                //writing err
                WriteLog(stringInfo, exc);

                //send system status
                stringStatus = "FAILED ";

                // The type name, message and full text fill slots 0 to 2.
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                // Slot 1 holds the message.
                stringOutputResult[1] = exc.Message.ToString();
                // Slot 2 holds the full exception text.
                stringOutputResult[2] = exc.ToString();

                // The status here is "FAILED " with a trailing space, and stringOrderID stays
                // empty.
                return null;

            }
            finally
            {
                //check the channel
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != CommunicationState.Closed))
                {
                    //closing the service client						
                    objOperationServiceClient.Close();
                }//if               

                //nulling result pointer
                stringRetValue = null;
            }//finally
        }
    }
}
