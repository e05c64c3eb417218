/*
 * Lists product grouping level data from the collaboration service for a given level number.
 * ListGRPLevelNosR1V1 gets a new client from Authentication, calls ListGRPLevelNoR1V1 with the
 * level number and the constructor's stringInfo, and closes the client before returning the
 * dataset. On an exception the client is aborted, the error is logged, status becomes "FAILED",
 * GetOutputResult rebuilds the output array and null is returned.
 */
using System;
using System.Net.Sockets;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsProductGrouping : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        private string[] stringInfo;
        #endregion

        #region constructor
        /// <summary>
        /// This a parameterise constructor to initilise the Product Grouping Proxy Class.
        /// </summary>
        /// <param name="stringServiceInfo">service info</param>  
        public clsProductGrouping(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception excException)
            {
                WriteLog(stringInfo, excException);
            }
        }

        ~clsProductGrouping()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

       
        #region CLS_MA_PRODUCTGRP_GRPLevelNo_R1V1 Methods

        /// <summary>
        /// This Method is used to list a Product Grouping Level No Information.
        /// </summary>      
        /// <returns>Dataset of Class object.</returns>
        public System.Data.DataSet ListGRPLevelNosR1V1(string stringLevelNo, out string stringStatus, out string[] stringOutputResult)
        {
            // Only a starting value: callers get the service's dataset or null, never this empty
            // one.
            System.Data.DataSet dtsReturn = new System.Data.DataSet();
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringLevelNo is sent as given, with no local check for null or empty; how it is
                // matched is up to the service.
                dtsReturn = objCollaborationServiceClient.ListGRPLevelNoR1V1(out stringStatus, out stringOutputResult, stringLevelNo, stringInfo);

                // Closing inside the try means a close failure is handled like any other error,
                // making the call return null with status FAILED.
                objCollaborationServiceClient.Close();

                return dtsReturn;
            }
            catch (Exception excException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excException, out stringOutputResult);

                return null;

            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    // Skipped when the Close above or an Abort in the catch has already left the
                    // client Closed.
                    if (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                dtsReturn = null;
            }
        }
        #endregion
    }
}
