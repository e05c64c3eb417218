/*
 * Wraps a set of list-of-values service operations (product-type, category, brand, web, cart,
 * image, search, schedule-plan and parameter lookups) so callers get a DataSet or string array
 * plus a status string instead of a thrown exception. Every method follows the same sequence:
 * build an Authentication object, get an authenticated service client from it using the shared
 * stringInfo field, call one remote operation, close the client and return its result. The client
 * is kept in the instance field objListOfValuesServiceClient, so each call replaces the client
 * left by the previous call on the same object. On any exception the client is aborted, the error
 * is logged, the status is set to a failure text and null is returned, with error details in the
 * three-slot output array. A finally block closes the client if it is still open.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {


        /// <summary>
        /// Returns the product-type item list for stringID from the remote
        /// ReteriveProductTypeItemListR1V1 operation, passing its status and output array straight
        /// through to the caller. On failure it returns null, sets stringStatus to "FAILED " (with
        /// a trailing space) and fills stringOutputResult through GetOutputResult.
        /// </summary>
        public DataSet ReteriveProductTypeItemsListR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters must be assigned on every path, including the catch blocks that
            // return early, so the array is given its three slots before anything can throw; a
            // successful service call replaces it with the service's own array.
            stringOutputResult = new string[3];
            // This empty DataSet is only a placeholder; on success it is replaced by the service
            // result, and on failure the method returns null instead.
            DataSet datasetResult = new DataSet();

            try
            {
                 // A new Authentication object is created on every call, and the client it hands
                 // back is stored in the shared field so the catch and finally blocks below can
                 // reach it.
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // The generated client puts the out parameters first and the inputs after them,
                 // with stringInfo always last; this order has to match the service reference's
                 // signature or the call will not compile.
                 datasetResult = objListOfValuesServiceClient.ReteriveProductTypeItemListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                 // Closing here, before returning, releases the channel on the success path; once
                 // closed, the state check in the finally block sees Closed and does not close it
                 // again.
                 objListOfValuesServiceClient.Close();
                 return datasetResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                // Abort is used instead of Close because a channel that has thrown may be faulted,
                // and Close on a faulted channel throws again; the null check covers a failure
                // inside GetServiceAuthentication before any client was assigned.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The InvalidOperationException handler must stay ahead of the general Exception
                // handler, because C# rejects a catch that follows a more general one; both do the
                // same work, logging with stringInfo and letting GetOutputResult fill the output
                // array.
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED "; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                // Catches every other exception, such as communication or timeout errors, and
                // reports it the same way so callers never see an exception from this method.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED "; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {
                // After a successful Close or an Abort in a catch the client is already in the
                // Closed state, so this branch only runs for a client left in some other state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local here does not change what the method returns, because the
                // return value is fixed before the finally block runs.
                datasetResult = null;
            }
        }

        /// <summary>
        /// Same flow as the product-type item lookup, but calls ReteriveCategory5ItemListR1V1 for
        /// stringID; on failure it returns null with status "FAILED " including the trailing space.
        /// </summary>
        public DataSet ReteriveCategory5ItemsListR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet datasetResult = new DataSet();

            try
            {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // The service's own status and output array overwrite the pre-assigned array, so
                 // on success the caller sees exactly what the remote call produced.
                 datasetResult = objListOfValuesServiceClient.ReteriveCategory5ItemListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED "; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED "; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetResult = null;
            }
        }

        /// <summary>
        /// Same flow as the category-5 lookup, but calls ReteriveCategory6ItemListR1V1; only the
        /// remote operation differs.
        /// </summary>
        public DataSet ReteriveCategory6ItemsListR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet datasetResult = new DataSet();

            try
            {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 datasetResult = objListOfValuesServiceClient.ReteriveCategory6ItemListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED "; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED "; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // As in the other lookups, nulling the local after the return value has been taken
                // has no effect on the DataSet handed to the caller.
                datasetResult = null;
            }
        }
        
        
        /// <summary>
        /// Fetches the brand item list for stringID through ReteriveBrandItemListR1V1, using the
        /// same authenticate, call, close and abort-on-error sequence as the other ID-based
        /// lookups.
        /// </summary>
        public DataSet ReteriveBrandItemsListR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet datasetResult = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 datasetResult = objListOfValuesServiceClient.ReteriveBrandItemListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED "; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED "; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetResult = null;
            }
        }

        /// <summary>
        /// Paged web item query: stringExpression and stringOrderby are passed unchanged to
        /// RetrieveWebItemListR1V1 together with the intRecordFrom to intRecordTo window, and the
        /// service reports the total matching rows in intRecordCount. No range checking is done
        /// here, so any window values reach the service as given.
        /// </summary>
        public DataSet RetrieveWebItemsListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so that a failed call, which returns through a catch, still
            // reports a count of 0 records.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // The result is held in a local declared inside the try, so, unlike the ID-based
                 // lookups, there is no outer DataSet to clear in the finally block.
                 DataSet datasetWebItemsResult = objListOfValuesServiceClient.RetrieveWebItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetWebItemsResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
               // The paged methods set the status to "FAILED" with no trailing space, unlike the
               // ID-based lookups, so callers that compare status text must allow for both forms.
               WriteLog(stringInfo, exInvalidOperation);stringStatus = "FAILED";GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult);return null;
            }

            catch (Exception exception)
             {
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, exception); stringStatus = "FAILED"; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;

            }

            finally
            {

                // Same last-resort close as elsewhere; it is skipped when the try already closed
                // the client or a catch aborted it.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Identical in shape to RetrieveWebItemsListR1V1 but calls the R2V1 service operation;
        /// paging inputs and the record count are handled the same way.
        /// </summary>
        public DataSet RetrieveWebItemsListR2V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Paging arguments come after the expression and order-by and before stringInfo,
                 // matching the generated client's parameter order for this operation.
                 DataSet datasetWebItemsResult = objListOfValuesServiceClient.RetrieveWebItemListR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetWebItemsResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED"; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED"; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Returns a string array instead of a DataSet, built by RetrieveImageListR1V1 from
        /// stringExpression; on failure the method returns null, so callers must check the status
        /// or test for null before reading the array.
        /// </summary>
        public string[] RetrieveImagesListR1V1(string stringExpression, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Status and output array come back from the service as out values and replace the
                // three-slot array assigned at the top.
                string[] stringImagesResult = objListOfValuesServiceClient.RetrieveImageListR1V1(out stringStatus, out stringOutputResult, stringExpression, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return stringImagesResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED"; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED"; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged query against RetrieveWebItemSupListR1V1, taking the same expression, order-by and
        /// record window as the other web item queries and returning the service's total in
        /// intRecordCount.
        /// </summary>
        public DataSet RetrieveWebItemsSupListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 DataSet datasetWebItemsResult = objListOfValuesServiceClient.RetrieveWebItemSupListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetWebItemsResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED"; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED"; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged cart item query; the filter, order-by and record window go straight to
        /// RetrieveCartItemListR1V1, and a failure yields null with a 0 record count and status
        /// "FAILED".
        /// </summary>
        public DataSet RetrieveCartItemsListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Only the remote operation and the local name differ from the web item queries;
                 // authentication and cleanup are the same.
                 DataSet datasetCartItemsResult = objListOfValuesServiceClient.RetrieveCartItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetCartItemsResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED"; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED"; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }


        /// <summary>
        /// Fetches the brands tied to a product type identified by stringID through
        /// ReteriveProductTypeBrandListR1V1, reporting failure as null with status "FAILED "
        /// including the trailing space.
        /// </summary>
        public DataSet ReteriveProductTypeBrandsListR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet datasetResult = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 datasetResult = objListOfValuesServiceClient.ReteriveProductTypeBrandListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED "; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED "; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetResult = null;
            }
        }

        /// <summary>
        /// Same as the product-type brand lookup, but for the product type's category list through
        /// ReteriveProductTypeCatListR1V1.
        /// </summary>
        public DataSet ReteriveProductTypeCatsListR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet datasetResult = new DataSet();

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 datasetResult = objListOfValuesServiceClient.ReteriveProductTypeCatListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED "; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED "; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The returned DataSet is unaffected, since the return value was taken before this
                // assignment.
                datasetResult = null;
            }
        }

        /// <summary>
        /// Retrive Dynamic Search List which are used in Search List in Home Page
        /// </summary>
        /// <param name="stringID">Search List Name</param>
        /// <param name="stringID1">1 for defining as Search list</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="stringOrderby">Order by</param>
        /// <param name="intRecordFrom">Record From</param>
        /// <param name="intRecordTo">Record To</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        public DataSet RetrieveDynamicSearchListsR1V1(string stringID, string stringID1, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Reset so a failed search reports no records instead of leaving the out parameter
            // unassigned.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Unlike the other paged queries, this one also passes stringID and stringID1
                 // ahead of the expression, in the order the generated client expects.
                 DataSet datasetWebItemsResult = objListOfValuesServiceClient.RetrieveDynamicSearchListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringID1, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                 objListOfValuesServiceClient.Close();
                 return datasetWebItemsResult;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation); stringStatus = "FAILED"; GetOutputResult(stringInfo, exInvalidOperation, out stringOutputResult); return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception); stringStatus = "FAILED"; GetOutputResult(stringInfo, exception, out stringOutputResult); return null;
            }

            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }


        #region SchedulePlan

        /// <summary>
        /// Paged raw material query through GetRawMetitialsR1V1. Unlike the lookups above, the
        /// catch blocks fill the output array directly instead of calling GetOutputResult, so the
        /// error format here is fixed by this method.
        /// </summary>
        public DataSet GetRawMetitialR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // For this operation the generated client takes stringInfo before intRecordFrom
                // and intRecordTo, the reverse of the web item queries; swapping them would not
                // compile, because the types differ.
                DataSet dataset = objListOfValuesServiceClient.GetRawMetitialsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataset;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation);
                stringStatus = "FAILED";
                // The output array is filled in a fixed layout: slot 0 holds the exception's full
                // type name, slot 1 its message and slot 2 its full ToString text including the
                // stack trace. For example, a failed call might give a type name of
                // System.InvalidOperationException in slot 0.
                stringOutputResult[0] = exInvalidOperation.GetType().FullName.ToString();
                stringOutputResult[1] = exInvalidOperation.Message.ToString();
                stringOutputResult[2] = exInvalidOperation.ToString();
                // Returning null together with status "FAILED" is the only failure signal; the
                // record count stays at the 0 assigned on entry.
                return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // Same three-slot layout as the InvalidOperationException handler, so callers can
                // read failures the same way whatever the exception type.
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }

            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged finished-goods query through GetFinalGoodsR1V1, with the same argument order
        /// (stringInfo before the record window) and the same directly filled error slots as the
        /// raw material query.
        /// </summary>
        public DataSet GetFinalGoodR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The client's out values overwrite intRecordCount, stringStatus and
                // stringOutputResult only when the call returns normally.
                DataSet dataset = objListOfValuesServiceClient.GetFinalGoodsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataset;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation);
                stringStatus = "FAILED";
                // Slots 0 to 2 receive the type name, message and full text, so the array created
                // on entry must keep its three elements.
                stringOutputResult[0] = exInvalidOperation.GetType().FullName.ToString();
                stringOutputResult[1] = exInvalidOperation.Message.ToString();
                stringOutputResult[2] = exInvalidOperation.ToString();
                return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }

            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged bill-of-materials query through GetBOMsR1V1; apart from the remote operation it
        /// matches the raw material and finished-goods queries, including the error layout.
        /// </summary>
        public DataSet GetBOMR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet dataset = objListOfValuesServiceClient.GetBOMsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataset;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation);
                stringStatus = "FAILED";
                // The error details are written into the array assigned on entry, which needs at
                // least three slots for these writes.
                stringOutputResult[0] = exInvalidOperation.GetType().FullName.ToString();
                stringOutputResult[1] = exInvalidOperation.Message.ToString();
                stringOutputResult[2] = exInvalidOperation.ToString();
                return null;
            }

            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }

            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        #endregion

        #region ParameterDetails

        /// <summary>
        /// Fetches parameter details for a named package and function through
        /// ReteriveParameterDetailR1V1, which also returns a type string in stringType. On failure
        /// it returns null, sets status "FAILED" and fills the three output slots directly, as the
        /// schedule-plan queries do.
        /// </summary>
        public DataSet ReteriveParameterDetailsR1V1(string stringPackageName, string stringfunctionName, out string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet datasetParam = new DataSet();
            // stringType is set to an empty string before the try so it has a defined value on the
            // failure paths, where the method returns null.
            stringType = string.Empty;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service supplies stringType as its first out value, ahead of the status and
                // output array, matching the generated client's signature.
                datasetParam = objListOfValuesServiceClient.ReteriveParameterDetailR1V1(out stringType, out stringStatus, out stringOutputResult, stringPackageName, stringfunctionName, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetParam;
            }
            catch (InvalidOperationException exInvalidOperation)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exInvalidOperation);
                stringStatus = "FAILED";
                // Same slot layout as the schedule-plan methods: type name, message, then the full
                // exception text.
                stringOutputResult[0] = exInvalidOperation.GetType().FullName.ToString();
                stringOutputResult[1] = exInvalidOperation.Message.ToString();
                stringOutputResult[2] = exInvalidOperation.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {

                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // As in the ID-based lookups, clearing the local here leaves the already-returned
                // DataSet untouched.
                datasetParam = null;
            }
        }

        #endregion
    }
}
