/*
 * Wraps list-of-values lookups against a remote service, each returning one DataSet plus paging
 * and status outputs. Every public method creates an Authentication object and gets a service
 * client from it using the shared stringInfo array. It then forwards its filter, sort and paging
 * arguments, closes the client and returns the service's DataSet, record count, status and result
 * array. The authenticator and client live in instance fields that all these methods share, so
 * each call replaces the client left by the previous one. On any exception a method aborts the
 * client, logs through WriteLog, sets a FAILED status and returns null, and a finally block closes
 * the client if it is not already in the Closed state.
 */
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Pages through export transport history: the expression and order-by strings go to the
        /// service untouched, and intRecordFrom/intRecordTo pick the slice while intRecordCount
        /// reports what the service counted. A successful call returns the service's DataSet; any
        /// failure returns null with stringStatus "FAILED" and the exception details in
        /// stringOutputResult.
        /// </summary>
        public DataSet ReteriveExportTransportHistoryListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters must be definitely assigned on every path. The catch blocks never
            // touch intRecordCount, so a failure reports 0 unless the service call had already
            // completed and set it.
            stringOutputResult = new string[3];
            DataSet objData = new DataSet();
            intRecordCount = 0;
            try
            {

                // A fresh Authentication is built on every call and stored in the shared field.
                // The client it returns is tied to the current contents of stringInfo, so that
                // array must be filled before any lookup.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service's parameter order differs from this wrapper's: the out values come
                // first, then expression, order-by, stringInfo and finally the record range. Match
                // the service signature exactly when editing, because the range and stringInfo
                // positions vary from method to method in this class.
                objData = objListOfValuesServiceClient.ReteriveExportTransportHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // If Close itself throws, control goes to a catch block. That block discards the
                // DataSet already received and returns null with a FAILED status.
                objListOfValuesServiceClient.Close();

                return objData;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                // Abort tears the channel down without the graceful handshake that Close performs,
                // and it leaves the client in the Closed state, so the finally block skips its own
                // Close afterwards. If the authentication step threw, this field still holds the
                // client from an earlier call on this instance, and that client is the one
                // aborted.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This handler catches InvalidOperationException and its subclasses, and its steps
                // are the same as the general handler below. Because it comes first, only other
                // exception types reach the general one.
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED";
                // GetOutputResult builds the caller's result array from stringInfo and the
                // exception. This replaces the three-slot array allocated at the start.
                GetOutputResult(stringInfo, SOAPFaultException,out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This Close runs only when the client is not already Closed. That is the case on
                // neither the success path (Close in the try) nor the failure path (Abort in the
                // catch).
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local here does not change what the caller receives. The return
                // expression in the try was evaluated before the finally ran, so the caller still
                // gets the service's DataSet.
                objData = null;
            }
        }

        /// <summary>
        /// This method used to retrievie the Table names from MIG database based on expression
        /// </summary>
        public System.Data.DataSet ReteriveMIGTableNamesR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Lists table names from a variant of the current target: the first element of the
            // shared stringInfo array is suffixed for the duration of one call and then put back.
            stringOutputResult = new string[3];
            DataSet objData = new DataSet();
            // The original value must be held here because stringInfo is an instance field read by
            // every other lookup in this class. It has to be restored in the finally block.
            string stringOriginalDBName = "";
            intRecordCount = 0;
            try
            {
                // This is captured before any change, so the finally block can undo the suffix
                // whether the call succeeds or throws.
                stringOriginalDBName = stringInfo[0];
                // Example: if stringInfo[0] is "ABC", the authentication and the service call both
                // see "ABCMIG". Without the restore below, a second call would send "ABCMIGMIG".
                stringInfo[0] = stringInfo[0] + "MIG";
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Here stringInfo precedes the expression, and there is no order-by argument: the
                // service receives only the expression and the record range.
                objData = objListOfValuesServiceClient.ReteriveMIGTableNameR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objData;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objData = null;
                // This restore sits after the client cleanup and runs on every exit path. Later
                // lookups therefore see the unsuffixed value again.
                stringInfo[0] = stringOriginalDBName;
            }
        }

        /// <summary>
        /// This method will retrieve Salesorder No List
        /// </summary>
        public DataSet ReteriveSalesOrderNosLOVR1V1(string stringJobNo, string stringProducttype, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // No DataSet is preallocated in this method: ds is assigned only by the service call.
            // Every return either passes that assigned value or null, so nothing uninitialised is
            // ever returned.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet ds;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The job number and product type go to the service first, ahead of the
                // expression, order-by, stringInfo and record range.
                ds = objListOfValuesServiceClient.ReteriveSalesOrderNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringJobNo, stringProducttype, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                // A status of exactly "FAILED" (no trailing space) marks failure for this lookup.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch(Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This Method is used to Retrieve Import Transport list for mobile
        /// </summary>
        public DataSet ReteriveImportTransportListsMobileR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Unpaged mobile lookup: there is no record range or count. Only stringID and
            // stringInfo go to the service, and just the status and result array come back
            // alongside the data.
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service takes the identifier before stringInfo and has no expression or
                // order-by argument. This means all filtering for this list is fixed by stringID
                // alone.
                ds = objListOfValuesServiceClient.ReteriveImportTransportListMobileR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch(Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// Paged counterpart of the unpaged mobile import lookup above: adds expression, order-by
        /// and the record range, and reports intRecordCount. Failures return null with status
        /// "FAILED".
        /// </summary>
        public DataSet ReteriveImportTransportListsMobileR2V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // In this service call the record range comes before stringInfo, the reverse of
                // the export history lookup at the top of the class.
                ds = objListOfValuesServiceClient.ReteriveImportTransportListMobileR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This Method is used to Retrieve Export Transport list for mobile
        /// </summary>
        public DataSet ReteriveExportTransportListsMobileR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Paged mobile export lookup filtered by stringID. Its argument order and its error
            // handling are the same as the paged import variant above.
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The out values are followed by stringID, expression, order-by, record range and
                // then stringInfo.
                ds = objListOfValuesServiceClient.ReteriveExportTransportListMobileR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This Method is to Retrieve Stock Take Products
        /// </summary>
        public System.Data.DataSet RetrieveStockTakeProductsR1V1(string stringLocation,string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Lists products for stock taking at a location for a customer. The service operation
            // it calls has a different name from this wrapper, so search by the service name when
            // tracing it.
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // In this call stringInfo sits between the customer and the expression, and the
                // record range is passed last.
                ds = objListOfValuesServiceClient.RetrieveLocationProductQtyListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLocation, stringCustomer, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                // This lookup reports failure as "FAILED " with a trailing space. A caller
                // comparing against "FAILED" exactly will not match, so any status check must
                // allow for both forms used in this class.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This method is used to retrieve transaction no for given filters
        /// </summary>
        public DataSet ReteriveTransactionNosListR1V1(string stringFromDate, string stringToDate, string stringJobType, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Takes date and ID ranges as plain strings and passes them through with no parsing or
            // validation here. Any format rules are therefore enforced only by the service.
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Six filter strings precede expression and order-by, then stringInfo and the
                // record range. The two range pairs (dates, IDs) are forwarded in from-to order.
                ds = objListOfValuesServiceClient.ReteriveTransactionNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringFromDate, stringToDate, stringJobType, stringFromID, stringToID, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (Exception Ex)
            {
                // This method has a single handler, so InvalidOperationException is handled here
                // the same way as any other exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This method is used for retrieve pending stock take lists for mobile
        /// </summary>
        public DataSet RetrievePendingStockTakeListsMobileR1V1(string stringCustomer,string stringWarehouse, string stringExpression,string stringOrderBy,int intRecordFrom,int intRecordTo,out int intRecordCount,out string stringStatus,out string[] stringOutputResult)
        {
            // Pending stock take lists for mobile, filtered by customer and warehouse. Failure
            // status carries a trailing space ("FAILED ").
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is passed right after the warehouse and before the expression,
                // order-by and record range.
                ds = objListOfValuesServiceClient.RetrievePendingStockTakeListMobileR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringInfo, stringExpression,stringOrderBy,intRecordFrom,intRecordTo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch(Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This method is used to retrieve GRN Pallet NOs
        /// </summary>
        public DataSet RetrieveGrnPalletsLovR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Paged pallet lookup with only the generic expression and order-by filters, plus the
            // record range and the shared stringInfo.
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Argument order here is expression, order-by, stringInfo, then the record range,
                // the same as the export history lookup.
                ds = objListOfValuesServiceClient.RetrieveGrnPalletLovR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (Exception Ex)
            {
                // With only one catch block, every exception type goes through Abort, WriteLog, a
                // "FAILED" status and GetOutputResult before null is returned.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This method is used to retrieve Inventory pallet NOs from the Inventory movement list
        /// </summary>
        public DataSet RetrieveInvPalletNosListsR1V1(string stringWarehouse, string stringLocation, string stringServiceProvider, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Pallet numbers filtered by warehouse, location and service provider. All three are
            // forwarded as given, with no empty or null checks here.
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The three location filters come before expression and order-by, then stringInfo,
                // then the record range.
                ds = objListOfValuesServiceClient.RetrieveInvPalletNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringLocation, stringServiceProvider, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This method is used to retrive Pallet NOs for given DO No from Back Office
        /// </summary>
        public DataSet RetrieveDOPalletsListR1V1(string stringDONumber, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Pallets for one DO number. The order-by string is forwarded under the service's
            // ordering slot like the other lookups.
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DO number leads the service arguments, followed by expression, order-by,
                // stringInfo and the record range.
                ds = objListOfValuesServiceClient.RetrieveDOPalletListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringDONumber, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// This method is used to retreive SUm of Sales Order products for give order no
        /// </summary>
        public DataSet RetrieveSumOfSOProductsListR1V1(string stringOrderID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Summed product quantities for one order ID, paged by the record range. Any summing
            // is done by the service, not here.
            stringOutputResult = new string[3];
            DataSet ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The order ID is followed by expression, order-by, stringInfo and the record
                // range.
                ds = objListOfValuesServiceClient.RetrieveSumOfSOProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return ds;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                ds = null;
            }
        }

        /// <summary>
        /// Paged supplier lookup with only expression and order-by filters. Its catch blocks report
        /// "FAILED" without a trailing space and delegate the result array to GetOutputResult.
        /// </summary>
        public DataSet ReteriveBillingSuppliersR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Here the record range precedes stringInfo, unlike the other expression-only
                // lookups above that put stringInfo first.
                objDataSet = objListOfValuesServiceClient.ReteriveBillingSupplierR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// The wrapper name and the service operation it calls differ. Unlike most lookups above,
        /// its catch blocks fill the result array directly instead of calling GetOutputResult.
        /// </summary>
        public DataSet ReteriveSupRetAPInvoiceR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is expression, order-by, record range, then stringInfo.
                objDataSet = objListOfValuesServiceClient.ReteriveSupRetInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED ";
                // The three slots are filled directly: slot 0 gets the exception's full type name,
                // slot 1 its message, and slot 2 the full ToString text, including the stack
                // trace. This writes into the three-element array allocated at the start unless
                // the service call had already replaced it.
                stringOutputResult[0] = SOAPFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = SOAPFaultException.Message.ToString();
                stringOutputResult[2] = SOAPFaultException.ToString();
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // The general handler fills the same three slots from whatever exception reached
                // it. Status is "FAILED " with a trailing space.
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// This Method is used to  retrieve Supplier Retunr Out list
        /// </summary>
        public DataSet RetrieveOutSupplierReturnListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Supplier return list filtered by stringID, paged by the record range. Failures fill
            // the result array directly and report "FAILED " with a trailing space.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID leads the service arguments, then expression, order-by, record range
                // and stringInfo last.
                objDataSet = objListOfValuesServiceClient.RetrieveOutSupplierReturnListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = SOAPFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = SOAPFaultException.Message.ToString();
                stringOutputResult[2] = SOAPFaultException.ToString();
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// This method will retrieve Purchase Order No List for given filter
        /// </summary>
        public DataSet ReterivePONumbersLOVR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Paged purchase order number lookup. Errors go through GetOutputResult with status
            // "FAILED".
            stringOutputResult = new string[3];
            DataSet objData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The record range precedes stringInfo in this service call.
                objData = objListOfValuesServiceClient.ReterivePONumberLOVR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objData;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objData = null;
            }
        }

        /// <summary>
        /// This method will retrieve Purchase Job List for given Purchase Order ID
        /// </summary>
        public DataSet ReterivePOJobsLOVR2V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Job list for one purchase order ID. The ID is forwarded untouched, so an empty or
            // null value is left for the service to handle.
            stringOutputResult = new string[3];
            DataSet objData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The ID leads, followed by expression, order-by, record range and stringInfo.
                objData = objListOfValuesServiceClient.ReterivePOJobLOVR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objData;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, SOAPFaultException, out stringOutputResult);
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objData = null;
            }
        }

        /// <summary>
        /// This method will retrieve Selaes Order ItemCodes for given filter
        /// </summary>
        public DataSet ReteriveSalesOrdersItemsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Item codes for one order ID. The error path writes the result array directly and
            // uses the "FAILED " status with a trailing space.
            stringOutputResult = new string[3];
            DataSet objData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The order ID comes first, then expression, order-by, record range and
                // stringInfo.
                objData = objListOfValuesServiceClient.ReteriveSalesOrderItemsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objData;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED ";
                // Slot 0 holds the exception type's full name, slot 1 the message and slot 2 the
                // full text, matching the other directly filled handlers in this class.
                stringOutputResult[0] = SOAPFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = SOAPFaultException.Message.ToString();
                stringOutputResult[2] = SOAPFaultException.ToString();
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objData = null;
            }
        }

        /// <summary>
        /// This method will retrieve Price Book Item Codes(Products) for given Filter
        /// </summary>
        public DataSet ReterivePriceBookProductsR1V1(string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Products belonging to one price book ID, paged by the record range. Failures return
            // null with "FAILED " and a directly filled result array.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The price book ID leads, then expression, order-by, record range and stringInfo
                // last.
                objDataSet = objListOfValuesServiceClient.ReterivePriceBookProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPricebookID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException SOAPFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, SOAPFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = SOAPFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = SOAPFaultException.Message.ToString();
                stringOutputResult[2] = SOAPFaultException.ToString();
                return null;
            }
            catch (Exception Ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Ex);
                // The status keeps the trailing space used by the other directly filled handlers.
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

    }
}
