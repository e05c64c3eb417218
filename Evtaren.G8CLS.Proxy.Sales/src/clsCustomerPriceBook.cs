using System;
using System.Data;
using Evtaren.ServiceSecurity;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Wrapper for customer price book assignments. It uses the same open, call, and close-or-abort
    /// pattern, but builds its error details inline. Its failure status is "FAILED " with a
    /// trailing space, so an exact match against "FAILED" will not find it.
    /// </summary>
    public class clsCustomerPriceBook : ExceptionUtility.ExceptionManager
    {
        Authentication objAuthentication;
        Evtaren.G8CLS.Proxy.Sales.GSSalesService.SalesServiceClient objSalesServiceClient;

        /// <summary>
        /// Credential array sent with every call and passed to the logger.
        /// </summary>
        string[] stringInfo;

        #region Business Layer Constructor
        /// <summary>
        /// 'clsCustomerPriceBook - Its main purpose is it will assign the access 
        /// credentials to the  business layer so that data will be accessed by it 
        /// when it require
        /// </summary>
        /// <param name="stringServiceInfo">'stringServiceInfo - Contains credentials needed for acccessing the database like:
        /// stringInfo[0]= WebServiceUrl
        /// stringInfo[1]= UserID
        /// stringInfo[2]= UserPassword
        /// stringInfo[3]= DB - related 
        /// stringInfo[4]= DBSchema
        /// stringInfo[5]= DBUser
        /// stringInfo[6]= DBServer
        /// stringInfo[7]= DBLink
        /// stringInfo[8]= EDI Server
        /// stringInfo[9]= EDIDBName
        /// stringInfo[10]= EDIDBUser
        /// stringInfo[11]= WINTask- True or False
        /// </param>
        public clsCustomerPriceBook(string[] stringServiceInfo)
        {
            try
            {
                // The caller's array is kept by reference, not copied.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }
        /// <summary>
        /// 'Destructor -  When all object used by the form has been destroyed this will call 
        /// this destructor which will be in charge in releasing all objects allocated
        /// by the class 'clsCustomerPriceBook'
        /// </summary>
        ~clsCustomerPriceBook()
        {
            // Drops the reference only; each call has already closed or aborted its own client.
            objSalesServiceClient = null;
        }
        #endregion

        #region CustomerPriceBookAssign1R1
        ///<summary>
        ///Method to get the price books assigned to a customer
        ///</summary>
        ///<returns>
        ///returns count and real dataset
        ///</returns>
        public DataSet CustomerPriceBooksAssignR1V1(
            string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult
        )
        {
            // This instance is replaced by the service result on success. Callers receive null on
            // failure, never this empty DataSet.
            DataSet objDataSet = new DataSet();
            // Stays 0 if the call throws before the service sets it.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // intRecordFrom and intRecordTo select the page, and intRecordCount returns the
                // total so the caller can page through results.
                objDataSet = objSalesServiceClient.GetCustomerPriceBooksAssignR1V1(out intRecordCount, out stringStatus, out stringOutputResult
                    , stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo
                );
                objSalesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Trailing space kept. Callers comparing the status must allow for it.
                stringStatus = "FAILED ";
                // Slot 0 holds the full exception type name, slot 1 the message, and slot 2 the
                // full text including the stack trace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                // A faulted channel is aborted instead of closed.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Closes only a client that is still open. Clearing the local does not affect the
                // DataSet already returned.
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region CustomerPriceBookInsDel1R1
        ///<summary>
        ///Method to insert or delete a customer price book
        ///</summary>
        ///<returns>
        ///returns the result string of the service
        ///</returns>
        public string InsDelCustomerPriceBookR1V1(
            string stringBecusID, string stringPriceBookID, string stringdelmark, string stringDMLIndicator, out string stringStatus, out string[] stringOutputResult
        )
        {
            // Null is returned on failure.
            string stringResult = string.Empty;
            // Filled directly in the catch block on failure.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The delete mark and DML indicator are passed through. Whether the service
                // inserts or deletes depends on those values.
                stringResult = objSalesServiceClient.InsDelCustomerPriceBooksR1V1(out stringStatus, out stringOutputResult, stringBecusID, stringPriceBookID, stringdelmark, stringDMLIndicator, stringInfo);
                objSalesServiceClient.Close();
                return stringResult;
            }
            catch (Exception objException)
            {
                // Abort after an exception.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Trailing space, matching the other method in this class.
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Final close only when still open.
                if (objSalesServiceClient != null && objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed) objSalesServiceClient.Close();
                stringResult = null;
            }
        }
        #endregion
    }
}
