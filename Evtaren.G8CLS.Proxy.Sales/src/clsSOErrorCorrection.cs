using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Data;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;

namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Sales-order and inventory posting error corrections. Here the catch blocks fill the error
    /// array directly instead of calling GetOutputResult.
    /// </summary>
    public class clsSOErrorCorrection : ExceptionUtility.ExceptionManager
    {
        private SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication = null;
        private string[] stringInfo;

        ///Constructor
        public clsSOErrorCorrection(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                //catching exception
                WriteLog(stringInfo, ex);
            }
        }

        ///Destructor
        ~clsSOErrorCorrection()
        {
            objSalesServiceClient = null;
        }

        /// <summary>
        /// List Sales Order Error
        /// </summary>
        /// <param name="intRecordFrom">Record From. Paging Parameter</param>
        /// <param name="intRecordTo">Record To. Paging Parameter</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns>Query Output</returns>
        public DataSet ListSalesOrderErrorEnquiriesR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objQueryReturn = null;
            // Set before the try so the out value stays at zero when the call fails before the
            // service sets it.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Paging is passed through as record-from and record-to. The total matching count
                // comes back in intRecordCount, separate from the rows returned.
                objQueryReturn = objSalesServiceClient.ListSalesOrderErrorEnquiryR1V1(out intRecordCount, out stringStatus,out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                
                objSalesServiceClient.Close();
                
                return objQueryReturn;
            }
            catch (InvalidOperationException ex)
            {
                // This handler and the general Exception handler below do exactly the same work.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);
                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";
                
                // The error array layout is: [0] exception type name, [1] message, [2] full text
                // with stack trace.
                stringOutputResult[0]= ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                // The array written here is the one allocated before the try. If the call failed
                // after the out parameter was replaced, this writes into whatever the service set
                // instead.
                stringOutputResult[2] = ex.ToString();

                //return null 
                return null;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);
                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";

                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                //return null 
                return null;
            }
            finally
            {
                
                //Close connection with web service
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                objQueryReturn = null;
            }
        }

        /// <summary>
        /// Update Product For Sales Order Enquiry
        /// </summary>
        /// <param name="objDataSet">Product Values</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns>Error Code</returns>   
        public string UpdateProductSalesOrderR1V1(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            //create variable to store the return vlaue
            string stringRetVal = String.Empty;

            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the whole DataSet of product changes in one call. The returned string is
                // the service's error code.
                stringRetVal = objSalesServiceClient.DataManipulationSalesOrderErrorR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);

                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";

                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                
                //return null 
                return null;
            }
            finally
            {

                //Close connection with web service
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }

        /// <summary>
        /// List Ledger /inventory outstanding value without posing date and stock by qty from Errored table
        /// </summary>
        /// <param name="intRecordFrom">Record From. Paging Parameter</param>
        /// <param name="intRecordTo">Record To. Paging Parameter</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns>Query Output</returns>
        public DataSet ListLedgerInventory1R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objQueryReturn = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Reads the errored ledger and inventory rows with the same paging contract as the
                // sales order error list.
                objQueryReturn = objSalesServiceClient.ListLedgerInventories1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                
                objSalesServiceClient.Close();
                
                return objQueryReturn;
            }
            catch (InvalidOperationException ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);
                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";

                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                //return null 
                return null;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);
                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";

                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                //return null 
                return null;
            }
            finally
            {
                
                //Close connection with web service
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                objQueryReturn = null;
            }
        }

        /// <summary>
        /// Generate error out order Posting
        /// </summary>
        /// <param name="stringInputValues">Input values</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns>If process is be successful</returns>
        public string GenerateErrorOutOrderPostingsR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            //create variable to store the return vlaue
            string stringRetVal = String.Empty;

            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Input values are forwarded positionally, so their order must match what the
                // service expects.
                stringRetVal = objSalesServiceClient.GenerateErrorOutOrderPostingR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);

                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";

                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                //return null 
                return null;
            }
            finally
            {
               //Close connection with web service
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Generate error out order Posting2R1V1
        /// </summary>
        /// <param name="stringInputValues">Input values</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns>If process is be successful</returns>
        public string GenerateErrorOutOrderPostingsR1V2(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            //create variable to store the return vlaue
            string stringRetVal = String.Empty;

            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls the R1V2 operation with the same arguments as R1V1. Both stay available to
                // callers.
                stringRetVal = objSalesServiceClient.GenerateErrorOutOrderPostingR1V2(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);

                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";

                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                //return null 
                return null;
            }
            finally
            {
                //Close connection with web service
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }

        /// <summary>
        /// List Orders Inventory errors
        /// </summary>
        /// <param name="intRecordFrom">Record From. Paging Parameter</param>
        /// <param name="intRecordTo">Record To. Paging Parameter</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns>Query Output</returns>
        public DataSet ListOrdersInventoryErrorEnquiriesR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objQueryReturn = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Uses the same paging and count contract as the other list methods in this class.
                objQueryReturn = objSalesServiceClient.ListOrdersInventoryErrorEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objSalesServiceClient.Close();

                return objQueryReturn;
            }
            catch (InvalidOperationException ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);
                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";

                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                //return null 
                return null;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                // catch exception and store the error log
                WriteLog(stringInfo, ex);
                //Assign FAILED constant to status parameter
                stringStatus = "FAILED";

                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                //return null 
                return null;
            }
            finally
            {

                //Close connection with web service
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                objQueryReturn = null;
            }
        }
    }
}
