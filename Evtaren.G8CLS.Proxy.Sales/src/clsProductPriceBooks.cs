/*
 * Forwards price book work to the remote sales service: status updates with or without report
 * data, price book import, paged unit price retrieval and unit price saving. Each method creates
 * an Authentication, gets a SalesServiceClient for the stored service info array, calls one
 * service operation and returns its result. On an exception it aborts the client, passes the error
 * to the inherited WriteLog, sets the status to "FAILED" and fills a three-slot array with the
 * exception's type name, message and full text, then returns null. Finally blocks close any client
 * that is not yet Closed. The import method closes only in its finally block.
 */
using System;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
using System.ServiceModel;
using System.Data;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Sales
{
    public class clsProductPriceBooks : ExceptionUtility.ExceptionManager
    {
        #region Variables

        /// <summary>
        /// Replaced by a new client on every call; the finally block of each method closes it
        /// unless it is already Closed.
        /// </summary>
        private SalesServiceClient objSalesServiceClient = null;
        private Authentication objAuthentication = null;

        /// <summary>
        /// The constructor's array is sent to authentication, to every service operation and to
        /// WriteLog.
        /// </summary>
        private string[] stringInfo = null;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stringServiceInfo"></param>
        public clsProductPriceBooks(string[] stringServiceInfo)
        {
            try
            {
                // Only the reference is kept, so the caller's later changes to the array's
                // elements reach every call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception exc)
            {
                WriteLog(stringInfo, exc);
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~clsProductPriceBooks()
        {
            // Only clears the reference at finalization; the finalizer does not close or abort the
            // client.
            objSalesServiceClient = null;
        }

        /// <summary>
        /// This function is used to Update Price Book status and revision of Enquiry.
        /// </summary>
        /// <param name="stringPriceBookID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringApprovalRemarks"></param>
        /// <param name="stringApprovalReason"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateSalesPriceBookStatusR1V1(string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringPriceBookIDOut = string.Empty;
            // Sized to three so the catch can store the exception details if the call throws
            // before the service assigns this out parameter.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation is named UpdateSalesPriceStatusR1V1; the price book ID,
                // process status, remarks and reason are forwarded in that order, followed by
                // stringInfo.
                stringPriceBookIDOut = objSalesServiceClient.UpdateSalesPriceStatusR1V1(out stringStatus, out stringOutputResult, stringPriceBookID, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringInfo);
                // Closing inside the try means a failure while closing is also caught and leads to
                // Abort.
                objSalesServiceClient.Close();
                return stringPriceBookIDOut;
            }
            catch (Exception exc)
            {
                // Abort moves the channel to Closed, so the finally block does not call Close
                // again.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);
                // Unlike the sales proxies that use "FAILED " with a space, this class uses
                // "FAILED" with no trailing space.
                stringStatus = "FAILED";
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                // Clearing the local does not change the value the return statement has already
                // produced.
                stringPriceBookIDOut = null;
            }
        }
        /// <summary>
        /// This function is used to Update Price Book status and revision of Enquiry.
        /// </summary>
        /// <param name="stringPriceBookID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringApprovalRemarks"></param>
        /// <param name="stringApprovalReason"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateSalesPriceBookStatusR2V1(string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringReportArguements, string[] stringReportParameters, out string stringStatus, out string[] stringOutputResult)
        {
            string stringPriceBookIDOut = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same as UpdateSalesPriceBookStatusR1V1, except that the report arguments and
                // parameters are forwarded unchanged just before stringInfo.
                stringPriceBookIDOut = objSalesServiceClient.UpdateSalesPriceStatusR2V1(out stringStatus, out stringOutputResult, stringPriceBookID, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringReportArguements,stringReportParameters,stringInfo);
                objSalesServiceClient.Close();
                return stringPriceBookIDOut;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);
                stringStatus = "FAILED";
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                stringPriceBookIDOut = null;
            }
        }
        /// <summary>
        /// Import Price Book
        /// </summary>
        /// <param name="stringSourcePath"></param>
        /// <param name="objDataSetToSave"></param>
        /// <param name="stringDeleteFlag"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ImportPriceBooksR1V1(string stringSourcePath, DataSet objDataSetToSave, string stringDeleteFlag, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The result goes straight back without a Close in the try, so the client is
                // closed only by the finally block below.
                return objSalesServiceClient.ImportPriceBooks(out stringStatus, out stringOutputResult, stringSourcePath, objDataSetToSave, stringDeleteFlag, stringInfo);
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);
                // A failed import returns null, not the DataSet the caller passed in.
                stringStatus = "FAILED";
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                // Runs after the return value is produced. Because an exception thrown from this
                // finally Close is not handled by the catch above, it reaches the caller without
                // being logged.
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
            }
        }
        /// <summary>
        /// This function is used to retrieve
        /// Unit Price Detail list based on Search Filter Expression
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveUnitPriceDetailR1V1( string stringProductID,string stringExpression, string stringOrderBy,int  intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetUnitPriceDetailList = null;
            // intRecordCount is set to 0 so it is assigned on the failure path; the service's
            // count replaces it on success.
            stringOutputResult = new string[3]; intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is sent before the paging bounds here, while this method's own
                // signature lists the bounds first. The product ID, expression and sort text pass
                // through unchanged.
                dataSetUnitPriceDetailList = objSalesServiceClient.GetUnitPriceDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objSalesServiceClient.Close();
                return dataSetUnitPriceDetailList;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);
                // On failure the caller gets null, a record count of 0 and the exception details.
                stringStatus = "FAILED";
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                // Clearing the local does not affect a DataSet that has already been returned.
                dataSetUnitPriceDetailList = null;
            }
        }
        /// <summary>
        /// This function is used to save Unit Price Record
        /// </summary>
        /// <param name="objDataset"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateUnitPriceDetailsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringID = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The whole DataSet is sent as it is, and the service's returned string comes back
                // as the result; no rows are checked or changed here.
                stringID = objSalesServiceClient.UpdateUnitPriceDetailR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objSalesServiceClient.Close();
                return stringID;
            }
            catch (Exception exc)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, exc);
                // A failed save returns null with "FAILED" and the three exception slots.
                stringStatus = "FAILED";
                stringOutputResult[0] = exc.GetType().FullName.ToString();
                stringOutputResult[1] = exc.Message.ToString();
                stringOutputResult[2] = exc.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null)
                    if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objSalesServiceClient.Close();
                    }
                stringID = null;
            }
        }
    }
}
