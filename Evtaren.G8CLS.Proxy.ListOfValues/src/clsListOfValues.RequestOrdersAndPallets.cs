/*
 * Exposes paged list lookups for request orders, sales orders, supplier products, pallets,
 * allocations, picking lists and similar records, each as a thin wrapper over one operation of a
 * remote list-of-values service client. Every public method runs the same sequence: build a fresh
 * Authentication object, get an authenticated client from it using the instance's stringInfo, and
 * forward the filter expression, sort order and record window to one service operation. It then
 * closes the client and hands back the returned DataSet along with the count, status and output
 * array the service filled. The authentication object and the client live in instance fields that
 * each call overwrites, so all these methods share them, as does the rest of the partial class. On
 * an exception a method aborts the client, logs, marks the status as failed, fills the output
 * array with error details and returns null; a finally block closes any client still not in the
 * Closed state.
 */
using System;
using System.Data;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Returns the product rows for the request order key in stringROID, filtered by
        /// stringExpression, sorted by stringOrderBy and limited to the window from intRecordFrom
        /// to intRecordTo. On success the count, status and output array come straight from the
        /// service. On failure it returns null, sets the status to "FAILED " with a trailing space,
        /// and puts the exception type name, message and full text into slots 0, 1 and 2.
        /// </summary>
        public DataSet RetrieveRequestOrderProductsListR1V1(string stringROID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Created before the try because the catch blocks below write into slots 0 to 2. Once
            // the service call returns, its out argument replaces this array with whatever the
            // service sent, and that array is what a catch would index if the later Close threw.
            stringOutputResult = new string[3];
            // This empty DataSet is never handed back as such: success returns the service's
            // result and both failure paths return null.
            DataSet dataSetResult = new DataSet();
            // C# requires every out parameter to be assigned on each path that returns, and the
            // catch blocks never set the count, so it is zeroed here. stringStatus has no such
            // default and is assigned inside each catch instead.
            intRecordCount = 0;
            try
            {
                // A new Authentication object is built on every call and stored in a shared field,
                // replacing whatever an earlier call on this instance left there.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client comes from stringInfo, the same instance value later sent to the
                // service and to WriteLog. If this line throws, the client field still holds
                // whatever an earlier call stored, and the catch and finally blocks act on that
                // object.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // In this operation's signature the out arguments come first and stringInfo comes
                // last. The service writes the count, status and output array directly into this
                // method's out parameters.
                dataSetResult = objListOfValuesServiceClient.RetrieveRequestOrderProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringROID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                // Closing here ends the client on the success path, so the later finally check
                // finds it Closed and skips a second Close.
                objListOfValuesServiceClient.Close();
                // The returned reference is captured before the finally block runs, so clearing
                // the local there does not change what the caller receives.
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                // Abort ends the channel at once without the orderly shutdown that Close performs,
                // which a client in a faulted state may not complete. The null check covers a
                // field that holds no client at all.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The exception is logged before the status and output array are set, so if
                // WriteLog itself threw, that new exception would leave this method with those out
                // values unset.
                WriteLog(stringInfo, exception);
                // This status carries a trailing space, while several other methods in this class
                // write "FAILED" without one, so a caller testing for failure has to match both
                // forms.
                stringStatus = "FAILED ";
                // Slot 0 receives the full type name, slot 1 the message and slot 2 the ToString
                // text, which includes the stack trace.
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                // Failures are returned rather than rethrown, so callers must check for a null
                // DataSet and read stringStatus to learn why.
                return null;
            }
            catch (System.Exception exception)
            {
                // This handler does the same work as the InvalidOperationException handler above
                // it. That narrower handler must stay first, because C# rejects a catch clause
                // placed after one that already catches a base type of its exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Runs after both success and failure; the State test keeps a client that already
                // reached Closed, as after the Close in the try block, from being closed again.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                // Clearing the local drops only this method's reference; the caller already holds
                // the returned DataSet, or null.
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Returns the item rows for the POS sales order key in stringOrderID through
        /// RetrievePOSSalesOrderItemListsR1V1. Its paging, sorting and filter inputs and its
        /// failure contract match RetrieveRequestOrderProductsListR1V1: null, "FAILED " with a
        /// trailing space, and three error slots filled by hand.
        /// </summary>
        public DataSet RetrievePOSSalesOrderItemsListsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Every argument is forwarded unchanged. The expression, sort and window are read
                // by the service and not checked here, so an empty expression or a reversed window
                // reaches the service as given.
                dataSetResult = objListOfValuesServiceClient.RetrievePOSSalesOrderItemListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // The spaced "FAILED " is used here as well, matching the other R1V1 wrappers that
                // fill the error slots by hand.
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // The client field is shared, so this cleanup acts on whichever client the field
                // holds when the finally block runs.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Returns a supplier's products for the key in stringSupplier through the
        /// SupplierProductR1V20 operation. Unlike the hand-filled R1V1 wrappers, both failure paths
        /// set the status to "FAILED" with no trailing space and let GetOutputResult produce the
        /// output array.
        /// </summary>
        public DataSet ReteriveSupplierProductsR1V20(string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Success returns the service's status and output array untouched; nothing here
                // reads or checks them.
                dataSetResult = objListOfValuesServiceClient.SupplierProductR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // No trailing space here, which differs from the methods above; code comparing
                // status strings has to allow for both forms.
                stringStatus = "FAILED";
                // GetOutputResult takes the array as an out argument, so it supplies the array
                // itself and replaces the three-slot one made at the top; the helper decides what
                // goes in it.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // Same handling as the InvalidOperationException branch just above, including the
                // unspaced status and the helper-built output array.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                // Only the local is cleared; the DataSet already returned to the caller is not
                // affected.
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Returns order rows for stringID within the warehouse in stringWarehouseID, also narrowed
        /// by stringBetrnt_Betrn_ID and stringBetrnt_ID. All four keys are forwarded ahead of the
        /// shared expression, sort and window arguments. Failures return null with the spaced
        /// status and hand-filled error slots.
        /// </summary>
        public DataSet RetrieveGRNTruckPOOrdersListsR1V1(string stringID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            // Zeroed so that the catch blocks, which leave the count alone, still satisfy the
            // out-parameter rule.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The four key strings are matched by position only, so they must stay in this
                // order: stringID, stringWarehouseID, stringBetrnt_Betrn_ID, stringBetrnt_ID.
                // Swapping any two would still compile but would send the values to the wrong
                // service parameters.
                dataSetResult = objListOfValuesServiceClient.RetrieveGRNTruckPOOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringWarehouseID, stringBetrnt_Betrn_ID, stringBetrnt_ID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                // Hand-filled slots assume an array of at least three elements, which holds for
                // the array made at the top of this method.
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // A null field means no client was ever stored in it, and then there is nothing to
                // close.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Has the same four-key shape as RetrieveGRNTruckPOOrdersListsR1V1 but leads with
        /// stringSupplierID and calls RetrieveSupplierProductListR1V1. It differs from
        /// ReteriveSupplierProductsR1V20, which takes only a supplier and builds its error output
        /// through GetOutputResult.
        /// </summary>
        public DataSet RetrieveSupplierProductListsR1V1(string stringSupplierID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // As in the GRN wrapper, the supplier, warehouse and both Betrnt keys are plain
                // strings passed by position, so their order here must match the service signature
                // exactly.
                dataSetResult = objListOfValuesServiceClient.RetrieveSupplierProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplierID, stringWarehouseID, stringBetrnt_Betrn_ID, stringBetrnt_ID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // On this path the caller sees "FAILED " with a trailing space, the three
                // exception strings and a null DataSet.
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // A client that Close already ended on the success path is skipped; any other
                // non-null client gets closed here.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Returns rows from the ReteriveSharedCusPriceBookListsR1V1 operation for the key in
        /// stringCustomer, using the usual expression, sort and window inputs. On failure it uses
        /// the spaced status and hand-filled error slots.
        /// </summary>
        public DataSet ReteriveSharedCusPriceBooksListsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper name adds an "s" to the operation name, so a search for the service
                // operation has to use the singular form.
                dataSetResult = objListOfValuesServiceClient.ReteriveSharedCusPriceBookListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                // The full type name in slot 0 lets a caller tell the two caught kinds apart,
                // because both handlers otherwise produce the same output.
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Cleanup follows the same pattern as the other wrappers: close only a client that
                // is not already Closed.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Returns product quantity rows for the price book key in stringPricebookID through
        /// RetrieveProductQtyListR1V1. Failures give null, the spaced status and the type, message
        /// and full-text slots.
        /// </summary>
        public DataSet RetrieveProductQtyListsR1V1(string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringPricebookID goes right after the out arguments and before the expression,
                // the same slot that other single-key wrappers use for their key.
                dataSetResult = objListOfValuesServiceClient.RetrieveProductQtyListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPricebookID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // The spaced failure status is the one these hand-filled R1V1 wrappers produce.
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Returns product inventory rows grouped by project, together with a decimal quantity that
        /// the service reports in decimalQty. It takes no key, only the expression, sort and
        /// window. Failures give null, the unspaced "FAILED" and a GetOutputResult array.
        /// </summary>
        public DataSet RetrieveProductInventoryGrpByProjectListsR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            // decimalQty is zeroed for the same out-parameter rule as the count, so a failure
            // before the service call returns reports a quantity of 0.
            decimalQty = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // In this signature decimalQty sits between the count and the status, so the out
                // arguments have to keep this order for the values to land in the right variables.
                dataSetResult = objListOfValuesServiceClient.RetrieveProductInventoryGrpByProjectListR1V20(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // The helper-built array replaces the one made at the top, the same as in the
                // other V20 wrappers.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // The decimal quantity is left as it was when the finally block runs; only the
                // client is touched here.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }
        /// <summary>
        /// Returns pallet rows for the key in stringMRB through RetrieveMRBPalletListR1V1. It uses
        /// the standard paging inputs and reports failures with the spaced status and hand-filled
        /// slots.
        /// </summary>
        public DataSet RetrieveMRBPalletListsR1V1(string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The MRB key is forwarded in the single-key position ahead of the expression,
                // sort and window.
                dataSetResult = objListOfValuesServiceClient.RetrieveMRBPalletListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringMRB, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // The caller gets null and "FAILED " with a trailing space, the same as the other
                // hand-filled wrappers.
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // A fresh client is stored on each call, so this check concerns only the one this
                // call obtained, unless obtaining it failed.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }


        /// <summary>
        /// Takes the same stringMRB key as RetrieveMRBPalletListsR1V1 but calls
        /// RetrieveMRBDeliveryPendingListR1V1. It returns that operation's rows with the same
        /// paging inputs and failure contract.
        /// </summary>
        public DataSet RetrieveMRBDeliveryPendingListsR1V1(string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the service operation differs from the MRB pallet wrapper; the arguments
                // and their order are identical.
                dataSetResult = objListOfValuesServiceClient.RetrieveMRBDeliveryPendingListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringMRB, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // The error slots below are written into the array created at the top of this
                // method.
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }
        /// <summary>
        /// Returns the rows of RetrievePendingSOListR1V1 with no key, only the expression, sort and
        /// record window. Failures set the unspaced "FAILED" and use GetOutputResult for the error
        /// array.
        /// </summary>
        public DataSet RetrievePendingSOListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            // The count is the only value zeroed up front; status and output are assigned on every
            // path further down.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // With no key, the expression and sort come first after the out arguments, and
                // stringInfo closes the call.
                dataSetResult = objListOfValuesServiceClient.RetrievePendingSOListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // The unspaced status here matches the GetOutputResult style used by the V20
                // wrappers.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }
        /// <summary>
        /// Returns the rows of RetrieveGeneratedPickingListR1V20 for the given expression, sort and
        /// window, with the unspaced failure status and a GetOutputResult array.
        /// </summary>
        public DataSet RetrieveGeneratedPickingListsR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This operation takes stringInfo before intRecordFrom and intRecordTo, unlike
                // most of the operations called in this class. Moving stringInfo to the end would
                // not compile against this signature, but swapping the two ints would compile and
                // send a reversed window.
                dataSetResult = objListOfValuesServiceClient.RetrieveGeneratedPickingListR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // Like the other GetOutputResult wrappers, the status is set before the helper
                // runs, so it is in place even if the helper throws.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Returns pallet rows from ReteriveInvPalletListR1V1 for the keys in stringCustomer and
        /// stringWarehouse. The failure path uses the unspaced status and the helper-built output
        /// array.
        /// </summary>
        public DataSet ReteriveInvPalletsListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCustomer and stringWarehouse are both strings passed by position, so
                // swapping them would compile but query the wrong values. As in the picking-list
                // call, stringInfo sits before the record window here.
                dataSetResult = objListOfValuesServiceClient.ReteriveInvPalletListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // The output array returned here is the helper's own, not the three-slot array
                // made at the top of this method.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }
        /// <summary>
        /// Returns the rows of ReteriveAllocationSalesOrderNoR1V1 with no key. It mixes the two
        /// failure styles: the spaced "FAILED " status together with a GetOutputResult array.
        /// </summary>
        public DataSet ReteriveAllocationSalesOrderNosR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order matches the other keyless R1V1 operations, with stringInfo
                // last.
                dataSetResult = objListOfValuesServiceClient.ReteriveAllocationSalesOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // The trailing space is kept even though this path uses the helper, so both the
                // status text and the array style differ from the pure V20 wrappers.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }


        /// <summary>
        /// Returns the rows of ReteriveAllocationProductListsR1V1 for the key in stringID. Like the
        /// allocation sales order wrapper, it reports failure with the spaced status and a
        /// GetOutputResult array.
        /// </summary>
        public DataSet ReteriveAllocationProductsListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID takes the single-key position right after the out arguments.
                dataSetResult = objListOfValuesServiceClient.ReteriveAllocationProductListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                // The helper receives the instance's stringInfo along with the exception, the same
                // pair that is passed to WriteLog just above.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }
        /// <summary>
        /// Returns the rows of ReteriveTransferLocationR1V20 for a set of input strings rather than
        /// a single key. It reports the record count through intTotal and uses the unspaced status
        /// and GetOutputResult on failure.
        /// </summary>
        public DataSet ReteriveTransferLocationsR1V20(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            // intTotal stands in the place the count holds in the other wrappers and is zeroed for
            // the same out-parameter rule.
            intTotal = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInputValues is forwarded as a single array reference; its length and the
                // meaning of each slot are left to the service and are not checked here.
                dataSetResult = objListOfValuesServiceClient.ReteriveTransferLocationR1V20(out intTotal, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // A failure returns null with the unspaced status, the same as the other V20
                // wrappers.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }


        /// <summary>
        /// Takes the same customer and warehouse keys as ReteriveInvPalletsListR1V1 but calls
        /// ReteriveInvPalletDetailListR1V1, which returns pallet detail rows rather than the pallet
        /// list.
        /// </summary>
        public DataSet ReteriveInvPalletDetailsListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order matches the pallet list call, including stringInfo before the
                // record window, so both calls must change together if that signature moves.
                dataSetResult = objListOfValuesServiceClient.ReteriveInvPalletDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // Failure handling matches the pallet list wrapper: unspaced status and an array
                // built by the helper.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }

        }

        /// <summary>
        /// Lists request orders themselves through ReteriveRequestOrderListR1V1 with no order key,
        /// whereas RetrieveRequestOrderProductsListR1V1 needs stringROID. Failures use the spaced
        /// status with a GetOutputResult array.
        /// </summary>
        public DataSet ReteriveRequestOrdersListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The keyless argument order is used here, with stringInfo in the last position.
                dataSetResult = objListOfValuesServiceClient.ReteriveRequestOrderListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                // As in the allocation wrappers, the spaced status is paired with the helper
                // rather than with hand-filled slots.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }

        /// <summary>
        /// Returns the rows of ReteriveUserBrandAllR1V1 with no key. Its two catch blocks build the
        /// error output differently, so the array's contents depend on which kind of exception
        /// arrived.
        /// </summary>
        public DataSet ReteriveUserBrandsAllR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This keyless call forwards the expression, sort and window in the same order as
                // the request order list above.
                dataSetResult = objListOfValuesServiceClient.ReteriveUserBrandAllR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                // The InvalidOperationException path lets GetOutputResult supply the array, while
                // the general path below fills three slots by hand.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (System.Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                // These hand-filled slots index the array made at the top of this method, or the
                // service's own array if the call had already returned before the failure.
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // The final cleanup matches every other wrapper in the class: close the shared
                // client unless it is already Closed.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                }
                dataSetResult = null;
            }
        }
    }
}
