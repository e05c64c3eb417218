/*
 * Wraps calls to a tracking WCF service client so that each query method picks the service
 * operation by name from application settings and invokes it through reflection. Every public
 * method follows the same sequence: get a fresh client from Authentication, and look up the
 * operation name under a key made of a fixed prefix plus stringInfo[8]. It then fills an argument
 * array whose first slots are out values, invokes the operation, and copies those slots back into
 * the caller's out parameters. Failures are logged through the inherited WriteLog, turned into a
 * "FAILED" status and an output array by GetOutputResult, and return null. The client is aborted
 * in the catch blocks and closed in finally if it is still open.
 */
using System;
using System.Data;
using System.Reflection;
using System.Configuration;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Tracking.GSTrackingService;

namespace Evtaren.G8CLS.Proxy.Tracking 
{ 
    /// <summary>
    /// The client and authentication fields are reassigned on every call, so overlapping calls on
    /// one instance overwrite each other's client.
    /// </summary>
    public class TrackingDataModification : ExceptionUtility.ExceptionManager
	{
        /// <summary>
        /// Replaced by each query method and closed in its finally block, so one client is only
        /// usable within a single call.
        /// </summary>
        private TrackingServiceClient objTrackingServiceClient;
        private Authentication objAuthentication;
		/// <summary>
		/// Set once in the constructor and reused by every call to look up operations by name.
		/// </summary>
		private Type objType;
		/// <summary>
		/// Overwritten on each call with the operation resolved from configuration.
		/// </summary>
		private MethodInfo objMethodInfo;
		/// <summary>
		/// Indexed at 8 for the configuration key suffix and also passed whole to the service, so
		/// it needs at least nine elements; a shorter array throws IndexOutOfRangeException inside
		/// the try and yields a FAILED result.
		/// </summary>
		private string[] stringInfo;

        public TrackingDataModification(string[] stringServiceInfo)
		{
			// If the catch fires, stringInfo already holds the passed array, so the log entry
			// still has the service info.
			try
			{

				stringInfo = stringServiceInfo;
				objType = typeof(TrackingServiceClient);
            }
            catch (Exception Ex)
            {
                WriteLog(stringInfo, Ex);
            }
        }
		/// <summary>
		/// Clears references when the finalizer runs; it does not close the client.
		/// </summary>
		~TrackingDataModification()
		{
			objTrackingServiceClient = null;
			objType = null;
        }
		/// <summary>
		/// Paged search: intRecordFrom and intRecordTo are forwarded unchanged to the service,
		/// which reports the total through intRecordCount.
		/// </summary>
		public DataSet SearchList(string stringExpression,
                                  string stringOrderBy,
                                                   int intRecordFrom,
                                                   int intRecordTo,
                                                   out int intRecordCount,
                                                   out string stringStatus,
                                                   out string[] stringOutputResult)
		{
			// Send the Web service request and accept the response

			DataSet objDataSet=null;
            // Slots 0 to 2 are left null for the operation's out parameters; MethodInfo.Invoke
            // writes their values back into this array after the call.
            object[] objParameters = new object[7];
			intRecordCount=0;
			// Preallocated with three entries so the configuration-miss branch can store its
			// message at index 1.
			stringOutputResult = new string[3];
			object objReturnValue;
            string sMethod;

            try
			{
				// A new client is created for every call because the previous one was closed in
				// finally.
				objAuthentication = new Authentication();
				objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
				// For example, with stringInfo[8] equal to "V2" the key is "SearchV2"; a missing
				// key makes ToString throw a NullReferenceException, which the general catch
				// reports as FAILED.
				sMethod = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
				if (sMethod != null)
				{
					objParameters[0] = null;
					objParameters[1] = null;
					objParameters[2] = null;
					// stringInfo goes to the service in slot 3, after the three out slots and
					// before the search arguments.
					objParameters[3] = (string[])stringInfo;
					objParameters[4] = stringExpression;
					objParameters[5] = intRecordFrom;
					objParameters[6] = intRecordTo;

					// GetMethod matches a public method by name only; no match leaves
					// objMethodInfo null so the Invoke below throws, and several overloads with
					// that name throw AmbiguousMatchException.
					objMethodInfo = objType.GetMethod(sMethod);
					// Exceptions thrown by the service operation itself arrive wrapped in
					// TargetInvocationException, so they reach the general catch rather than the
					// InvalidOperationException one.
					objReturnValue = objMethodInfo.Invoke(objTrackingServiceClient, objParameters);
					if (objReturnValue != null)
					{
						// A return value that is not a DataSet throws InvalidCastException here.
						objDataSet = (DataSet)objReturnValue;
					}
					// The count comes back as an object and is parsed from its text; a null slot
					// throws here and the whole call reports FAILED.
					intRecordCount = int.Parse(objParameters[0].ToString());
					stringStatus = objParameters[1].ToString();
					stringOutputResult = (string[])objParameters[2];
					// Closing here sets the state to Closed, so the finally block skips its own
					// Close.
					objTrackingServiceClient.Close(); ;
					return objDataSet;
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
            catch(InvalidOperationException objInvalidOper)
            {
                // If authentication returned null or threw before the client was assigned, the
                // client can be null here and Abort is skipped.
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOper);
                stringStatus = "FAILED";
                // GetOutputResult replaces the preallocated output array with one built from the
                // exception.
                GetOutputResult(stringInfo, objInvalidOper, out stringOutputResult);
                return null;
            }
			catch(Exception objInnerException)
			{
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInnerException);
				stringStatus = "FAILED";
				GetOutputResult(stringInfo, objInnerException,out stringOutputResult);
				return null;
			}
            finally
            {
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                // Abort runs even after a successful Close, and is skipped when the client is null.
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                sMethod = null;
                objParameters = null;
                objDataSet = null;
                objReturnValue = null;
            }
		}

        /// <summary>
        /// Same flow as SearchList, but reads the Search1 key and sends two extra identifiers
        /// before the expression, giving nine arguments.
        /// </summary>
        public DataSet SearchList1(string stringJoNo,
                                   string stringSeviceNO,             
                                    string stringExpression,
                                   int intRecordFrom,
                                   int intRecordTo,
                                   out int intRecordCount,
                                   out string stringStatus,
                                   out string[] stringOutputResult)
        {
            // Send the Web service request and accept the response

            DataSet objDataSet = null;
            // Out slots 0 to 2 are followed by stringInfo, the two identifiers, the expression and
            // the paging range, in the order the configured operation must declare them.
            object[] objParameters = new object[9];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objReturnValue;
            string sMethod;

            try
            {
                objAuthentication = new Authentication();
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // With stringInfo[8] equal to "V2" the key is "Search1V2".
                sMethod = ConfigurationManager.AppSettings["Search1" + stringInfo[8]].ToString();
                if (sMethod != null)
                {
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = null;
                    objParameters[3] = (string[])stringInfo;
                    objParameters[4] = stringJoNo;
                    objParameters[5] = stringSeviceNO;
                    objParameters[6] = stringExpression;
                    objParameters[7] = intRecordFrom;
                    objParameters[8] = intRecordTo;

                    objMethodInfo = objType.GetMethod(sMethod);
                    objReturnValue = objMethodInfo.Invoke(objTrackingServiceClient, objParameters);
                    if (objReturnValue != null)
                    {
                        objDataSet = (DataSet)objReturnValue;
                    }
                    // Same out-slot layout as SearchList: count in 0, status in 1, output array in
                    // 2.
                    intRecordCount = int.Parse(objParameters[0].ToString());
                    stringStatus = objParameters[1].ToString();
                    stringOutputResult = (string[])objParameters[2];
                    objTrackingServiceClient.Close(); ;
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOper)
            {
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOper);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objInvalidOper, out stringOutputResult);
                return null;
            }
            catch (Exception objInnerException)
            {
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInnerException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objInnerException, out stringOutputResult);
                return null;
            }
            finally
            {
                // The finally here only closes; aborting happens in the catch blocks.
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                sMethod = null;
                objParameters = null;
                objDataSet = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Uses the same Search key as SearchList but passes eight arguments, with
        /// stringInputValues ahead of stringInfo, so the configured method name must accept that
        /// shape.
        /// </summary>
        public DataSet SearchListSysReserved(String[] stringInputValues, string stringExpression,
                                  int intRecordFrom,
                                  int intRecordTo,
                                  out int intRecordCount,
                                  out string stringStatus,
                                  out string[] stringOutputResult)
        {
            // Send the Web service request and accept the response

            DataSet objDataSet = null;
            // Eight slots: three out values, the input values, stringInfo, the expression and the
            // two paging bounds.
            object[] objParameters = new object[8];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objReturnValue;
            string sMethod;

            try
            {
                objAuthentication = new Authentication();
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                sMethod = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
                if (sMethod != null)
                {
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = null;
                    objParameters[3] = (String[])stringInputValues;
                    objParameters[4] = (string[])stringInfo;
                    objParameters[5] = stringExpression;
                    objParameters[6] = intRecordFrom;
                    objParameters[7] = intRecordTo;

                    objMethodInfo = objType.GetMethod(sMethod);
                    objReturnValue = objMethodInfo.Invoke(objTrackingServiceClient, objParameters);
                    if (objReturnValue != null)
                    {
                        objDataSet = (DataSet)objReturnValue;
                    }
                    // The out slots keep the same positions as in the other search methods even
                    // though the inputs shift.
                    intRecordCount = int.Parse(objParameters[0].ToString());
                    stringStatus = objParameters[1].ToString();
                    stringOutputResult = (string[])objParameters[2];
                    objTrackingServiceClient.Close(); ;
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOper)
            {
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOper);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objInvalidOper, out stringOutputResult);
                return null;
            }
            catch (Exception objInnerException)
            {
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInnerException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objInnerException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                sMethod = null;
                objParameters = null;
                objDataSet = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Fetches the latest record for stringID; its operation has two out parameters and no
        /// record count.
        /// </summary>
        public DataSet LastRecord(string stringID,
                                      out string stringStatus,
                                      out string[] stringOutputResult)
        {
            // Send the Web service request and accept the response

            DataSet objDataSet = null;
            // Four slots: two out values, then stringID and stringInfo.
            object[] objParameters = new object[4];
            stringOutputResult = new string[3];
            object objReturnValue;
            string sMethod;

            try
            {
                objAuthentication = new Authentication();
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // With stringInfo[8] equal to "V2" the key is "LastRecordV2".
                sMethod = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
                if (sMethod != null)
                {
                    // Only two out slots here: status at 0 and the output array at 1, one position
                    // earlier than in the search methods.
                    objParameters[0] = null;
                    objParameters[1] = null;
                    objParameters[2] = (string)stringID;
                    objParameters[3] = (string[])stringInfo;

                    objMethodInfo = objType.GetMethod(sMethod);
                    objReturnValue = objMethodInfo.Invoke(objTrackingServiceClient, objParameters);
                    if (objReturnValue != null)
                    {
                        objDataSet = (DataSet)objReturnValue;
                    }
                    // A null status slot throws here and the call reports FAILED through the
                    // general catch.
                    stringStatus = objParameters[0].ToString();
                    stringOutputResult = (string[])objParameters[1];
                    objTrackingServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOper)
            {
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOper);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objInvalidOper, out stringOutputResult);
                return null;
            }
            catch (Exception objInnerException)
            {
                if (objTrackingServiceClient != null) objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInnerException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objInnerException, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after every return path, including the configuration-miss branch where the
                // client was opened but never used.
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                sMethod = null;
                objParameters = null;
                objDataSet = null;
                objReturnValue = null;
            }
        }
    }
}
