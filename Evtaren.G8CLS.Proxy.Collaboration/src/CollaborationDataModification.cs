/*
 * Forwards collaboration data requests (insert, update and delete, search, last record, default
 * structure, Excel export and import) to a collaboration service client, and returns status and
 * output arrays to the caller. For most operations the service method to run is named in the
 * appSettings configuration. The key is an operation prefix plus an element of the service-info
 * array. That method is then called by reflection on CollaborationServiceClient. When the last
 * element of the service-info array is "Y", a few methods hand the call to
 * CollaborationDataModification_Offline instead. Every online call builds a fresh authenticated
 * client and stores it in a field. On an exception the client is aborted. In finally it is closed
 * if it is still open.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Configuration;
using System.ServiceModel.Configuration;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    /// <summary>
    /// Proxy over CollaborationServiceClient whose instance keeps the caller's service-info array
    /// for every call. The array feeds the authentication, the configuration key lookups and the
    /// offline switch. WriteLog and GetOutputResult, used by each catch block, come from the
    /// ExceptionManager base. Every public method reports failure the same way: stringStatus
    /// becomes "FAILED" and null is returned.
    /// </summary>
    public class CollaborationDataModification : ExceptionManager
    {
        #region Data Members

        /// <summary>
        /// Holds the client of the call in progress. Each method overwrites it, so the catch and
        /// finally blocks of that same method can abort or close the client they just created.
        /// </summary>
        private CollaborationServiceClient objCollaborationServiceClient;
        /// <summary>
        /// Recreated at the start of each online call. Only its GetServiceAuthentication result is
        /// used, which turns stringInfo into a ready client.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Set once by the constructor to the client's type. The reflective methods look up the
        /// configured method name on it.
        /// </summary>
        private Type objType;
        /// <summary>
        /// Receives the method looked up most recently. It is reassigned before every Invoke, so it
        /// carries nothing over between calls.
        /// </summary>
        private MethodInfo objMethodInfo;
        /// <summary>
        /// Service-info array passed to the constructor and handed unchanged to every service call.
        /// Index 8 suffixes the configuration keys for most operations, and index 0 suffixes the
        /// key for the default structure. The last element decides the offline routing.
        /// </summary>
        private String[] stringInfo;

        #endregion

        #region Constructor
        /// <summary>
        /// this is the constructor which sets the service information
        /// </summary>
        /// <param name="stringServiceInfo"></param>
        public CollaborationDataModification(String[] stringServiceInfo)
        {
            try
            {
                // The array reference is kept, not copied, so later changes the caller makes to
                // its elements show up in subsequent calls.
                stringInfo = stringServiceInfo;
                // Caching the type here means each call needs only a GetMethod by name before
                // invoking.
                objType = typeof(CollaborationServiceClient);
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Destructor call when the collaboration data accessor leaves the scope.
        /// </summary>
        ~CollaborationDataModification()
        {
            // Runs when the garbage collector finalizes the object. It only drops references and
            // neither closes nor aborts a client.
            objCollaborationServiceClient = null;
            objType = null;
            objMethodInfo = null;
        }
        #endregion

        #region Manipulating Method
        /// <summary>
        /// This method inserts, updates or deletes the items from the database.
        /// </summary>
        /// <param name="objDataSet">A DataSet input having  a table contains the item details to be inserted, updated or deleted.</param>
        /// <param name="stringStatus">A string Passed as a reference (Output parameter). 
        /// Gets the status of inserting, updating or deleting the items from the database.</param>
        /// <param name="stringOutputResult">A string array  with information if any exeception occurs during insert, updating or deletion.</param>
        /// <returns>Returns a string that has the status of the operation.</returns>

        public String DataManipulate(DataSet objDataSet, out String stringStatus, out String[] stringOutputResult)
        {
            // Argument array for a four-parameter service method: slots 0 and 1 receive the out
            // status and out result array, slot 2 carries the DataSet and slot 3 the service info.
            object[] objArg = new object[4];
            // Pre-sized to three so the configuration-missing branch can write its message into
            // slot 1.
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                // A trailing "Y" in the service-info array sends the request to the offline
                // implementation. Then no client is created and no configuration key is read.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    CollaborationDataModification_Offline objCollaborationDM = new CollaborationDataModification_Offline(stringInfo);
                    // Both out parameters come straight from the offline class, and its status is
                    // also returned as this method's result.
                    objCollaborationDM.DataManipulate(objDataSet, out stringStatus, out stringOutputResult);
                    return stringStatus;
                }
                else
                {
                    objAuthentication = new Authentication();
                    // A new authenticated client per call. It is assigned to the field before
                    // anything else can throw, so the catch block can abort it.
                    objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // Invoke method name which is configured in app.config
                    stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];

                    // AppSettings returns null for a missing key. With stringInfo[8] equal to "X",
                    // for example, the key read is "ManipulateX", and if it is absent the method
                    // fails without calling the service.
                    if (stringMethodName != null)
                    {
                        // The out slots must sit first because the invoked client method takes its
                        // out parameters before the inputs. Slots 0 and 1 start null and are
                        // filled by Invoke.
                        objArg[0] = null;
                        objArg[1] = null;
                        objArg[2] = objDataSet;
                        objArg[3] = stringInfo;
                        // Looks up a public method by name alone. If none matches, the null result
                        // makes the next line throw. If several overloads share the name,
                        // GetMethod throws. Either way the catch block reports FAILED.
                        objMethodInfo = this.objType.GetMethod(stringMethodName);
                        // MethodInfo.Invoke copies out-parameter values back into objArg after the
                        // call. Exceptions raised inside the service method arrive wrapped in
                        // TargetInvocationException and reach the catch below.
                        objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                        // Status comes from the first out parameter. The return value of the
                        // invoked method is ignored here.
                        stringStatus = objArg[0].ToString();
                        stringOutputResult = (String[])objArg[1];
                        // Closing inside the try leaves the client in the Closed state, so the
                        // check in finally skips a second Close.
                        objCollaborationServiceClient.Close();
                        return stringStatus;
                    }
                    else
                    {
                        // Configuration-missing path: the status is FAILED and the explanation
                        // goes into slot 1 of the three-element output array.
                        stringStatus = "FAILED";
                        stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                        // The caller gets null, not the status string, on this failure path, while
                        // stringStatus still carries FAILED.
                        return null;
                    }
                }

               
            }
           
            catch (Exception objException)
            {
                // Abort is used instead of Close because a faulted channel cannot be closed
                // gracefully. After Abort the state is Closed, so finally does not close it again.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                // Logs with the service-info array for context, then builds the output array from
                // the exception through the inherited helper.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Finally runs on every exit, including the offline branch. There the field may
                // still hold a client from an earlier call, which was already closed, so the state
                // check skips it.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                // These assignments only clear locals and do not affect the values already
                // returned.
                stringMethodName = null;
                objArg = null;
            }
        }

        /// <summary>
        /// Same reflective flow as DataManipulate but with no offline branch, and it passes two
        /// business-unit arrays to a six-parameter service method.
        /// </summary>
        public String DataManipulateR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, out String stringStatus, out String[] stringOutputResult)
        {
            // Six slots: out status, out result array, DataSet, checked business units, unchecked
            // business units and service info, in that order.
            object[] objArg = new object[6];
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];

                if (stringMethodName != null)
                {
                    objArg[0] = null;
                    objArg[1] = null;
                    objArg[2] = objDataSet;
                    // The two business-unit arrays go in as given. Their order in slots 3 and 4
                    // must match the parameter order of the configured method.
                    objArg[3] = stringBusinessUnits;
                    objArg[4] = stringBusinessUnitsUnChecked;
                    objArg[5] = stringInfo;
                    objMethodInfo = this.objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                    // Status is read from slot 0 after Invoke has written the out parameter back.
                    stringStatus = objArg[0].ToString();
                    stringOutputResult = (String[])objArg[1];
                    // Closed here on success so that finally finds it Closed and leaves it alone.
                    objCollaborationServiceClient.Close();
                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }

            catch (Exception objException)
            {
                // Faulted or not, the client is aborted before logging so that no channel stays
                // open.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client that is still open. After the Close or Abort above, this
                // does nothing.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                stringMethodName = null;
                objArg = null;
            }
        }

        /// <summary>
        /// Variant of DataManipulateR2V1 that keeps the invoked method's return value and hands it
        /// back as a DataSet.
        /// </summary>
        public DataSet DataManipulateR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, out String stringStatus, out String[] stringOutputResult)
        {
            object[] objArg = new object[6];
            stringOutputResult = new string[3];
            string stringMethodName;
            // Starts as an empty DataSet, so a successful call whose service method returns null
            // still yields a non-null result.
            DataSet objDataSetReturn = new DataSet(); 
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];

                if (stringMethodName != null)
                {
                    objArg[0] = null;
                    objArg[1] = null;
                    objArg[2] = objDataSet;
                    objArg[3] = stringBusinessUnits;
                    objArg[4] = stringBusinessUnitsUnChecked;
                    objArg[5] = stringInfo;
                    objMethodInfo = this.objType.GetMethod(stringMethodName);
                    // Unlike DataManipulate, the return value of Invoke is captured here. It is
                    // the DataSet produced by the service method.
                    object objData = objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                    // The cast happens only for a non-null result, so a null keeps the empty
                    // DataSet created above.
                    if (objData != null)
                        objDataSetReturn = (DataSet)objData;
                    stringStatus = objArg[0].ToString();
                    stringOutputResult = (String[])objArg[1];
                    objCollaborationServiceClient.Close();
                    // On success the caller always receives a DataSet, possibly empty. Null is
                    // returned only from the failure paths.
                    return objDataSetReturn;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    // The configuration-missing path returns null, which lets callers tell this
                    // case apart from an empty success.
                    return null;
                }

            }

            catch (Exception objException)
            {
                // Abort before logging. After Abort the state is Closed, so finally's Close is
                // skipped.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                stringMethodName = null;
                objArg = null;
            }
        }

        /// <summary>
        /// DataSet-returning counterpart of DataManipulate, with no offline branch, calling a
        /// four-parameter service method.
        /// </summary>
        public DataSet DataManipulateR4V1(DataSet objDataSet, out String stringStatus, out String[] stringOutputResult)
        {
            // Same four-slot layout as DataManipulate: two out slots, then the DataSet, then the
            // service info.
            object[] objArg = new object[4];
            stringOutputResult = new string[3];
            string stringMethodName;
            DataSet objDataSetReturn = new DataSet();
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];
                
                if (stringMethodName != null)
                {
                    objArg[0] = null;
                    objArg[1] = null;
                    objArg[2] = objDataSet;
                    objArg[3] = stringInfo;
                    objMethodInfo = this.objType.GetMethod(stringMethodName);
                    // The return value is kept and cast below. The out values land in slots 0 and
                    // 1.
                    object objData = objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                    if (objData != null)
                        objDataSetReturn = (DataSet)objData;
                    stringStatus = objArg[0].ToString();
                    stringOutputResult = (String[])objArg[1];
                    objCollaborationServiceClient.Close();
                    // Returns the service DataSet, or the empty one when the service returned
                    // null.
                    return objDataSetReturn;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    // Null here and FAILED in the status mark a missing configuration entry.
                    return null;
                }

            }

            catch (Exception objException)
            {
                // Same failure handling as the other manipulate methods: abort, log, FAILED, then
                // an output array built from the exception.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                stringMethodName = null;
                objArg = null;
            }
        }

        #endregion

        #region Search Data
        /// <summary>
        /// This method searches the item for updating or deleting.
        /// </summary>
        /// <param name="stringExpression">A string containing the search expression.</param>
        /// <param name="stringOrderBy">A string containing the order to display the search result.</param>
        /// <param name="intRecordFrom">An integer containing the page start index</param>
        /// <param name="intRecordTo">An integer containing the page end index</param>
        /// <param name="intRecordCount">An integer contains the count of records which will be returned based on the search criteria passed. This will be used for pagination process.</param>
        /// <param name="stringStatus">A string Passed as a reference (Output parameter). 
        /// Gets the status of searching the item from the database.</param>
        /// <param name="stringOutputResult">A string array  with information if any exeception occurs during searching the item.</param>
        /// <returns>Returns a DataSet that has the item details based on the search expression.</returns>

        public DataSet SearchList(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Stays null unless the service returns a DataSet, so a null result can also follow a
            // successful call.
            DataSet objDataSet = null;
            // Eight slots: three leading out slots (record count, status, output array) followed
            // by expression, order, from index, to index and service info.
            object[] objArg = new object[8];
            // The out count is set up front because every path must assign it, including the
            // failure returns.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objData;
            string stringMethodName;
            try
            {
                // Offline routing as in DataManipulate. The offline class supplies the data, the
                // record count, the status and the output.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    CollaborationDataModification_Offline objCollaborationDM = new CollaborationDataModification_Offline(stringInfo);
                    objDataSet = objCollaborationDM.SearchList(stringExpression, stringOrderBy, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // Invoke method name which is configured in app.config
                    stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                    if (stringMethodName != null)
                    {
                        objArg[0] = null;
                        objArg[1] = null;
                        objArg[2] = null;
                        objArg[3] = stringExpression;
                        objArg[4] = stringOrderBy;
                        // The paging bounds are boxed into the object array. For example, 1 and 20
                        // are passed as the from and to indexes of the page.
                        objArg[5] = intRecordFrom;
                        objArg[6] = intRecordTo;
                        objArg[7] = stringInfo;
                        objMethodInfo = this.objType.GetMethod(stringMethodName);
                        objData = objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                        if (objData != null)
                            objDataSet = (DataSet)objData;
                        // The count arrives as an object in slot 0 and is parsed through its
                        // string form. A boxed 57 becomes "57" and then 57.
                        intRecordCount = Int32.Parse(objArg[0].ToString());
                        // Slot 1 holds the status and slot 2 the output array, the reverse of slot
                        // 0's role in the manipulate methods.
                        stringStatus = objArg[1].ToString();
                        stringOutputResult = (String[])objArg[2];
                        objCollaborationServiceClient.Close();

                        // The service's DataSet is returned as is. A null from the service gives
                        // the caller null.
                        return objDataSet;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                        return null;
                    }
                }
            }
           
            catch (InvalidOperationException objException)
            {
                // This handler does the same as the general one below: abort, log, FAILED, then
                // the output array from the exception.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                // Catches every other exception, including TargetInvocationException from the
                // reflective call and a parse failure on the record count.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Finally closes only a client not already closed. Success and the catch paths
                // leave it Closed.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                stringMethodName = null;
                objArg = null;
                // Nulling the local here does not change what the caller receives, because the
                // return value was evaluated before finally ran.
                objDataSet = null;
                objData = null;
            }

        }
        #endregion

        #region Common Window
        /// <summary>
        /// This method returns the item information to the common window.
        /// </summary>
        /// <param name="stringExpression">A string containing the search expression.</param>
        /// <param name="stringOrderBy">A string containing the order to display the search result.</param>
        /// <param name="intRecordFrom">An integer containing the page start index</param>
        /// <param name="intRecordTo">An integer containing the page end index</param>
        /// <param name="intRecordCount">An integer contains the count of records which will be returned based on the search criteria passed. This will be used for pagination process.</param>
        /// <param name="stringStatus">A string Passed as a reference (Output parameter). 
        /// Gets the status of the process whether the item details is returned or not.</param>
        /// <param name="stringOutputResult">A string array  with information if any exeception occurs during getting the item details.</param>
        /// <returns>Returns a DataSet that has the item details based on the search expression.</returns>

        public DataSet SearchList1(String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Same eight-slot search as SearchList, reading the same "Search" key, but with no
            // offline branch.
            DataSet objDataSet = null;
            object[] objArg = new object[8];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objData;
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringMethodName != null)
                {
                    objArg[0] = null;
                    objArg[1] = null;
                    objArg[2] = null;
                    objArg[3] = stringExpression;
                    objArg[4] = stringOrderBy;
                    objArg[5] = intRecordFrom;
                    objArg[6] = intRecordTo;
                    objArg[7] = stringInfo;
                    objMethodInfo = this.objType.GetMethod(stringMethodName);
                    objData = objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                    if (objData != null)
                        objDataSet = (DataSet)objData;
                    // Record count from slot 0, status from slot 1 and output array from slot 2,
                    // following the client method's out-parameter order.
                    intRecordCount = Int32.Parse(objArg[0].ToString());
                    stringStatus = objArg[1].ToString();
                    stringOutputResult = (String[])objArg[2];
                    // Closed on success so finally does nothing more.
                    objCollaborationServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }

            catch (InvalidOperationException objException)
            {
                // Same handling as the general catch that follows.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes any client left open, for instance when nothing threw but Close was never
                // reached.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                stringMethodName = null;
                objArg = null;
                // Clearing the local cannot affect the DataSet already handed back.
                objDataSet = null;
                objData = null;
            }

        }
        #endregion

        #region Last Added Record ID
        /// <summary>
        /// This method retuns the last added ID of the item.
        /// </summary>
        /// <param name="stringID">A string containing the item code which is passed to the service to get the last added ID of the item.</param>
        /// <param name="stringStatus">A string Passed as a reference (Output parameter). 
        /// Gets the status of the process whether the ID of the item details is returned or not.</param>
        /// <param name="stringOutputResult">A string array  with information if any exeception occurs during getting the last added ID of the item details.</param>
        /// <returns>Returns a DataSet that has the Id of the last added item details.</returns>

        public DataSet LastRecord(String stringID, out String stringStatus, out String[] stringOutputResult)
        {
            // Null until the service returns a DataSet. It is also the offline result holder.
            DataSet objDataSet = null;
            // Four slots: out status, out result array, the item ID and the service info.
            object[] objArg = new object[4];
            stringOutputResult = new string[3];
            object objData;
            string stringMethodName;
            try
            {
                // Only this single-ID overload checks for offline mode. The two- and three-ID
                // overloads always call the service.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    CollaborationDataModification_Offline objCollaborationDM = new CollaborationDataModification_Offline(stringInfo);
                    objDataSet = objCollaborationDM.LastRecord(stringID, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // Invoke method name which is configured in app.config
                    stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                    if (stringMethodName != null)
                    {

                        objArg[0] = null;
                        objArg[1] = null;
                        // The item ID goes in slot 2, just after the two out slots the service
                        // fills.
                        objArg[2] = stringID;
                        objArg[3] = stringInfo;
                        objMethodInfo = this.objType.GetMethod(stringMethodName);
                        objData = objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                        if (objData != null)
                            objDataSet = (DataSet)objData;
                        // Status and output come from slots 0 and 1 once Invoke has copied the out
                        // values back.
                        stringStatus = objArg[0].ToString();
                        stringOutputResult = (String[])objArg[1];
                        objCollaborationServiceClient.Close();
                        return objDataSet;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                        return null;
                    }
                }
            }
           
            catch (InvalidOperationException objException)
            {
                // Same handling as the general catch below.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Skips Close when the client is already Closed, which is the case after success
                // or Abort.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                stringMethodName = null;
                objArg = null;
                objDataSet = null;
                objData = null;
            }

        }

        /// <summary>
        /// Two-ID overload. It resolves the same "LastRecord" method name, so the configured method
        /// must accept this argument count.
        /// </summary>
        public DataSet LastRecord(String stringID, String stringID1, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Five slots: the two out slots, two IDs and the service info.
            object[] objArg = new object[5];
            stringOutputResult = new string[3];
            object objData;
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringMethodName != null)
                {

                    objArg[0] = null;
                    objArg[1] = null;
                    objArg[2] = stringID;
                    // The second ID sits right after the first, in slot 3, and the service info
                    // moves to slot 4.
                    objArg[3] = stringID1;
                    objArg[4] = stringInfo;
                    objMethodInfo = this.objType.GetMethod(stringMethodName);
                    objData = objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                    if (objData != null)
                        objDataSet = (DataSet)objData;
                    // Status and output array are read back from the out slots.
                    stringStatus = objArg[0].ToString();
                    stringOutputResult = (String[])objArg[1];
                    objCollaborationServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }

            catch (InvalidOperationException objException)
            {
                // Abort, log and report FAILED, the same as every other failure path here.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client still open.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                stringMethodName = null;
                objArg = null;
                objDataSet = null;
                objData = null;
            }

        }

        /// <summary>
        /// Three-ID overload. It uses the same "LastRecord" key, so the configured name must
        /// resolve to a method taking three IDs plus the service info.
        /// </summary>
        public DataSet LastRecord(String stringID, String stringID1, String stringID2, out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Six slots: two out slots, three IDs and the service info.
            object[] objArg = new object[6];
            stringOutputResult = new string[3];
            object objData;
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringMethodName != null)
                {

                    objArg[0] = null;
                    objArg[1] = null;
                    objArg[2] = stringID;
                    objArg[3] = stringID1;
                    // The third ID is in slot 4 and the service info in slot 5.
                    objArg[4] = stringID2;
                    objArg[5] = stringInfo;
                    objMethodInfo = this.objType.GetMethod(stringMethodName);
                    objData = objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                    if (objData != null)
                        objDataSet = (DataSet)objData;
                    // Reads status and output from the out slots written back by Invoke.
                    stringStatus = objArg[0].ToString();
                    stringOutputResult = (String[])objArg[1];
                    objCollaborationServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }

            catch (InvalidOperationException objException)
            {
                // Same as the general catch below.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Final close guard, skipped when the client is already Closed.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();

                }
                stringMethodName = null;
                objArg = null;
                objDataSet = null;
                objData = null;
            }

        }
        #endregion

        #region Collaboration Structure

        /// <summary>
        /// Fetches a default structure DataSet through a configured three-parameter service method:
        /// two out slots plus the service info.
        /// </summary>
        public DataSet CollaborationDefaultStructure(out String stringStatus, out String[] stringOutputResult)
        {
            DataSet objDataSet = null;
            Object objData;
            object[] objArg = new Object[3];
            stringOutputResult = new String[3];
            String stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                this.objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This key is suffixed with stringInfo[0], unlike the other operations, which use
                // stringInfo[8]. For example, "DefaultCollaboration" plus element 0.
                stringMethodName = ConfigurationManager.AppSettings["DefaultCollaboration" + stringInfo[0]];

                if (stringMethodName != null)
                {
                    objArg[0] = null;
                    objArg[1] = null;
                    // Only the service info is passed as input, after the two out slots.
                    objArg[2] = stringInfo;
                    objMethodInfo = this.objType.GetMethod(stringMethodName);
                    objData = objMethodInfo.Invoke(objCollaborationServiceClient, objArg);
                    if (objData != null)
                        objDataSet = (DataSet)objData;
                    // Status comes from slot 0 and output from slot 1. The DataSet stays null if
                    // the service returned none.
                    stringStatus = objArg[0].ToString();
                    stringOutputResult = (String[])objArg[1];
                    objCollaborationServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            
            catch (Exception objException)
            {
                // Abort, log, FAILED and an output array from the exception.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Like the manipulate and search methods, this check tests for null first, since
                // no client may have been assigned.
                if (this.objCollaborationServiceClient != null && (this.objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    // Reached only when the client is still open after the try or catch.
                    objCollaborationServiceClient.Close();
                }
                stringMethodName = null;
                objArg = null;
            }
          
        }

        #endregion

        #region Exporting Data To Excel
        /// <summary>
        /// This method exports the item details to the excel file.
        /// </summary>
        /// <param name="stringValue">A string containing the search expression to be searched.</param>
        /// <param name="stringOrderBy">A string containing the order where the search result will be displayed on the Grid.</param>
        /// <param name="stringExportName">A string containing the name of the excel to which the data needs to be exported.</param>
        /// <param name="stringStatus">A string Passed as a reference (Output parameter). 
        /// Gets the status of the process whether the item details is exported or not.</param>
        /// <param name="stringOutputResult">A string array  with information if any exeception occurs during exporting the item details.</param>
        /// <returns>Returns a sting which has the excel file name.</returns>

        public String ExportSearchDataToExcel(String stringValue, String stringOrderBy, String stringExportName, out String stringStatus, out String[] stringOutputResult)
        {
            // No reflection here. The configured name is passed as data to the client's export
            // call.
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                // A missing "Search" entry stops the export before the service is called.
                if (stringMethodName != null)
                {

                    // Calls the client directly, with the out parameters bound to this method's
                    // own outs. The configured search method name travels as an ordinary string
                    // argument.
                    string stringFile = objCollaborationServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);
                    // The client is not closed here. Finally sees it open and closes it after the
                    // return value is captured.
                    return stringFile;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
           
            catch (Exception objException)
            {
                // Abort, log and FAILED, as in the reflective methods.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // On success this is where the export client gets closed.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();
                }
                stringMethodName = null;
            }
        }

        /// <summary>
        /// Same shape as ExportSearchDataToExcel, calling the client's common-window export with
        /// the shared "Search" method name.
        /// </summary>
        public String ExportCommonWindowDataToExcel(String stringValue, String stringOrderBy, String stringExportName, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringMethodName != null)
                {

                    // Direct proxy call. Status and output come straight from the service's out
                    // parameters.
                    string stringFile = objCollaborationServiceClient.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);
                    return stringFile;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }

            catch (Exception objException)
            {
                // Same failure handling as the other export methods.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the client on the success path, since the try block does not.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();
                }
                stringMethodName = null;
            }
        }

        /// <summary>
        /// Overload that adds a structure DataSet, warehouse and rental-type values, plus a second
        /// fixed method name, to the export call.
        /// </summary>
        public String ExportSearchDataToExcel(DataSet objDataSetStructure, String stringWarehouseID, String stringRentalType, String stringValue, String stringOrderBy, String stringExportName, out String stringStatus, out String[] stringOutputResult)
        {
            string stringMethodName, stringFile;
            // A fixed method name sent alongside the configured search name. It does not come from
            // configuration.
            string stringOPMSMethodName = "ListProductTypeWarehousesR1V1";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringMethodName != null)
                {

                    // Passes both method names to the service together with the structure,
                    // filters, sort order and export name.
                    stringFile = objCollaborationServiceClient.ExportSearchToExcel1(out stringStatus, out stringOutputResult, objDataSetStructure, stringMethodName, stringWarehouseID, stringRentalType, stringOPMSMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);
                    return stringFile;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }

            catch (Exception objException)
            {
                // Abort, log and FAILED.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the client after a successful export.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();
                }
                stringMethodName = null;
            }
        }

        /// <summary>
        /// This method exports the item details to the excel file.
        /// </summary>
        /// <param name="stringValue">A string containing the ID for which the record has to be exported.</param>
        /// <param name="stringExportName">A string containing the name of the excel to which the data needs to be exported.</param>
        /// <param name="stringStatus">A string Passed as a reference (Output parameter). 
        /// Gets the status of the process whether the item details is exported or not.</param>
        /// <param name="stringOutputResult">A string array  with information if any exeception occurs during exporting the item details.</param>
        /// <returns>Returns a sting which has the excel file name.</returns>

        public String ExportLastRecordToExcel(String[] stringValue, String stringExportName, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Invoke method name which is configured in app.config
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringMethodName != null)
                {

                    // The array of IDs is passed unchanged to the service with the configured
                    // method name.
                    string stringFile = objCollaborationServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringExportName, stringInfo);
                    return stringFile;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            
            catch (Exception objException)
            {
                // Same failure handling: abort, log and FAILED.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the still-open client on success.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();
                }
                stringMethodName = null;
            }
        }
        #endregion

        #region Import Data To Excel
        /// <summary>
        /// Unlike the export methods, no configuration lookup happens. The client's import
        /// operation is called by its fixed name.
        /// </summary>
        public String ImportSupplierProductR1V1(String stringSupplier, String stringFilename, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
               
                // Status and output come from the service's out parameters, and the returned
                // string is passed back as is.
                String stringFile = objCollaborationServiceClient.ImportSupplierProductR1V1(out stringStatus, out stringOutputResult, stringSupplier, stringFilename, stringInfo);
                return stringFile;
            }

            catch (Exception objException)
            {
                // Abort, log and FAILED, with output from the exception.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the client on success, since the try block does not close it.
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Sends a DataSet with its source path and list expression to the service and returns the
        /// DataSet the service gives back.
        /// </summary>
        public DataSet UpdateImportDataR1V1(String stringSourcePath, DataSet objDataSetToSave, String stringListExpression, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSetReturn;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Direct proxy call. The out parameters go straight to this method's outs.
                objDataSetReturn = objCollaborationServiceClient.UpdateImportData(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringListExpression, stringInfo);
                return objDataSetReturn;
            }

            catch (Exception objException)
            {
                // Abort, log and FAILED.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();
                }
                // Clearing the local after return has no effect on the DataSet the caller
                // receives.
                objDataSetReturn = null;
            }
        }

        /// <summary>
        /// Like UpdateImportDataR1V1 but passes a delete flag string in place of the list
        /// expression.
        /// </summary>
        public DataSet ImportProductDataR1V1(String stringSourcePath, DataSet objDataSetToSave, String stringDeleteFlag, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSetReturn;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service's DataSet and out values go straight back to the caller.
                objDataSetReturn = objCollaborationServiceClient.ImportProductData(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);
                return objDataSetReturn;
            }

            catch (Exception objException)
            {
                // Abort, log and FAILED, matching every other method.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null && (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objCollaborationServiceClient.Close();
                }
                // Nulling the local does not touch the returned DataSet.
                objDataSetReturn = null;
            }
        } 
        #endregion
    }
}
