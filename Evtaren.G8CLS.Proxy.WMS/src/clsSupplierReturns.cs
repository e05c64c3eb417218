/*
 * Exposes supplier return operations of the warehouse service to callers that hold a service info
 * array. The constructor stores that array, and each public operation then uses it twice: to
 * obtain an authenticated client and as an argument of the remote call. Each operation runs the
 * same steps: build a client, make one remote call, close the client, and on any exception abort
 * it, log, set a failure status and return null. The listing method is the only one with two catch
 * blocks. One sequence method does not fill the output result from the exception.
 */
using System;
using System.Data;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Wraps the supplier return operations: confirmation, sequence values, credit notes, unit
    /// price lookup and listing the returns linked to an AP invoice item. Each method uses its own
    /// short-lived authenticated client, returns null on failure and reports details through the
    /// status and the three-slot output result.
    /// </summary>
    public class clsSupplierReturns : ExceptionUtility.ExceptionManager
    {
        #region Variable Declaration
        /// <summary>
        /// A new instance replaces this one on every call and is used only to obtain the client, so
        /// it carries no state from one call to the next.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Refers to the client of the most recent call. Once a call has returned, this client is
        /// already Closed, so each method builds a new one before it makes a remote call.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// Sent with every service call and used to authenticate each client. It is set once by the
        /// constructor.
        /// </summary>
        string[] stringInfo;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stringServiceInfo"></param>
        public clsSupplierReturns(string[] stringServiceInfo)
        {
            // Only a field is assigned here, so the logging branch is reached only if the
            // assignment itself throws.
            try
            {
                // Arrays are reference types, so only the reference is stored. Later changes the
                // caller makes to the array's elements are seen by every following service call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objEx)
            {
                // If the assignment above threw, the field would still hold its default null, and
                // WriteLog would receive null service info.
                this.WriteLog(stringInfo, objEx);
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~clsSupplierReturns()
        {
            // Releases only the reference. Each method closes or aborts its own client.
            objWMSServiceClient = null;
        }
        #endregion

        #region ConfirmSupplierReturnR1V1
        /// <summary>
        /// ConfirmSupplierReturnR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmSupplierReturnR1V1(string stringID, out string stringStatus,out string[] stringOutputResult)
        {
            // The service result overwrites this on success. The starting empty string is never
            // returned, because the failure path returns null.
            string stringProcessID = string.Empty;
            // On success the service's own array replaces this one, so its length is whatever the
            // service sends back, not necessarily three.
            stringOutputResult = new string[3];
            try
            {
                // If this constructor or GetServiceAuthentication throws, the client field may
                // still hold the previous call's Closed client. Abort does nothing on a Closed
                // client, and the finally check skips the close.
                objAuthentication = new Authentication();
                // Replaces the shared client field, so calls on one instance must not overlap.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Both status and output result come from the service on this path, so callers
                // should read the status even when an ID comes back.
                stringProcessID = objWMSServiceClient.ConfirmSupplierReturnR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Close itself can throw, for example on a timeout. The catch below then turns a
                // service call that has already finished into a null result with status "FAILED ".
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                // A faulted channel cannot be closed gracefully. Abort also moves it to Closed, so
                // the finally block skips its own close.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                // Logging runs after Abort. If WriteLog throws, the finally block then already
                // sees a Closed client and makes no graceful close attempt on a faulted channel.
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                // Replaces whatever array is held at this point with one built from the exception.
                // This can be the service's array if Close was what threw.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                // Null means an exception happened somewhere in authentication, the remote call or
                // Close. It does not show which step failed.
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

        #region SupplierReturnsSequenceR1V1
        /// <summary>
        /// SupplierReturnsSequenceR1V1
        /// </summary>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SupplierReturnsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Starts null rather than empty. Success replaces it with the service's string, and
            // failure returns null either way.
            string stringRetVal = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only stringInfo is sent, with no ID. The returned string is passed back exactly
                // as the service produced it.
                stringRetVal = objWMSServiceClient.GetSupplierReturnsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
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

        #region SupplierReturnsSequence1R1V1
        /// <summary>
        /// SupplierReturnsSequence1R1V1
        /// </summary>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SupplierReturnsSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            // The catch block of this method does not call GetOutputResult, so this early
            // assignment is what gives the out parameter a value on the failure path.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringRetVal = objWMSServiceClient.GetSupplierReturnsSequence1R1V1(out stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                // With no GetOutputResult call, the caller's output result on failure is this
                // empty three-slot array. If Close threw after the service replied, it is the
                // service's own array instead. The status is still "FAILED ".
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


        #region SupplierReturnsItemSequenceR1V1
        /// <summary>
        /// SupplierReturnsItemSequenceR1V1
        /// </summary>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SupplierReturnsItemSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The ID lives in a local inside the try block, so the finally block has no
                // variable of its own to clear.
                string stringID = objWMSServiceClient.GetSupplierReturnsItemSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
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

        #region ListAPInvoiceItemSupplierReturnsR1V1
        /// <summary>
        /// ListAPInvoiceItemSupplierReturnsR1V1
        /// </summary>
        /// <param name="stringAPItemID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListAPInvoiceItemSupplierReturnsR1V1(string stringAPItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,out string[] stringOutputResult)
        {
            // This empty DataSet is never handed back. Success replaces it with the service's
            // DataSet, and failure returns null.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            // Out parameters must be assigned on every path, so the count starts at 0. It stays 0
            // when the call fails.
            intRecordCount = 0 ;
            // The InvalidOperationException catch must stand before the general one, because C#
            // rejects a specific catch placed after catch (Exception).
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The argument order differs from the public signature: stringInfo goes second,
                // before the filter, ordering and paging values.
                objDataSet = objWMSServiceClient.ListAPInvoiceItemSupplierReturnR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAPItemID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // If Close throws here, intRecordCount keeps the count the service already sent,
                // while the method returns null with status "FAILED ".
                objWMSServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException InvalidOpertationExc)
            {
                // This handler repeats the general steps, including GetOutputResult, so the slot
                // layout for this exception type comes from that helper and not from the direct
                // assignments in the next catch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, InvalidOpertationExc);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, InvalidOpertationExc, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED ";
                // Other exceptions fill the slots directly. Slot 0 holds the full type name, slot
                // 1 the message and slot 2 the complete exception text with its stack trace.
                stringOutputResult[0] = objEx.GetType().FullName.ToString();
                stringOutputResult[1] = objEx.Message.ToString();
                stringOutputResult[2] = objEx.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region GenerateSupRetCreditNotesR1V1
        /// <summary>
        /// GenerateSupRetCreditNotesR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GenerateSupRetCreditNotesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringProcessID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The public method uses the plural "Notes" and the client operation the singular
                // "Note". Keep this mapping when either side is renamed or regenerated.
                stringProcessID = objWMSServiceClient.GenerateSupRetCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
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

        #region ReteriveUnitPriceR1V1
        /// <summary>
        /// ReteriveUnitPriceR1V1
        /// </summary>
        /// <param name="stringPOID"></param>
        /// <param name="stringProduct"></param>
        /// <param name="stringDatas"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>

        public string ReteriveUnitPriceR1V1(string stringPOID, string stringProduct, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // Only a placeholder. The service result replaces it on success, and the failure path
            // returns null instead.
            string stringRes = string.Empty;
            stringOutputResult = new string[3];
            // Assigned first, so it is null on the failure path, where no service result exists.
            stringDatas = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringDatas comes first among the out arguments, before status and output
                // result. It stays null on failure unless Close threw after the service had
                // already filled it.
                stringRes = objWMSServiceClient.GetSupplierUnitPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringPOID, stringProduct, stringInfo);
                objWMSServiceClient.Close();
                // The price is returned as the string the service sent. This layer does no parsing
                // or formatting.
                return stringRes;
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
                // Clearing this local does not change the string already captured for the caller.
                stringRes = null;
            }
        }
        #endregion

        #region ConfirmSupplierReturnsR1V2
        /// <summary>
        /// ConfirmSupplierReturnsR1V2
        /// </summary>
        /// <param name="stringSupRetID"></param>
        /// <param name="stringSupRetItemID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ConfirmSupplierReturnsR1V2(string stringSupRetID, string stringSupRetItemID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringSupRetID is passed before stringSupRetItemID and stringInfo comes last.
                // Swapping the two public parameters would send the IDs to the service in the
                // wrong roles.
                objDataSet = objWMSServiceClient.ConfirmSupplierReturnR1V2(out stringStatus, out stringOutputResult, stringSupRetID, stringSupRetItemID, stringInfo);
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
                objDataSet = null;
            }
        }
        #endregion

        #region ConfirmSupplierReturnsR1V3
        /// <summary>
        /// ConfirmSupplierReturnsR1V3
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ConfirmSupplierReturnsR1V3(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Unlike ConfirmSupplierReturnsR1V2, only one ID is forwarded. Both return the
                // service's DataSet, or null on failure.
                objDataSet = objWMSServiceClient.ConfirmSupplierReturnR1V3(out stringStatus, out stringOutputResult, stringID, stringInfo);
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
                objDataSet = null;
            }
        }
        #endregion
    }
}
