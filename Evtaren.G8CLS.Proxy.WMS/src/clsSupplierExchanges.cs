/*
 * Wraps the supplier-exchange operations of a WMS service. Each public method gets a client from
 * Authentication.GetServiceAuthentication using the service-info array stored by the constructor.
 * It passes its arguments, plus that array, to one service operation, closes the client, and
 * returns the service's result with its status and output array through out parameters. The only
 * state kept between calls is the service-info array and the most recent client, which each call
 * replaces. On any exception the client is aborted, the error is logged through the inherited
 * WriteLog, the status becomes "FAILED ", GetOutputResult fills the output array from the
 * exception, and null is returned.
 */
using System;
using System.Data;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// WriteLog and GetOutputResult, used by every catch block below, come from the inherited
    /// ExceptionManager.
    /// </summary>
    public class clsSupplierExchanges : ExceptionUtility.ExceptionManager
    {
        #region Variable Declaration
        /// <summary>
        /// Created anew by each operation and used only to obtain the service client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Holds the client for the operation in progress; each call overwrites it, and the finally
        /// blocks read its State to decide whether a Close is still needed.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// Service-info array given to the constructor; it is sent to GetServiceAuthentication, to
        /// every service operation, and to WriteLog and GetOutputResult on failure.
        /// </summary>
        string[] stringInfo;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stringServiceInfo"></param>
        public clsSupplierExchanges(string[] stringServiceInfo)
        {
            try
            {
                // Only the array reference is stored, so changes the caller later makes to its
                // elements are seen by later calls.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objEx)
            {
                this.WriteLog(stringInfo, objEx);
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~clsSupplierExchanges()
        {
            // Finalization only drops the client reference; no Close or Abort is called here.
            objWMSServiceClient = null;
        }
        #endregion

        #region ConfirmSupplierExchangeR1V1
        /// <summary>
        /// ConfirmSupplierExchangeR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmSupplierExchangeR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringProcessID = string.Empty;
            // Gives the out array a value before the try; on success the service's out value
            // replaces it, and on failure GetOutputResult does.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // A fresh client is built for every call from the stored service-info array, so no
                // connection is reused across operations.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The ID and the service-info array go to the service, while status and the output
                // array come back through its out parameters.
                stringProcessID = objWMSServiceClient.ConfirmSupplierExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Closing before the return leaves the client in the Closed state, so the finally
                // block skips its own Close.
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                // A faulted WCF channel cannot be closed gracefully, so it is aborted; the null
                // check covers an exception thrown before any client was assigned.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                // Set here because the service's out value was not produced when the call threw;
                // callers see this status together with a null return.
                stringStatus = "FAILED ";
                // Replaces the output array with details built from the exception by the inherited
                // helper.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // After Close or Abort the channel state is Closed, so this closes only a client
                // left in some other state.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The return value has already been evaluated, so clearing this local does not
                // change what the caller receives.
                stringProcessID = null;
            }
        }
        #endregion

        #region ConfirmInSupplierExchangeR1V1
        /// <summary>
        /// ConfirmInSupplierExchangeR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmInSupplierExchangeR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringProcessID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same flow as ConfirmSupplierExchangeR1V1, but calls the service's
                // ConfirmInSupplierExchangeR1V1 operation with the same arguments.
                stringProcessID = objWMSServiceClient.ConfirmInSupplierExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region ProcessSupplierExchangesR1V1
        /// <summary>
        /// ProcessSupplierExchangesR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ProcessSupplierExchangesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringProcessID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper's plural name maps to the service's singular
                // ProcessSupplierExchangeR1V1 operation.
                stringProcessID = objWMSServiceClient.ProcessSupplierExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region SupplierExchangesSequenceR1V1
        /// <summary>
        /// SupplierExchangesSequenceR1V1
        /// </summary>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SupplierExchangesSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as null rather than empty; the service's return value replaces it on success,
            // and the catch block returns null itself.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // No ID is sent; only the service-info array goes out, and the sequence value
                // comes back as the return value.
                stringRetVal = objWMSServiceClient.GetSupplierExchangesSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        }
        #endregion

        #region SupplierExchangesSequence1R1V1
        /// <summary>
        /// SupplierExchangesSequence1R1V1
        /// </summary>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SupplierExchangesSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls the separate GetSupplierExchangesSequence1R1V1 operation; the signature
                // and failure handling match SupplierExchangesSequenceR1V1.
                stringRetVal = objWMSServiceClient.GetSupplierExchangesSequence1R1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        }
        #endregion

        #region SupplierExchangesItemSequenceR1V1
        /// <summary>
        /// SupplierExchangesItemSequenceR1V1
        /// </summary>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SupplierExchangesItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The result is held in a local declared inside the try, so the finally block has
                // nothing to clear here.
                string stringID = objWMSServiceClient.GetSupplierExchangesItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
            }
        }
        #endregion

        #region ConfirmSupplierExchangeR1V3
        /// <summary>
        /// ConfirmSupplierExchangeR1V3
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ConfirmSupplierExchangeR1V3(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is returned only if the service hands it back; a failed call
            // returns null instead.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Returns the service's DataSet in place of the one created above.
                objDataSet = objWMSServiceClient.ConfirmSupplierExchangeR1V3(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objWMSServiceClient.Close();
                return objDataSet;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // Clearing the local after the return does not affect the DataSet reference
                // already given to the caller.
                objDataSet = null;
            }
        }
        #endregion

        #region ConfirmInSupplierExchangeR1V2
        /// <summary>
        /// ConfirmInSupplierExchangeR1V2
        /// </summary>
        /// <param name="stringSupExtID"></param>
        /// <param name="stringSupExtItemID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmInSupplierExchangeR1V2(string stringSupExtID, string stringSupExtItemID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringProcessID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends both the exchange ID and the item ID, ahead of the service-info array.
                stringProcessID = objWMSServiceClient.ConfirmInSupplierExchangeR1V2(out stringStatus, out stringOutputResult, stringSupExtID, stringSupExtItemID, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion
    }
}
