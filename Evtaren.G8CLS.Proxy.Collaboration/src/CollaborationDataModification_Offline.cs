/*
 * Forwards collaboration requests either to an in-process CollaborationService instance or to a
 * service client fetched for each call from Authentication. Most methods build an appSettings key
 * from a fixed prefix plus an element of the constructor's service-info array. They then find the
 * method with the configured name and call it through reflection, reading status and output back
 * from the argument array. The export methods pass the configured name to a client call instead.
 * Each method catches every exception from its body, records it with WriteLog, sets status to
 * "FAILED" and returns null; a missing setting gives the same status and return.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using System.ServiceModel;
using Evtaren.G8CLS.BusinessLayer.Collaboration;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.Configuration;
using ExceptionUtility;


namespace Evtaren.G8CLS.Proxy.Collaboration
{
     /// <summary>
     /// Keeps only the service-info array between calls. Every public method builds its own target,
     /// either a new CollaborationService or a new client, and overwrites the fields below, so
     /// after a call they describe only that call.
     /// </summary>
     public class CollaborationDataModification_Offline : ExceptionManager
    {
        /// <summary>
        /// Holds the client from the latest client-based call. The catch and finally blocks read it
        /// from this field, and their null checks cover the case where no client has been assigned
        /// yet on this instance.
        /// </summary>
        private CollaborationServiceClient objCollaborationServiceClient;
        private Authentication objAuthentication;
        /// <summary>
        /// Searched by name in the in-process methods. GetMethod(string) looks only at public
        /// methods, returns null when none matches, and throws AmbiguousMatchException when several
        /// overloads share the name.
        /// </summary>
        private Type objType;
        /// <summary>
        /// Reassigned before each Invoke; its value from an earlier call is never used.
        /// </summary>
        private MethodInfo objMethodInfo;
        /// <summary>
        /// Passed to every target method and to Authentication. Element 8 supplies the key suffix
        /// for most lookups and element 0 for the default-structure lookup. An array with fewer
        /// than nine elements makes the element-8 lookups throw IndexOutOfRangeException, which the
        /// catch turns into "FAILED".
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Stores the caller's array reference rather than a copy, so later changes the caller
        /// makes to its elements are seen by every subsequent call.
        /// </summary>
        public CollaborationDataModification_Offline(string[] stringServiceInfo)
        {
         
            try
            {
                stringInfo = stringServiceInfo;
                // typeof is resolved at compile time, so the type searched by the in-process
                // methods never depends on configuration.
                objType = typeof(CollaborationService);
            }
            catch(Exception e){
                WriteLog(stringInfo, e);
            }
        }

        /// <summary>
        /// On finalization, clears the client, type and method-info fields.
        /// </summary>
        ~CollaborationDataModification_Offline()
        {
            
            objCollaborationServiceClient = null;
            objType = null;
            objMethodInfo = null;
          }

        /// <summary>
        /// Function for adding and updating value to the database.
        /// </summary>
        /// <returns>string</returns>
        public string DataManipulate( DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // Invoke matches slots to the target's parameters by position. The data set and the
            // service info go in as inputs, and slots 2 and 3 start null. After the call, Invoke
            // copies the values of out or ref parameters back into the array, which is how status
            // and output are read.
            object[] objParameter = new object[4];
            stringOutputResult = new string[3];
            string stringMethodName;
            CollaborationService objCollaborationService;
            try
            {

                objAuthentication = new Authentication();
                objCollaborationService = new Evtaren.G8CLS.BusinessLayer.Collaboration.CollaborationService();
                // The key is the prefix plus element 8: if element 8 is "X", the setting read is
                // "ManipulateX". A missing key yields null and takes the else branch without
                // invoking anything.
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];
                if (stringMethodName != null)
                {                  
                    objParameter[0] = objDataSet;                   
                    objParameter[1] = stringInfo;
                    objParameter[2] = null;
                    objParameter[3] = null;
                    // When no public method has the configured name, GetMethod returns null and
                    // the Invoke below throws NullReferenceException, which lands in the catch
                    // with status "FAILED".
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // An exception raised inside the target reaches the catch wrapped in
                    // TargetInvocationException, so the logged exception is the wrapper, and the
                    // target's own exception is its InnerException.
                    objMethodInfo.Invoke(objCollaborationService, objParameter);
                    // If the target leaves slot 2 null, ToString throws here. The call then ends
                    // in the catch with "FAILED" even though the target already ran.
                    stringStatus = objParameter[2].ToString();
                    // The cast replaces the three-element array allocated at the top. A null slot
                    // makes stringOutputResult null instead of throwing.
                    stringOutputResult = (string[])objParameter[3];

                    // The status is both returned and passed out, while the else and catch paths
                    // return null, so a null return marks a failed or unconfigured call.
                    return stringStatus;
                }
                else
                {
                    // The message goes into element 1 of the preallocated three-element array;
                    // elements 0 and 2 stay null.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                // Logging runs before GetOutputResult, so the exception is already recorded if
                // building the output text throws.
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                // GetOutputResult assigns a new array through its out parameter, so anything
                // written to the earlier array during this call is dropped.
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                objCollaborationService = null;
                stringMethodName = null;
                objParameter = null;
           

            }

        }

        /// <summary>
        /// Function for adding and updating value to the database.
        /// </summary>
        /// <returns>string</returns>
        public string DataManipulateR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, out string stringStatus, out string[] stringOutputResult)
        {
            // On the client path the outputs come first. After Invoke, slots 0 and 1 hold status
            // and output, while slots 2 to 5 carry the data set, the checked and unchecked
            // business-unit arrays and the service info. The client method must declare its
            // parameters in this same order.
            object[] objParameterR2V1 = new object[6];
            stringOutputResult = new string[3];
            string stringMethodName;
            
            try
            {

                objAuthentication = new Authentication();
                // A new client is obtained on every call and kept in the field so that the catch
                // can abort it and the finally can close it.
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objParameterR2V1[0] = null;
                    objParameterR2V1[1] = null;
                    objParameterR2V1[2] = objDataSet;
                    objParameterR2V1[3] = stringBusinessUnits;
                    objParameterR2V1[4] = stringBusinessUnitsUnChecked;                    
                    objParameterR2V1[5] = stringInfo;
                    objMethodInfo = objCollaborationServiceClient.GetType().GetMethod(stringMethodName);
                    // The target instance is the service client, and the method is looked up on
                    // the client's own type. Invoke needs the method's declaring type to accept this target, or
                    // it throws TargetException, which ends up in the catch.
                    objMethodInfo.Invoke(objCollaborationServiceClient, objParameterR2V1);
                    // Slot 0 holds the status written back by the client method. A null there
                    // throws in ToString and routes to the catch, which aborts the client.
                    stringStatus = objParameterR2V1[0].ToString();
                    stringOutputResult = (string[])objParameterR2V1[1];
                    // Closing here leaves the state Closed, so the finally block skips a second
                    // Close. If Close itself throws, the catch aborts the client.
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
            catch (Exception e)
            {
                // Abort tears the channel down without a graceful shutdown and leaves its state
                // Closed, so the finally block then skips Close.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {  
             
                    // A client that is not Closed reaches this point only when neither Close nor
                    // Abort ran, as on the else branch where the setting was missing and the
                    // client was never used.
                    if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                
                stringMethodName = null;
                objParameterR2V1 = null;           

            }

        }

        /// <summary>
        /// Function for adding and updating value to the database.
        /// </summary>
        public DataSet DataManipulateR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the same slot layout as DataManipulateR2V1, and the target's return value is
            // also kept.
            object[] objParameterR2V1 = new object[6];
            stringOutputResult = new string[3];
            string stringMethodName;
            // Starts empty, so a successful call whose target returns null yields an empty
            // DataSet, whereas the else and catch paths return null.
            DataSet objDataSetResulted= new DataSet();
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objParameterR2V1[0] = null;
                    objParameterR2V1[1] = null;
                    objParameterR2V1[2] = objDataSet;
                    objParameterR2V1[3] = stringBusinessUnits;
                    objParameterR2V1[4] = stringBusinessUnitsUnChecked;                    
                    objParameterR2V1[5] = stringInfo;
                    objMethodInfo = objCollaborationServiceClient.GetType().GetMethod(stringMethodName);
                    // Invoke returns the target's own return value as an object; for a void target
                    // it is null, which leaves the empty DataSet in place.
                    object objDataSetR3V1 = objMethodInfo.Invoke(objCollaborationServiceClient, objParameterR2V1);
                    if (objDataSetR3V1 != null)
                    {
                        // A return value that is not a DataSet makes this cast throw
                        // InvalidCastException, which the catch reports as "FAILED".
                        objDataSetResulted = (DataSet)objDataSetR3V1;
                    }
                    stringStatus = objParameterR2V1[0].ToString();
                    stringOutputResult = (string[])objParameterR2V1[1];

                    objCollaborationServiceClient.Close();
                    return objDataSetResulted;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {

                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }

                stringMethodName = null;
                objParameterR2V1 = null;

            }

        }

        /// <summary>
        /// Client-based save with four slots: status and output come back in slots 0 and 1, and the
        /// data set and service info go in slots 2 and 3. It returns an empty DataSet when the
        /// target returns null, and null on failure or a missing setting.
        /// </summary>
        public DataSet DataManipulateR4V1(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameterR2V1 = new object[4];
            stringOutputResult = new string[3];
            string stringMethodName;
            DataSet objDataSetResulted = new DataSet();
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objParameterR2V1[0] = null;
                    objParameterR2V1[1] = null;
                    objParameterR2V1[2] = objDataSet;
                    objParameterR2V1[3] = stringInfo;
                    objMethodInfo = objCollaborationServiceClient.GetType().GetMethod(stringMethodName);
                    object objDataSetR3V1 = objMethodInfo.Invoke(objCollaborationServiceClient, objParameterR2V1);
                    if (objDataSetR3V1 != null)
                    {
                        objDataSetResulted = (DataSet)objDataSetR3V1;
                    }
                    // The status is read after the returned DataSet is captured, so a null status
                    // still throws here, the captured set is discarded, and the catch returns
                    // null.
                    stringStatus = objParameterR2V1[0].ToString();
                    stringOutputResult = (string[])objParameterR2V1[1];

                    objCollaborationServiceClient.Close();
                    return objDataSetResulted;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {

                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }

                stringMethodName = null;
                objParameterR2V1 = null;

            }

        }

        /// <summary>
        /// Function for Searching
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Slots follow the in-process target's order: expression, order-by, range start and
            // end, slot 4 for the record count, service info in slot 5, then status and output in
            // slots 6 and 7. The two ints are boxed into the array.
            object[] objParameter = new object[8];
            // C# requires an out parameter to be assigned on every path; 0 is what callers see
            // when the setting is missing or the call fails.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            CollaborationService objCollaborationService;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationService = new Evtaren.G8CLS.BusinessLayer.Collaboration.CollaborationService();
                // Searches use the prefix "Search" with the same element 8, so one suffix selects
                // the save, search and last-record methods through their different prefixes.
                string stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objParameter[0] = stringExpression;
                    objParameter[1] = stringOrderBy;
                    objParameter[2] = intRecordFrom;
                    objParameter[3] = intRecordTo;
                    objParameter[4] = null;
                    objParameter[5] = stringInfo;                   
                    objParameter[6] = null;
                    objParameter[7] = null;
                    
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // A null return leaves objDataSet null, so, unlike DataManipulateR3V1, a
                    // successful search can return null, and callers must check stringStatus to
                    // tell it from a failure.
                    object objReturnedDataset = objMethodInfo.Invoke(objCollaborationService, objParameter);
                    if (objReturnedDataset != null)
                    {
                        objDataSet = (DataSet)objReturnedDataset;
                    }

                    // The count comes back as an object and is parsed from its text. A null slot
                    // or non-integer text throws, giving "FAILED" with the count still 0.
                    intRecordCount = int.Parse(objParameter[4].ToString());
                    stringStatus = objParameter[6].ToString();
                    stringOutputResult = (string[])objParameter[7];

                    return objDataSet;
                }

                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (InvalidOperationException e)
            {
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            catch (Exception e)
            {
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                objCollaborationService = null;
                string stringMethodName = null;
                objParameter = null;
                objDataSet = null;


            }

        }
             


        /// <summary>
        /// Function for Searching
        /// </summary>
        public DataSet SearchList1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // On the client path the three outputs come first: count in slot 0, status in slot 1
            // and output in slot 2. Expression, order-by, range start, range end and service info
            // follow in slots 3 to 7.
            object[] objParameter = new object[8];
            intRecordCount = 0;
            stringOutputResult = new string[3];
           
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objParameter[0] = null;
                    objParameter[1] = null;
                    objParameter[2] = null;
                    objParameter[3] = stringExpression;
                    objParameter[4] = stringOrderBy;
                    objParameter[5] = intRecordFrom;
                    objParameter[6] = intRecordTo;                  
                    objParameter[7] = stringInfo;
                    objMethodInfo = objCollaborationServiceClient.GetType().GetMethod(stringMethodName);
                    object objReturnedDataset = objMethodInfo.Invoke(objCollaborationServiceClient, objParameter);
                    if (objReturnedDataset != null)
                    {
                        objDataSet = (DataSet)objReturnedDataset;
                    }

                    // The count is read from slot 0 here, not slot 4 as in SearchList, because the
                    // client method declares its out parameters before its inputs.
                    intRecordCount = int.Parse(objParameter[0].ToString());
                    stringStatus = objParameter[1].ToString();
                    stringOutputResult = (string[])objParameter[2];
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
            catch (InvalidOperationException e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                // A client that was never assigned is skipped here.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                string stringMethodName = null;
                objParameter = null;
                objDataSet = null;


            }

        }
        /// <summary>
        /// Function for LastRecord
        /// </summary>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Uses the in-process call with the identifier in slot 0 and the service info in slot
            // 1; status and output are read back from slots 2 and 3. The key prefix is
            // "LastRecord".
            object[] objParameter = new object[4];
            stringOutputResult = new string[3];
            CollaborationService objCollaborationService;
            try
            {

                objAuthentication = new Authentication();
                objCollaborationService = new Evtaren.G8CLS.BusinessLayer.Collaboration.CollaborationService();
                string stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objParameter[0] = stringID;
                    objParameter[1] = stringInfo;
                    objParameter[2] = null;
                    objParameter[3] = null;                   
             
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    object objReturnedDataSet = objMethodInfo.Invoke(objCollaborationService, objParameter);
                    if (objReturnedDataSet != null)
                    {
                        objDataSet = (DataSet)objReturnedDataSet;
                    }
                    // As in the other in-process methods, a null status slot throws here, so a
                    // DataSet the target already returned is discarded and null comes back from
                    // the catch.
                    stringStatus = objParameter[2].ToString();
                    stringOutputResult = (string[])objParameter[3];
                    return objDataSet;

                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }

            catch (InvalidOperationException e)
            {
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            catch (Exception e)
            {
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                objCollaborationService = null;
                string stringMethodName = null;
                objParameter = null;
                objDataSet = null;              



            }

        }
      
        /// <summary>
        /// Function for LastRecord
        /// </summary>
        public DataSet LastRecord(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // This client-based overload takes two identifiers. Slots 0 and 1 receive status and
            // output, slots 2 and 3 hold the identifiers, and slot 4 holds the service info. All
            // three overloads read the same "LastRecord" setting, so the configured method must
            // take this many parameters, or Invoke throws TargetParameterCountException.
            object[] objParameter = new object[5];
            stringOutputResult = new string[3];
            
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objParameter[0] = null;
                    objParameter[1] = null;
                    objParameter[2] = stringID;
                    objParameter[3] = stringID1;                   
                    objParameter[4] = stringInfo;
                    objMethodInfo = objCollaborationServiceClient.GetType().GetMethod(stringMethodName);
                    object objReturnedDataSet = objMethodInfo.Invoke(objCollaborationServiceClient, objParameter);
                    if (objReturnedDataSet != null)
                    {
                        objDataSet = (DataSet)objReturnedDataSet;
                    }
                    stringStatus = objParameter[0].ToString();
                    stringOutputResult = (string[])objParameter[1];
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

            catch (InvalidOperationException e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                string stringMethodName = null;
                objParameter = null;
                objDataSet = null;
              

            }

        }
        /// <summary>
        /// Function for LastRecord
        /// </summary>
        public DataSet LastRecord(string stringID, string stringID1, string stringID2, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            // Adds a third identifier in slot 4 and moves the service info to slot 5. With the
            // setting shared by all overloads, calling this overload against a method configured
            // for fewer arguments fails with "FAILED".
            object[] objParameter = new object[6];
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objParameter[0] = null;
                    objParameter[1] = null;
                    objParameter[2] = stringID;
                    objParameter[3] = stringID1;
                    objParameter[4] = stringID2;
                    objParameter[5] = stringInfo;
                    objMethodInfo = objCollaborationServiceClient.GetType().GetMethod(stringMethodName);
                    object objReturnedDataSet = objMethodInfo.Invoke(objCollaborationServiceClient, objParameter);
                    if (objReturnedDataSet != null)
                    {
                        objDataSet = (DataSet)objReturnedDataSet;
                    }
                    stringStatus = objParameter[0].ToString();
                    stringOutputResult = (string[])objParameter[1];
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

            catch (InvalidOperationException e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }

                string stringMethodName = null;
                objParameter = null;
                objDataSet = null;
               

            }

        }

        /// <summary>
        /// Fetches a DataSet in-process using the setting "DefaultCollaboration" plus element 0 of
        /// the service info, the only lookup here that does not use element 8. A null return from
        /// the target yields a null DataSet, not an empty one.
        /// </summary>
        public DataSet CollaborationDefaultStructure( out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object objReturnedCollaborationStructure; 
            object[] objParameter = new object[3];
            stringOutputResult = new string[3];

            CollaborationService objCollaborationService;
            try
            {

                objAuthentication = new Authentication();
                objCollaborationService = new Evtaren.G8CLS.BusinessLayer.Collaboration.CollaborationService();
                string stringMethodName = ConfigurationManager.AppSettings["DefaultCollaboration" + stringInfo[0]];
                if (stringMethodName != null)
                {
                    // Slot 0 is loaded with stringInfo as input, and status and output are read
                    // back from slots 1 and 2 after the call. The status is whatever the target
                    // leaves in slot 1.
                    objParameter[0] = stringInfo;
                    objParameter[1] = null;
                    objParameter[2] = null;
                   
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objReturnedCollaborationStructure = objMethodInfo.Invoke(objCollaborationService, objParameter);
                    if (objReturnedCollaborationStructure != null)
                    {
                        objDataSet = (DataSet)objReturnedCollaborationStructure;
                    }
                    stringStatus = objParameter[1].ToString();
                    stringOutputResult = (string[])objParameter[2];

                    return objDataSet;

                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }

            catch (Exception e)
            {
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }


            finally
            {
                objCollaborationService = null;
                string stringMethodName = null;
                objParameter = null;
                objDataSet = null;

            }

        }

        /// <summary>
        /// Function for exporting search data to excel file
        /// </summary>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // The configured search name is not invoked here. It is passed as a string to the
            // client's ExportSearchToExcel together with the value, order-by, export name and
            // service info, and the client fills status and output through its own out parameters.
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    // The client's returned text is handed back unchanged. The try never calls
                    // Close, so on this path the finally block closes the client.
                    string stringFilePath = objCollaborationServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);
                    return stringFilePath;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the two-string export but calls ExportCommonWindowToExcel,
        /// still choosing the method name through the "Search" prefix and element 8.
        /// </summary>
        public string ExportCommonWindowDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    string stringFilePath = objCollaborationServiceClient.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);
                    return stringFilePath;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
            }
        }


        /// <summary>
        /// Function for exporting search data to excel file
        /// </summary>
        public string ExportSearchDataToExcel(DataSet objDataSetStructure,string stringWarehouseID,string stringRentalType, string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // This name is fixed in code and is not read from appSettings; it goes to the client
            // alongside the configured search name.
            string stringMethodName1 = "ListProductTypeWarehousesR1V1";
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    // Argument order: structure data set, configured name, warehouse and
                    // rental-type values, the fixed name, then search value, order-by, export name
                    // and service info.
                    string stringFilePath = objCollaborationServiceClient.ExportSearchToExcel1(out stringStatus, out stringOutputResult, objDataSetStructure, stringMethodName, stringWarehouseID, stringRentalType, stringMethodName1, stringValue, stringOrderBy, stringExportName, stringInfo);
                    return stringFilePath;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                string stringMethodName = null;
            }
        }
        /// <summary>
        /// Function for exporting LastRecord data to excel file
        /// </summary>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // The whole value array goes to the client with the name configured under "LastRecord"
            // plus element 8. Its length is not checked here, so one export method serves any of
            // the last-record overloads' identifier counts.
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    string stringFilePath = objCollaborationServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringExportName, stringInfo);
                    return stringFilePath;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Function for Import Supplier Product
        /// </summary>
        public string ImportSupplierProductR1V1(string stringSupplier, string stringFilename, out string stringStatus, out string[] stringOutputResult)
        {
            // No appSettings lookup: the client method is called directly, so there is no
            // missing-setting branch and every failure arrives through the catch.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringLogFilePath = objCollaborationServiceClient.ImportSupplierProductR1V1(out stringStatus, out stringOutputResult, stringSupplier, stringFilename, stringInfo);
                return stringLogFilePath;
            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
            }
        }
        /// <summary>
        /// Function for update Import Data
        /// </summary>
        public DataSet UpdateImportDataR1V1(string stringSourcePath, DataSet objDataSetToSave, string stringListExpression, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the same direct-call pattern: source path, data set and list expression go to
            // the client unchanged, and whatever DataSet the client returns is passed back as is.
            stringOutputResult = new string[3];
            DataSet objDataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetResult = objCollaborationServiceClient.UpdateImportData(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringListExpression, stringInfo);
                return objDataSetResult;
            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
            }
        }
        /// <summary>
        /// Function for import product data
        /// </summary>
        public DataSet ImportProductDataR1V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, out string stringStatus, out string[] stringOutputResult)
        {
            // The delete flag is forwarded as text with no check in this method, so its accepted
            // values are decided by the client call.
            stringOutputResult = new string[3];
            DataSet objDataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSetResult = objCollaborationServiceClient.ImportProductData(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);
                return objDataSetResult;
            }
            catch (Exception e)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }

            finally
            {
                // Closes the client on the success path, since the try returns without closing it;
                // after an Abort in the catch the state is already Closed and this is skipped.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
            }
        }


    }
}
