using System;
using System.ServiceModel;
using System.Reflection;
using ExceptionUtility;
using Evtaren.G8CLS.BusinessLayer.ListOfValues;
using System.Configuration;
using System.Data;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
        /// <summary>
        /// This class contains the list of 'c_ListOfValues' supporting offline related methods.
        /// </summary>
        public class clsListOfValues_Offline: ExceptionManager
        {

                #region Variable declaration

                private Type objType;
                private MethodInfo objMethodInfo;
                private string[] stringInfo;

                #endregion

                #region Constructor & Distructor

                /// <summary>
                /// This is 'c_ListOfValues' local'ISO' constructor function.
                /// </summary>
                /// <param name="stringServiceInfo">Pass is user login name, mac address, ip, logintime</param>
                public clsListOfValues_Offline(string[] stringServiceInfo)
                {
                        try
                        {
                                // This is the only place stringInfo is set. Every method passes it
                                // to the business layer and to WriteLog, and ApplicationMasters
                                // also reads element 0 from it.
                                stringInfo = stringServiceInfo;
                                // Reflection in ApplicationMasters looks up methods on this type,
                                // so the configured method name must exist on ListOfValuesService.
                                objType = typeof(ListOfValuesService);
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                return;
                        }
                }


                ~clsListOfValues_Offline()
                {
                        
                }

                #endregion

                /// <summary>
                /// This is an 'ISO' local method used contact with Implementation class.
                /// This method inteacts with implementation class to find out the 'c_Application_Masters'.
                /// </summary>
                /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
                /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
                public DataSet ApplicationMasters(out string stringStatus, out string[] stringOutputResult)
                {
                        // Slot 0 is the info array, and slots 1 and 2 receive the two out values
                        // of the invoked method.
                        object[] objInputParameter = new object[3];
                        // The array is preallocated so that the configuration-miss branch can
                        // write element 1 without a null check.
                        stringOutputResult = new string[3];
                        string stringMethodName;
                        object objOutput = null;
                        DataSet dsApplicationMasters = null; ListOfValuesService objListOfValuesService;
                        try
                        {
                                objListOfValuesService = new ListOfValuesService();
                                // The setting key is "ApplicationMasters" followed by
                                // stringInfo[0]. If stringInfo[0] is "A", the key read is
                                // "ApplicationMastersA", so each value of the first info element
                                // can map to a different implementation method. A null stringInfo
                                // fails here and is reported as "FAILED".
                                stringMethodName = ConfigurationManager.AppSettings["ApplicationMasters" + stringInfo[0]];
                                // A missing setting is reported as a normal "FAILED" result with a
                                // message, and no exception is logged.
                                if (stringMethodName != null)
                                {
                                        objInputParameter[0] = stringInfo;
                                        objInputParameter[1] = null;
                                        objInputParameter[2] = null;
                                        // GetMethod returns null when no public method has this
                                        // name, and throws when the name is overloaded. In both
                                        // cases the generic catch turns the failure into "FAILED".
                                        // Exceptions thrown inside the invoked method arrive
                                        // wrapped in a TargetInvocationException and take the same
                                        // path.
                                        objMethodInfo = objType.GetMethod(stringMethodName);
                                        // MethodInfo.Invoke copies the invoked method's out values
                                        // back into objInputParameter, so slots 1 and 2 hold the
                                        // status and messages only after this call returns. The
                                        // configured method must therefore take exactly (string[],
                                        // out string, out string[]) in that order.
                                        objOutput = objMethodInfo.Invoke(objListOfValuesService, objInputParameter);
                                        if (objOutput != null)
                                        {
                                                dsApplicationMasters = (DataSet)objOutput;
                                        }

                                        // This reads slot 1 as written back by the invoked method,
                                        // because the null placed here before the call is
                                        // overwritten.
                                        stringStatus = objInputParameter[1].ToString();
                                        stringOutputResult = (string[])objInputParameter[2];
                                        return dsApplicationMasters;
                                }
                                else
                                {
                                        stringStatus = "FAILED";
                                        // Only element 1 carries the message on this path;
                                        // elements 0 and 2 stay null.
                                        stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                                        return null;
                                }
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        finally { objListOfValuesService = null; dsApplicationMasters = null; }
                }

        /// <summary>
        /// This is an 'ISO' local method used contact with Implementation class to fetch the serve DateTime.
        /// </summary>
        /// <param name="stringNowTime">This is an 'OUT' parameter of type 'string'. It gets the formated date time from the server</param>
        /// <param name="stringUtcTime">This is an 'OUT' parameter of type 'string'. It gets the formated date time from the server UTC</param>
        /// <param name="stringTimeZone">This is an 'OUT' parameter of type 'string'. It gets the ServerTimeZone from the server</param>
        /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
        /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
        /// <returns>Boolean value indicating the execution of the function</returns>
        public bool ServerDefaultDateTimeR1V1(out string stringNowTime, out string stringUtcTime, out string stringTimeZone,out string stringStatus, out string[] stringOutputResult)
                {
                        // Every out value is given a default before the call, so the catches only
                        // need to fill the messages. The business layer writes straight into these
                        // out variables, so a value it set before throwing is kept. Otherwise the
                        // status stays "FAILED" and the times stay empty.
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3];
                        stringNowTime = "";
                        stringUtcTime = "";
                        stringTimeZone = "";
                        bool boolResult = false;
                        try
                        {
                                ListOfValuesService objListOfValuesService = new ListOfValuesService();
                                // The instance's stringInfo is passed along so the business layer
                                // sees the same client identity that WriteLog records.
                                boolResult = objListOfValuesService.ServerDefaultDateTime(stringInfo, out stringNowTime, out stringUtcTime, out stringTimeZone, out stringStatus, out stringOutputResult);
                                return boolResult;
                        }
                        catch (InvalidOperationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return false;
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return false;
                        }
                }
        
        /// <summary>
        /// This is an 'ISO' local method used contact with Implementation class to fetch the Application Name From Configuration.
        /// This method interacts with implementation class.
        /// </summary>
        /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
        /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
        public string ReteriveServerApplicationNameR1V1(out string stringStatus,out string[] stringOutputResult)
                {
                        // Status has no default before the call. The callee assigns it on success,
                        // and each catch assigns "FAILED" itself.
                        stringOutputResult = new string[3];
                        string stringResult;
                        ListOfValuesService objListOfValuesService;
                        try
                        {
                                objListOfValuesService = new ListOfValuesService();
                                stringResult = objListOfValuesService.ReteriveServerAppNameR1V1(stringInfo, out stringStatus, out stringOutputResult);
                                return stringResult;
                        }
                        catch (InvalidOperationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        finally { stringResult = null; objListOfValuesService = null; }
                }

        /// <summary>
        /// This is an 'ISO' local method used contact with Implementation class to fetch the Application Name From Configuration.
        /// This method interacts with implementation class.
        /// </summary>
        /// <param name="stringVersionInfo">Pass 'out' paramter 'string' to hold the version details</param>
        /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
        /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
        public string ReteriveServerApplicationNameR2V1(out string[] stringVersionInfo,out string stringStatus, out string[] stringOutputResult)
                {
                        stringOutputResult = new string[3];
                        // Version info stays null on every failure path unless the callee assigned
                        // it before throwing.
                        stringVersionInfo = null;
                        string stringResult;
                        ListOfValuesService objListOfValuesService;
                        try
                        {
                                objListOfValuesService = new ListOfValuesService();
                             // Status and messages come directly from the business layer on
                             // success and are not changed here.
                             stringResult= objListOfValuesService.ReteriveServerAppNameR2V1(stringInfo,out stringVersionInfo, out stringStatus, out stringOutputResult);
                             return stringResult;
                        }
                        catch (InvalidOperationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        finally { objListOfValuesService = null; stringResult = null; }
                }

        /// <summary>
        /// This is an 'ISO' method used to Retrieve the POS Items list for POS.
        /// </summary>
        /// <param name="stringWarehouse">Pass this parameter as 'string' to hold the warehouse parameter.</param>
        /// <param name="stringCustomer">Pass this parameter as 'string' to hold the customer parameter.</param>
        /// <param name="stringPricebookID">Pass this parameter as 'string' to hold the price book parameter.</param>
        /// <param name="stringType">Pass this parameter as 'string' to hold the type parameter.</param>
        /// <param name="stringExpression">Pass this parameter as 'string' to hold the query.</param>
        /// <param name="stringOrderby">Pass this parameter as 'string' to hold the order by parameter.</param>
        /// <param name="intRecordFrom">Pass this parameter as 'int' to hold the initial record index.</param>
        /// <param name="intRecordTo">Pass this parameter as 'int' to hold the end record index.</param>
        /// <param name="intRecordCount">Pass 'out' paramter 'int' to hold the 'c_POS_Items' Total Record Count</param>
        /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
        /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
        public DataSet RetrievePOSItemsListR1V1(string stringWarehouse, string stringCustomer,string stringPricebookID, string stringType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
                {
                        stringOutputResult = new string[3];
                        // The empty DataSet is replaced by the business-layer result, and failures
                        // return null rather than this instance.
                        DataSet POSItems = new DataSet();
                        // The count defaults to 0, so a failed call reports no records unless the
                        // callee set a value before throwing.
                        intRecordCount = 0;
                        try
                        {
                                ListOfValuesService objListOfValuesService = new ListOfValuesService();
                                // The paging bounds, filter expression and sort are passed through
                                // unchanged. intRecordCount receives the total record count, not
                                // the size of the returned page.
                                POSItems = objListOfValuesService.RetrievePOSItemListR1V1(stringWarehouse, stringCustomer, stringPricebookID, stringType, stringExpression, stringOrderby, intRecordFrom, intRecordTo, out intRecordCount, stringInfo, out stringStatus, out stringOutputResult);
                                return POSItems;
                        }
                        catch (InvalidOperationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED ";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED ";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        finally { POSItems = null; }
                }
        
        /// <summary>
        /// This is an 'ISO' method used to Retrieve the Items Alternative list for POS.
        /// </summary>
        /// <param name="stringProduct">Pass this parameter as 'string' to hold the product parameter.</param>
        /// <param name="stringWarehouse">Pass this parameter as 'string' to hold the warehouse parameter.</param>
        /// <param name="stringCustomer">Pass this parameter as 'string' to hold the customer parameter.</param>
        /// <param name="stringColorID">Pass this parameter as 'string' to hold the color parameter.</param>
        /// <param name="stringPricebookID">Pass this parameter as 'string' to hold the price book parameter.</param>
        /// <param name="stringExpression">Pass this parameter as 'string' to hold the query.</param>
        /// <param name="stringOrderby">Pass this parameter as 'string' to hold the order by parameter.</param>
        /// <param name="intRecordFrom">Pass this parameter as 'int' to hold the initial record index.</param>
        /// <param name="intRecordTo">Pass this parameter as 'int' to hold the end record index.</param>
        /// <param name="intRecordCount">Pass 'out' paramter 'int' to hold the 'c_POS_Items' Total Record Count</param>
        /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
        /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
        public DataSet RetrieveAlternateItemsPOSListsR1V1(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPricebookID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
                {
                        stringOutputResult = new string[3];
                        // The empty DataSet is replaced by the result of the call, and failure
                        // paths return null.
                        DataSet POSAlternateItems = new DataSet();
                        intRecordCount = 0;
                        try
                        {
                                ListOfValuesService objListOfValuesService = new ListOfValuesService();
                                // Product, colour and price book narrow the alternatives. All
                                // filtering, paging and counting happens in the business layer.
                                POSAlternateItems = objListOfValuesService.RetrieveAlternateItemsPOSListR1V1(stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPricebookID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, out intRecordCount, stringInfo, out stringStatus, out stringOutputResult);
                                return POSAlternateItems;
                        }
                        catch (InvalidOperationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED ";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED ";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        finally { POSAlternateItems = null; }
                }

        /// <summary>
        /// This is an 'ISO' method used to Retrieve the Product Colour List for POS.
        /// </summary>
        /// <param name="stringExpression">Pass this parameter as 'string' to hold the query.</param>
        /// <param name="stringOrderby">Pass this parameter as 'string' to hold the order by parameter.</param>
        /// <param name="intRecordFrom">Pass this parameter as 'int' to hold the initial record index.</param>
        /// <param name="intRecordTo">Pass this parameter as 'int' to hold the end record index.</param>
        /// <param name="intRecordCount">Pass 'out' paramter 'int' to hold the Total Record Count</param>
        /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
        /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
        public DataSet ReteriveProductColourListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
                {
                        stringOutputResult = new string[3];
                        // The empty DataSet is replaced by the result, and a failure returns null.
                        DataSet POSItems = new DataSet();
                        intRecordCount = 0;
                        try
                        {
                                ListOfValuesService objListOfValuesService = new ListOfValuesService();
                                // Only the filter, sort and paging values go to the business
                                // layer, along with the client info.
                                POSItems = objListOfValuesService.ReteriveProductColourListR1V1(stringExpression, stringOrderby, intRecordFrom, intRecordTo, out intRecordCount, stringInfo, out stringStatus, out stringOutputResult);
                                return POSItems;
                        }
                        catch (InvalidOperationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED ";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED ";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        finally { POSItems = null; }
                }

        /// <summary>
        /// This is an 'ISO' method used to Retrieve the Customers list for offline.
        /// </summary>
        /// <param name="stringExpression">Pass this parameter as 'string' to hold the query.</param>
        /// <param name="stringOrderBy">Pass this parameter as 'string' to hold the order by parameter.</param>
        /// <param name="intRecordFrom">Pass this parameter as 'int' to hold the initial record index.</param>
        /// <param name="intRecordTo">Pass this parameter as 'int' to hold the end record index.</param>
        /// <param name="intTotalRecord">Pass 'out' paramter 'int' to hold the Total Record Count</param>
        /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
        /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
        public DataSet ApplicationCustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
                {
                        stringOutputResult = new string[3];
                        // The total defaults to 0, so it reads 0 on failure unless the callee had
                        // already assigned it.
                        intTotalRecord = 0;
                        DataSet dsvCustomer;
                
                        try
                        {

                                ListOfValuesService objListOfValuesService = new ListOfValuesService();
                                // intTotalRecord is written directly by the business layer, and
                                // the paging bounds pass through unchanged.
                                dsvCustomer = objListOfValuesService.ApplicationCustomersR1V1(stringExpression, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, stringInfo, out stringStatus, out stringOutputResult);
                        
                        return dsvCustomer;
                        }
                        catch (EndpointNotFoundException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (FaultException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (CommunicationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (NullReferenceException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (InvalidOperationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        finally { dsvCustomer = null; }
                }

        /// <summary>
        /// This is an 'ISO' method used to Retrieve the Warehouses list for offline.
        /// </summary>
        /// <param name="stringExpression">Pass this parameter as 'string' to hold the query.</param>
        /// <param name="stringOrderBy">Pass this parameter as 'string' to hold the order by parameter.</param>
        /// <param name="intRecordFrom">Pass this parameter as 'int' to hold the initial record index.</param>
        /// <param name="intRecordTo">Pass this parameter as 'int' to hold the end record index.</param>
        /// <param name="intTotalRecord">Pass 'out' paramter 'int' to hold the Total Record Count</param>
        /// <param name="stringStatus">Pass 'out' paramter to hold the status of the function execution' SUCCESS/FAILED' as 'string'</param>
        /// <param name="stringOutputResult">Pass 'out' paramter 'string' to hold the errors generated in the function execution.</param>
        public DataSet ApplicationWarehouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
                {
                        stringOutputResult = new string[3];
                        // The total defaults to 0 on failure paths unless the callee assigned it
                        // before throwing.
                        intTotalRecord = 0;
                        DataSet dsPOSItem;
                
                        try
                        {
                
                            ListOfValuesService objListOfValuesService = new ListOfValuesService();
                                // The filter, sort and paging bounds pass through unchanged, and
                                // intTotalRecord is set by the business layer.
                                dsPOSItem = objListOfValuesService.ApplicationWarehouseR1V1(stringExpression, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, stringInfo, out stringStatus, out stringOutputResult);
                        return dsPOSItem;
                        }
                        catch (EndpointNotFoundException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (FaultException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (CommunicationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (NullReferenceException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (InvalidOperationException ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        catch (Exception ex)
                        {
                                WriteLog(stringInfo, ex);
                                stringStatus = "FAILED";
                                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                                return null;
                        }
                        finally { dsPOSItem = null; }

                }
        }
}
