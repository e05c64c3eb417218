/*
 * Wraps two Sales Service calls that fetch the next freight cost number and the next freight cost
 * item number. Each method builds a fresh SalesServiceClient through
 * Authentication.GetServiceAuthentication from the service information given to the constructor,
 * makes one call, closes the client and returns the service's string. On an exception it aborts
 * the client, logs through the ExceptionManager base, sets status to "FAILED", lets
 * GetOutputResult fill the output array and returns null. The client and authentication objects
 * sit in fields that every call overwrites.
 */
using System;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
using Evtaren.ServiceSecurity;


namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Class with functions calling Sales Service for FreightCost
    /// </summary>
    public class clsFreightCost : ExceptionManager
    {
        /// <summary>
        /// Holds the client of the latest call; each method replaces it, and its catch and finally
        /// blocks act on whatever client the field holds at that moment.
        /// </summary>
        private SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication;
        /// <summary>
        /// Service Information
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Intializes Service Information upon construction
        /// </summary>
        /// <param name="stringServiceInfo">string array with service information</param>
        public clsFreightCost(string[] stringServiceInfo)
        {
            try
            {
                // Keeps the caller's array by reference, so later changes the caller makes to it
                // are seen by every call; the same array goes to authentication, to the service
                // and to WriteLog.
                stringInfo = stringServiceInfo;
            }
            catch (Exception exc)
            {
                WriteLog(stringInfo, exc);
            }
        }

        /// <summary>
        /// Clean up
        /// </summary>
        ~clsFreightCost()
        {
            // Only drops the reference; the client is neither closed nor aborted here, so closing
            // rests on each method's own try, catch and finally.
            objSalesServiceClient = null;
        }

        /// <summary>
        /// Get Next Freight Cost number
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetFreightCostSequenceR1V1(
            out string stringStatus,
             out string[] stringOutputResult)
        {
            string stringFreightCostNo = null;
            // Assigned before the try so the out parameter has a value on the catch path; when the
            // service call returns, it replaces this array with its own.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // A new client is built on every call, so no connection is kept between calls.
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringFreightCostNo =
                    objSalesServiceClient.GetFreightCostSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // A successful Close moves the client to the Closed state, so the finally block
                // skips its second Close.
                objSalesServiceClient.Close();

                return stringFreightCostNo;
                
            }
            catch (Exception exc)
            {
                // If the authentication call throws before the client is assigned, the field is
                // null on a first call and Abort is skipped.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                // GetOutputResult from the ExceptionManager base replaces the output array with
                // one built from the exception.
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    // After Close or Abort the state is Closed, so this Close only runs when the
                    // client was left in some other state.
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                // The return statement has already taken its value, so clearing the local here
                // does not change what the caller receives.
                stringFreightCostNo = null;
            }
        }

        /// <summary>
        /// Get Next Freight Cost item  number
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetFreightCostItemSequencesR1V1(
            out string stringStatus,
             out string[] stringOutputResult)
        {
            string stringFreightCostItemNo = null; ;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same flow as GetFreightCostSequenceR1V1 above, but the service operation named
                // here has no plural, unlike this wrapper.
                stringFreightCostItemNo =
                    objSalesServiceClient.GetFreightCostItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();

                return stringFreightCostItemNo;

            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                }
                stringFreightCostItemNo = null;
            }
        }


    }
}
