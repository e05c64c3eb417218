/*
 * Forwards save, search, last-record, default-structure, export, import and upload requests to the
 * operation service, and reports each outcome through a status string and a result array. Every
 * public call first builds a new authenticated client into a shared field. It then either looks up
 * a method name in app settings and invokes it by reflection, passes that name to a fixed
 * operation, or calls a fixed operation directly. On any exception the client is aborted, the
 * error is logged through the inherited WriteLog, the status becomes FAILED and GetOutputResult
 * fills the result array; each finally block closes any client still open.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Reflection;
using System.Configuration;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;
using Evtaren.ServiceSecurity;

#endregion
namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// Summary description for OperationDataModification
    /// </summary>
    public class OperationDataModification : ExceptionUtility.ExceptionManager
    {
        #region DECLARING VARIABLES

        /// <summary>
        /// Declaration of service client variable
        /// </summary>
        private OperationServiceClient objOperationServiceClient;
        /// <summary>
        /// Each public call below replaces this and the client field with a fresh authenticated
        /// client, so one instance serves one call at a time; concurrent calls on the same instance
        /// would overwrite each other's client.
        /// </summary>
        private Authentication objAuthentication;//Variable to hold services with authentication and authorization

        /// <summary>
        /// Filled once by the constructor from the ReportDirectory app setting. Because that read
        /// comes first, a failure there also leaves stringInfo and objType unassigned.
        /// </summary>
        private string stringReportDirectory;//Variable to hold report directory
        /// <summary>
        /// The type whose public methods the reflective calls search by name. If it is null, as
        /// after a failed constructor, the lookup throws inside the caller's try block and the call
        /// reports FAILED.
        /// </summary>
        private Type objType;//Variable to hold type object
        /// <summary>
        /// Reassigned by each reflective call just before Invoke. A value left by an earlier call
        /// is never used, because every reflective call repeats the lookup.
        /// </summary>
        private MethodInfo objMethodInfo;//Variable to hold method info object
        /// <summary>
        /// Caller-supplied service info, passed as the last argument of every service call. Index 8
        /// selects the per-screen configuration keys and index 0 selects the default-structure key.
        /// </summary>
        private string[] stringInfo;
        #endregion

        /// <summary>
        /// Constructor for OperationDataModification
        /// </summary>
        public OperationDataModification(string[] stringServiceInfo)
        {
            // The constructor does not rethrow, so the caller still gets an instance. Any field
            // not yet assigned stays null, and later calls then fail inside their own try blocks
            // and return FAILED.
            try
            {
                // This runs before stringInfo is stored, so if this setting is missing the
                // exception is logged with a null info array.
                stringReportDirectory = ConfigurationManager.AppSettings["ReportDirectory"].ToString();

                // The caller's array is kept by reference, so later changes to its elements change
                // what every following call looks up and sends. The index 8 lookups need at least
                // nine elements; a shorter array throws IndexOutOfRangeException there, which the
                // calls report as FAILED.
                stringInfo = stringServiceInfo;

                // This is cached once so each call only has to resolve a method name against the
                // generated client type.
                objType = typeof(OperationServiceClient);
            }
            catch (Exception exception)
            {
                // The exception stops here. The caller learns of it only through the FAILED
                // results of later calls.
                WriteLog(stringInfo, exception);
            }
        }

        /// <summary>
        /// Desctructor
        /// </summary>
        ~OperationDataModification()
        {
            // These fields are only cleared here; the client is closed or aborted inside each
            // call, not here.
            objOperationServiceClient = null;
            objType = null;
            objMethodInfo = null;
        }

        /// <summary>
        /// Saves the data set through the service method named by app setting "Manipulate" +
        /// stringInfo[8]. The method is invoked by reflection, so the configured name must match
        /// exactly one public method of the client. That method takes two out parameters, then the
        /// data set, then the info array.
        /// </summary>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            //Declare variable 
            Object[] objArguments = new Object[4];

            // Declared outside the try block so that the finally block can reach it.
            string stringMethodName;
            // Three slots are created so that the missing-key branch has an index 1 to write. On
            // the other paths, the service's array or GetOutputResult's array replaces this one.
            stringOutputResult = new string[3];

            // Client creation sits inside the try block, so an authentication failure is logged
            // and reported as FAILED instead of reaching the caller.
            try
            {

                // A new Authentication is made for every call. The client it returns is stored in
                // the shared field that the catch and finally blocks inspect.
                objAuthentication = new Authentication();
                // If this throws, the field still holds whatever client an earlier call on this
                // instance left there, and the catch and finally blocks act on that earlier
                // client.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // A null result means the key is absent from configuration. The call then fails
                // without contacting the service, although the client has already been created.
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];
                // With stringInfo[8] equal to "X1", the key read is "ManipulateX1". Its value must
                // be the exact name of a public method on OperationServiceClient.
                if (stringMethodName != null)
                {
                    //set parameter 
                    objArguments[0] = null;
                    // Slots 0 and 1 stand for the service method's out parameters. Reflection
                    // writes the returned values back into this array, which is why they are read
                    // from it after Invoke.
                    objArguments[1] = null;
                    // Invoke matches arguments by position, so the data set must sit in slot 2 to
                    // reach the configured method's third parameter.
                    objArguments[2] = objDataSet;
                    // If GetMethod finds no public method of that name it returns null, and the
                    // Invoke call throws NullReferenceException. If several overloads share the
                    // name, GetMethod throws AmbiguousMatchException. An exception raised by the
                    // service method itself arrives wrapped in TargetInvocationException, and the
                    // catch block logs that wrapper.
                    objArguments[3] = stringInfo;
                    //Set Method info using Namespace

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    //Invoking the web method
                    objMethodInfo.Invoke(objOperationServiceClient, objArguments);


                    // This assumes the service always fills slot 0. A null status here throws and
                    // is reported through the catch block as FAILED.
                    stringStatus = objArguments[0].ToString();
                    // A null slot casts to a null array without error, so a caller can get a
                    // service status together with a null result array. A value of another type
                    // throws InvalidCastException, and the call reports FAILED.
                    stringOutputResult = (string[])objArguments[1];

                    // Closing here leaves the finally block with nothing to do. Aborting in the
                    // catch block also moves the client to Closed, so the finally check skips a
                    // second Close.
                    objOperationServiceClient.Close();

                    //Return Respose
                    return stringStatus;
                }
                else
                {
                    // The client created above is still open on this branch, and the finally block
                    // closes it.
                    stringStatus = "FAILED";
                    // Only index 1 of the three-element result array is set on this path; the
                    // others stay null.
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    // On success the return value is the service's own status string. A null
                    // return together with FAILED therefore marks this as a non-success result.
                    return null;
                }
            }
            catch (Exception exception)
            {
                // Abort, not Close, is used after a failure because Close on a faulted channel
                // throws again.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                // The info array is passed along with the exception, and may itself be null if the
                // constructor failed.
                WriteLog(stringInfo, exception);
                // Any status already copied from the service before the exception is overwritten,
                // so a failure after the service call still reports FAILED.
                stringStatus = "FAILED";
                // This replaces the output array with one built from the exception, so callers
                // always get a status and a result array back.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // The null test covers a failure inside Authentication before any client was
                // assigned in this call.
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();

                // Clearing these locals does not change what the caller receives. The return value
                // and the out parameters were fixed before the finally block ran.
                stringMethodName = null;
                objArguments = null;
            }
        }

        /// <summary>
        /// Pages a list through the method named by "Search" + stringInfo[8]. intRecordFrom and
        /// intRecordTo are passed through unchanged, and intRecordCount is the total that the
        /// service reports. Out slots are 0 = count, 1 = status, 2 = result array.
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            // Stays null when the service returns nothing, on the missing-key branch, and on every
            // failure.
            DataSet objDataSet = null;
            // Eight slots: three out slots first, then the expression, the sort order, the two
            // record bounds and the info array, in the order the configured method must declare
            // them.
            Object[] objArguments = new Object[8];
            // Set before the try block so that the count has a value on every path. It stays 0 on
            // the missing-key branch and on failures that happen before the count is parsed.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            String stringMethodName;
            // As in DataManipulate, client creation and the key lookup sit inside the try block,
            // so their failures come back as FAILED.
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                stringMethodName =
                    ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                // With stringInfo[8] equal to "X1", the key is "SearchX1".
                // ExportSearchDataToExcel, both common-window exports and the R1V12 search export
                // read the same key.
                if (stringMethodName != null)
                {


                    //set parameter 
                    objArguments[0] = null;
                    // Slot 1 receives the status and slot 2 the result array. Invoke writes both
                    // back into this same array.
                    objArguments[1] = null;
                    objArguments[2] = null;
                    objArguments[3] = stringExpression;
                    objArguments[4] = stringOrderBy;
                    // The bounds are boxed into the array and unboxed by Invoke. For intRecordFrom
                    // 1 and intRecordTo 20, the service receives exactly 1 and 20; this layer
                    // applies no range check.
                    objArguments[5] = intRecordFrom;
                    objArguments[6] = intRecordTo;
                    // The info array goes in the last slot, matching the other reflective calls.
                    objArguments[7] = stringInfo;
                    //Set Method info using Namespace

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    //Invoking the web method

                    Object objFetchData = objMethodInfo.Invoke(objOperationServiceClient, objArguments);

                    // The service may return no data set. The caller then gets null with a status,
                    // which is not the same as the failure path, where the status is FAILED.
                    if (objFetchData != null)
                        objDataSet = (DataSet)objFetchData;

                    // The count comes back boxed; a missing count makes Parse throw, and the call
                    // ends as FAILED.
                    intRecordCount = Int32.Parse(objArguments[0].ToString());
                    // A null status throws NullReferenceException after the count has already been
                    // set. The caller then gets FAILED together with the count the service
                    // reported.
                    stringStatus = objArguments[1].ToString();
                    // As in DataManipulate, a null slot gives a null result array rather than an
                    // error.
                    stringOutputResult = (string[])objArguments[2];

                    // Closing before the return leaves the finally block nothing to close on
                    // success. An exception from this Close is caught below and turns the call
                    // into FAILED, even though the service has already answered.
                    objOperationServiceClient.Close();

                    //Return Respose
                    return objDataSet;
                }
                else
                {
                    // This branch returns before any service call. The count stays 0, and the
                    // still-open client is closed in finally.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }


            }
            catch (InvalidOperationException exception)
            {
                // InvalidOperationException is matched here first. The steps are the same as in
                // the general handler below.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }

            catch (Exception exception)
            {
                // Any other exception lands here, including a TargetInvocationException from
                // Invoke and a FormatException or OverflowException from Int32.Parse.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // An exception thrown by this Close is not covered by the catch blocks above, so
                // it reaches the caller.
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();

                stringMethodName = null;
                objArguments = null;
                // Setting the local to null does not affect the data set already handed back.
                objDataSet = null;
            }
        }

        /// <summary>
        /// This overload and the next three all resolve the same "LastRecord" + stringInfo[8] key.
        /// The configured method must take as many inputs as the chosen overload passes: 1, 2, 3 or
        /// 4 ids plus the info array. If it does not, Invoke throws and the call reports FAILED.
        /// </summary>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays null when the service returns no data set, on the missing-key branch, and on
            // failure.
            DataSet objDataSet = null;
            // Four slots: the status, the result array, stringID and the info array.
            Object[] objArguments = new Object[4];
            stringOutputResult = new string[3];
            String stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                stringMethodName =
                    ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                // All four overloads read this same key. The one configured name must therefore
                // suit whichever overload the caller uses.
                if (stringMethodName != null)
                {

                    //set parameter 
                    objArguments[0] = null;
                    objArguments[1] = null;
                    // stringID reaches the configured method's third parameter.
                    objArguments[2] = stringID;
                    objArguments[3] = stringInfo;
                    //Set Method info using Namespace

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    //Invoking the web method

                    Object objLastRecord = objMethodInfo.Invoke(objOperationServiceClient, objArguments);

                    // A non-null result must be a DataSet. Anything else makes the cast throw
                    // InvalidCastException, and the call reports FAILED.
                    if (objLastRecord != null)
                        objDataSet = (DataSet)objLastRecord;

                    // The status is in slot 0 here, unlike SearchList, because there is no count
                    // slot ahead of it.
                    stringStatus = objArguments[0].ToString();
                    stringOutputResult = (string[])objArguments[1];

                    // As in SearchList, a failure while closing is caught below and reported as
                    // FAILED.
                    objOperationServiceClient.Close();

                    //Return Respose
                    return objDataSet;
                }
                else
                {
                    // A null return also occurs when the service finds no data set. Only the
                    // FAILED status separates this branch from that case.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }

            catch (Exception exception)
            {
                // If the configured method does not take exactly four parameters, Invoke throws
                // TargetParameterCountException, and it is handled here.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // This also runs after the missing-key branch, where it closes the client that is
                // still open.
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();

                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Two-id overload. stringID and stringTrans_id reach the configured method's third and
        /// fourth parameters, in that order.
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTrans_id, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // The array length sets how many arguments Invoke supplies, so the configured method
            // must take exactly five.
            Object[] objArguments = new Object[5];
            stringOutputResult = new string[3];
            String stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                stringMethodName =
                    ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                // This reads the same LastRecord key as the one-id overload.
                if (stringMethodName != null)
                {

                    //set parameter 
                    objArguments[0] = null;
                    objArguments[1] = null;
                    // The argument array has five slots: two out slots, stringID, stringTrans_id,
                    // and the info array.
                    objArguments[2] = stringID;
                    objArguments[3] = stringTrans_id;
                    objArguments[4] = stringInfo;
                    //Set Method info using Namespace

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    //Invoking the web method

                    Object objLastRecord = objMethodInfo.Invoke(objOperationServiceClient, objArguments);

                    // A null result passes through as a null return, with the service's status
                    // rather than FAILED.
                    if (objLastRecord != null)
                        objDataSet = (DataSet)objLastRecord;

                    // The status comes from slot 0 and the result array from slot 1, as in the
                    // one-id overload.
                    stringStatus = objArguments[0].ToString();
                    stringOutputResult = (string[])objArguments[1];

                    // Closed on success before the return. A failure here is reported as FAILED by
                    // the handlers below.
                    objOperationServiceClient.Close();

                    //Return Respose
                    return objDataSet;
                }
                else
                {
                    // On this branch, indexes 0 and 2 of the result array stay null.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }

            catch (Exception exception)
            {
                // A configured method with other than five parameters fails at Invoke with
                // TargetParameterCountException, and it ends here.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // An exception thrown by this Close escapes to the caller, because the finally
                // block is outside the catch blocks.
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();

                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Three-id overload. stringTrans_id1 reaches the configured method's fifth parameter.
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTrans_id, string stringTrans_id1, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // The length of six fixes how many arguments Invoke passes.
            Object[] objArguments = new Object[6];
            stringOutputResult = new string[3];
            String stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                stringMethodName =
                    ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                // This is the same LastRecord key as the other overloads.
                if (stringMethodName != null)
                {

                    //set parameter 
                    objArguments[0] = null;
                    objArguments[1] = null;
                    // The argument array has six slots: two out slots, three ids, and the info
                    // array.
                    objArguments[2] = stringID;
                    objArguments[3] = stringTrans_id;
                    // stringTrans_id1 follows stringTrans_id. Swapping the two lines changes which
                    // parameter each value reaches.
                    objArguments[4] = stringTrans_id1;
                    objArguments[5] = stringInfo;
                    //Set Method info using Namespace

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    //Invoking the web method

                    Object objLastRecord = objMethodInfo.Invoke(objOperationServiceClient, objArguments);

                    // A null result is returned as null, with the service's status.
                    if (objLastRecord != null)
                        objDataSet = (DataSet)objLastRecord;

                    // This reads the out slots in the same way as the other LastRecord overloads.
                    stringStatus = objArguments[0].ToString();
                    stringOutputResult = (string[])objArguments[1];

                    // On success the client is closed here rather than in finally.
                    objOperationServiceClient.Close();

                    //Return Respose
                    return objDataSet;
                }
                else
                {
                    // The missing-key result has the same shape as in the other overloads.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }

            catch (Exception exception)
            {
                // A configured method that does not take six parameters makes Invoke throw
                // TargetParameterCountException, which is handled here.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // This is skipped when the client was already closed on success or aborted in a
                // catch block.
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();

                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Four-id overload. stringTrans_id2 reaches the configured method's sixth parameter.
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTrans_id, string stringTrans_id1, string stringTrans_id2, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // The length of seven must equal the configured method's parameter count.
            Object[] objArguments = new Object[7];
            stringOutputResult = new string[3];
            String stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                stringMethodName =
                    ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                // The same LastRecord key is read by every overload, whatever its id count.
                if (stringMethodName != null)
                {

                    //set parameter 
                    objArguments[0] = null;
                    objArguments[1] = null;
                    // The argument array has seven slots: two out slots, four ids, and the info
                    // array.
                    objArguments[2] = stringID;
                    objArguments[3] = stringTrans_id;
                    objArguments[4] = stringTrans_id1;
                    // The last id goes just before the info array.
                    objArguments[5] = stringTrans_id2;
                    objArguments[6] = stringInfo;
                    //Set Method info using Namespace

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    //Invoking the web method

                    Object objLastRecord = objMethodInfo.Invoke(objOperationServiceClient, objArguments);

                    // A null result passes through as a null return.
                    if (objLastRecord != null)
                        objDataSet = (DataSet)objLastRecord;

                    // A null status slot throws here, and the call reports FAILED.
                    stringStatus = objArguments[0].ToString();
                    stringOutputResult = (string[])objArguments[1];

                    // A failure while closing is caught below and reported as FAILED.
                    objOperationServiceClient.Close();

                    //Return Respose
                    return objDataSet;
                }
                else
                {
                    // FAILED with a null return, as in the other overloads.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }

            catch (Exception exception)
            {
                // This also catches TargetParameterCountException when the configured method does
                // not take seven parameters.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // Reached on every path; it closes only a client that is not already Closed.
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();

                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
            }
        }
      

        /// <summary>
        /// The only lookup keyed on stringInfo[0] rather than stringInfo[8]: "DefaultOperation" +
        /// stringInfo[0]. The configured method takes just two out slots and the info array.
        /// </summary>
        public DataSet OperationDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // Returned as null when the service gives back no data set, or when the call fails.
            DataSet objDataSet = null;
            // Holds Invoke's raw return value before the cast.
            object objDdefaultStructure;

            //Declare variable 
            Object[] objArguments = new object[3];

            // Preallocated for the missing-key branch, which writes index 1.
            stringOutputResult = new string[3];
            String stringMethodName;
            try
            {
                // As in the other calls, authentication happens inside the try block.
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                stringMethodName =
                    ConfigurationManager.AppSettings["DefaultOperation" + stringInfo[0]];
                // With stringInfo[0] equal to "X1", the key is "DefaultOperationX1". stringInfo[8]
                // plays no part in this call.
                if (stringMethodName != null)
                {
                    //set parameter 
                    objArguments[0] = null;
                    // Slots 0 and 1 receive the status and the result array after Invoke.
                    objArguments[1] = null;
                    // With only three slots, the configured method must take exactly the two out
                    // parameters and the info array.
                    objArguments[2] = stringInfo;
                    //Set Method info using Namespace

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    //Invoking the web method
                    objDdefaultStructure = objMethodInfo.Invoke(objOperationServiceClient, objArguments);

                    // A null return gives a null data set with the service's status, not FAILED.
                    if (objDdefaultStructure != null)
                        objDataSet = (DataSet)objDdefaultStructure;

                    // The status comes from slot 0 and the result array from slot 1, as in
                    // LastRecord.
                    stringStatus = objArguments[0].ToString();
                    stringOutputResult = (string[])objArguments[1];

                    // On success the client is closed here, before the return.
                    objOperationServiceClient.Close();

                    //Return Respose
                    return objDataSet;
                }
                else
                {
                    // This branch makes no service call; the open client is closed in finally.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }


            }
            catch (Exception exception)
            {
                // This catches everything, including TargetParameterCountException when the
                // configured method does not take three parameters.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // An exception thrown by this Close reaches the caller, since no catch block
                // covers the finally block.
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();

                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
            }


        }

        /// <summary>
        /// Unlike the reflective calls, the configured search method name is handed to the service,
        /// which performs the search and export itself. The return value is the file name the
        /// service gives back.
        /// </summary>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy,
            string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {

            // Used only by the missing-key branch; the service call and GetOutputResult each
            // replace it.
            stringOutputResult = new string[3];

            // Authentication, the key lookup and the export call all sit in one try block.
            try
            {
                // A fresh authenticated client is built for this export.
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                String stringMethodName =
                    ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                // The name read here is sent to the service as an argument. It is not resolved or
                // invoked in this class.
                if (stringMethodName != null)
                {

                    // The generated proxy method sets both out values, so no default is needed on
                    // success.
                    string strFileName = objOperationServiceClient.ExportSearchToExcel(out stringStatus,
                        out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);

                    // The client is left open on success, and the finally block closes it.
                    return strFileName;
                }
                else
                {
                    // This gives the same FAILED status and index 1 message as the reflective
                    // calls when the key is missing.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception exception)
            {
                // After Abort, the finally block sees the Closed state and skips its own Close.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // As in the reflective methods, a client that was never created is skipped here and
                // in the catch block's Abort.
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Uses the "LastRecord" key, and passes stringValue as the set of id values for the
        /// export.
        /// </summary>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // This is replaced by the service's array or by GetOutputResult, except on the
            // missing-key branch.
            stringOutputResult = new string[3];
            try
            {
                // A new client is built per call, as in every other method.
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                String stringMethodName =
                    ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                // The key has to be present, and its value is sent to the service along with the
                // id values.
                if (stringMethodName != null)
                {

                    // The id array is passed whole; this layer does not check its length or
                    // contents.
                    string strFileName = objOperationServiceClient.ExportLastRecordToExcel(out stringStatus,
                        out stringOutputResult, stringMethodName, stringValue, stringExportName, stringInfo);

                    // The file name is returned as the service gives it, and the client is closed
                    // in finally.
                    return strFileName;
                }
                else
                {
                    // No export is attempted when the key is missing.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception exception)
            {
                // The status and the result array are overwritten, so the caller sees FAILED even
                // if the proxy had already set them.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// This has the same lookup as ExportSearchDataToExcel but calls the common-window export
        /// on the service.
        /// </summary>
        public string ExportCommonWindowDataToExcel(string stringValue, string stringOrderBy,
            string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {

            // Written only on the missing-key branch.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                String stringMethodName =
                    ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                // This is the same Search key as ExportSearchDataToExcel, so both exports follow
                // one configured name.
                if (stringMethodName != null)
                {

                    // The arguments go in the same order as ExportSearchToExcel: method name,
                    // filter value, sort order, export name and info array.
                    string strFileName = objOperationServiceClient.ExportCommonWindowToExcel(out stringStatus,
                        out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);

                    // The client is still open here, and the finally block closes it.
                    return strFileName;
                }
                else
                {
                    // FAILED is returned without calling the service.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception exception)
            {
                // Abort moves the client to Closed, so the finally check does not close it again.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// The "LastRecord" lookup only gates the call: if the key is missing the call fails, but
        /// the name itself is not sent. The service receives stringFunctionName instead.
        /// </summary>
        public string ImportTemplateFiles(string stringFunctionName, string[] stringValue,
            out string stringStatus, out string[] stringOutputResult)
        {
            // The three slots serve only the missing-key branch.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                String stringMethodName =
                    ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                // Only the presence of this key is checked; its value is not used.
                if (stringMethodName != null)
                {

                    // stringFunctionName and stringValue go to the service unchanged. The returned
                    // string is the path the service reports.
                    string strFilePath = objOperationServiceClient.ImportTemplateFile(out stringStatus,
                        out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                    // Returned before the finally block closes the client.
                    return strFilePath;
                }
                else
                {
                    // No import happens when the key is missing.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception exception)
            {
                // A failure in authentication or in the import itself ends here.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }

        }

        /// <summary>
        /// This is gated by the same "LastRecord" key as ImportTemplateFiles and calls the outtake
        /// template import.
        /// </summary>
        public string ImportOutTemplateFiles(string stringFunctionName, string[] stringValue,
            out string stringStatus, out string[] stringOutputResult)
        {
            // This is replaced on every path except the missing-key branch.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                String stringMethodName =
                    ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                // As in ImportTemplateFiles, the value of this key is never passed on.
                if (stringMethodName != null)
                {

                    // This calls the outtake template operation with the same argument order as
                    // ImportTemplateFile.
                    string strFilePath = objOperationServiceClient.ImportOutTemplateFile(out stringStatus,
                        out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                    // The service's path is returned as given, null included.
                    return strFilePath;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// The import wrappers from here on have no configuration lookup. They call a fixed service
        /// operation directly, and the service's outputs are passed straight through to the caller.
        /// </summary>
        public DataSet ImportGRNR1V1(string stringSourcePath, DataSet objDataSetToSave
            , out string stringStatus, out string[] stringOutputResult)
        {
            // Both paths below replace this array: the service call sets it, or GetOutputResult
            // does on failure.
            stringOutputResult = new string[3];

            try
            {
                // No key lookup comes first, so configuration cannot make this call fail.
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The source path and the data set go to the service as given. The data set it
                // returns is passed back unchanged, null included.
                DataSet objDataSet = objOperationServiceClient.ImportGRN(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                // The client is closed in finally after this return.
                return objDataSet;
            }
            catch (Exception exception)
            {
                // Aborting rather than closing avoids a second exception from a faulted channel.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// stringDeleteFlag and stringWarehouseLocation are passed to the service unchanged; this
        /// layer does not check them.
        /// </summary>
        public DataSet ImportGRNR2V1(string stringSourcePath, DataSet objDataSetToSave,string stringDeleteFlag,string stringWarehouseLocation
          , out string stringStatus, out string[] stringOutputResult)
        {
            // This is overwritten by the proxy call or by GetOutputResult.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client is built for each import.
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The service receives the source path, the data set, the delete flag, the
                // warehouse location and the info array, in that order.
                DataSet objDataSet = objOperationServiceClient.ImportGRNR2V1(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave,stringDeleteFlag,stringWarehouseLocation, stringInfo);

                // Returned as the service gave it; the finally block closes the client.
                return objDataSet;


            }
            catch (Exception exception)
            {
                // Any failure, from authentication or from the service, is reported as FAILED with
                // a null data set.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Same shape as ImportGRNR2V1 without the warehouse location; the delete flag goes
        /// straight after the data set.
        /// </summary>
        public DataSet ImportGRNR3V1(string stringSourcePath, DataSet objDataSetToSave,string stringDeleteFlag
           , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The out values come from the service; on failure the catch block overwrites
                // them.
                DataSet objDataSet = objOperationServiceClient.ImportGRNR3V1(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave,stringDeleteFlag, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Takes the same inputs as ImportGRNR2V1 and sends them in the same order to the
        /// ImportGRNR4V1 operation.
        /// </summary>
        public DataSet ImportGRNR4V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, string stringWarehouseLocation
           , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The delete flag and the warehouse location are passed unchecked.
                DataSet objDataSet = objOperationServiceClient.ImportGRNR4V1(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag,stringWarehouseLocation,stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Takes only a source path and a data set, and forwards them to the ImportOutTake
        /// operation.
        /// </summary>
        public DataSet ImportOutTakeR1V1(string stringSourcePath, DataSet objDataSetToSave
        , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The returned data set comes from the service, possibly null.
                DataSet objDataSet = objOperationServiceClient.ImportOutTake(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Sends a source path and a data set to the ImportGroup operation, with no extra flags.
        /// </summary>
        public DataSet ImportGroupR1V1(string stringSourcePath, DataSet objDataSetToSave
            , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The out parameters are filled directly by the proxy call.
                DataSet objDataSet = objOperationServiceClient.ImportGroup
                    (out stringStatus,out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Same inputs as ImportGroupR1V1, sent to the ImportGroupR2V1 operation instead.
        /// </summary>
        public DataSet ImportGroupR2V1(string stringSourcePath, DataSet objDataSetToSave
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The data set returned by the service is passed back as is.
                DataSet objDataSet = objOperationServiceClient.ImportGroupR2V1
                    (out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Three text inputs follow the data set: the delete flag, the warehouse location and the
        /// location name, sent in that order.
        /// </summary>
        public DataSet ImportLottingR1V1(string stringSourcePath, DataSet objDataSetToSave
          , string stringDeleteFlag, string stringWarehouseLocation,string stringLocationName, out string stringStatus, 
          out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The info array is the last argument, after the three text inputs.
                DataSet objDataSet = objOperationServiceClient.ImportLottingR1V1
                    (out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave,
                    stringDeleteFlag, stringWarehouseLocation,stringLocationName, stringInfo);

                return objDataSet;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Like ImportOutTakeR1V1, plus a delete flag that goes after the data set.
        /// </summary>
        public DataSet ImportOutTakeR2V1(string stringSourcePath, DataSet objDataSetToSave
         , string stringDeleteFlag, out string stringStatus, 
         out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The delete flag is forwarded as given; an empty or null value is left to the
                // service.
                DataSet objDataSet = objOperationServiceClient.ImportOutTakeR2V1
                    (out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave,
                    stringDeleteFlag,  stringInfo);

                return objDataSet;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }
        /// <summary>
        /// This has no configuration gate, unlike ImportTemplateFiles; stringFunctionName alone
        /// selects the template on the service.
        /// </summary>
        public string ImportTemplateFilesR1V3(string stringFunctionName, string[] stringValue,
          out string stringStatus, out string[] stringOutputResult)
        {
            // This is replaced by the service's array or by GetOutputResult's.
            stringOutputResult = new string[3];

            try
            {
                // Authentication is the only step before the service call.
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                    // The service returns the template file path. A null path passes straight to
                    // the caller.
                    string strFilePath = objOperationServiceClient.ImportTemplateFileR1V3(out stringStatus,
                        out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                    return strFilePath;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }

        }
        /// <summary>
        /// The outtake counterpart of ImportTemplateFilesR1V3, also without a configuration gate.
        /// </summary>
        public string ImportOutTemplateFilesR1V3(string stringFunctionName, string[] stringValue,
          out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                    // stringFunctionName and stringValue are passed unchanged.
                    string strFilePath = objOperationServiceClient.ImportOutTemplateFileR1V3(out stringStatus,
                        out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                    return strFilePath;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Takes the same inputs as ImportGRNR2V1 and sends them to the ImportGRNR1V3 operation.
        /// </summary>
        public DataSet ImportGRNR1V3(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, string stringWarehouseLocation
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // Both text flags go after the data set, in declaration order.
                DataSet objDataSet = objOperationServiceClient.ImportGRNR1V3(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringWarehouseLocation, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// An outtake import with a delete flag, sent to the ImportOutTakeR1V3 operation.
        /// </summary>
        public DataSet ImportOutTakeR1V3(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The service's data set and outputs are returned unchanged.
                DataSet objDataSet = objOperationServiceClient.ImportOutTakeR1V3(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Returns the service's string result rather than a data set, and null on failure.
        /// </summary>
        public string ImportEDIInterfaces(string stringFilePath, DataSet objDataSetToSave,
            out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                 // The file path and the data set are forwarded to ImportEDIInterface together
                 // with the info array.
                 string stringResult = objOperationServiceClient.ImportEDIInterface(out stringStatus,
                    out stringOutputResult, stringFilePath, objDataSetToSave, stringInfo);

                return stringResult;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Sends two data sets, the one to save first and the import one second; their order must
        /// match the service operation.
        /// </summary>
        public string ImportAnalysiss(DataSet objDatasetTosave, DataSet objDatasetImport,
            out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The string result and the outputs come straight from the service.
                string stringResult = objOperationServiceClient.ImportAnalysis(out stringStatus,
                   out stringOutputResult, objDatasetTosave, objDatasetImport, stringInfo);

                return stringResult;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }
        /// <summary>
        /// Intake template import for R1V3, with no configuration gate.
        /// </summary>
        public string ImportIntakeTemplateFilesR1V3(string stringFunctionName, string[] stringValue,
         out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The returned path is handed back unchanged.
                string strFilePath = objOperationServiceClient.ImportIntakeTemplateFileR1V3(out stringStatus,
                    out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                return strFilePath;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }

        }

        /// <summary>
        /// The R1V2 template import; it takes the same arguments as the R1V3 form.
        /// </summary>
        public string ImportTemplateFilesR1V2(string stringFunctionName, string[] stringValue,
         out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // This calls ImportTemplateFileR1V2 with the function name, the values and the
                // info array.
                string strFilePath = objOperationServiceClient.ImportTemplateFileR1V2(out stringStatus,
                    out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                return strFilePath;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }

        }
        /// <summary>
        /// The R1V2 outtake template import, without a configuration gate.
        /// </summary>
        public string ImportOutTemplateFilesR1V2(string stringFunctionName, string[] stringValue,
          out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The result path is passed through, and the client is closed in finally.
                string strFilePath = objOperationServiceClient.ImportOutTemplateFileR1V2(out stringStatus,
                    out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                return strFilePath;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Takes the same inputs as ImportGRNR1V3, sent to the R1V2 operation.
        /// </summary>
        public DataSet ImportGRNR1V2(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, string stringWarehouseLocation
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The delete flag and the warehouse location go after the data set, in that order.
                DataSet objDataSet = objOperationServiceClient.ImportGRNR1V2(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringWarehouseLocation, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Takes the same inputs as ImportOutTakeR1V3, sent to the R1V2 operation.
        /// </summary>
        public DataSet ImportOutTakeR1V2(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The returned data set may be null; the caller then has only the status and the
                // result array.
                DataSet objDataSet = objOperationServiceClient.ImportOutTakeR1V2(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// R1V2 intake template import.
        /// </summary>
        public string ImportIntakeTemplateFilesR1V2(string stringFunctionName, string[] stringValue,
       out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // This calls ImportIntakeTemplateFileR1V2 and passes its path back.
                string strFilePath = objOperationServiceClient.ImportIntakeTemplateFileR1V2(out stringStatus,
                    out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                return strFilePath;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }

        }

        /// <summary>
        /// R2V2 template import, with no configuration gate.
        /// </summary>
        public string ImportTemplateFilesR2V2(string stringFunctionName, string[] stringValue,
       out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The function name selects the template on the service; this layer does not check
                // it.
                string strFilePath = objOperationServiceClient.ImportTemplateFileR2V2(out stringStatus,
                    out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                return strFilePath;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }

        }
        /// <summary>
        /// Takes the same inputs as ImportGRNR1V2, sent to the R2V2 operation.
        /// </summary>
        public DataSet ImportGRNR2V2(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, string stringWarehouseLocation
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The service's data set and outputs are returned unchanged.
                DataSet objDataSet = objOperationServiceClient.ImportGRNR2V2(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringWarehouseLocation, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// R2V2 intake template import.
        /// </summary>
        public string ImportIntakeTemplateFilesR2V2(string stringFunctionName, string[] stringValue,
       out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The path from the service is returned as is.
                string strFilePath = objOperationServiceClient.ImportIntakeTemplateFileR2V2(out stringStatus,
                    out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                return strFilePath;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }

        }

        /// <summary>
        /// stringTableName is sent as given and names the target on the service side.
        /// </summary>
        public DataSet ImportContainersR1V1(string stringSourcePath, DataSet objDataSetToSave ,string stringDeleteFlag,
            string stringTableName, out string stringStatus, out string[] stringOutputResult)
        {
            // This is replaced by the service's array or by GetOutputResult's.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Arguments go in this order: source path, data set, delete flag, table name, info
                // array.
                DataSet objDataSet = objOperationServiceClient.ImportContainerR1V1(out stringStatus, 
                    out stringOutputResult, stringSourcePath, objDataSetToSave,stringDeleteFlag,stringTableName, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Here the path argument is stringFilePath, followed by the data set, the delete flag and
        /// stringType.
        /// </summary>
        public DataSet ImportJobOrdersR1V1(string stringFilePath
           , DataSet objDatasetTosave, string stringDeleteFlag, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringType is passed after the delete flag and is not checked here.
                DataSet objDataSet = objOperationServiceClient.ImportJobOrderR1V1(out stringStatus,
                    out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag,stringType,stringInfo);

                return objDataSet;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Takes a source path and a data set and sends them to the UploadGroundHandlingImport
        /// operation.
        /// </summary>
        public DataSet UploadGHImportR1V1(string stringSourcePath, DataSet objDataSetToSave
           , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The result data set and the outputs come straight from that operation.
                DataSet objDataSet = objOperationServiceClient.UploadGroundHandlingImport(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// The export counterpart of UploadGHImportR1V1, sent to UploadGroundHandlingExport.
        /// </summary>
        public DataSet UploadGHExportR1V1(string stringSourcePath, DataSet objDataSetToSave
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The source path and the data set are forwarded unchanged.
                DataSet objDataSet = objOperationServiceClient.UploadGroundHandlingExport(out stringStatus, out stringOutputResult,
                    stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// Takes a source path and a data set and sends them to the UploadTransportImport
        /// operation.
        /// </summary>
        public DataSet UploadTransportImportR1V1(string stringSourcePath, DataSet objDataSetToSave
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The returned data set may be null even when no exception occurs.
                DataSet objDataSet = objOperationServiceClient.UploadTransportImport(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// The export counterpart of UploadTransportImportR1V1.
        /// </summary>
        public DataSet UploadTransportExportR1V1(string stringSourcePath, DataSet objDataSetToSave
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // This calls UploadTransportExport with the same argument order as the import
                // form.
                DataSet objDataSet = objOperationServiceClient.UploadTransportExport(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }  

        /// <summary>
        /// stringListExpression goes after the data set; its form is left to the service.
        /// </summary>
        public DataSet UpdateImportDataR1V1(string stringSourcePath, DataSet objDataSetToSave,
          string stringListExpression, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The service's returned data set is passed back unchanged.
                DataSet objDataSet = objOperationServiceClient.UpdateImportData(out stringStatus, out stringOutputResult,
                    stringSourcePath, objDataSetToSave,stringListExpression, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }


        /// <summary>
        /// This has the same key lookup as ExportCommonWindowDataToExcel but calls the R1V12 export
        /// operation.
        /// </summary>
        public string ExportCommonWindowDataToExcelR1V12(string stringValue, string stringOrderBy,
            string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {

            // This is written only when the Search key is missing.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                String stringMethodName =
                    ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                // The same Search key as the other exports decides whether this call runs.
                if (stringMethodName != null)
                {

                    // The configured name is sent to ExportCommonWindowToExcelR1V12 with the
                    // filter, the sort order and the export name.
                    string strFileName = objOperationServiceClient.ExportCommonWindowToExcelR1V12(out stringStatus,
                        out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);

                    return strFileName;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// This has the same key lookup as ExportSearchDataToExcel but calls the R1V12 export
        /// operation.
        /// </summary>
        public string ExportSearchDataToExcelR1V12(string stringValue, string stringOrderBy,
            string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {

            // Used only by the missing-key branch.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                String stringMethodName =
                    ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                // If the Search key is missing, no export is attempted.
                if (stringMethodName != null)
                {

                    // The argument order matches ExportSearchDataToExcel; only the operation
                    // differs.
                    string strFileName = objOperationServiceClient.ExportSearchToExcelR1V12(out stringStatus,
                        out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);

                    return strFileName;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// A GRN import with a delete flag only, sent to the ImportGRNR1V15 operation.
        /// </summary>
        public DataSet ImportGRNR1V15(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag
          , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The delete flag goes between the data set and the info array.
                DataSet objDataSet = objOperationServiceClient.ImportGRNR1V15(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }



        /// <summary>
        /// A picking import with a delete flag, sent to the ImportPicking operation.
        /// </summary>
        public DataSet ImportPickingR1V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The service's outputs and data set are returned unchanged.
                DataSet objDataSet = objOperationServiceClient.ImportPicking(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// The service returns only the result array. On success, stringStatus stays the empty
        /// string set here and the method returns "SUCCESS". On failure, stringStatus is FAILED and
        /// the method returns null.
        /// </summary>
        public string UploadSignaturesIntoServerR1V1(string stringDirectoryName, string stringFileName, byte[] objByteBuffer, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned up front because the success path never sets the out status.
            stringStatus = "";
            // This is replaced by the service's array on success, or by GetOutputResult's on
            // failure.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The buffer is sent whole with the directory and file names. The operation
                // returns no status, so only the result array comes back.
                objOperationServiceClient.UploadSignatureIntoServerR1V1(out stringOutputResult, stringDirectoryName, stringFileName, objByteBuffer, stringInfo);


                // A failure while closing is caught below and reported as FAILED, even though the
                // upload call has already returned.
                objOperationServiceClient.Close();

                //Return Respose
                return "SUCCESS";
            }
            catch (InvalidOperationException exception)
            {
                // InvalidOperationException is matched first; the steps match the general handler.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            catch (Exception exception)
            {
                // A failure here turns the empty status into FAILED, and the method returns null
                // instead of SUCCESS.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                // This runs only when the try block ended before its own Close.
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();
            }
        }
        /// <summary>
        /// Two outputs carry paths: the return value and stringFilePaths, both taken from the
        /// service. On every non-success path stringFilePaths stays null.
        /// </summary>
        public string[] ImportTemplateFilesR2V1(string stringFunctionName, string[] stringValue,out string[] stringFilePaths,
         out string stringStatus, out string[] stringOutputResult)
        {
            // The three slots are used only by the missing-key branch.
            stringOutputResult = new string[3];
            // Set first because neither the missing-key branch nor the catch block assigns it, and
            // an out parameter needs a value on every path.
            stringFilePaths = null;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Getting the method names on which data get manipulated.
                String stringMethodName =
                    ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                // The key gates the call; its value is not sent to the service.
                if (stringMethodName != null)
                {

                    // The proxy writes stringFilePaths, stringStatus and stringOutputResult, and
                    // its return array is a separate value.
                    string [] strFilePath = objOperationServiceClient.ImportTemplateFileR2V1(out stringFilePaths,out stringStatus,
                        out stringOutputResult, stringFunctionName, stringValue, stringInfo);

                    // The returned array is passed back unchanged, and the client is closed in
                    // finally.
                    return strFilePath;
                }
                else
                {
                    // FAILED with a null return, and stringFilePaths left null.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }

        }

        /// <summary>
        /// The R2V1 form of UploadTransportImportR1V1, with the same inputs.
        /// </summary>
        public DataSet UploadTransportImportR2V1(string stringSourcePath, DataSet objDataSetToSave
         , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // This calls UploadTransportImportR2V1 and returns its data set as is.
                DataSet objDataSet = objOperationServiceClient.UploadTransportImportR2V1(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }

        /// <summary>
        /// The R2V1 form of UploadTransportExportR1V1.
        /// </summary>
        public DataSet UploadTransportExportR2V1(string stringSourcePath, DataSet objDataSetToSave
         , out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The outputs come from the service, or from the catch block on failure.
                DataSet objDataSet = objOperationServiceClient.UploadTransportExportR2V1(out stringStatus,
                    out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);

                return objDataSet;


            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }
        /// <summary>
        /// This has the same paging contract as SearchList, but the service operation is fixed,
        /// with no configuration lookup. intRecordCount stays 0 if the call fails.
        /// </summary>
        public DataSet ListDocumentAttachmentR1V1(string stringExpression,string stringOrderBy,int intRecordFrom
            ,int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This is replaced by the service's array or by GetOutputResult's.
            stringOutputResult = new string[3];
            // Assigned before the try block so the count is defined on failure, since the catch
            // block does not set it.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The record bounds pass through unchanged. The count comes straight from the
                // service's out parameter, with no parsing here.
                DataSet objDataSet = objOperationServiceClient.ListDocumentAttachR1V1(out intRecordCount,out stringStatus,
                   out stringOutputResult, stringExpression,stringOrderBy,intRecordFrom,intRecordTo, stringInfo);

                // The client is closed in finally after the return.
                return objDataSet;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objOperationServiceClient.Close();
            }
        }
        /// <summary>
        /// This has the same contract as UploadSignaturesIntoServerR1V1: an empty status and
        /// "SUCCESS" on success, and the R1V14 operation on the service.
        /// </summary>
        public string UploadSignaturesIntoServerR1V14(string stringDirectoryName, string stringFileName, byte[] objByteBuffer, out string stringStatus, out string[] stringOutputResult)
        {
            // This stays empty on success because the service call returns no status.
            stringStatus = "";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only the result array comes back from the R1V14 upload.
                objOperationServiceClient.UploadSignatureIntoServerR1V14(out stringOutputResult, stringDirectoryName, stringFileName, objByteBuffer, stringInfo);


                // As in the R1V1 upload, a failure while closing is reported as FAILED.
                objOperationServiceClient.Close();

                //Return Respose
                return "SUCCESS";
            }
            catch (InvalidOperationException exception)
            {
                // InvalidOperationException is matched first, with the same handling as the
                // general catch.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                //Return Error response
                return null;
            }
            finally
            {
                if ((objOperationServiceClient != null) && (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                    objOperationServiceClient.Close();
            }
        }
    }
}
