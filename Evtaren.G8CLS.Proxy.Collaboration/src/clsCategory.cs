using System;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    /// <summary>
    /// <Para>Class Name   :clsCategory </Para>
    /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
    /// <Para>Purpose:Manage Component For Categories</Para>
    /// </summary>
    public class clsCategory : ExceptionManager
    {
        /// <summary>
        /// Fields shared by both sequence methods; each call replaces the client.
        /// </summary>
        CollaborationServiceClient objCollaborationServiceClient = null;
        Authentication objAuthentication;
        string[] stringInfo;
        #region "Constructor"
        public clsCategory(string[] stringServiceInfo)
        {
            try
            {
                // The array is kept by reference and sent as-is with every service call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                base.WriteLog(stringInfo,ex);
            }
        }

        ~clsCategory()
        {
            objCollaborationServiceClient = null;
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// <Para>Direction of Function Calling: Object- Client(Form)</Para>
        /// <Para>Object Name  : GetCategory12SequenceR1V1 </Para>
        /// <Para>Overload          : No </Para>
        /// <Para>Purpose      :Pass Database level authentication variables to get the sequence.</Para>
        /// <Para>Direction of Function Calling : Server </Para>
        /// <Para>Referral     :GetCategory12SequenceR1V1 </Para>
        /// </summary>
        public string GetCategory12SequenceR1V1(out string stringStatus, out string[] stringOutPutResult)
        {
          // Returns the category-12 sequence from the server.
          string stringReturn = null;
          stringOutPutResult = new string[3];
          try
          {
              objAuthentication = new Authentication();
              objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

              // The status and the three-part result come from the server when the call succeeds.
              stringReturn = objCollaborationServiceClient.GetCategory12SequenceR1V1(out stringStatus, out stringOutPutResult, stringInfo);
              objCollaborationServiceClient.Close();

              return stringReturn;
          }
            catch(Exception ex)
          {
              // The client is aborted and not closed, since Close on a faulted channel throws.
              if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
              base.WriteLog(stringInfo,ex);
              // This status string ends in a space, so callers comparing it exactly to "FAILED"
              // will not match it.
              stringStatus = "FAILED ";
              // On failure stringOutPutResult stays as three null entries, because GetOutputResult
              // is never called here.
              return null;
          }
          finally
          {
              if (objCollaborationServiceClient != null
                  && objCollaborationServiceClient.State != CommunicationState.Closed)
              {
                  objCollaborationServiceClient.Close();
              }
              stringReturn = null;
            }
        }

        /// <summary>
        /// <Para>Direction of Function Calling: Object- Client(Form)</Para>
        /// <Para>Object Name  : GetCategory13SequenceR1V1 </Para>
        /// <Para>Overload          : No </Para>
        /// <Para>Purpose      :Pass Database level authentication variables to get the sequence.</Para>
        /// <Para>Direction of Function Calling : Server </Para>
        /// <Para>Referral     :GetCategory13SequenceR1V1 </Para>
        /// </summary>
        public string GetCategory13SequenceR1V1(out string stringStatus, out string[] stringOutPutResult)
        {
            // Returns the category-13 sequence from the server.
            string stringReturn = null;
            stringOutPutResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objCollaborationServiceClient.GetCategory13SequenceR1V1(out stringStatus, out stringOutPutResult, stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo, ex);
                // Has the same trailing space and empty output result as the category-12 method.
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                // If the call already closed the client, the state is Closed and no second close
                // is made.
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                stringReturn = null;
            }
        }

      
        #endregion
    }
}
