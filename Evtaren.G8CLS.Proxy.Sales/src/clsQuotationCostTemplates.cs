using System;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;

namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Each public call builds a fresh service client, makes one remote call and closes it, so no
    /// connection stays open between calls.
    /// </summary>
    public class clsQuotationCostTemplates : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Replaced on every call and shared by all methods of the instance, so two calls running
        /// at once on one instance would overwrite each other's client.
        /// </summary>
        private SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication = null;
        /// <summary>
        /// Caller-supplied service information passed unchanged to every remote call and to the
        /// error log.
        /// </summary>
        private string[] stringInfo;

        ///Constructor
        public clsQuotationCostTemplates(string[] stringServiceInfo)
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
        ~clsQuotationCostTemplates()
        {
            objSalesServiceClient = null;
        }

        ///Get Quotation cost template ID, Rev. No & Rev. Date
        public string GetQuotationCostTemplateSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            // The array is filled in before the try so the catch block has somewhere to write
            // error details even if the call fails early.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client comes back null when the binding cannot be built, and the remote call
                // below then throws a NullReferenceException.
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringRetVal = objSalesServiceClient.GetQuotationCostTemplatesSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                // Abort is used instead of Close because Close on a faulted channel throws again.
                // If the client was never created, Abort is skipped.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Fills the three-element error array from the exception, so callers read the same
                // layout on success and on failure.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                // Covers any path that leaves the try without reaching the explicit Close. On the
                // normal path the state is already Closed and nothing more happens.
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }

        ///Get Quotation Cost Template Item ID, Rev. No & Rev. Date
        public string GetQuotationCostTemplateItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            // Unlike the sibling methods, this starts as null rather than a three-element array.
            stringOutputResult = null;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringRetVal = objSalesServiceClient.GetQuotationCostTemplateItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }


        /// <summary>
        /// Update Cost Template Unit Price(M)
        /// </summary>
        /// <param name="stringID">Quotation Cost Template ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns>Status</returns>
        public string UpdateCostTempUnitPrice(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            //create variable to store the return value
            string stringRetVal = String.Empty;

            //assign the memory for out parameter
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends the template ID and the caller info to the service. Status and error
                // details come back through the out parameters.
                stringRetVal = objSalesServiceClient.UpdateCostTempUnitPriceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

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
                GetOutputResult(stringInfo, ex, out stringOutputResult);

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
        /// Copy Cost Template
        /// </summary>
        /// <param name="stringID">ID</param>
        /// <param name="stringName">Name</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns >Status</returns>   
        public string CopyCostTemplateR1V1(string stringID,string stringName, DateTime objFromDate, DateTime objToDate,out string stringStatus, out string[] stringOutputResult)
        {

            //create variable to store the return value
            string stringRetVal = String.Empty;

            //assign the memory for out parameter
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The from and to dates are passed through without checking, so the service
                // decides what an inverted or empty range means.
                stringRetVal = objSalesServiceClient.CopyCostTemplatesR1V1(out stringStatus, out stringOutputResult, stringID, stringName, objFromDate, objToDate, stringInfo);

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
                GetOutputResult(stringInfo, ex, out stringOutputResult);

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
    }
}
