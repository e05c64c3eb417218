/*
 * Forwards customer updates and price book ID lookups to the sales service. clsUpdateCustomers
 * builds a client per call through Authentication, closes it on success and aborts it on failure.
 * Its price book lookup first checks whether the last element of the info array is "Y". If it is,
 * the request goes to clsUpdateCustomers_Offline, which calls a SalesService object it constructs
 * itself and has no Close or Abort step. On failure each method sets the status to "FAILED " with
 * a trailing space, fills the three-slot output array from the exception and returns null.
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
    public class clsUpdateCustomers : ExceptionUtility.ExceptionManager
    {
        private SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication = null;
        private string[] stringInfo;

        ///Constructor
        public clsUpdateCustomers(string[] stringServiceInfo)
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
        ~clsUpdateCustomers()
        {
            objSalesServiceClient = null;
        }

        /// <summary>
        /// To update the custoemrs
        /// </summary>
        /// <param name="stringCustomer">current customer</param>
        /// <param name="stringFromCus">from customer</param>
        /// <param name="stringToCus">To customer</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">exception message</param>
        public string UpdatesCustomersR1V1(string stringCustomer, string stringFromCus, string stringToCus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = string.Empty;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Always goes through the service client; unlike GetPriceBookIDsR1V1, it does not
                // look at the last info element.
                stringRetVal = objSalesServiceClient.UpdateCustomersR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringFromCus, stringToCus, stringInfo);

                objSalesServiceClient.Close();

                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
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

        /// <summary>
        /// Get Pricebook IDs.
        /// </summary>
        /// <param name="stringWarehouse">Warehouse</param>
        public string GetPriceBookIDsR1V1(string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The last element of the info array selects the path: {..., "Y"} goes to the
                // offline class, while {..., "N"} or a lowercase "y" uses the service client,
                // because == compares ordinally. An empty array gives index -1 and a null array
                // throws, and both cases land in the catch as FAILED.
                if (stringInfo[stringInfo.Length-1] == "Y")
                {
                    // The offline object receives the same info array, so the flag is still its
                    // last element there.
                    clsUpdateCustomers_Offline objUpdate = new clsUpdateCustomers_Offline(stringInfo);
                    stringRetVal = objUpdate.GetPriceBookIDsR1V1(stringWarehouse, out stringStatus, out stringOutputResult);
                    // Returning here skips client creation; finally still runs and inspects the
                    // field, which is null or holds a client from an earlier call.
                    return stringRetVal;
                }

                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order differs from the offline call: the out parameters come first
                // on the client and last on SalesService.
                stringRetVal = objSalesServiceClient.GetPriceBookIDR1V1(out stringStatus, out stringOutputResult, stringWarehouse, stringInfo);

                objSalesServiceClient.Close();

                return stringRetVal;
            }
            catch (Exception ex)
            {
                // On the offline path this field may be null, or may hold a client from an earlier
                // call, so the Abort is skipped or touches that other client.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();

                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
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

    /// <summary>
    /// Performs the price book lookup without the client lifecycle: it constructs SalesService on
    /// each call and has no Close or Abort step.
    /// </summary>
    public class clsUpdateCustomers_Offline : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Replaced on each call; nothing else in this class reads it.
        /// </summary>
        SalesService objSalesService;
        private string[] stringInfo;

        ///Constructor
        public clsUpdateCustomers_Offline(string[] stringServiceInfo)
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
        ~clsUpdateCustomers_Offline()
        {
            objSalesService = null;
        }

        /// <summary>
        /// Get Pricebook IDs.
        /// </summary>
        /// <param name="stringWarehouse">Warehouse</param>
        public string GetPriceBookIDsR1V1(string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = string.Empty;
            // Allocated before the call because the catch block writes into its slots by index.
            stringOutputResult = new string[3];
            try
            {
                objSalesService = new SalesService();
            
                stringRetVal = objSalesService.GetPriceBookIDR1V1( stringWarehouse, stringInfo, out stringStatus, out stringOutputResult);

                return stringRetVal;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                // Same trailing-space status as the client path, so callers see one failure value
                // whichever path ran.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Clearing the local after the return does not alter the value already handed
                // back.
                stringRetVal = null;
            }
        }
    }
}
