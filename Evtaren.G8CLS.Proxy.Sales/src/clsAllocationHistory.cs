/*
 * Client-side wrappers for the sales service's allocation-history and picking-list operations,
 * built on the same pattern as clsAllocation. Each method builds an Authentication, gets a
 * SalesServiceClient for the stored info array, calls one service operation and closes the client.
 * Status and the three-slot result array come back through out parameters. On failure the client
 * is aborted, the error is logged through the inherited WriteLog, the status becomes FAILED and
 * the method returns null.
 */
using System;
using Evtaren.G8CLS.Proxy;
using Evtaren.ServiceSecurity;
using ExceptionUtility;
using System.Data;

namespace Evtaren.G8CLS.Proxy.Sales
{
    public class clsAllocationHistory:ExceptionManager
    {
        /// <summary>
        /// Shared by all calls on an instance and overwritten by each one, so an instance should
        /// serve one call at a time.
        /// </summary>
        private GSSalesService.SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication;

        /// <summary>
        /// Needs at least five elements, because WriteLog reads slots 2 to 4 when a call fails.
        /// </summary>
        private string[] stringInfo;



        public clsAllocationHistory(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;        
                            

            }
            catch (Exception x)
            {
                WriteLog (stringInfo, x);

            }

        }

        /// <summary>
        /// Only drops the reference; an open client is not closed here.
        /// </summary>
        ~clsAllocationHistory()
        {
            this.objSalesServiceClient = null;
        }



        /// <summary>
        /// Takes no input besides stringInfo and returns the string from GenerateAllocationR1V1.
        /// </summary>
        public string GenerateAllocationsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string objDatasetResult = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDatasetResult = objSalesServiceClient.GenerateAllocationR1V1(out stringStatus, out stringOutputResult, stringInfo);

                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDatasetResult;

            }
            catch (Exception x)
            {

                // Aborting moves the client to Closed, so the finally block does not close it
                // again.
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
                // Closes only a client that neither Close nor Abort has already moved to Closed.
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objSalesServiceClient.Close();

                objDatasetResult = null;

            }

        }


        /// <summary>
        /// Calls DeleteAllocationHistoryR1V1 with only stringInfo and passes the server's string
        /// back unchanged, or null on failure.
        /// </summary>
        public string DeleteAllocationHistoriesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string objDeleted = string.Empty;

            //for output parameter soutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDeleted = objSalesServiceClient.DeleteAllocationHistoryR1V1(out stringStatus, out stringOutputResult, stringInfo);

                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDeleted;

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

                objDeleted = null;

            }

        }


        /// <summary>
        /// Paged listing: intRecordFrom and intRecordTo are forwarded unchanged, and intRecordcount
        /// is the count the service reports.
        /// </summary>
        public DataSet RetrieveGeneratedPickingR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // The service result replaces this empty DataSet. On failure the method returns null,
            // not this empty set.
            DataSet objDataset = new DataSet();
            // Set before the try because the catch path leaves it untouched, so a failed call
            // reports a count of 0.
            intRecordcount = 0;

            //for output parameter stringOutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataset = objSalesServiceClient.ListGeneratedPickingR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                                
                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDataset;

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

                // Clearing the local does not affect a DataSet already chosen by a return
                // statement.
                objDataset = null;

            }

        }


        /// <summary>
        /// The parameters come as type then confirm date, unlike the clsAllocation methods, and are
        /// forwarded to ListGeneratePickingR1V1 in that same order.
        /// </summary>
        public string GeneratePickingListR1V1(string stringType, string stringConfirmDate, out string stringStatus, out string[] stringOutputResult)
        {
            string objDataset = string.Empty;

            //for output parameter stringOutputResult
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The operation here is ListGeneratePickingR1V1, which is distinct from the
                // ListGeneratedPickingR1V1 used by RetrieveGeneratedPickingR1V1.
                objDataset = objSalesServiceClient.ListGeneratePickingR1V1(out stringStatus, out stringOutputResult, stringType, stringConfirmDate, stringInfo);

                //close object when conpletely done
                objSalesServiceClient.Close();

                return objDataset;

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

                objDataset = null;

            }

        }
              

    }
}
