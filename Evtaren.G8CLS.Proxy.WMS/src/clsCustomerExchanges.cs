/*
 * Wraps the customer exchange operations of the WMS service in methods that each build an
 * authenticated client from the stored service info, make one service call, close the client and
 * return the service's value with its status and result array. Each method runs the same order:
 * authenticate, call, close, return. On an exception it aborts the client, logs through WriteLog,
 * sets a failure status, fills the result array from the exception and returns null. A finally
 * block closes any client not yet Closed. The client sits in a field shared by all methods of an
 * instance, so calls on one instance replace each other's client.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Client wrapper for customer exchanges: processing, confirmation, sequence numbers, item cost
    /// lists and unit prices.
    /// </summary>
    public class clsCustomerExchanges : ExceptionManager
    {
        /// <summary>
        /// A new Authentication is created at the start of every call and left here afterwards;
        /// nothing in this class reads it except to get the client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Each call overwrites this field with a fresh client, and its catch and finally blocks
        /// act on whatever client the field holds at that moment, so overlapping calls on one
        /// instance would abort or close each other's channel.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// The same array goes to GetServiceAuthentication, to every service operation as its last
        /// argument, to WriteLog and to GetOutputResult.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// The service info array is stored as given and used by every call and by WriteLog.
        /// </summary>
        public clsCustomerExchanges(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }
        }

        /// <summary>
        /// The finalizer only drops the reference; it neither closes nor aborts a channel, which is
        /// why every method closes its own client before returning.
        /// </summary>
        ~clsCustomerExchanges()
        {
            objWMSServiceClient = null;
        }

        /// <summary>
        /// To Insert/Update/Delete Customer exchange details for the specified Customer exchange ID
        /// </summary>
        /// <param name="stringID"></param>
        /// <returns></returns>

        public string ProcessCustomerExchangesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by the service's return value before anything is returned, and a fault
            // returns null instead, so this empty string never reaches the caller.
            string stringSequence = string.Empty;
            // Both exits replace this array, the service call on success and GetOutputResult on a
            // fault, so the caller never receives this instance.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID selects the exchange to insert, update or delete, and stringInfo is
                // passed again so the service receives the same caller details that authentication
                // used.
                stringSequence = objWMSServiceClient.ProcessCustomerExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Closing here, before the return, ends the channel on success; the finally check
                // then finds the state Closed and skips its own Close.
                objWMSServiceClient.Close();
                return stringSequence;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED ");
                // The failure status and this array are the only error signals, because the
                // exception is logged and swallowed and the method returns null instead of
                // rethrowing.
                this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                stringSequence = null;
            }
        }

        /// <summary>
        /// To generate new Customer Exchanges sequence number
        /// </summary>
        /// <returns></returns>
        public string CustomerExchangesSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the service's sequence; a null return together with the failure status is how
            // a caller tells a fault from a result.
            string stringSequence = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The sequence operation takes no ID, only the out values and stringInfo, so each
                // call asks the service for the next number independently.
                stringSequence = objWMSServiceClient.GetCustomerExchangesSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED ");
                // GetOutputResult always assigns the out array, which the compiler needs here
                // because nothing set it earlier.
                this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                stringSequence = null;
            }
        }
        /// <summary>
        /// Same as CustomerExchangesSequenceR1V1 but calls GetCustomerExchangesSequence1R1V1.
        /// </summary>
        public string CustomerExchangesSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringSequence = null;
            // The array is made up front here, though both exit paths replace it, so its three
            // empty slots are never seen by the caller.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the service operation differs from CustomerExchangesSequenceR1V1;
                // authentication, status, result array and cleanup are handled the same way.
                stringSequence = objWMSServiceClient.GetCustomerExchangesSequence1R1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED ");
                this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                stringSequence = null;
            }
        }
        /// <summary>
        /// Item sequence fetch; like CustomerExchangesSequenceR1V1 the result array comes only from
        /// the service or from GetOutputResult.
        /// </summary>
        public string CustomerExchangesItemsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Declared without a value, which compiles because it is read only after the service
            // call has assigned it.
            string stringSequence;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringSequence = objWMSServiceClient.GetCustomerExchangesItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringSequence;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED ");
                this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                stringSequence = null;
            }
        }

        /// <summary>
        /// Pages through the item costs of one customer exchange, given by stringCusExtID, with the
        /// same filter, order and range arguments as the other lists.
        /// </summary>
        public DataSet ListCustomerExchangeItemsCostR1V1(string stringCusExtID, string stringExpression,  string stringOrderby,  int intRecordFrom,   int intRecordTo, out int intRecordCount,
           out string stringStatus, out string[] stringOutputResult)
        {
            
                // Replaced by the service's DataSet on success; a fault returns null, so this
                // empty DataSet is never handed to the caller.
                DataSet dsCusExchangeList = new DataSet();  
                stringOutputResult = new string[3];
                // The catch blocks leave the count alone, so after a fault it keeps the 0 set here
                // unless the service call assigned it first.
                intRecordCount = 0;
                try
                {
                    objAuthentication = new Authentication();
                    objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // stringCusExtID goes ahead of the filter, order and paging arguments;
                    // intRecordFrom and intRecordTo are passed as given with no check here, so a
                    // range such as 11 to 20 reaches the service unchanged.
                    dsCusExchangeList = objWMSServiceClient.ListCustomerExchangeItemCostR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCusExtID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                    objWMSServiceClient.Close();
                    return dsCusExchangeList;
                }
                catch (InvalidOperationException objException)
                {
                    if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                    WriteLog(stringInfo, objException);
                    stringStatus = "FAILED ";
                    // This list puts the raw exception message in slot 1 instead of a severity,
                    // unlike the lists that call GetOutputResult.
                    stringOutputResult[0] = objException.GetType().FullName.ToString();
                    // The array written here is the one stringOutputResult refers to at this
                    // point, which is the three-slot array made at the start unless the service
                    // call replaced it before throwing.
                    stringOutputResult[1] = objException.Message.ToString();
                    stringOutputResult[2] = objException.ToString();
                    return null;
                }
                catch (Exception objException)
                {
                    if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                    WriteLog(stringInfo, objException);
                    stringStatus = "FAILED ";
                    stringOutputResult[0] = objException.GetType().FullName.ToString();
                    stringOutputResult[1] = objException.Message.ToString();
                    stringOutputResult[2] = objException.ToString();
                    return null;
                }
                finally
                {
                    if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    {
                        objWMSServiceClient.Close();
                    }
                    // Clearing the local in finally leaves the DataSet the caller already received
                    // untouched.
                    dsCusExchangeList = null;
                }
        }
        /// <summary>
        /// Confirms a customer exchange and returns the service's DataSet, or null on a fault.
        /// </summary>
        public DataSet ConfirmCustomersExchangesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
           
                DataSet dsCustomerExchange = new DataSet();
            
                stringOutputResult = new string[3];
                try
                {
                    objAuthentication = new Authentication();
                    objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // Unlike the incoming confirmation, this operation returns a DataSet, which is
                    // passed back to the caller unchanged.
                    dsCustomerExchange = objWMSServiceClient.ConfirmCustomerExchangesR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                    objWMSServiceClient.Close();
                    return dsCustomerExchange;
                }
                catch (InvalidOperationException objException)
                {
                    if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                    WriteLog(stringInfo, objException);
                    stringStatus = "FAILED ";
                    this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                    return null;
                }
                catch (Exception objException)
                {
                    if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                    WriteLog(stringInfo, objException);
                    stringStatus = "FAILED ";
                    // The three slots are the exception's full type name, its message and its
                    // complete text including the stack trace, one entry each.
                    stringOutputResult[0] = objException.GetType().FullName.ToString();
                    stringOutputResult[1] = objException.Message.ToString();
                    stringOutputResult[2] = objException.ToString();
                    return null;
                }
                finally
                {
                    if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    {
                        objWMSServiceClient.Close();
                    }
                    dsCustomerExchange = null;
                }
        }

        

        /// <summary>
        /// Confirms the outgoing side of an exchange; returns the service's DataSet or null on a
        /// fault.
        /// </summary>
        public DataSet ConfirmOutCustomerExchangesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            
                DataSet dsOutCustomerExchange = new DataSet();
            
                stringOutputResult = new string[3];
                try
                {
                    objAuthentication = new Authentication();
                    objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // stringID names the exchange whose outgoing side is confirmed; the service's
                    // status and result array pass straight through to the caller on success.
                    dsOutCustomerExchange = objWMSServiceClient.ConfirmOutCustomerExchangeR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                    objWMSServiceClient.Close();
                    return dsOutCustomerExchange;
                }
                catch (Exception objException)
                {
                    // A single catch handles every fault here, InvalidOperationException included,
                    // so all errors take the GetOutputResult path, unlike
                    // ConfirmCustomersExchangesR1V1.
                    if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                    WriteLog(stringInfo, objException);
                    stringStatus = "FAILED ";
                    this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                    return null;
                }
                finally
                {
                    if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    {
                        objWMSServiceClient.Close();
                    }
                    dsOutCustomerExchange = null;
                }
        }
        /// <summary>
        /// Confirms the incoming side of an exchange; returns the service's string or null on a
        /// fault.
        /// </summary>
        public string ConfirmInCustomerExchangesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID names the exchange whose incoming side is confirmed, and the service's
                // string comes back unchanged.
                stringReturn = objWMSServiceClient.ConfirmInCustomerExchangeR1V1(out stringStatus, out stringOutputResult, stringID,  stringInfo);
                objWMSServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED ");
                this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                stringReturn = null;
            }
        }

        /// <summary>
        /// To retrieve Customer Exchange Unit Price
        /// </summary>
        /// <param name="stringProduct"></param>
        /// <param name="stringUnitPrice"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string RetrieveCustomerExchangeUnitPriceR1V1(string stringProduct, out string stringUnitPrice, out string stringStatus, out string[] stringOutputResult)
        {
            // The service's return value, kept apart from the unit price, which comes back only
            // through stringUnitPrice.
            string strOutputResult = string.Empty;
            // Set to null first so the out value is assigned even when the call throws before the
            // service fills it.
            stringUnitPrice = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service sets stringUnitPrice, stringStatus and stringOutputResult; a fault
                // leaves the price null.
                strOutputResult = objWMSServiceClient.GetCustomerExchangeUnitPriceR1V1(out stringUnitPrice, out stringStatus, out stringOutputResult, stringProduct, stringInfo);
                // The client is closed before the price and return value go back, matching the
                // open, call and close order of the other methods.
                objWMSServiceClient.Close();
                return strOutputResult;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // After a fault the caller receives null as the return value, with the status and
                // GetOutputResult's array describing the error.
                this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                // Clearing the local in finally does not change the string already returned to the
                // caller.
                strOutputResult = null;
            }
        }
    }
}
