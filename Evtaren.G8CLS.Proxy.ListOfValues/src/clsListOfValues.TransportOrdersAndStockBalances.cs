/*
 * Forwards list queries, each with a filter expression, an ordering and a from/to pair of record
 * numbers, to a list-of-values service proxy, and returns the DataSet the proxy produces. Every
 * method follows the same sequence: preset its out parameters, create a new
 * Evtaren.ServiceSecurity.Authentication, get a client from GetServiceAuthentication(stringInfo),
 * invoke one proxy operation, then close the client. The authentication object, the client and
 * stringInfo are members of the instance that every method shares, so each call overwrites the
 * client left by the one before. On any exception the client is aborted, the exception goes to
 * WriteLog, GetOutputResult supplies the output array, the status becomes a FAILED string and null
 * is returned.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues:ExceptionManager 
    {



        // Call ListOfValuesServiceClient.ReterivePendingJobOrderListsR1V1

        public DataSet ReterivePendingJobOrdersListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intJobCount, out String stringStatus, out String[] stringOutputResult) 
        {
            // Presets the out parameters. The catch blocks assign only stringStatus and
            // stringOutputResult, so C# requires both counts to be set before the try, and a
            // failure before the proxy call returns hands the caller 0 for each. The three-element
            // array is replaced by the proxy's out value on success and by GetOutputResult on
            // failure.
            stringOutputResult = new String[3];
            // This DataSet is overwritten by the proxy's result on success and is not used on
            // failure, where null is returned instead.
            DataSet datasetListData=new DataSet();
            intRecordCount = 0;
            intJobCount = 0;      
            try
            {
                // A new Authentication object is created for every call and stored in the shared
                // field, and GetServiceAuthentication(stringInfo) then supplies the client for
                // this single operation. If either step throws, the client field still holds
                // whatever an earlier call stored there, and that client is the one the catch
                // blocks abort.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);              
                // Proxy operations take their out parameters first and the inputs after, with
                // stringInfo last. The outs passed here are this method's own out parameters, so
                // on success the caller sees the counts, status and output array exactly as the
                // proxy set them. The proxy operation says "Order" where this wrapper says
                // "Orders", so a search for one name does not find the other.
                datasetListData = objListOfValuesServiceClient.ReterivePendingJobOrderListsR1V1(out intRecordCount, out intJobCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                // Closing before the return puts the client in the Closed state, so the finally
                // block skips a second Close. If Close itself throws, control moves to the catch
                // blocks, which abort the client.
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort tears the channel down without the graceful shutdown Close attempts, which
                // suits a channel that may be faulted. It also leaves the state Closed, and the
                // finally check relies on that.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // This handler has to stay before the System.Exception handler, because C# rejects
                // a catch for a base type placed ahead of one for a derived type. Both handlers do
                // the same work.
                this.WriteLog(stringInfo, ex);
                // "FAILED " ends with a space, so a caller testing the status must compare the
                // exact text or rely on the null return instead.
                stringStatus = "FAILED ";
                // GetOutputResult receives stringInfo and the exception and supplies the output
                // array, so failure details come back through the same out parameter that a
                // successful call fills from the service.
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);         
                // Failure yields null, not an empty DataSet, so callers must check for null before
                // reading tables.
                return null;
            }
            catch (System.Exception ex)
            {
                // Catches every other exception, including communication and fault exceptions
                // raised by the proxy, and recovers exactly as the handler above does.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);         
                return null;                
            }
            finally
            {
                // Closes a client that is still open when the method exits. After the Close in the
                // try block or an Abort in a catch block the state is already Closed, so this
                // normally does nothing. It runs after the return value is fixed and cannot change
                // what the caller receives.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local does not affect the DataSet already returned, because the
                // return expression is evaluated before the finally block runs.
                datasetListData = null;
            }   
        }


        // Call ListOfValuesServiceClient.ReteriveOpenTransportOrderListsR1V1

        public DataSet ReteriveOpenTransportOrdersListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intJobCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Follows the same out-parameter rules as ReterivePendingJobOrdersListsR1V1. Both
            // counts start at 0 and keep that value if the failure comes before the proxy returns.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            intJobCount = 0;     
            try
            {
                // Replaces the shared authentication object and client left by any earlier call.
                // Two calls running at once on one instance would therefore write to the same
                // fields.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Uses the same argument layout as the pending-job-order call: two counts, the
                // status and the output array as outs, then the filter, ordering, from and to
                // numbers and stringInfo, all passed through unchanged.
                datasetListData = objListOfValuesServiceClient.ReteriveOpenTransportOrderListsR1V1(out intRecordCount, out intJobCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort leaves the state Closed, which lets the finally block skip its own Close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // The output array from GetOutputResult replaces the one from the preset, so the
                // caller never sees the empty three-element array on this path.
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;              
            }
            finally
            {
                // Acts only when neither the Close in the try block nor an Abort has run, since
                // both leave the client Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


        // Call ListOfValuesServiceClient.ReteriveNonPackagingItemListsR1V1

        public DataSet ReteriveNonPackagingItemsListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Only one count comes back here. The proxy operation reports no job count, so its
            // outs are intRecordCount, stringStatus and stringOutputResult.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                // Each call asks for a client again. Nothing checks whether the field already
                // holds an open one from an earlier call.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The filter, ordering and record range go to the proxy unchanged. This wrapper
                // applies no checks of its own, so an inverted or negative range reaches the
                // service exactly as given.
                datasetListData = objListOfValuesServiceClient.ReteriveNonPackagingItemListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Same failure path as the methods above: abort, pass to WriteLog, set "FAILED "
                // and the output array, and return null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                // The caller's intRecordCount keeps 0 from the preset unless the proxy call had
                // already returned before the failure, as when Close throws.
                return null;
            }
            finally
            {
                // Normally a no-op, because the try block and the catch blocks both leave the
                // client Closed before reaching here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


        // Call ListOfValuesServiceClient.ReteriveHoldingCertificateListsR1V1

        public DataSet ReteriveHoldingCertificatesListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Presets only the single count, since the proxy operation behind this method has no
            // second counter.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;    
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // GetServiceAuthentication is given the same shared stringInfo that is later
                // passed to the operation and to the error helpers.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveHoldingCertificateListsR1V1. The wrapper name uses
                // "Certificates" and the proxy name "Certificate".
                datasetListData = objListOfValuesServiceClient.ReteriveHoldingCertificateListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                // Closed on success before returning, so the finally check sees
                // CommunicationState.Closed.
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // The status text keeps the trailing space used by every handler in this method.
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                // Null, not an empty DataSet, marks failure to the caller.
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;             
            }
            finally
            {
                // After Close or Abort the client is already Closed, so this Close does not run a
                // second time.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


         // Call ListOfValuesServiceClient.ReteriveTruckListsR1V1

        public DataSet ReteriveTrucksListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Both counts presets and the array follow the pattern above. intRecordCount is the
            // only count this operation returns.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;        
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client obtained here is closed or aborted before the method returns, yet it
                // stays referenced by the shared field afterwards.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReteriveTruckListsR1V1 with the outs first, then the filter, ordering,
                // from and to numbers and stringInfo.
                datasetListData = objListOfValuesServiceClient.ReteriveTruckListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Aborting first ensures the channel is torn down before the logging and
                // result-building calls, which could themselves throw.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                // Same recovery as the InvalidOperationException handler. Only the type of
                // exception caught differs.
                return null;                
            }
            finally
            {
                // Checked against CommunicationState.Closed rather than Opened, so a client in any
                // other state, including Faulted, would also be closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


        
         // Call ListOfValuesServiceClient.RetrieveTransportServiceListR1V1

        public DataSet RetrieveTransportServiceListsR1V1(String stringTransportID,String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Same preset as the other single-count methods. stringTransportID is an extra input
            // and adds no out parameter.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;            
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // Authentication comes before the service call. A failure here returns null
                // without the proxy operation being attempted.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringTransportID goes first among the inputs, ahead of the filter and ordering,
                // matching RetrieveTransportServiceListR1V1's parameter order. Swapping it with
                // stringExpression would still compile, since both are strings.
                datasetListData = objListOfValuesServiceClient.RetrieveTransportServiceListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransportID,stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // The client is aborted before WriteLog so that a throwing logger cannot leave it
                // open.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null is returned even though stringOutputResult now holds details from
                // GetOutputResult.
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;                
            }
            finally
            {
                // Closed clients are skipped, so this block only matters for a client left open by
                // an unexpected path.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


         // Call ListOfValuesServiceClient.RetrieveTransportOrderListR1V1
        
        public DataSet RetrieveTransportOrdersListR1V1(String stringTransportID,String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Differs from ReteriveTransportOrdersListsR1V1 further down, which takes no transport
            // ID and calls a different operation. The two names also differ in spelling.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // Each call creates its own Authentication, so the authentication object is not
                // reused from earlier calls.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to RetrieveTransportOrderListR1V1 with stringTransportID first among
                // the inputs. The two-string start makes order mistakes invisible to the compiler.
                datasetListData = objListOfValuesServiceClient.RetrieveTransportOrderListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransportID,stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // The client field may be null if no call has ever assigned it, which is why the
                // null test guards Abort.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Failure hands back null, with the status set to "FAILED " and the array from
                // GetOutputResult.
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);     
                return null;
            }
            finally
            {
                // Does nothing on the normal paths, where the client is already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


        // Call ListOfValuesServiceClient.RetrieveScanPackingItemDetailListR2V1

        public DataSet RetrieveScanPackingItemDetailsListR2V1(String stringID,String stringBarcode,String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // The only R2V1 operation in this file. Its preset matches the other single-count
            // methods.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // Same authentication step as every method here, keyed by the shared stringInfo.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID and stringBarcode go first among the inputs, before the filter and
                // ordering. All four are strings, so a wrong order compiles and is passed on to
                // the service as given.
                datasetListData = objListOfValuesServiceClient.RetrieveScanPackingItemDetailListR2V1(out intRecordCount, out stringStatus, out stringOutputResult,stringID,stringBarcode,stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // The abort-then-log order matches the other handlers, so the channel is released
                // first.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // The trailing space in the status matches the rest of this method's handlers.
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;             
            }
            finally
            {
                // Closing is skipped once the state is Closed, which both the success path and the
                // abort path reach.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


         // Call ListOfValuesServiceClient.ReteriveStockBalanceSummaryListsR1V1
        
        public DataSet ReteriveStockBalanceSummariesListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Only intRecordCount is preset as a count, so summaries report a single total through
            // it.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveStockBalanceSummaryListsR1V1. The wrapper pluralises the
                // name to "Summaries".
                datasetListData = objListOfValuesServiceClient.ReteriveStockBalanceSummaryListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Same recovery path as the others: abort, WriteLog, "FAILED ", GetOutputResult,
                // then null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                // The caller receives null here even if the proxy had already filled the count
                // before a later step threw.
                return null;
                
            }
            finally
            {
                // A guard for a client still open after the try and catch paths have run.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


         // Call ListOfValuesServiceClient.ReteriveStockBalancesDetailListsR1V1       
        public DataSet ReteriveStockBalancesDetailsListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Single-count preset, the same as for the summary list above.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveStockBalancesDetailListsR1V1. The wrapper says "Details"
                // where the proxy says "Detail".
                datasetListData = objListOfValuesServiceClient.ReteriveStockBalancesDetailListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                // Close runs before the return, so an exception from Close turns a successful
                // query into a null result.
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Aborting a client that Close has already tried to close is still allowed, and it
                // moves the client to Closed.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null signals the failure. The status and output array explain it.
                return null;                
            }
            finally
            {
                // Normally skipped, because the client has been closed or aborted already.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }



         // Call ListOfValuesServiceClient.ReteriveInvoiceCategoryListsR1V1
        
        public DataSet ReteriveInvoiceCategoriesListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Same single-count preset as the surrounding methods.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveInvoiceCategoryListsR1V1 with the outs first and stringInfo
                // last.
                datasetListData = objListOfValuesServiceClient.ReteriveInvoiceCategoryListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // The handler order matters only to the compiler, since both handlers do the same
                // work.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // GetOutputResult's array replaces the preset one, so failure details reach the
                // caller through stringOutputResult.
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);        
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;               
            }
            finally
            {
                // Closes only a client that is not already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


         // Call ListOfValuesServiceClient.ReteriveRejectedDeliveryOrderListsR1V1
        
        public DataSet ReteriveRejectedDeliveryOrdersListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Single count, preset to 0 so the failure paths still return a defined value.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveRejectedDeliveryOrderListsR1V1. The filter and ordering
                // strings are passed through without inspection.
                datasetListData = objListOfValuesServiceClient.ReteriveRejectedDeliveryOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort rather than Close, so a faulted channel does not throw during cleanup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);     
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);     
                // Null return together with the "FAILED " status marks the failure.
                return null;                
            }
            finally
            {
                // Normally a no-op after Close or Abort.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }



         // Call ListOfValuesServiceClient.ReteriveLoadedDocumentListsR1V1
        
    public DataSet ReteriveLoadedDocumentsListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Same preset pattern: one count, a three-element array that is replaced, and a
            // DataSet that is overwritten.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveLoadedDocumentListsR1V1 with the standard argument layout.
                datasetListData = objListOfValuesServiceClient.ReteriveLoadedDocumentListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // The client is aborted before anything else in this handler runs.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);    
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);      
                // The null return is what callers should test for.
                return null;                
            }
            finally
            {
                // Skipped when the client is already Closed, which is the usual state by now.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }
        

        // Call ListOfValuesServiceClient.ReteriveProductLocationListsR1V1

        public DataSet ReteriveProductLocationsListsR1V1(String stringExpression, String stringExpression1, String stringOrderBy, String stringOrderBy1, int intRecordFrom, int intRecordFrom1, int intRecordTo, int intRecordTo1, out int intRecordCount, out int intRecordCount1, out String stringStatus, out String[] stringOutputResult)
        {
            // The only method here with two parallel sets of inputs and two counts. Both counts
            // are preset to 0, since the catch blocks set neither.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            intRecordCount1 = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // Authenticates once for both sets, so the two lists come back from a single
                // operation call.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Arguments are interleaved pair by pair: stringExpression, stringExpression1,
                // stringOrderBy, stringOrderBy1, intRecordFrom, intRecordFrom1, intRecordTo,
                // intRecordTo1. For example, the second set's range is intRecordFrom1 to
                // intRecordTo1, not the fifth and sixth inputs. The outs return intRecordCount and
                // intRecordCount1 in the same order.
                datasetListData = objListOfValuesServiceClient.ReteriveProductLocationListsR1V1(out intRecordCount, out intRecordCount1, out stringStatus, out stringOutputResult, stringExpression, stringExpression1, stringOrderBy, stringOrderBy1, intRecordFrom, intRecordFrom1, intRecordTo, intRecordTo1, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort leaves the state Closed for the finally check.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Both counts keep their 0 preset unless the proxy call returned before the
                // failure.
                return null;    
            }
            finally
            {
                // Normally does nothing after the Close or Abort above.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }



         // Call ListOfValuesServiceClient.ReteriveTransportOrderListsR1V1  
        public DataSet ReteriveTransportOrdersListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Takes no transport ID, unlike RetrieveTransportOrdersListR1V1 above. It calls a
            // different proxy operation.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveTransportOrderListsR1V1 with the standard layout and
                // stringInfo last.
                datasetListData = objListOfValuesServiceClient.ReteriveTransportOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Same failure path as the other methods.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                // Null with a "FAILED " status tells the caller the query did not complete.
                return null;
            }
            finally
            {
                // Skipped once the client is Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }



         // Call ListOfValuesServiceClient.ReterivePONOListsR1V1

        public DataSet ReterivePONOsListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Single-count preset like the others.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReterivePONOListsR1V1. The wrapper name adds an "s" after PONO.
                datasetListData = objListOfValuesServiceClient.ReterivePONOListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // The client is aborted before WriteLog runs.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                // Null return on any other exception.
                return null;                
            }
            finally
            {
                // A no-op on the normal paths.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }




         // Call ListOfValuesServiceClient.ReteriveItemDetailListsR1V1

        public DataSet ReteriveItemDetailsListsR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Same preset, with one count and a three-element array that is replaced.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards to ReteriveItemDetailListsR1V1 with the standard argument order.
                datasetListData = objListOfValuesServiceClient.ReteriveItemDetailListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort moves the client to Closed even if it is faulted.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Failure returns null.
                return null;     
            }
            finally
            {
                // Skipped when the client is already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }   
        }


        // Call ListOfValuesServiceClient.RetrieveLedgerInventoryListR1V21

        public DataSet RetrieveLedgerInventoryListsR1V21(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out String stringStatus, out String[] stringOutputResult)
        {
            // Presets the count, the array and decimalQty, where new decimal() is 0m. The catch
            // blocks leave decimalQty untouched, so it stays 0 when the failure comes before the
            // proxy returns. The DataSet local gets no value until the proxy call assigns it.
            intRecordCount = 0;
            stringOutputResult = new String[3];
            decimalQty =new decimal();
            DataSet datasetListData;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo sits before intRecordFrom and intRecordTo in this operation, unlike
                // the list methods earlier in this file. decimalQty is returned by the service
                // together with the count.
                datasetListData = objListOfValuesServiceClient.RetrieveLedgerInventoryListR1V21(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return datasetListData;

            }
            catch (System.InvalidOperationException ex)
            {
                // Same abort-first recovery as the other methods.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // Here the status is "FAILED" without the trailing space the other methods write,
                // so a caller comparing exact text must treat the two forms separately.
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);      
                // Null return, with decimalQty still 0 unless the proxy had already returned.
                return null;
            }
            finally
            {
                // Normally skipped after Close or Abort.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }
        }



        // Call ListOfValuesServiceClient.RetrieveDeleiveryOrderNoListR1V1

        public DataSet RetrieveDeleiveryOrderNosListR1V1(String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Single-count preset as above.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Like the ledger call, this operation takes stringInfo before the from and to
                // record numbers. Both are ints and strings in different slots, so a misplaced
                // record number here would not compile.
                datasetListData = objListOfValuesServiceClient.RetrieveDeleiveryOrderNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // The client is aborted before WriteLog.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // This method goes back to "FAILED " with the trailing space.
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                // Null marks the failure.
                return null;             
            }
            finally
            {
                // A no-op once the client is Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }
        }



         // Call ListOfValuesServiceClient.RetrievePickingItemNoListR1V1
        public DataSet RetrievePickingItemNosListR1V1(String stringPickingID, String stringExpression, String stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Single count, with stringPickingID as an extra leading input.
            stringOutputResult = new String[3];
            DataSet datasetListData = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringPickingID comes first among the inputs, and stringInfo again precedes
                // intRecordFrom and intRecordTo, the same as the delivery-order and ledger calls.
                datasetListData = objListOfValuesServiceClient.RetrievePickingItemNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult,stringPickingID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return datasetListData;
            }
            catch (System.InvalidOperationException ex)
            {
                // The standard failure path: abort, WriteLog, "FAILED ", GetOutputResult, then
                // null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);       
                // Null is returned, and the output array carries the failure details.
                return null;             
            }
            finally
            {
                // Closes only a client left in a state other than Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                datasetListData = null;
            }
        }
    }
}
