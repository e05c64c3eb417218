/*
 * Forwards a customer credit terms update to the sales service through a client built per call by
 * Authentication. On success it closes the client and returns the service's string; on failure it
 * aborts the client, logs, and reports the exception through the status and output array while
 * returning null.
 */
using System;
using System.Linq;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
using Evtaren.G8CLS;
using Evtaren.G8CLS.BusinessLayer.Sales;

namespace Evtaren.G8CLS.Proxy.Sales
{
    public class clsUpdateCreditTerms : ExceptionUtility.ExceptionManager
    {
        private SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication = null;
        private string[] stringInfo;

        ///Constructor
        public clsUpdateCreditTerms(string[] stringServiceInfo)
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
        ~clsUpdateCreditTerms()
        {
            objSalesServiceClient = null;
        }

        /// <summary>
        /// To update the customer credit terms.
        /// </summary>
        /// <param name="stringCustomer">from Customer</param>
        /// <param name="stringFromCredit">from Date period</param>
        /// <param name="stringToCredit">to Date period</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">exception message</param>
        public string UpdatesCreditTermsR1V1(string stringCustomer, string stringFromCredit, string stringToCredit, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = string.Empty;
            // Allocated up front because the catch block writes its three slots by index instead
            // of creating a new array.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The customer and both credit values are strings passed through without parsing
                // or validation here.
                stringRetVal = objSalesServiceClient.UpdateCreditTermsR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringFromCredit, stringToCredit, stringInfo);
                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The status carries a trailing space, unlike the plain "FAILED" used by the
                // quotation classes, so an exact comparison must include that space.
                stringStatus = "FAILED ";
                // Slot 0 holds the exception's full type name, slot 1 its message and slot 2 its
                // full text with stack trace.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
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
    }
}
