/*
 * Wraps three collaboration service calls about item levels: reading the level sequence, listing
 * level details for a flag, and saving a changed detail DataSet. Each method creates an
 * authenticated client, makes one call and closes the client. It returns the service's value,
 * status and three-slot result array. On failure it aborts the client, logs through the inherited
 * WriteLog, sets status to FAILED, rebuilds the result array with GetOutputResult and returns
 * null. The listing method takes its own info array, while the other two use the one stored by the
 * constructor.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    /// <summary>
    /// <Para>Class Name   :clsItemLevels </Para>
    /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
    /// <Para>Purpose:To get ItemLevels</Para>
    /// </summary>
    public class clsItemLevels : ExceptionManager
    {
        /// <summary>
        /// Shared by all three methods and replaced on each call; catch and finally inspect
        /// whichever client the latest call left here.
        /// </summary>
        CollaborationServiceClient objCollaborationServiceClient=null;
        Authentication objAuthentication;
        string[] stringInfo;

        #region "Constructor"
        public clsItemLevels(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                base.WriteLog(stringInfo,ex);
            }
        }

        ~clsItemLevels()
        {
            objCollaborationServiceClient = null;
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// <Para>Object Name  : GetItemLevelsSequence </Para>
        /// <Para>Overload          : No </Para>
        /// <Para>Purpose      :Pass Database level authentication variables to get the sequence.</Para>
        /// <Para>Direction of Function Calling : Server </Para>
        /// <Para>Referral     :GetItemLevelSequenceR1V1 </Para>
        /// </summary>
        public string GetItemLevelsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
           
            stringOutputResult = new string[3];
          
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service supplies the sequence and fills status and the result array; the
                // wrapper returns them unchanged.
                stringReturn = objCollaborationServiceClient.GetItemLevelSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objCollaborationServiceClient.Close();
                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;

            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                // Clearing the local does not change what was returned.
                stringReturn = null;
            }
        }

        /// <summary>
        /// <Para>Object Name  : ListItemDetailsR1V1 </Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// <Para>Purpose: To list item details</Para>
        /// </summary>
        public DataSet ListItemDetailsR1V1(string stringItelFlag,string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        {
         
            // The stringInfo parameter hides the field of the same name, so authentication, the
            // service call and WriteLog here all use the caller's array, not the one given to the
            // constructor.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringItelFlag goes to the service unchanged; the rows returned depend on it.
                objDataSet = objCollaborationServiceClient.ListItemDetailR1V1(out stringStatus, out stringOutputResult,stringItelFlag,stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                // Maps the exception for display; WriteLog above has already recorded it, using
                // the parameter array.
                base.GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// <Para>Object Name  : UpdateItemDetailsR1V1 </Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// <Para>Purpose: To update item details</Para>
        /// </summary>
        public string UpdateItemDetailsR1V1( DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
           
            stringOutputResult = new string[3];
            
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends the edited DataSet with the constructor's info array; no rows are checked
                // on the client side.
                stringReturn = objCollaborationServiceClient.UpdateItemDetailR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
                objCollaborationServiceClient.Close();
                
                return stringReturn;
            }

            catch (Exception ex)
            {
                // Abort because a faulted channel throws on Close; it also moves the state to
                // Closed, so finally skips the second Close.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                // Has no effect on the value returned.
                stringReturn = null;
            }
        }
        #endregion

    }
    
}
