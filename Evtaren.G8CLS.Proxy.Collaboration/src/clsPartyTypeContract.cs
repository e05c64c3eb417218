/*
 * Provides five sequence lookups on the collaboration service, each method calling one service
 * operation with the stringInfo array given to the constructor. Every call creates an
 * Authentication, gets a new client from it, calls the operation and closes the client before
 * returning the string result. Three of the methods substitute an empty three-element output array
 * when the service returns none; the other two pass the service's array through as received. On
 * any exception the client is aborted, the error is logged, status becomes "FAILED",
 * GetOutputResult rebuilds the output array and null is returned.
 */
using System;
using System.Net.Sockets;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsPartyTypeContract : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        /// <summary>
        /// Shared by all five methods. Each call overwrites it with its own new client, and that
        /// call's finally block checks it to decide whether Close is still needed.
        /// </summary>
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        /// <summary>
        /// Context array stored by reference in the constructor and sent with every service
        /// request, log entry and output-result call.
        /// </summary>
        private string[] stringInfo;
        #endregion

        #region constructor
        public clsPartyTypeContract(string[] stringServiceInfo)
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

        ~clsPartyTypeContract()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        #region CLS_MA_PARTYTYPE_ContractSequence_R1V1 Methods
        // <summary>
        /// This Method is used to Get a Contract sequence information of PartyType
        /// </summary>
        /// <returns>Party Sequence</returns>
        public String GetPartySequencesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Stays null unless the service replies; the catch also returns null explicitly.
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();



                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // This calls the same GetPartySequenceR1V1 operation that clsParty uses; the
                // returned string is whatever that operation gives for stringInfo.
                stringReturn = objCollaborationServiceClient.GetPartySequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);



                // If Close throws here, the catch reports the whole call as FAILED even though the
                // sequence had already been received.
                objCollaborationServiceClient.Close();
                return stringReturn;
            }
            catch (Exception excException)
            {
                // A null client means GetServiceAuthentication returned null, so there is nothing
                // to abort.
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                // Overrides whatever status the service might have set, so any caught failure
                // reads "FAILED".
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excException, out stringOutputResult);

                return null;

            }
            finally
            {
                // After a successful Close or an Abort the client is already Closed, so this
                // second Close is skipped.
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

        #region CLS_MA_PARTYTYPE_CPARTYTYPEID_PartyContractSequence_R1V1 Methods
        // <summary>
        /// This Method is used to Get a PartyContractsequence information of PartyType
        /// </summary>
        /// <returns>Party Contract Sequence</returns>
        public String GetPartyContractSequencesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls GetPartyContractSequenceR1V1; on success stringStatus is the value the
                // service returned.
                stringReturn = objCollaborationServiceClient.GetPartyContractSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // The service's output result is kept; a fresh empty array of three is used only
                // when the service returned none.
                stringOutputResult = stringOutputResult ?? new string[3];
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
                // On this path the output array comes from GetOutputResult, so the fallback to an
                // empty array above never applies here.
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

        #region CLS_MA_PARTYTYPE_RoleSequence_R1V1 Methods

        // <summary>
        /// This Method is used to Get a Role sequence information of PartyType
        /// </summary>
        /// <returns>Party Role Sequence</returns>
        public String GetPartyRolesSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls GetPartyRoleSequenceR1V1; apart from that operation the flow is the same
                // as the contract method.
                stringReturn = objCollaborationServiceClient.GetPartyRoleSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // As in the contract method, the service's output result is kept and an empty
                // three-element array is used only when the service returned none.
                stringOutputResult = stringOutputResult ?? new string[3];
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

        #region CLS_MA_PARTYTYPE_SalespersonSequence_R1V1 Methods

        // <summary>
        /// This Method is used to Get a Sample sequence information of PartyType
        /// </summary>
        /// <returns>Party Sample Sequence</returns>
        public String GetPartySamplesSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls GetPartySampleSequenceR1V1 and passes its string back unchanged.
                stringReturn = objCollaborationServiceClient.GetPartySampleSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // The service's output result is kept here too, with an empty array of three used
                // only when the service returned none.
                stringOutputResult = stringOutputResult ?? new string[3];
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

        #region

        #region CLS_MA_PARTYTYPE_Sequence_R1V1 Methods
        // <summary>
        /// This Method is used to Get a sequence information of PartyType
        /// </summary>
        /// <returns>Party Sequence</returns>
        public String GetPartySequences1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();



                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls GetPartySequence1, the only operation in this class without an R1V1
                // suffix. With no fallback after it, a null output array from the service reaches
                // the caller as null.
                stringReturn = objCollaborationServiceClient.GetPartySequence1(out stringStatus, out stringOutputResult, stringInfo);


                // As in the other methods, a failure in Close sends control to the catch, which
                // replaces the result with null and the status with "FAILED".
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
