/*
 * Client-side wrapper around the admin WCF service that sends each request either to a local
 * offline handler or to the remote service. When the last element of stringInfo is "Y", every
 * method except the three export methods passes the call to AdminDataModification_Offline with the
 * same arguments and returns its results unchanged. Otherwise the method gets an authenticated
 * AdminServiceClient from Authentication. The data, search and last-record methods then read a
 * service method name from appSettings under an operation prefix plus stringInfo[8], call it by
 * reflection and read the out values back from the argument array. Any failure aborts the client,
 * is logged through the inherited WriteLog, sets the status to FAILED and fills the result array
 * through GetOutputResult; each finally block then closes any client still open.
 */
using System;
using System.Data;
using System.Configuration;
using Evtaren.G8CLS.Proxy.Admin;
using System.Reflection;
using Evtaren.ServiceSecurity;


namespace Evtaren.G8CLS.Proxy.Admin
{
    /// <summary>
    /// Inherits WriteLog and GetOutputResult, which every catch block in this class uses.
    /// </summary>
    public class AdminDataModification : ExceptionUtility.ExceptionManager
    {
        #region Variables
        /// <summary>
        /// Overwritten by each remote call and not cleared afterwards, so between calls it still
        /// refers to the last client, closed or aborted.
        /// </summary>
        GSAdminService.AdminServiceClient objAdminServiceClient;
        Authentication objAuthentication;

        /// <summary>
        /// Set once in the constructor; GetMethod looks up the configured method names on this
        /// type.
        /// </summary>
        Type objType;
        MethodInfo objMethodInfo;
        /// <summary>
        /// Request context sent to the service with every call. Here position 8 gives the
        /// appSettings key suffix, the last element is the offline flag, and positions 2 to 4 go
        /// into the log.
        /// </summary>
        string[] stringInfo;
        #endregion

        /// <summary>
        /// Keeps a reference to the caller's array, not a copy, so later changes the caller makes
        /// to it affect the next call.
        /// </summary>
        public AdminDataModification(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
                objType = typeof(GSAdminService.AdminServiceClient);
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }
        /// <summary>
        /// Only drops field references; it does not close or abort the client.
        /// </summary>
        ~AdminDataModification()
        {
            objAdminServiceClient = null;
            objType = null;
            objMethodInfo = null;
        }

        /// <summary>
        /// Sends a DataSet to the service method named by the key Manipulate plus stringInfo[8]. It
        /// returns the status text the service puts in its first out parameter, which is the same
        /// string as stringStatus, or null on failure.
        /// </summary>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {

            // The argument layout must match the service method: slots 0 and 1 are its out
            // parameters (status and result array), followed by the DataSet and then stringInfo.
            object[] stringMethodParameter = new object[4];
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                // Offline mode: a last stringInfo element equal to "Y" sends the work to the
                // offline handler. Its out values pass straight through, and this method returns
                // the offline status rather than the handler's return value.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    AdminDataModification_Offline objAdminDataModification_Offline;
                    objAdminDataModification_Offline = new AdminDataModification_Offline(stringInfo);
                    objAdminDataModification_Offline.DataManipulate(objDataSet, out stringStatus, out stringOutputResult);
                    return stringStatus;
                }
                else
                {
                    objAuthentication = new Authentication();
                    // A new authenticated client is created for each call; it is closed on success
                    // or aborted in the catch.
                    objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // For example, if stringInfo[8] is X, the key read is ManipulateX, and its
                    // value must be the exact name of one public method on AdminServiceClient.
                    stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]].ToString();
                    if (stringMethodName != null)
                    {
                        stringMethodParameter[0] = null;
                        stringMethodParameter[1] = null;
                        stringMethodParameter[2] = objDataSet;

                        stringMethodParameter[3] = stringInfo;

                        // GetMethod matches by name only, so the configured method must not be
                        // overloaded on the client, and its parameter count must equal this
                        // array's length or Invoke throws. A name that matches nothing makes
                        // GetMethod return null and the Invoke line throw; every one of these
                        // cases ends in the catch.
                        objMethodInfo = objType.GetMethod(stringMethodName);
                        // Invoke writes the method's out values back into the array, which is why
                        // slots 0 and 1 are read after the call.
                        objMethodInfo.Invoke(objAdminServiceClient, stringMethodParameter);

                        // If the service left slot 0 null, ToString throws here and control goes
                        // to the catch.
                        stringStatus = stringMethodParameter[0].ToString();
                        stringOutputResult = (string[])stringMethodParameter[1];

                        objAdminServiceClient.Close();
                        return stringStatus;

                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                        return null;
                    }
                }
            }

            catch (Exception ex)
            {
                // Abort is used rather than Close because a faulted channel cannot be closed
                // cleanly. Abort moves the client to the Closed state, so the finally does not
                // close it again.
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Replaces the default array with one built from the exception, so callers read
                // the message from slot 2 and the level from slot 1.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                // Handles paths that return without closing the client, such as the branch with no
                // method name. After a Close or Abort in the try or catch, the state is already
                // Closed and nothing more happens.
                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();

                stringMethodName = null;
                stringMethodParameter = null;

            }
        }

        /// <summary>
        /// Runs a paged search through the service method named by the key Search plus
        /// stringInfo[8]. It returns the rows and sets intRecordCount, the status and the result
        /// array from the method's three out parameters. intRecordFrom and intRecordTo are passed
        /// through unchanged, and the service does the paging.
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Slots 0 to 2 are out parameters (record count, status, result array), followed by
            // expression, order-by, from, to and stringInfo. For example, asking for rows 1 to 50
            // gives {null, null, null, expr, order, 1, 50, stringInfo} before the call.
            object[] stringMethodParameter = new object[8];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objMethodReturn;
            string stringMethodName;
            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {

                    AdminDataModification_Offline objAdminDataModification_Offline;
                    objAdminDataModification_Offline = new AdminDataModification_Offline(stringInfo);
                    objDataSet = objAdminDataModification_Offline.SearchList(stringExpression, stringOrderBy, intRecordFrom, intRecordTo, out  intRecordCount, out  stringStatus, out  stringOutputResult);
                    return objDataSet;

                }
                else
                {
                    objAuthentication = new Authentication();
                    objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                    if (stringMethodName != null)
                    {
                        stringMethodParameter[0] = null;
                        stringMethodParameter[1] = null;
                        stringMethodParameter[2] = null;
                        stringMethodParameter[3] = stringExpression;
                        stringMethodParameter[4] = stringOrderBy;
                        stringMethodParameter[5] = intRecordFrom;
                        stringMethodParameter[6] = intRecordTo;

                        stringMethodParameter[7] = stringInfo;

                        objMethodInfo = objType.GetMethod(stringMethodName);
                        objMethodReturn = objMethodInfo.Invoke(objAdminServiceClient, stringMethodParameter);
                        // A null return leaves objDataSet null; the method still reads the out
                        // values and returns null as the rows.
                        if (objMethodReturn != null)
                        {
                            objDataSet = (DataSet)objMethodReturn;
                        }
                        // The count comes back boxed and is parsed through its text, so a value
                        // such as 125 parses either way. A null slot throws and goes to the catch.
                        intRecordCount = int.Parse(stringMethodParameter[0].ToString());
                        stringStatus = stringMethodParameter[1].ToString();
                        stringOutputResult = (string[])stringMethodParameter[2];

                        objAdminServiceClient.Close();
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
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();

                stringMethodName = null;
                stringMethodParameter = null;
                // Setting objDataSet to null here does not change the DataSet already returned to
                // the caller, because the return value was taken before the finally ran.
                objDataSet = null;
                objMethodReturn = null;
            }
        }

        /// <summary>
        /// Follows the same flow as SearchList, but takes a leading stringID and uses the key
        /// prefix Search1, so it can target a different service method. The array grows to nine
        /// slots, with stringID at position 3.
        /// </summary>
        public DataSet SearchList1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] stringMethodParameter = new object[9];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objMethodReturn;
            string stringMethodName;
            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {

                    AdminDataModification_Offline objAdminDataModification_Offline;
                    objAdminDataModification_Offline = new AdminDataModification_Offline(stringInfo);
                    objDataSet = objAdminDataModification_Offline.SearchList1(stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, out  intRecordCount, out  stringStatus, out  stringOutputResult);
                    return objDataSet;




                }
                else
                {
                    objAuthentication = new Authentication();
                    objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The key is Search1 plus stringInfo[8], for example Search1X, which is
                    // separate from the SearchX key read by SearchList and
                    // ExportSearchDataToExcel.
                    stringMethodName = ConfigurationManager.AppSettings["Search1" + stringInfo[8]].ToString();
                    if (stringMethodName != null)
                    {
                        stringMethodParameter[0] = null;
                        stringMethodParameter[1] = null;
                        stringMethodParameter[2] = null;
                        stringMethodParameter[3] = stringID;
                        stringMethodParameter[4] = stringExpression;
                        stringMethodParameter[5] = stringOrderBy;
                        stringMethodParameter[6] = intRecordFrom;
                        stringMethodParameter[7] = intRecordTo;

                        stringMethodParameter[8] = stringInfo;

                        objMethodInfo = objType.GetMethod(stringMethodName);
                        objMethodReturn = objMethodInfo.Invoke(objAdminServiceClient, stringMethodParameter);
                        if (objMethodReturn != null)
                        {
                            objDataSet = (DataSet)objMethodReturn;
                        }
                        // Slot 0 again carries the record count, as in SearchList; the out slots
                        // stay at the front, so the inputs start at position 3.
                        intRecordCount = int.Parse(stringMethodParameter[0].ToString());
                        stringStatus = stringMethodParameter[1].ToString();
                        stringOutputResult = (string[])stringMethodParameter[2];

                        objAdminServiceClient.Close();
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

            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();

                stringMethodName = null;
                stringMethodParameter = null;
                objDataSet = null;
                objMethodReturn = null;
            }

        }


        /// <summary>
        /// Fetches the last record through the service method named by the key LastRecord plus
        /// stringInfo[8]. Two out slots (status and result array) come first, followed by stringID,
        /// stringTRNTID and stringInfo.
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTRNTID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] stringMethodParameter = new object[5];
            stringOutputResult = new string[3];
            object objMethodReturn;
            string stringMethodName;
            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    AdminDataModification_Offline objAdminDataModification_Offline;
                    objAdminDataModification_Offline = new AdminDataModification_Offline(stringInfo);
                    objDataSet = objAdminDataModification_Offline.LastRecord(stringID, stringTRNTID, out  stringStatus, out  stringOutputResult);
                    return objDataSet;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // All four LastRecord overloads read this same key, so the one configured
                    // method must take as many arguments as the overload being called: five here,
                    // and six, four or three in the others. Calling an overload whose count
                    // differs makes Invoke throw.
                    stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                    if (stringMethodName != null)
                    {
                        stringMethodParameter[0] = null;
                        stringMethodParameter[1] = null;
                        stringMethodParameter[2] = stringID;
                        stringMethodParameter[3] = stringTRNTID;
                        stringMethodParameter[4] = stringInfo;

                        objMethodInfo = objType.GetMethod(stringMethodName);
                        objMethodReturn = objMethodInfo.Invoke(objAdminServiceClient, stringMethodParameter);
                        if (objMethodReturn != null)
                        {
                            objDataSet = (DataSet)objMethodReturn;
                        }
                        stringStatus = stringMethodParameter[0].ToString();
                        stringOutputResult = (string[])stringMethodParameter[1];

                        objAdminServiceClient.Close();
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

            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();

                stringMethodName = null;
                stringMethodParameter = null;
                objDataSet = null;
                objMethodReturn = null;
            }

        }

        /// <summary>
        /// Adds stringTrans_type_Id after stringTRNTID, giving a six-slot argument array.
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTRNTID, string stringTrans_type_Id, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] stringMethodParameter = new object[6];
            stringOutputResult = new string[3];
            object objMethodReturn;
            string stringMethodName;
            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    AdminDataModification_Offline objAdminDataModification_Offline;
                    objAdminDataModification_Offline = new AdminDataModification_Offline(stringInfo);
                    objDataSet = objAdminDataModification_Offline.LastRecord(stringID, stringTRNTID, stringTrans_type_Id, out  stringStatus, out  stringOutputResult);
                    return objDataSet;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                    if (stringMethodName != null)
                    {
                        stringMethodParameter[0] = null;
                        stringMethodParameter[1] = null;
                        stringMethodParameter[2] = stringID;
                        stringMethodParameter[3] = stringTRNTID;
                        stringMethodParameter[4] = stringTrans_type_Id;
                        stringMethodParameter[5] = stringInfo;

                        objMethodInfo = objType.GetMethod(stringMethodName);
                        objMethodReturn = objMethodInfo.Invoke(objAdminServiceClient, stringMethodParameter);
                        if (objMethodReturn != null)
                        {
                            objDataSet = (DataSet)objMethodReturn;
                        }
                        stringStatus = stringMethodParameter[0].ToString();
                        stringOutputResult = (string[])stringMethodParameter[1];

                        objAdminServiceClient.Close();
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

            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();

                stringMethodName = null;
                stringMethodParameter = null;
                objDataSet = null;
                objMethodReturn = null;
            }

        }

        /// <summary>
        /// Variant taking only stringID, with four slots: the two out values, stringID and
        /// stringInfo.
        /// </summary>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] stringMethodParameter = new object[4];
            stringOutputResult = new string[3];
            object objMethodReturn;
            string stringMethodName;
            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    AdminDataModification_Offline objAdminDataModification_Offline;
                    objAdminDataModification_Offline = new AdminDataModification_Offline(stringInfo);
                    objDataSet = objAdminDataModification_Offline.LastRecord(stringID, out  stringStatus, out  stringOutputResult);
                    return objDataSet;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                    if (stringMethodName != null)
                    {
                        stringMethodParameter[0] = null;
                        stringMethodParameter[1] = null;
                        stringMethodParameter[2] = stringID;
                        stringMethodParameter[3] = stringInfo;

                        objMethodInfo = objType.GetMethod(stringMethodName);
                        objMethodReturn = objMethodInfo.Invoke(objAdminServiceClient, stringMethodParameter);
                        if (objMethodReturn != null)
                        {
                            objDataSet = (DataSet)objMethodReturn;
                        }
                        stringStatus = stringMethodParameter[0].ToString();
                        stringOutputResult = (string[])stringMethodParameter[1];

                        objAdminServiceClient.Close();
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

            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();

                stringMethodName = null;
                stringMethodParameter = null;
                objDataSet = null;
                objMethodReturn = null;
            }

        }

        /// <summary>
        /// Variant with no key arguments; the service method receives only the two out slots and
        /// stringInfo.
        /// </summary>
        public DataSet LastRecord(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] stringMethodParameter = new object[3];
            stringOutputResult = new string[3];
            object objMethodReturn;
            string stringMethodName;
            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    AdminDataModification_Offline objAdminDataModification_Offline;
                    objAdminDataModification_Offline = new AdminDataModification_Offline(stringInfo);
                    objDataSet = objAdminDataModification_Offline.LastRecord(out  stringStatus, out  stringOutputResult);
                    return objDataSet;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                    if (stringMethodName != null)
                    {
                        stringMethodParameter[0] = null;
                        stringMethodParameter[1] = null;

                        stringMethodParameter[2] = stringInfo;

                        objMethodInfo = objType.GetMethod(stringMethodName);
                        objMethodReturn = objMethodInfo.Invoke(objAdminServiceClient, stringMethodParameter);
                        if (objMethodReturn != null)
                        {
                            objDataSet = (DataSet)objMethodReturn;
                        }
                        stringStatus = stringMethodParameter[0].ToString();
                        stringOutputResult = (string[])stringMethodParameter[1];

                        objAdminServiceClient.Close();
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

            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();

                stringMethodName = null;
                stringMethodParameter = null;
                objDataSet = null;
                objMethodReturn = null;
            }

        }

        /// <summary>
        /// Gets a default-structure DataSet by calling CompomentDefaultStructure on the client
        /// directly, with no reflection or configured name. In offline mode it gets the DataSet
        /// from the offline handler instead.
        /// </summary>
        public DataSet AdminDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced in both branches, and on failure the method returns
            // null, not this object.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    AdminDataModification_Offline objAdminDataModification_Offline;
                    objAdminDataModification_Offline = new AdminDataModification_Offline(stringInfo);
                    objDataSet = objAdminDataModification_Offline.AdminDefaultStructure(out  stringStatus, out  stringOutputResult);

                    return objDataSet;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The typed proxy call fills stringStatus and stringOutputResult directly as
                    // out arguments.
                    objDataSet = objAdminServiceClient.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
                    objAdminServiceClient.Close();

                    return objDataSet;
                }


            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();
                objDataSet = null;

            }
        }

        /// <summary>
        /// Asks the service to run the configured search and export the result, returning the
        /// string the service gives back. It always goes to the remote service, with no offline
        /// check, and sends the method name itself so the server resolves it.
        /// </summary>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Reuses the same SearchX key that SearchList reads, so both work from the same
                // configured search method.
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    string stringFile;
                    stringFile = objAdminServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);
                    // The client is not closed here; on this success path its state is not yet
                    // Closed, so the finally block closes it.
                    return stringFile;                    
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();
                stringMethodName = null;
            }
        }
        
        /// <summary>
        /// Remote-only export for the last-record query. It sends the method name from the
        /// LastRecord key and passes the stringValue array through unchanged, then returns the
        /// service's string to the caller.
        /// </summary>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Reads the same LastRecordX key as the LastRecord overloads.
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                if (stringMethodName != null)
                {
                    string stringFile;
                    stringFile = objAdminServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringExportName, stringInfo);
                    return stringFile;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();
                stringMethodName = null;
            }
        }

        /// <summary>
        /// Remote-only export that needs no configured method name; only the export name and
        /// stringInfo are sent.
        /// </summary>
        public string ExportWMSSettingsToExcel(string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            
            try
            {
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);                
                    string stringFile;
                    stringFile = objAdminServiceClient.ExportWMSSettingsToExcel(out stringStatus, out stringOutputResult,  stringExportName, stringInfo);
                    return stringFile;                
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // On success, this finally is the only place the client gets closed.
                if (objAdminServiceClient != null && objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    objAdminServiceClient.Close();
                
            }
        }
    }
}
