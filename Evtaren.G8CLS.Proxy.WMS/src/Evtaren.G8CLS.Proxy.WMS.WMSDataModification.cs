/*
 * Wraps a WMS service client so that each public method opens an authenticated client, calls one
 * service operation and returns its data, a status string and a three-slot result array. The
 * search, last-record and manipulate methods read an operation name from application settings,
 * using a key made of a prefix plus stringInfo[8]. They call that operation by reflection and read
 * the service's out values back from the argument array. The export and import methods call fixed
 * client operations directly. The constructor stores the stringInfo array, which every later call
 * passes to authentication, the service and the log. On an exception a method aborts the client,
 * logs, sets status to FAILED, fills the result array from the exception and returns null; each
 * finally block closes any client that is still open.
 */
#region Namespaces Needed
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;

using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.ServiceModel;
#endregion

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Inherits WriteLog and GetOutputResult from ExceptionManager. Each public method replaces the
    /// client, authentication and method-info fields below, so these fields always describe the
    /// latest call made on the instance.
    /// </summary>
    public class WMSDataModification : ExceptionManager
    {
        /// <summary>
        /// Client from the latest call, set by GetServiceAuthentication. It is closed in the try
        /// block or in finally, or aborted in a catch block. It is a field rather than a local so
        /// that the catch and finally blocks can reach whatever client the try block obtained.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// A new Authentication is created on every call and is used only to obtain the client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Set once in the constructor to WMSServiceClient, so every reflective lookup searches the
        /// public methods of that client class.
        /// </summary>
        Type objType;
        /// <summary>
        /// Holds the method found by the most recent reflective lookup; it is overwritten on each
        /// such call.
        /// </summary>
        MethodInfo objMethodInfo;
        /// <summary>
        /// Service-information array from the constructor. Index 8 chooses the suffix of each
        /// configuration key, and the whole array is passed to authentication, to every service
        /// operation and to WriteLog.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Keeps a reference to the caller's array as given, with no check. A null or short array
        /// only fails later, when a method reads stringInfo[8] inside its try block, and that
        /// method then returns FAILED.
        /// </summary>
        public WMSDataModification(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
                objType = typeof(WMSServiceClient);
            }
            catch (Exception Ex)
            {
                // Runs only if the assignments above throw; the failure is logged and construction
                // still completes.
                WriteLog(stringInfo, Ex);
            }
        }
        /// <summary>
        /// Finalizer that clears the reference fields; it neither closes nor aborts the client.
        /// </summary>
        ~WMSDataModification()
        {
            objWMSServiceClient = null;
            objType = null;
            objMethodInfo = null;
        }

        #region User Defined Methods

        /// <summary>
        /// Sends a DataSet to the operation named by the Manipulate setting and returns the status
        /// string that operation wrote to its first out parameter. The operation is called with the
        /// arguments (out status, out result array, DataSet, stringInfo), so its signature must
        /// have four parameters in that order.
        /// </summary>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameters;
            // Assigned first so the out parameter already holds a three-slot array; the success
            // path and the catch block replace it.
            stringOutputResult = new string[3];
            objParameters = new object[4];
            string stringMethodName;

            try
            {
                // A fresh authenticated client is made for every call; clients are never reused
                // between calls.
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Key example: with stringInfo[8] equal to "X", this reads the setting
                // "ManipulateX" and uses its value as a WMSServiceClient method name.
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    // Slots 0 and 1 stand for the operation's two out parameters. They start as
                    // null, and MethodInfo.Invoke writes the values the operation produced back
                    // into these array positions, so their places must match the operation's
                    // signature.
                    objParameters[0] = null;
                    objParameters[1] = null;
                    // Inputs follow the out slots in the operation's parameter order: the DataSet
                    // first, then stringInfo.
                    objParameters[2] = objDataSet;
                    objParameters[3] = stringInfo;

                    // GetMethod searches public methods of WMSServiceClient by exact name. A name
                    // with no match gives null, and the Invoke below then throws; a name shared by
                    // overloads makes GetMethod throw. Either way control reaches the catch block.
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The return value is discarded; the result of this call is carried entirely
                    // by the out slots.
                    objMethodInfo.Invoke(objWMSServiceClient, objParameters);

                    // The status is read only after Invoke has filled the slot. If the operation
                    // left it null, ToString throws and the catch block reports FAILED.
                    stringStatus = objParameters[0].ToString();
                    // The cast accepts a string array or null; any other type in the slot throws
                    // an InvalidCastException that the catch block handles.
                    stringOutputResult = (string[])objParameters[1];

                    // Closing here leaves the client in the Closed state, so the check in finally
                    // does nothing for this path.
                    objWMSServiceClient.Close();
                    return stringStatus;
                }
                else
                {
                    // Failure reply built without any service result: status FAILED, a new
                    // three-slot array with the message at index 1, and a null return.
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception Ex)
            {
                // Abort drops the channel without the close exchange and leaves the client Closed,
                // so finally will not try to close it again. The null check covers a failure in
                // authentication before any client exists.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                // Both helpers come from ExceptionManager; GetOutputResult supplies the result
                // array returned alongside FAILED.
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client that is still open, such as one on a path that returned
                // without closing it; a client that was closed or aborted earlier is skipped.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
                objParameters = null;
            }
        }

        #region Search and Export

        /// <summary>
        /// Fetches one page of records through the operation named by the Search setting and
        /// returns that operation's DataSet. The total count, status and result array come from
        /// three out slots. Arguments go to the operation in this order: three out values,
        /// expression, order-by text, first record number, last record number, stringInfo.
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objParameters;
            object objResult;
            string stringMethodName;

            // Zero is the count that callers see on every FAILED path, because only the success
            // path overwrites it.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            // Eight slots, three out values followed by five inputs. The length must equal the
            // operation's parameter count, or Invoke throws a parameter-count exception that the
            // general catch handles.
            objParameters = new object[8];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Example: stringInfo[8] of "X" reads the setting "SearchX".
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    // Out slots: 0 receives the record count, 1 the status and 2 the result array.
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = null;
                    objParameters[3] = stringExpression;
                    objParameters[4] = stringOrderBy;
                    // The record bounds are boxed into the array as given; nothing here checks
                    // their order or sign.
                    objParameters[5] = intRecordFrom;
                    objParameters[6] = intRecordTo;
                    objParameters[7] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Invoke returns the operation's return value as object. A null result leaves
                    // objDataSet null, and that null is returned with whatever status the service
                    // set.
                    objResult = objMethodInfo.Invoke(objWMSServiceClient, objParameters);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }

                    // The count arrives as an object, so it goes through ToString and int.Parse.
                    // For example, a boxed 42 becomes "42" and then 42. A null or non-numeric slot
                    // throws, and the method reports FAILED.
                    intRecordCount = int.Parse(objParameters[0].ToString());
                    stringStatus = objParameters[1].ToString();
                    stringOutputResult = (string[])objParameters[2];
                    // The client is closed before returning, so finally skips it.
                    objWMSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException I_ex)
            {
                // This handler does the same work as the general handler below; it only matches
                // InvalidOperationException first.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, I_ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, I_ex, out stringOutputResult);

                return null;
            }
            catch (Exception Ex)
            {
                // General handler for every other failure, including lookup, reflection, parsing
                // and cast errors.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
                objParameters = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Same flow as SearchList, but with the Search1 setting and nine slots. After the three
        /// out slots the order is stringInfo, stringJoNo, stringSeviceNO, expression, first record
        /// number, last record number.
        /// </summary>
        public DataSet SearchList1(string stringJoNo, string stringSeviceNO, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objParameters;
            object objResult;
            string stringMethodName;

            intRecordCount = 0;
            stringOutputResult = new string[3];
            objParameters = new object[9];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Example: stringInfo[8] of "X" reads the setting "Search1X".
                stringMethodName = ConfigurationManager.AppSettings["Search1" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = null;
                    // In this method stringInfo is the first input rather than the last, so the
                    // configured operation must take it in that position.
                    objParameters[3] = stringInfo;
                    objParameters[4] = stringJoNo;
                    objParameters[5] = stringSeviceNO;
                    objParameters[6] = stringExpression;                    
                    objParameters[7] = intRecordFrom;
                    objParameters[8] = intRecordTo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Arguments are matched to parameters by position only, so a reordered service
                    // signature breaks this call even if the types still fit.
                    objResult = objMethodInfo.Invoke(objWMSServiceClient, objParameters);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }

                    // The out values are read in the same order as in SearchList: count, status,
                    // result array.
                    intRecordCount = int.Parse(objParameters[0].ToString());
                    stringStatus = objParameters[1].ToString();
                    stringOutputResult = (string[])objParameters[2];
                    objWMSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException I_ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, I_ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, I_ex, out stringOutputResult);

                return null;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
                objParameters = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Takes the same inputs as SearchList and reads the same Search setting, but passes
        /// stringInfo first among the inputs. Slots 3 to 7 hold stringInfo, expression, order-by,
        /// first record number and last record number.
        /// </summary>
        public DataSet SearchList2(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
        out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objParameters;
            object objResult;
            string stringMethodName;

            intRecordCount = 0;
            stringOutputResult = new string[3];
            objParameters = new object[8];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Example: stringInfo[8] of "X" reads "SearchX", the same setting that SearchList
                // uses.
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = null;
                    objParameters[3] = stringInfo;
                    objParameters[4] = stringExpression;
                    objParameters[5] = stringOrderBy;
                    objParameters[6] = intRecordFrom;
                    objParameters[7] = intRecordTo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The operation found must take stringInfo in slot 3; the remaining handling
                    // matches SearchList.
                    objResult = objMethodInfo.Invoke(objWMSServiceClient, objParameters);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }

                    intRecordCount = int.Parse(objParameters[0].ToString());
                    stringStatus = objParameters[1].ToString();
                    stringOutputResult = (string[])objParameters[2];
                    objWMSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException I_ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, I_ex);

                stringStatus = "FAILED";
                stringOutputResult = new string[3];
                GetOutputResult(stringInfo, I_ex, out stringOutputResult);

                return null;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
                objParameters = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Like SearchList, with an extra stringID input ahead of the expression, and reading the
        /// Search3 setting. Nine slots are used, with stringInfo last.
        /// </summary>
        public DataSet SearchList3(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
        out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objParameters;
            object objResult;
            string stringMethodName;

            intRecordCount = 0;
            stringOutputResult = new string[3];
            objParameters = new object[9];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Example: stringInfo[8] of "X" reads the setting "Search3X".
                stringMethodName = ConfigurationManager.AppSettings["Search3" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = null;
                    // Inputs after the out slots: stringID, expression, order-by, first record
                    // number, last record number, stringInfo.
                    objParameters[3] = stringID;
                    objParameters[4] = stringExpression;
                    objParameters[5] = stringOrderBy;
                    objParameters[6] = intRecordFrom;
                    objParameters[7] = intRecordTo;
                    objParameters[8] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objResult = objMethodInfo.Invoke(objWMSServiceClient, objParameters);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }

                    // Parsing and slot order are the same as in SearchList: count from slot 0,
                    // status from 1, result array from 2.
                    intRecordCount = int.Parse(objParameters[0].ToString());
                    stringStatus = objParameters[1].ToString();
                    stringOutputResult = (string[])objParameters[2];
                    objWMSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException I_ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, I_ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, I_ex, out stringOutputResult);

                return null;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
                objParameters = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Passes a caller-supplied array of input values, then stringInfo, the expression and the
        /// record range, to the operation named by the Search setting. It returns that operation's
        /// DataSet and reads count, status and result array from out slots 0 to 2.
        /// </summary>
        public DataSet SearchListSysReserved(string[] stringInputValues, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
        out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objParameters;
            object objResult;
            string stringMethodName;

            intRecordCount = 0;
            stringOutputResult = new string[3];
            objParameters = new object[8];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The Search setting is read here as well, so the operation it names must accept
                // this eight-argument order.
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = null;
                    // The whole input array goes into a single slot as one argument; it is not
                    // spread over several parameters.
                    objParameters[3] = stringInputValues;
                    objParameters[4] = stringInfo;
                    objParameters[5] = stringExpression;
                    objParameters[6] = intRecordFrom;
                    objParameters[7] = intRecordTo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // If the operation throws, reflection wraps the error in another exception
                    // before the catch blocks see it.
                    objResult = objMethodInfo.Invoke(objWMSServiceClient, objParameters);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }

                    intRecordCount = int.Parse(objParameters[0].ToString());
                    stringStatus = objParameters[1].ToString();
                    stringOutputResult = (string[])objParameters[2];
                    objWMSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    // This branch writes the message into the array allocated at the start instead
                    // of a new one. The caller still receives a three-slot array with index 1 set.
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException I_ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, I_ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, I_ex, out stringOutputResult);

                return null;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
                objParameters = null;
                objDataSet = null;
                objResult = null;
            }
        }             

        /// <summary>
        /// Fetches the record set for one identifier through the operation named by the LastRecord
        /// setting. Only two out slots are used, status and result array; there is no record count.
        /// </summary>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objParameters;
            object objResult;
            string stringMethodName;

            stringOutputResult = new string[3];
            objParameters = new object[4];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Example: stringInfo[8] of "X" reads the setting "LastRecordX".
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    // Slot 0 receives the status and slot 1 the result array; stringID and
                    // stringInfo follow.
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = stringID;
                    objParameters[3] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // A null return from the operation passes through as a null DataSet.
                    objResult = objMethodInfo.Invoke(objWMSServiceClient, objParameters);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }

                    // The status comes from slot 0 here, not slot 1 as in the search methods,
                    // because this operation has no count out value.
                    stringStatus = objParameters[0].ToString();
                    stringOutputResult = (string[])objParameters[1];
                    objWMSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException I_ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, I_ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, I_ex, out stringOutputResult);

                return null;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
                objParameters = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Overload taking two identifiers, passed in that order before stringInfo. It reads the
        /// same LastRecord setting, so the operation found must accept five arguments, or Invoke
        /// throws and the method reports FAILED.
        /// </summary>
        public DataSet LastRecord(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objParameters;
            object objResult;
            string stringMethodName;

            stringOutputResult = new string[3];
            objParameters = new object[5];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = stringID;
                    objParameters[3] = stringID1;
                    objParameters[4] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The argument count here is five, one more than the single-identifier
                    // overload.
                    objResult = objMethodInfo.Invoke(objWMSServiceClient, objParameters);

                    if (objResult != null)
                    {
                        objDataSet = (DataSet)objResult;
                    }

                    // The out slots are read in the same places as the one-identifier overload:
                    // status from 0, result array from 1.
                    stringStatus = objParameters[0].ToString();
                    stringOutputResult = (string[])objParameters[1];
                    objWMSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException I_ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, I_ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, I_ex, out stringOutputResult);

                return null;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
                objParameters = null;
                objDataSet = null;
                objResult = null;
            }
        }

        /// <summary>
        /// Returns the default DataSet structure from the client's CompomentDefaultStructure call,
        /// with no configuration lookup or reflection. Status and result array come straight from
        /// that call's out parameters.
        /// </summary>
        public DataSet WMSDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the service result on success; null is returned on
            // failure.
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The status and result array are assigned directly by the client call, so no slot
                // reading is needed.
                objDataSet = objWMSServiceClient.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);

                objWMSServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException I_ex)
            {
                // Same failure mapping as the search methods: abort, log, FAILED, then the result
                // array from GetOutputResult.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, I_ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, I_ex, out stringOutputResult);

                return null;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Asks the service to run and export a search. The operation name read from the Search
        /// setting is passed as plain data to ExportSearchToExcel, along with the filter value,
        /// order-by text and export name. The string that the service returns is passed back
        /// unchanged.
        /// </summary>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string objResult;
            string stringMethodName;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Example: stringInfo[8] of "X" sends the value of "SearchX" to the service as the
                // name of the search to run.
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    // No reflection is used here; the service receives the operation name and
                    // performs the search on its side.
                    objResult = objWMSServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringMethodName,
                        stringValue, stringOrderBy, stringExportName, stringInfo);

                    // Returns without closing the client; the finally block closes it because it
                    // is still open.
                    return objResult;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception Ex)
            {
                // The catch sets status and result array here, because the client call never
                // completed its out assignments.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                // A client that was never created is skipped here.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }

                stringMethodName = null;
            }
        }
        /// <summary>
        /// Same pattern for the LastRecord setting. The configured operation name, the array of
        /// values and the export name go to the client's ExportLastRecordToExcel, and its string
        /// result is returned.
        /// </summary>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string objResult;
            string stringMethodName;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Example: stringInfo[8] of "X" sends the value of "LastRecordX" to the service.
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    objResult = objWMSServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringMethodName,
                        stringValue, stringExportName, stringInfo);

                    // As in the other export methods, the close happens in finally.
                    return objResult;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }

                stringMethodName = null;
            }
        }
        /// <summary>
        /// Works like ExportSearchDataToExcel with the Search setting, but calls the client's
        /// ExportCommonWindowToExcel.
        /// </summary>
        public string ExportCommonWindowDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string objResult;
            string stringMethodName;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    objResult = objWMSServiceClient.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringMethodName,
                        stringValue, stringOrderBy, stringExportName, stringInfo);

                    // The client is left open here and is closed by finally before the caller
                    // receives the string.
                    return objResult;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }

                stringMethodName = null;
            }
        }
        #endregion      

        #region Code for Enquiry

        /// <summary>
        /// Sends an input-value array, the Search operation name, the filter value, order-by text
        /// and export name to ExportEnquiryToExcel. In this call the value array comes before the
        /// operation name.
        /// </summary>
        public string ExportEnquiryDataToExcel(string[] stringValues, string stringValue, string stringOrderBy, string stringExportName, out string stringStatus,
        out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string objResult;
            string stringMethodName;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Example: stringInfo[8] of "X" sends the value of "SearchX" as the operation
                // name.
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    // Status and result array are filled by the service call's own out parameters
                    // on success.
                    objResult = objWMSServiceClient.ExportEnquiryToExcel(out stringStatus, out stringOutputResult, stringValues, stringMethodName, stringValue, stringOrderBy,
                        stringExportName, stringInfo);

                    return objResult;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                stringOutputResult = new string[3];
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                stringMethodName = null;
            }
        }


        /// <summary>
        /// Calls ExportEnquiryToExcelR1V9 directly, with no configuration lookup, so no Search
        /// setting is needed. The caller's arrays and strings are forwarded in order, followed by
        /// stringInfo.
        /// </summary>
        public string ExportEnquiryDataToExcelR1V9(string[] stringValues, string stringValue, string stringOrderBy, string stringExportName, out string stringStatus,
        out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                string stringResult = objWMSServiceClient.ExportEnquiryToExcelR1V9(out stringStatus, out stringOutputResult, stringValues, stringValue, stringOrderBy,
                    stringExportName, stringInfo);

                // Returned while the client is still open; finally closes it.
                return stringResult;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
            }
        }


        #endregion
        #region Code for Sword File

        /// <summary>
        /// Sends a DataSet to the client's ExportSwordFile and returns the string it produces, with
        /// status and result array taken from that call.
        /// </summary>
        public string ExportSwordFileR1V1(DataSet objDataSetStructure, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string objResult;
            string stringMethodName;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    // Only the DataSet and stringInfo are forwarded; status and result array are
                    // filled by this call.
                    objResult = objWMSServiceClient.ExportSwordFile(out stringStatus, out stringOutputResult, objDataSetStructure, stringInfo);

                    return objResult;
                }
                else
                {
                    stringStatus = "FAILED";
                    // Writes the message into the array allocated at the start; callers still get
                    // index 1 set and status FAILED.
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }

                stringMethodName = null;
            }
        }

        #endregion

        #region Code for Warrant Cancel
        /// <summary>
        /// Passes a source path and a DataSet to the client's ImportWarrantCancel and returns the
        /// DataSet the service sends back. Status and result array come from that call's out
        /// parameters.
        /// </summary>
        public DataSet ImportWarrantCancelR1V1(string stringSourcePath, DataSet objDataSetToSave, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by the service result on success; null is returned on failure.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objWMSServiceClient.ImportWarrantCancel(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringInfo);
                // Returns with the client still open; finally closes it.
                return objDataSet;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }

                objDataSet = null;
            }
        }
        #endregion

        #region Code for WarrantIssuance
        /// <summary>
        /// Like ImportWarrantCancelR1V1, plus a delete flag passed after the DataSet to
        /// ImportWarrantIssuance.
        /// </summary>
        public DataSet ImportWarrantIssuanceR1V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, out string stringStatus,
        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objWMSServiceClient.ImportWarrantIssuance(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);
                // The service's DataSet is returned as received; finally then closes the client.
                return objDataSet;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }

                objDataSet = null;
            }
        }
        #endregion

        #region Code for Whse Rcpt Issuance
        /// <summary>
        /// Adds an expression after the delete flag and forwards all inputs, in order, to
        /// ImportWhseRcptIssuance.
        /// </summary>
        public DataSet ImportWhseRcptIssuanceR1V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, string stringExpression, out string stringStatus,
        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objWMSServiceClient.ImportWhseRcptIssuance(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringExpression,
                    stringInfo);
                // As in the other import methods, finally closes the client after this return.
                return objDataSet;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }

                objDataSet = null;
            }
        }
        #endregion

        #region Code for Warrant Cancellation
        /// <summary>
        /// Forwards the source path, DataSet and delete flag to the client's
        /// ImportWarrantCancelR2V1. This method adds only connection handling and failure mapping.
        /// </summary>
        public DataSet ImportWarrantCancelR2V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objWMSServiceClient.ImportWarrantCancelR2V1(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);
                return objDataSet;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }

                objDataSet = null;
            }
        }
        #endregion

        #region Code For Release Process
        /// <summary>
        /// Forwards the source path, DataSet, delete flag and expression to ImportRelease, in the
        /// same order as ImportWhseRcptIssuanceR1V1.
        /// </summary>
        public DataSet ImportReleaseR1V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, string stringExpression, out string stringStatus,
        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objWMSServiceClient.ImportRelease(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringExpression, 
                    stringInfo);
                return objDataSet;
            }
            catch (Exception Ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, Ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // The same closing rule as the other methods applies: an aborted client is already
                // Closed and is skipped here.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataSet = null;
            }
        }
        #endregion
        #endregion
    }
}
