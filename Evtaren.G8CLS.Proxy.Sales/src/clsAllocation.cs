/*
 * Client-side wrappers for the sales service's allocation and pick-list operations. Each public
 * method follows one sequence: build an Authentication, get a SalesServiceClient from it using the
 * stored info array, call the matching service operation with that array as the last argument,
 * then close the client. Status and a three-slot result array come back through out parameters. On
 * any exception the client is aborted and the error is logged through the inherited WriteLog. The
 * status then becomes FAILED, the array gets the exception's type name, message and full text, and
 * the method returns null.
 */
using System;
using Evtaren.G8CLS.Proxy;
using Evtaren.ServiceSecurity;
using ExceptionUtility;
using System.Data;

namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Inherits ExceptionManager to use WriteLog, which reads slots 2 to 4 of stringInfo.
    /// </summary>
    public class clsAllocation:ExceptionManager
    {
        /// <summary>
        /// Each call replaces this with a freshly obtained client and leaves it pointing there
        /// afterwards. Calls on one instance therefore share this field and should not overlap.
        /// </summary>
        private GSSalesService.SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication;

        /// <summary>
        /// The caller's info array goes to GetServiceAuthentication, to every service operation and
        /// to WriteLog. It needs at least five elements for logging.
        /// </summary>
        private string[] stringInfo;



        public clsAllocation(string[] stringServiceInfo)
        {
            try
            {
                // The array reference is stored as given, so later changes the caller makes to its
                // elements are seen by every call.
                stringInfo = stringServiceInfo;        
                            

            }
            catch (Exception x)
            {
                WriteLog(stringInfo, x);

            }

        }

        /// <summary>
        /// The finalizer only drops the client reference; it neither closes nor aborts the client.
        /// </summary>
        ~clsAllocation()
        {
            this.objSalesServiceClient = null;
        }




        public string AllocationProcessSummaryOutOrdersR1V10(DataSet objDataset, string stringConfirmDate, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string objDatasetResult = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                // A new client is obtained per call. If this line throws, the field still refers
                // to the previous call's client, and the catch aborts that one.
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                                            
                // The service operation takes its out parameters first, then the inputs, then
                // stringInfo. Status and result array come straight from the server.
                objDatasetResult = objSalesServiceClient.AllocationProcessSummaryOutOrderR1V10(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringInfo);
                
                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDatasetResult;

            }
            catch (Exception x)
            {

                // Abort is used instead of Close because a faulted channel cannot be closed
                // normally. Aborting also moves the client to Closed, so the finally block then
                // skips it.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, x);
                stringStatus = "FAILED";
                // These writes go into whichever array stringOutputResult holds at this point: the
                // preallocated one, or the one the service call returned.
                stringOutputResult[0] = x.GetType().FullName.ToString();
                stringOutputResult[1] = x.Message.ToString();
                stringOutputResult[2] = x.ToString();

                // Callers learn of the failure from FAILED and the null return. No exception
                // leaves this method unless the catch block itself throws, for example inside
                // WriteLog.
                return null;
            }
            finally
            {
                // Closes the client only when neither the try nor the catch has already brought it
                // to Closed.
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objSalesServiceClient.Close();

                // Clearing the local does not change a value already chosen by a return statement.
                objDatasetResult = null;

            }

        }




        /// <summary>
        /// Same sequence as R1V10, with the remarks and instruction text also passed to the R1V14
        /// operation.
        /// </summary>
        public string AllocationProcessSummaryOutOrdersR1V14(DataSet objDataset, string stringConfirmDate, string stringType, string stringRemarks, string stringInstruction, out string stringStatus, out string[] stringOutputResult)
        {
            string objDatasetResult = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDatasetResult = objSalesServiceClient.AllocationProcessSummaryOutOrderR1V14(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringRemarks, stringInstruction, stringInfo);

                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDatasetResult;

            }
            catch (Exception x)
            {

                if (objSalesServiceClient != null) objSalesServiceClient.Abort ();
                WriteLog(stringInfo, x);
                stringStatus = "FAILED";
                stringOutputResult[0] = x.GetType().FullName.ToString();
                stringOutputResult[1] = x.Message.ToString();
                stringOutputResult[2] = x.ToString();

                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objSalesServiceClient.Close();

                objDatasetResult = null;

            }

        }



        /// <summary>
        /// Passes a single ID string to AllocationSendToPickingR1V1 and returns the service's
        /// string result, or null on failure.
        /// </summary>
        public string AllocationSendToPickingsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnID = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                                            
                stringReturnID = objSalesServiceClient.AllocationSendToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                
                //close object when conpletely done
                objSalesServiceClient.Close();

                return stringReturnID;

            }
            catch (Exception x)
            {

                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, x);
                stringStatus = "FAILED";
                stringOutputResult[0] = x.GetType().FullName.ToString();
                stringOutputResult[1] = x.Message.ToString();
                stringOutputResult[2] = x.ToString();

                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objSalesServiceClient.Close();

                stringReturnID = null;

            }

        }

        /// <summary>
        /// Same inputs as R1V10, but calls the R1V21 operation.
        /// </summary>
        public string AllocationProcessSummaryOutOrdersR1V21(DataSet objDataset, string stringConfirmDate, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string objDatasetResult = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                                            
                objDatasetResult = objSalesServiceClient.AllocationProcessSummaryOutOrderR1V21(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringInfo);
                
                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDatasetResult;

            }
            catch (Exception x)
            {

                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, x);
                stringStatus = "FAILED";
                stringOutputResult[0] = x.GetType().FullName.ToString();
                stringOutputResult[1] = x.Message.ToString();
                stringOutputResult[2] = x.ToString();

                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objSalesServiceClient.Close();

                objDatasetResult = null;

            }

        }

    
        /// <summary>
        /// Forwards the dataset, confirm date and type to ProcessPickListGenerationR1V1, using the
        /// same call sequence.
        /// </summary>
        public string ProcessPickListsGenerationR1V1( DataSet objDataset, string stringConfirmDate, string stringType,  out string stringStatus, out string[] stringOutputResult)
        {

            string objDatasetResult = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication( stringInfo);
                                            
                objDatasetResult = objSalesServiceClient.ProcessPickListGenerationR1V1(out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringInfo);
                
                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDatasetResult;

            }
            catch (Exception x)
            {

                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, x);
                stringStatus = "FAILED";
                stringOutputResult[0] = x.GetType().FullName.ToString();
                stringOutputResult[1] = x.Message.ToString();
                stringOutputResult[2] = x.ToString();

                return null;

            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objSalesServiceClient.Close();

                objDatasetResult = null;

            }

        }
        
        
        public string ProcessPickListGenerationR1V21( DataSet objDataset, string stringConfirmDate, string stringType, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {

            //stringReturnID => generated picking allocationID
            string objDatasetResult = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];
            // Set up front because the catch path never assigns it, and C# requires every out
            // parameter to be assigned before return. A failed call therefore gives the caller an
            // empty ID.
            stringReturnID=string.Empty ;

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication( stringInfo);
                                            
                // This operation returns an extra out value, the ID above, ahead of the status and
                // result array.
                objDatasetResult = objSalesServiceClient.ProcessPickListGenerationR1V21(out stringReturnID, out stringStatus, out stringOutputResult, objDataset, stringConfirmDate, stringType, stringInfo);
                
                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDatasetResult;

            }
            catch (Exception x)
            {

                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, x);
                stringStatus = "FAILED";
                stringOutputResult[0] = x.GetType().FullName.ToString();
                stringOutputResult[1] = x.Message.ToString();
                stringOutputResult[2] = x.ToString();

                return null;

            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objSalesServiceClient.Close();

                objDatasetResult = null;

            }

        }


        /// <summary>
        /// Sends only the dataset and stringInfo, and returns the string from
        /// UpdateAllocationItemDetailR1V1, or null on failure.
        /// </summary>
        public string UpdateAllocationItemDetailsR1V1(DataSet objDataset,  out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnID = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                
                stringReturnID = objSalesServiceClient.UpdateAllocationItemDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                
                //close object when conpletely done
                objSalesServiceClient.Close();

                return stringReturnID;

            }
            catch (Exception x)
            {

                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, x);
                stringStatus = "FAILED";
                stringOutputResult[0] = x.GetType().FullName.ToString();
                stringOutputResult[1] = x.Message.ToString();
                stringOutputResult[2] = x.ToString();


                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objSalesServiceClient.Close();

                stringReturnID = null;

            }

        }
        
    }
}
