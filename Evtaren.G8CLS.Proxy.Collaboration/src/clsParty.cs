/*
 * Fetches the party sequence from the collaboration service. GetPartySequencesR1V1 gets a new
 * client through Authentication, calls the GetPartySequenceR1V1 operation with the stringInfo
 * array given to the constructor, and closes the client before returning the string. Any exception
 * aborts the client, is logged, sets status to "FAILED", rebuilds the output array through
 * GetOutputResult and returns null.
 */
using System;
using System.Net.Sockets;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsParty : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        private string[] stringInfo;
        #endregion

        #region constructor
        public clsParty(string[] stringServiceInfo)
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

        ~clsParty()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        #region 1

        #region CLS_MA_PARTY_PartySequence_R1V1 Methods
        // <summary>
        /// This Method is used to Get a party sequence information 
        /// </summary>
        /// <returns>Party Sequence</returns>
        public String GetPartySequencesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Null from the start; the caller receives either the service's sequence string or
            // null.
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();



                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The same GetPartySequenceR1V1 operation is also called from clsPartyTypeContract
                // and clsProductTypeWarehouse.
                stringReturn = objCollaborationServiceClient.GetPartySequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);



                // Closing here leaves the client in the Closed state, so the finally block skips
                // its own Close on success.
                objCollaborationServiceClient.Close();
                return stringReturn;
            }
            catch (Exception excException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                stringStatus = "FAILED";
                // The caller gets an output array built from the exception, because no service
                // reply was received to supply one.
                GetOutputResult(stringInfo, excException, out stringOutputResult);

                return null;

            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                stringReturn = null;
            }
        }

        #endregion

        #endregion
    }
}
