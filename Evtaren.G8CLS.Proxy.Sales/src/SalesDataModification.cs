using System;
using System.Reflection;
using System.Data;
using System.ServiceModel;
using System.Configuration;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
using ExceptionUtility;


namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Generic data proxy. The service method name is read from appSettings using a prefix plus
    /// stringInfo[8], then invoked by reflection, so the configured method must match the
    /// positional argument layout built below.
    /// </summary>
    public class SalesDataModification : ExceptionManager
    {
        #region "Variable Declaration"
        //Defines Sales Proxy
        SalesServiceClient objSalesServiceClient;
        //Authentication object
        Authentication objAuthentication;
        //Defines Type object
        Type objType;
        //Defines MethodInfo Object
        MethodInfo objMethodInfo;
        //Defines ServiceInfo array
        private string[] stringInfo;

        #endregion

        #region "constructor and destructor"

        /// <summary>
        /// SalesDataModification Constructor
        /// </summary>
        /// <param name="stringServiceInfo">pass service info</param>
        public SalesDataModification(string[] stringServiceInfo)
        {
            // The client type is resolved once here. Each call then looks up its method by name on
            // this type.
            try
            {
                //Get service information
                stringInfo = stringServiceInfo;
                //Created type
                objType = typeof(Evtaren.G8CLS.Proxy.Sales.GSSalesService.SalesServiceClient);
            }
            catch (Exception exc)
            {
                //write log
                base.WriteLog(stringInfo, exc);
            }
        }

        /// <summary>
        /// SalesDataModification Destructor
        /// </summary>
        ~SalesDataModification()
        {
            //Clear All Object 'by assigning null'
            objSalesServiceClient = null;
            // Clearing fields in a finalizer releases nothing extra. The client is not closed
            // here.
            objType = null;
            objMethodInfo = null;
            stringInfo = null;
        }

        #endregion

        #region "For Data Maintenance or Data Manipulation"

        /// <summary>
        /// this function performs save/update/delete operational functionality.
        /// </summary>
        /// <param name="objDataSet">pass data object as reference.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>status code</returns>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots: two out values (the status and the output array), then the DataSet and
            // the service info.
            object[] objValues = new object[4];
            stringOutputResult = new string[3];
            string strMethodName;
            try
            {
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings[("Manipulate" + stringInfo[8])];
                //check methodname
                if (strMethodName != null)
                {
                    //set object to array of object
                    objValues[0] = null;
                    // Reflection writes out parameters back into these array slots after Invoke,
                    // so the slot order must match the target signature.
                    objValues[1] = null;
                    objValues[2] = objDataSet;
                    objValues[3] = stringInfo;
                    //Get Method name
                    objMethodInfo = objType.GetMethod(strMethodName);
                    // The return value is ignored. The status read from slot 0 is what gets
                    // returned.
                    objMethodInfo.Invoke(objSalesServiceClient, objValues);
                    // Gets output parameters
                    stringStatus = objValues[0].ToString();
                    // This replaces the pre-allocated array with the array the service returned.
                    stringOutputResult =(string[]) objValues[1];
                    //close the corresponding object
                    objSalesServiceClient.Close();
                    return stringStatus;
                }
                else
                {
                    // This failure path does not call the service or write a log. Only slot 1 of
                    // the output array is set.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //Abort the object
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //object disposing
                if (objSalesServiceClient != null)
                {
                    // After the early return in the else branch the client is still open, so it is
                    // closed here.
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        //close the object if error occurs
                        objSalesServiceClient.Close();
                    }
                }
                strMethodName = null;
                objValues = null;
            }
        }

        #endregion

        #region "Search Functions"

        /// <summary>
        /// this function performs search operational functionality.
        /// </summary>
        /// <param name="stringExpression">pass linq expression as reference.</param>
        /// <param name="stringOrderBy">order by.</param>
        /// <param name="intRecordFrom">first record.</param>
        /// <param name="intRecordTo">last record.</param>
        /// <param name="intRecordCount">returns record count object.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>search result</returns>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Null is returned if the service returns no DataSet.
            DataSet objDataSet = null;
            // Eight slots: three out values (the record count, the status and the output array),
            // then the expression, the order by, the from index, the to index and the service
            // info.
            object[] objValues = new object[8];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objReturn;
            string strMethodName;
            try
            {
                // This method follows the same reflection pattern as DataManipulate, using the
                // "Search" key prefix.
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                //check methodname
                if (strMethodName != null)
                {
                    // Execute the method
                    objValues[0] = null;
                    objValues[1] = null;
                    objValues[2] = null;
                    objValues[3] = stringExpression;
                    objValues[4] = stringOrderBy;
                    // The record bounds are passed through without any range check, so any
                    // validation of from and to is left to the service.
                    objValues[5] = intRecordFrom;
                    objValues[6] = intRecordTo;
                    objValues[7] = stringInfo;
                    //Get Method name
                    objMethodInfo = objType.GetMethod(strMethodName);
                    objReturn = objMethodInfo.Invoke(objSalesServiceClient, objValues);
                    // A null result leaves objDataSet null while the count and status are still
                    // read.
                    if (objReturn != null)
                    {
                        objDataSet = (DataSet)objReturn;
                    }
                    // Get Record Count
                    intRecordCount = int.Parse(objValues[0].ToString());
                    // Get Status
                    stringStatus = objValues[1].ToString();
                    // Get output status
                    stringOutputResult = (string[])objValues[2];
                    //close the corresponding object
                    objSalesServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //Abort the object
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //object disposing
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        //close the object if error occurs
                        objSalesServiceClient.Close();
                    }
                }
                strMethodName = null;
                objValues = null;
                // Clearing these locals does not affect the DataSet already returned to the
                // caller.
                objDataSet = null;
                objReturn = null;
            }

        }

        /// <summary>
        /// this function performs search operational functionality.
        /// </summary>
        /// <param name="stringExpression">pass linq expression as reference.</param>
        /// <param name="intRecordFrom">first record.</param>
        /// <param name="intRecordTo">last record.</param>
        /// <param name="intRecordCount">returns record count object.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>search result</returns>
        public DataSet SearchList1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This is the same as SearchList without an order by argument. It uses the same
            // "Search" setting key, so the configured method must accept either shape, because
            // arguments are matched by position only.
            DataSet objDataSet = null;
            // Seven slots: the count, the status and the output array, then the expression, the
            // from index, the to index and the service info.
            object[] objValues = new object[7];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objReturn;
            string strMethodName;
            try
            {
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                //check methodname
                if (strMethodName != null)
                {
                    // Execute the method
                    objValues[0] = null;
                    objValues[1] = null;
                    objValues[2] = null;
                    objValues[3] = stringExpression;
                    objValues[4] = intRecordFrom;
                    objValues[5] = intRecordTo;
                    objValues[6] = stringInfo;
                    //Get Method name
                    objMethodInfo = objType.GetMethod(strMethodName);
                    objReturn = objMethodInfo.Invoke(objSalesServiceClient, objValues);
                    if (objReturn != null)
                    {
                        objDataSet = (DataSet)objReturn;
                    }
                    // Get Record Count
                    intRecordCount = int.Parse(objValues[0].ToString());
                    // Get Status
                    stringStatus = objValues[1].ToString();
                    // Get output status
                    stringOutputResult = (string[])objValues[2];
                    //close the corresponding object
                    objSalesServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //Abort the object
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //object disposing
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        //close the object if error occurs
                        objSalesServiceClient.Close();
                    }
                }
                strMethodName = null;
                objValues = null;
                objDataSet = null;
                objReturn = null;
            }

        }

        /// <summary>
        /// this function performs last record by based on id.
        /// </summary>
        /// <param name="stringID">pass string ID as reference.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>last record</returns>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Looks up a single record by id through the "LastRecord" setting key.
            DataSet objDataSet = null;
            // Four slots: the status and the output array, then the id and the service info.
            object[] objValues = new object[4];
            stringOutputResult = new string[3];
            object objReturn;
            string strMethodName;
            try
            {
                //Create the Authentication
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                //check methodname
                if (strMethodName != null)
                {
                    // Execute the method
                    objValues[0] = null;
                    objValues[1] = null;
                    objValues[2] = stringID;
                    objValues[3] = stringInfo;
                    //Get Method name
                    objMethodInfo = objType.GetMethod(strMethodName);
                    objReturn = objMethodInfo.Invoke(objSalesServiceClient, objValues);
                    if (objReturn != null)
                    {
                        //get the result to dataset
                        objDataSet = (DataSet)objReturn;
                    }
                    //get status
                    stringStatus = objValues[0].ToString();
                    //get output parameters
                    stringOutputResult = (string[])objValues[1];
                    //close the client
                    objSalesServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //abort the client
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //Dispose the object
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                      //if any error occurs close it
                        objSalesServiceClient.Close();
                    }
                }
                strMethodName = null;
                objValues = null;
                objDataSet = null;
                objReturn = null;
            }

        }

        /// <summary>
        /// this function performs last record by based on id.
        /// </summary>
        /// <param name="stringID">pass string ID as reference.</param>
        /// <param name="stringID1">pass second string ID as reference.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>last record</returns>
        public DataSet LastRecord(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            // This overload adds a second id but reads the same "LastRecord" key, so the
            // configured method must take five parameters for this call.
            DataSet objDataSet = null;
            // Five slots: the status and the output array, then the two ids and the service info.
            object[] objValues = new object[5];
            stringOutputResult = new string[3];
            object objReturn;
            string strMethodName;
            try
            {
                //Create the Authentication
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                //check methodname
                if (strMethodName != null)
                {
                    // Execute the method
                    objValues[0] = null;
                    objValues[1] = null;
                    objValues[2] = stringID;
                    objValues[3] = stringID1;
                    objValues[4] = stringInfo;
                    //Get Method name
                    objMethodInfo = objType.GetMethod(strMethodName);
                    objReturn = objMethodInfo.Invoke(objSalesServiceClient, objValues);
                    if (objReturn != null)
                    {
                        //get the result to dataset
                        objDataSet = (DataSet)objReturn;
                    }
                    //get status
                    stringStatus = objValues[0].ToString();
                    //get output parameters
                    stringOutputResult = (string[])objValues[1];
                    //close the client
                    objSalesServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //abort the client
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //Dispose the object
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        //if any error occurs close it
                        objSalesServiceClient.Close();
                    }
                }
                strMethodName = null;
                objValues = null;
                objDataSet = null;
                objReturn = null;
            }

        }

        /// <summary>
        /// this function returns the default sales structure.
        /// </summary>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>default structure</returns>
        public DataSet SalesDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the service result on success. On failure, null is
            // returned instead.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                //Create the Authentication
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //get the default structure
                objDataSet = objSalesServiceClient.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
                //close the client
                objSalesServiceClient.Close();
                return objDataSet;
            }
            catch (Exception exc)
            {
                //abort the client
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //Dispose the object
                if (objSalesServiceClient != null)
                {
                    if (objSalesServiceClient.State != CommunicationState.Closed)
                    {
                        //if any error occurs close it
                        objSalesServiceClient.Close();
                    }
                }
                objDataSet = null;
            }
        }
        #endregion

        #region "ExportToExcel"

        /// <summary>
        /// this function performs export datatable object to excel format.
        /// </summary>
        /// <param name="stringValue">pass filter value.</param>
        /// <param name="stringOrderBy">order by.</param>
        /// <param name="stringExportName">pass export name as reference.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>status code</returns>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // This method does not call the service method by reflection. The configured method
            // name is sent to the service, which runs the search itself.
            stringOutputResult = new string[3];
            string strMethodName;
            try
            {
                //Create authentication instance
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                //check methodname
                if (strMethodName != null)
                {

                    // On this path the client is not closed before return, so the finally block
                    // closes it.
                    string objExportToExcel = objSalesServiceClient.ExportSearchToExcel(out stringStatus,
                                                                                    out stringOutputResult,
                                                                                    strMethodName,
                                                                                    stringValue,
                                                                                    stringOrderBy,
                                                                                    stringExportName,
                                                                                    stringInfo);
                                                                                       
                    return objExportToExcel;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //Abort the client
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //Dispose the object
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                strMethodName = null;
            }
        }

        /// <summary>
        /// this function performs export datatable object to excel format.
        /// </summary>
        /// <param name="stringValue">pass filter values.</param>
        /// <param name="stringExportName">pass export name as reference.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>status code</returns>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // This export forwards the "LastRecord" method name, and the filter values are passed
            // as an array.
            stringOutputResult = new string[3];
            string strMethodName;
            try
            {
                //Create authentication instance
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings[("LastRecord" + stringInfo[8])];
                //check methodname
                if (strMethodName != null)
                {

                    string objExportToExcel = objSalesServiceClient.ExportLastRecordToExcel(out stringStatus,
                                                                                    out stringOutputResult,
                                                                                    strMethodName,
                                                                                    stringValue,
                                                                                    stringExportName,
                                                                                    stringInfo);

                    return objExportToExcel;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //Abort the client
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //Dispose the object
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                strMethodName = null;
            }
        }
        /// <summary>
        /// this function performs export datatable object to excel format.
        /// </summary>
        /// <param name="objDataSetStructure">structure object</param>
        /// <param name="objDataSetServices">data object</param>
        /// <param name="stringCurrency">currency in caps element</param>
        /// <param name="stringExpression">pass expression.</param>
        /// <param name="stringValue">filter search string array.</param>
        /// <param name="stringExportName">pass export name as reference.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>status code</returns>
        public string ExportFreightCostsToExcel(DataSet objDataSetStructure, DataSet objDataSetServices, string stringCurrency, string stringExpression, string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // Freight cost export. It also reads the "LastRecord" key and forwards that method
            // name along with the structure and data sets.
            stringOutputResult = new string[3];
            string strMethodName;
            try
            {
                //Create authentication instance
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings[("LastRecord" + stringInfo[8])];
                //check methodname
                if (strMethodName != null)
                {

                    // The argument order follows the service contract, with the currency before
                    // the expression and the method name after it.
                    string objExportToExcel = objSalesServiceClient.ExportFreightCostToExcel(out stringStatus,
                                                                                    out stringOutputResult,
                                                                                    objDataSetStructure, objDataSetServices,stringCurrency,
                                                                                    stringExpression,
                                                                                    strMethodName,
                                                                                    stringValue,
                                                                                    stringExportName,
                                                                                    stringInfo);

                    return objExportToExcel;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //Abort the client
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //Dispose the object
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                strMethodName = null;
            }
        }


        #endregion

        #region "Import Excel From Local Path"

        /// <summary>
        /// this function performs import data from excel file operational functionality.
        /// </summary>
        /// <param name="stringSourcePath">pass string path as reference.</param>
        /// <param name="objUserSettingsDataset">user settings structure object.</param>
        /// <param name="stringID">User ID</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>imported data</returns>
        public DataSet ImportDataFrmExcel_FreightCostR1V1(string stringSourcePath, DataSet objUserSettingsDataset, string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // No setting key is read. The service import operation is fixed.
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //import the data
                objDataSet = objSalesServiceClient.ImportDataToExcel_FreightCost(out stringStatus, out stringOutputResult,
                                                                stringSourcePath, objUserSettingsDataset, stringID,
                                                                stringInfo);

                // The client stays open until the finally block closes it.
                return objDataSet;
            }
            catch (Exception exc)
            {
                // Abort is skipped if no client was created on the first call.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;

            }
            finally
            {
                // A failure to create the client on the first call leaves it null, which is skipped.
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                // Nulling the local does not affect the returned reference.
                objDataSet = null;
            }
        }

        /// <summary>
        /// this function performs import data from excel file operational functionality.
        /// </summary>
        /// <param name="stringSourcePath">pass string path as reference.</param>
        /// <param name="objDataTables">table objects.</param>
        /// <param name="objDataSetToSave">data to save.</param>
        /// <param name="objDatasetUserSettings">user settings structure object.</param>
        /// <param name="stringID">User ID</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>imported data</returns>
        public DataSet ImportDataFrmExcel_FreightCostR2V1(string stringSourcePath, DataTable[] objDataTables, DataSet objDataSetToSave, DataSet objDatasetUserSettings, string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // This is the R2 import. It sends the DataTable array and the data to save along with
            // the user settings.
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //import the data
                objDataSet = objSalesServiceClient.ImportDataToExcel_FreightCost1(out stringStatus, out stringOutputResult,
                                                                stringSourcePath, objDataTables, objDataSetToSave,
                                                                objDatasetUserSettings, stringID,
                                                                stringInfo);

                return objDataSet;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region "Exports Excel Data from [CommonWindows] User Control"

        /// <summary>
        /// this function performs export datatable object to excel format.
        /// </summary>
        /// <param name="stringValue">pass filter value.</param>
        /// <param name="stringOrderBy">order by.</param>
        /// <param name="stringExportName">pass export name as reference.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>status code</returns>
        public string ExportCommonWindowDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            // Common window export. It uses the "Search" key like ExportSearchDataToExcel but
            // calls a different service operation.
            stringOutputResult = new string[3];
            string strMethodName;
            try
            {
                //Create authentication instance
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                //Get method name from configuration
                strMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                //check methodname
                if (strMethodName != null)
                {

                    string objExportToExcel = objSalesServiceClient.ExportCommonWindowToExcel(out stringStatus,
                                                                                    out stringOutputResult,
                                                                                    strMethodName,
                                                                                    stringValue,
                                                                                    stringOrderBy,
                                                                                    stringExportName,
                                                                                    stringInfo);

                    return objExportToExcel;
                }
                else
                {
                    stringStatus = "FAILED";
                    // This re-creates an array that is already allocated at entry. Only slot 1 is
                    // set.
                    stringOutputResult = new string[3]; 
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception exc)
            {
                //Abort the client
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                //write log
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;
            }
            finally
            {
                //Dispose the object
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                strMethodName = null;
            }
        }


        #endregion

        //Import From Excel
        /// <summary>
        /// this function performs import contract item excel data functionality.
        /// </summary>
        /// <param name="stringFilePath">pass file path.</param>
        /// <param name="objDatasetTosave">data to save.</param>
        /// <param name="stringDeleteFlag">delete flag.</param>
        /// <param name="stringTransType">transaction type.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>imported data</returns>
        public DataSet ImportContractServicesR1V1(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string stringTransType, out string stringStatus, out string[] stringOutputResult)
        {

            // Contract services import. The delete flag and the transaction type are passed as
            // strings without checking.
            stringOutputResult = new string[3];
            DataSet objDataSetResult;
            try
            {
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //import the data
                objDataSetResult = objSalesServiceClient.ImportContractServiceR1V1(out stringStatus, out stringOutputResult,
                                                            stringFilePath, objDatasetTosave, stringDeleteFlag,
                                                            stringTransType, stringInfo);
                // The result is returned while the client is still open. The finally block closes
                // it.
                return objDataSetResult;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                objDataSetResult = null;
            }
        }

        //Import From Excel
        /// <summary>
        /// this function performs import sales price book excel data functionality.
        /// </summary>
        /// <param name="stringFilePath">pass file path.</param>
        /// <param name="objDatasetTosave">data to save.</param>
        /// <param name="stringDeleteFlag">delete flag.</param>
        /// <param name="stringStatus">method completeion status.</param>
        /// <param name="stringOutputResult">return exception string.</param>
        /// <returns>imported data</returns>
        public DataSet ImportSalesPriceBookR1V1(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, out string stringStatus, out string[] stringOutputResult)
        {

            // Sales price book import. It follows the same shape as the contract import but takes
            // no transaction type.
            stringOutputResult = new string[3];
            DataSet objDataSetResult;
            try
            {
                objAuthentication = new Authentication();
                //Get Service Authentication
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //import the data
                objDataSetResult = objSalesServiceClient.ImportSalesPriceBookR1V1(out stringStatus, out stringOutputResult,
                                                            stringFilePath, objDatasetTosave, stringDeleteFlag,                               
                                                            stringInfo);
                return objDataSetResult;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                base.WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exc, out stringOutputResult);
                return null;

            }
            finally
            {
                // If no client exists, this is skipped.
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                objDataSetResult = null;
            }
        }
    }
}
