/*
 * Wraps point-of-sale data operations so that every public call hands back a status string and a
 * three-slot output-result array instead of letting exceptions escape the method body. Most
 * methods read a method name from appSettings, under a key made of a prefix plus stringInfo[8],
 * and call that method through reflection. The reflection target is either a locally created
 * POSService or a service client built by Authentication from stringInfo. The argument array given
 * to Invoke holds null slots for the callee's out parameters, which are read back afterwards.
 * Catch blocks log through WriteLog, set a "FAILED" status and return null. Client-based calls
 * Abort on failure and Close otherwise, with a state check in finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Data;
using Evtaren.G8CLS.BusinessLayer;
using Evtaren.G8CLS.BusinessLayer.POS;
using Evtaren.G8CLS.Proxy.POS.GSPOSService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;
using System.Configuration;
using System.Data.SqlClient;
using ExceptionUtility;

namespace Evtaren.G8CLS.Proxy.POS
{
    /// <summary>
    /// WriteLog and GetOutputResult are not declared here and are called unqualified, so they come
    /// from ExceptionManager; every catch block in the class relies on them.
    /// </summary>
    public class POSDataModification_Offline : ExceptionManager
    {
        /// <summary>
        /// Shared by all client-based methods and replaced by a fresh authenticated client at the
        /// start of each of them, so two such calls must not overlap on one instance.
        /// </summary>
        private POSServiceClient objPOSServiceClient;

        /// <summary>
        /// Overwritten by each reflective call; it only holds whichever method was resolved last.
        /// </summary>
        private MethodInfo objMethodInfo;
        /// <summary>
        /// The local calls resolve the configured method name against POSService; the calls that
        /// invoke on the service client look it up on the client's own type.
        /// </summary>
        private Type objType;

        /// <summary>
        /// Passed as an argument to every service method and to every log call. Element 8 supplies
        /// the appSettings key suffix, so the array needs at least nine elements; a shorter one
        /// throws IndexOutOfRangeException inside the try, which ends in the catch path.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Recreated at the start of most calls; only GetServiceAuthentication is used on it, to
        /// build objPOSServiceClient from stringInfo.
        /// </summary>
        private Authentication objAuthentication = null;

        //constructor
        public POSDataModification_Offline(string[] stringServiceInfo)
        {
            try
            {

                // Only the service info and the reflection type are stored here; no service object
                // or client exists until a public method creates one.
                stringInfo = stringServiceInfo;
                objType = typeof(POSService);

            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }
        //destructor
        ~POSDataModification_Offline()
        {
            // Drops the reference only; closing or aborting the client is done by the methods
            // themselves.
            objPOSServiceClient = null;
        }


        //Manipulate all Records
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // Argument slots for the reflective call: 0 is the DataSet, 1 is stringInfo, and 2 and
            // 3 receive the callee's out status and out result array. The configured method must
            // take exactly these four parameters in this order.
            object[] objData = new object[4];
            // Default result array of three slots; the not-found branch below fills only slot 1.
            stringOutputResult = new string[3];
            string stringMethodInfo;

            POSService objService;
            try
            {
                objAuthentication = new Authentication();
                objService = new POSService();
                // The key is "Manipulate" followed by stringInfo[8]; for example a suffix of "X"
                // reads the setting "ManipulateX", whose value must name a public method of
                // POSService.
                stringMethodInfo = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]].ToString();
                if (stringMethodInfo != null)
                {
                    objData[0] = objDataSet;
                    objData[1] = stringInfo;
                    objData[2] = null;
                    objData[3] = null;

                    // GetMethod returns null for an unknown name, so the Invoke on the next line
                    // then throws NullReferenceException and lands in the catch. A name shared by
                    // several overloads makes GetMethod throw AmbiguousMatchException.
                    objMethodInfo = objType.GetMethod(stringMethodInfo);
                    // After Invoke, MethodInfo copies the callee's out values back into objData,
                    // which is why slots 2 and 3 are read next. Exceptions thrown by the callee
                    // arrive wrapped in TargetInvocationException. The return value of the callee
                    // is discarded here.
                    objMethodInfo.Invoke(objService, objData);
                    // If the callee leaves the status slot null, ToString throws and the catch
                    // reports failure instead.
                    stringStatus = objData[2].ToString();

                    // Replaces the preallocated array with whatever the callee produced, which may
                    // be null.
                    stringOutputResult = (string[])objData[3];

                    return stringStatus;
                }
                else
                {
                    // Reports failure without calling the service: the message goes into slot 1
                    // and null is returned as the result.
                    stringStatus = "FAILED";

                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);

                // The catch paths set the status with a trailing space, while the not-found
                // branches set it without one.
                stringStatus = "FAILED ";

                // GetOutputResult builds the output array from the exception, replacing the one
                // assigned earlier.
                GetOutputResult(stringInfo, objException, out stringOutputResult);

                return null;
            }
            finally
            {
                // The return value is fixed before finally runs, so clearing these locals does not
                // change what the caller receives.
                objService = null;
                stringMethodInfo = null;
                objData = null;
            }
        }


        //Search all records
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetList = null;

            // Argument slots: 0 expression, 1 order by, 2 and 3 the record range, 4 the out record
            // count, 5 stringInfo, 6 the out status and 7 the out result array.
            object[] objData = new object[8];
            intRecordCount = 0;

            stringOutputResult = new string[3];
            object objDataSet;
            string stringMethodInfo;
            POSService objService;
            try
            {
                objService = new POSService();
                stringMethodInfo = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();

                if (stringMethodInfo != null)
                {
                    objData[0] = stringExpression;
                    objData[1] = stringOrderBy;
                    // The ints are boxed into the object array; Invoke unboxes them for the
                    // callee's int parameters.
                    objData[2] = intRecordFrom;
                    objData[3] = intRecordTo;
                    objData[4] = null;
                    objData[5] = stringInfo;
                    objData[6] = null;
                    objData[7] = null;

                    objMethodInfo = objType.GetMethod(stringMethodInfo);

                    // The callee's return value comes back as object. A null return is allowed and
                    // leaves the result null, while count and status are still read.
                    objDataSet = objMethodInfo.Invoke(objService, objData);

                    if (objDataSet != null)
                    {
                        objDataSetList = (DataSet)objDataSet;
                    }
                    // The count is read back through its text form; for example a callee that sets
                    // 42 gives "42" and then 42. If the slot is null, ToString throws, the catch
                    // runs and the caller's count stays at the 0 set above.
                    intRecordCount = int.Parse(objData[4].ToString());
                    stringStatus = objData[6].ToString();

                    stringOutputResult = (string[])objData[7];

                    return objDataSetList;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // This catch performs the same steps as the general catch that follows.
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objException, out stringOutputResult);

                return null;
            }
            finally
            {
                objService = null;
                stringMethodInfo = null;
                objData = null;
                objDataSetList = null;
                objDataSet = null;
            }
        }

        //Other Search
        public DataSet SearchList1(string stringExpression, string stringFromDate, string stringToDate, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetList = null;

            // Client method signatures put the out parameters first, as the direct
            // ExportSearchToExcel call below also shows. Slots 0–2 therefore receive count, status
            // and result array, and the inputs follow in slots 3–8.
            object[] objData = new object[9];
            intRecordCount = 0;

            stringOutputResult = new string[3];
            object objDataSet;
            string stringMethodInfo;
            try
            {
                objAuthentication = new Authentication();
               
                // Each call builds a new authenticated client and stores it in the shared field,
                // where the catch and finally blocks find it.
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This uses the same "Search" key as SearchList, but the name is resolved on the
                // client type rather than on POSService, so it must exist there with this
                // parameter layout.
                stringMethodInfo = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();

                if (stringMethodInfo != null)
                {
                    objData[0] = null;
                    objData[1] = null;
                    objData[2] = null;
                    objData[3] = stringExpression;
                    objData[4] = stringFromDate;
                    objData[5] = stringToDate;
                    objData[6] = intRecordFrom;
                    objData[7] = intRecordTo;
                    objData[8] = stringInfo;

                    // Resolves the name on the client's runtime type, not on objType.
                    objMethodInfo = objPOSServiceClient.GetType().GetMethod(stringMethodInfo);

                    objDataSet = objMethodInfo.Invoke(objPOSServiceClient, objData);

                    if (objDataSet != null)
                    {
                        objDataSetList = (DataSet)objDataSet;
                    }
                    // The count comes from slot 0 here, because the out parameters lead the client
                    // signature.
                    intRecordCount = int.Parse(objData[0].ToString());
                    stringStatus = objData[1].ToString();

                    stringOutputResult = (string[])objData[2];
                    // Closing before returning leaves the state Closed, so the finally check skips
                    // a second Close.
                    objPOSServiceClient.Close();

                    return objDataSetList;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Abort is used rather than Close because a faulted channel cannot be closed
                // gracefully; afterwards the state is Closed, so finally does nothing more.
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objException, out stringOutputResult);

                return null;
            }
            finally
            {
                // Three paths reach here. The success path has already closed the client and the
                // catch paths have aborted it, so in both cases the state is Closed and nothing
                // happens. The not-found branch leaves the client open, and it is closed here.
                if ((!(objPOSServiceClient == null)) && (!(objPOSServiceClient.State == CommunicationState.Closed))) objPOSServiceClient.Close();

                stringMethodInfo = null;
                objData = null;
                objDataSetList = null;
                objDataSet = null;
            }
        }
        public DataSet SearchList2(string stringID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetList = null;

            // Slots 0–2 receive count, status and result array; slot 3 is the ID, 4 the
            // expression, 5 and 6 the record range, and 7 stringInfo.
            object[] objData = new object[8];
            intRecordCount = 0;

            stringOutputResult = new string[3];
            object objDataSet;
            string stringMethodInfo;
            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringMethodInfo = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();

                if (stringMethodInfo != null)
                {
                    objData[0] = null;
                    objData[1] = null;
                    objData[2] = null;
                    objData[3] = stringID;
                    objData[4] = stringExpression;
                    objData[5] = intRecordFrom;
                    objData[6] = intRecordTo;
                    objData[7] = stringInfo;

                    // The configured "Search" method must accept this layout, which differs from
                    // the one SearchList1 uses with the same key.
                    objMethodInfo = objPOSServiceClient.GetType().GetMethod(stringMethodInfo);

                    objDataSet = objMethodInfo.Invoke(objPOSServiceClient, objData);

                    if (objDataSet != null)
                    {
                        objDataSetList = (DataSet)objDataSet;
                    }
                    intRecordCount = int.Parse(objData[0].ToString());
                    stringStatus = objData[1].ToString();

                    stringOutputResult = (string[])objData[2];
                    // Closed before returning so that finally sees the Closed state.
                    objPOSServiceClient.Close();

                    return objDataSetList;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                // Aborts before logging so the channel is released even if logging fails.
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();

                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objException, out stringOutputResult);

                return null;
            }
            finally
            {
                // Closes the client only when the not-found branch left it open; the other paths
                // have already closed or aborted it.
                if ((!(objPOSServiceClient == null)) && (!(objPOSServiceClient.State == CommunicationState.Closed))) objPOSServiceClient.Close();

                stringMethodInfo = null;
                objData = null;
                objDataSetList = null;
                objDataSet = null;
            }
        }

        //Last Record
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Slots: 0 the ID, 1 stringInfo, 2 the out status, 3 the out result array.
            object[] objData = new object[4];
            stringOutputResult = new string[3];
            object objDataSetObject;
            string stringMethodInfoName;

            try
            {

                // Unlike the other methods, this one reads the setting before creating the
                // service, so a bad key fails before any service object exists.
                stringMethodInfoName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                objAuthentication = new Authentication();
                POSService objService = new POSService();
                if (stringMethodInfoName != null)
                {
                    objData[0] = stringID;
                    objData[1] = stringInfo;
                    objData[2] = null;
                    objData[3] = null;

                    objMethodInfo = objType.GetMethod(stringMethodInfoName);

                    // Returns the callee's DataSet as object; the out slots are filled in objData.
                    objDataSetObject = objMethodInfo.Invoke(objService, objData);

                    // A null return leaves objDataSet null, and that null is returned alongside a
                    // status read from the callee.
                    if (objDataSetObject != null) objDataSet = (DataSet)objDataSetObject;

                    stringStatus = objData[2].ToString();

                    stringOutputResult = (string[])objData[3];

                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";

                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objException, out stringOutputResult);

                return null;
            }
            finally
            {

                stringMethodInfoName = null;
                objData = null;
                objDataSet = null;
                objDataSetObject = null;
            }
        }
        //Last Record
        public DataSet LastRecord1(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Slots: 0 and 1 the IDs, 2 stringInfo, 3 the out status, 4 the out result array. The
            // same "LastRecord" key is used, so the configured method must take this
            // five-parameter layout.
            object[] objData = new object[5];
            stringOutputResult = new string[3];
            object objDataSetObject;
            string stringMethodInfoName;
            POSService objService;
            try
            {
                objAuthentication = new Authentication();
                objService = new POSService();

                stringMethodInfoName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringMethodInfoName != null)
                {
                    objData[0] = stringID;
                    objData[1] = stringID1;
                    objData[2] = stringInfo;
                    objData[3] = null;
                    objData[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodInfoName);

                    objDataSetObject = objMethodInfo.Invoke(objService, objData);

                    if (objDataSetObject != null) objDataSet = (DataSet)objDataSetObject;

                    // The status is taken from slot 3 here rather than slot 2 as in LastRecord,
                    // because of the added ID argument.
                    stringStatus = objData[3].ToString();

                    stringOutputResult = (string[])objData[4];

                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";

                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objException, out stringOutputResult);

                return null;
            }
            finally
            {

                stringMethodInfoName = null;
                objData = null;
                objDataSet = null;
                objDataSetObject = null;
                objService = null;
            }
        }
        public DataSet LastRecord2(string stringID, string stringID1, string stringID2, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Client layout with the out parameters first: 0 the status, 1 the result array, then
            // the three IDs in slots 2–4 and stringInfo in slot 5.
            object[] objData = new object[6];
            stringOutputResult = new string[3];
            object objDataSetObject;
            string stringMethodInfoName;
            try
            {
                objAuthentication = new Authentication();
                // A new authenticated client replaces any earlier one held in the shared field.
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringMethodInfoName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringMethodInfoName != null)
                {
                    objData[0] = null;
                    objData[1] = null;
                    objData[2] = stringID;
                    objData[3] = stringID1;
                    objData[4] = stringID2;
                    objData[5] = stringInfo;

                    objMethodInfo = objPOSServiceClient.GetType().GetMethod(stringMethodInfoName);

                    objDataSetObject = objMethodInfo.Invoke(objPOSServiceClient, objData);

                    if (objDataSetObject != null) objDataSet = (DataSet)objDataSetObject;

                    // Slot 0 holds the out status in the client layout.
                    stringStatus = objData[0].ToString();

                    stringOutputResult = (string[])objData[1];

                    objPOSServiceClient.Close();

                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";

                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                // Unlike the other catches, this one fills the array directly: slot 0 the
                // exception's full type name, slot 1 its message and slot 2 its complete text.
                // When the callee's array has already replaced the default one, this writes into
                // that array.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // The client is closed here only if neither the success Close nor the catch Abort
                // has run.
                if (objPOSServiceClient != null && !(objPOSServiceClient.State == CommunicationState.Closed)) objPOSServiceClient.Close();

                stringMethodInfoName = null;
                objData = null;
                objDataSet = null;
                objDataSetObject = null;
            }
        }
        //Default Structure
        public DataSet POSDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // The initial empty DataSet is overwritten by the service result on success and is not
            // returned on failure.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                POSService objPOSService = new POSService();

                // Calls the service directly by name, with no appSettings lookup and no
                // reflection; status and result array come straight from its out parameters.
                objDataSet = objPOSService.CompomentDefaultStructure(stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";

                //Get the output Results
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);

                return null;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                //Get the output Results
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // The returned reference has already been taken, so nulling the local does not
                // affect the caller.
                objDataSet = null;
            }
        }

        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The name is not invoked here; it is passed to the service's ExportSearchToExcel,
                // which receives the same "Search" setting value that the search methods use.
                string stringMethodInfo = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (stringMethodInfo != null)
                {
                    // Status and result array are filled by the service call itself; the return
                    // value is the text the service gives back for the exported file.
                    string stringFile = objPOSServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringMethodInfo, stringValue, stringOrderBy, stringExportName, stringInfo);
                    return stringFile;
                }
                else
                {

                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                // If building the client itself failed, the field may still hold an earlier call's
                // client, which is then the one aborted.
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client still open, which is the state after the success return or
                // the not-found branch.
                if (objPOSServiceClient != null && objPOSServiceClient.State != CommunicationState.Closed) objPOSServiceClient.Close();
            }
        }

        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This reads the "LastRecord" setting, so it resolves to the same method name as
                // the LastRecord methods for the same stringInfo[8].
                string stringMethodInfo = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                if (stringMethodInfo != null)
                {

                    // The array of values is forwarded as one argument together with the method
                    // name, leaving the mapping of values to the target method's parameters to the
                    // service.
                    string stringFile = objPOSServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringMethodInfo, stringValue, stringExportName, stringInfo);
                    return stringFile;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception objException)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != CommunicationState.Closed) objPOSServiceClient.Close();

            }
        }



        /// <summary>
        /// Builds a client and forwards date, warehouse, symbol, folder and file sequence to the
        /// service's ExportPOSInterface. No appSettings lookup is made, so stringInfo[8] is not
        /// read. The result, failure and cleanup handling matches the other export methods.
        /// </summary>
        public string ExportPOSInterfaceR1V1(DateTime objDataTimeTransdate, string stringWarehouse, string stringSymbol, string stringFolderName, string stringFileSeq, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Status and result array come from the service's out parameters; the returned
                // string is whatever file text the service produces.
                string stringFile = objPOSServiceClient.ExportPOSInterface(out stringStatus, out stringOutputResult,objDataTimeTransdate,stringWarehouse,stringSymbol,stringFolderName,stringFileSeq,stringInfo);
                return stringFile;

            }
            catch (Exception objException)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";

                GetOutputResult(stringInfo, objException, out stringOutputResult);

                return null;
            }
            finally
            {
                // Closes only a client still open, so the success path and the aborted catch path
                // are not closed twice.
                if (objPOSServiceClient != null && objPOSServiceClient.State != CommunicationState.Closed) objPOSServiceClient.Close();
               
            }
        }
    }
}
