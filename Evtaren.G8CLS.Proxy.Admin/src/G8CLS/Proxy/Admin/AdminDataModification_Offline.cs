/*
 * Runs admin operations in-process rather than over a service channel. Each public method creates
 * a new AdminService and reads the name of the method to run from the application settings, using
 * a fixed prefix plus element 8 of the info array. It then invokes that method by reflection.
 * Inputs and empty slots for the out values go into one object array, and after the call the
 * status and result strings are read back from the slots the target fills. A missing setting and
 * any exception raised inside the try blocks both become a "FAILED" status with a null return, so
 * these methods report failure instead of throwing.
 */
using Evtaren.G8CLS.BusinessLayer.Admin;
using System;
using System.Data;
using System.Configuration;
using System.Reflection;
namespace Evtaren.G8CLS.Proxy.Admin
{
    /// <summary>
    /// Inherits WriteLog and GetOutputResult from the base exception manager; both receive the info
    /// array along with the exception.
    /// </summary>
    public class AdminDataModification_Offline : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Replaced with a new AdminService at the start of each call, so it only holds the
        /// instance used by the most recent call.
        /// </summary>
        AdminService objAdminService;
        /// <summary>
        /// Set once in the constructor; every reflective lookup searches this type, so configured
        /// method names must be public methods of AdminService.
        /// </summary>
        Type objType;
        /// <summary>
        /// Overwritten by each call with the method found for that call's setting.
        /// </summary>
        MethodInfo objMethodInfo;
        /// <summary>
        /// The same array reference the caller passed; element 8 selects the configuration keys,
        /// and the whole array is forwarded as an argument to each invoked method.
        /// </summary>
        string[] stringInfo;
        public AdminDataModification_Offline(string[] stringServiceInfo)
		{
			try
			{
                stringInfo = stringServiceInfo;
                objType = typeof(AdminService);
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }
        /// <summary>
        /// The finalizer only clears field references; it releases no other resource.
        /// </summary>
        ~AdminDataModification_Offline()
        {
            objAdminService = null;
            objType = null;
            objMethodInfo = null;
        }
        /// <summary>
        /// Runs the method named by the setting "Manipulate" + stringInfo[8], passing the dataset
        /// and the info array; that method takes four parameters and fills the third with the
        /// status and the fourth with a string array. For example, with stringInfo[8] = "X" the key
        /// read is "ManipulateX". The string returned is the status itself, or null on failure.
        /// </summary>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // Slots 2 and 3 start null and are written back by Invoke when the target declares
            // them as out or ref; reading them afterwards is how the status and result reach this
            // method.
            Object[] objArguments = new Object[4];
            // Preallocated with three entries so the missing-setting branch can put its message in
            // index 1.
            stringOutputResult = new string[3];
            string stringMethodName;
            try
            {
                objAdminService = new AdminService();
                // A missing key yields null, which selects the FAILED branch below; an info array
                // with fewer than nine elements throws here and goes to the catch.
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objArguments[0] = objDataSet;
                    objArguments[1] = stringInfo;
                    objArguments[2] = null;
                    objArguments[3] = null;
                    // GetMethod matches a public method by name alone. If none matches, it returns
                    // null and the Invoke below throws; if the name is overloaded, it throws
                    // AmbiguousMatchException. Both cases end in the catch block.
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Exceptions thrown inside the target arrive wrapped in
                    // TargetInvocationException; a wrong argument count raises
                    // TargetParameterCountException.
                    objMethodInfo.Invoke(objAdminService, objArguments);
                    // If the target left slot 2 null, ToString throws and the catch reports FAILED
                    // instead.
                    stringStatus = objArguments[2].ToString();
                    stringOutputResult = (string[])objArguments[3];
                    // On success the same string is both returned and placed in stringStatus.
                    return stringStatus;
                }
                else
                {
                    // Nothing is invoked on this branch, and indexes 0 and 2 of the result array
                    // stay null.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Logs first, then overwrites both out values, so the caller receives FAILED with
                // a result array built from the exception.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing locals here does not change what is returned, because the return
                // expression is evaluated before finally runs.
                stringMethodName = null;
                objArguments = null;
            }
        }
        /// <summary>
        /// Paged search through the method named by "Search" + stringInfo[8]. The target takes
        /// eight arguments in this order: expression, order, from, to, record count (out), info,
        /// status (out), result (out). A null return from the target is passed on as a null
        /// dataset, while the count and status are still read.
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            Object[] objArguments = new Object[8];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            Object objOutput;
            string stringMethodName;
            try
            {
                objAdminService = new AdminService();
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objArguments[0] = stringExpression;
                    objArguments[1] = stringOrderBy;
                    objArguments[2] = intRecordFrom;
                    objArguments[3] = intRecordTo;
                    objArguments[4] = null;
                    objArguments[5] = stringInfo;
                    objArguments[6] = null;
                    objArguments[7] = null;
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The return value holds the dataset; a non-null value of another type makes
                    // the cast below throw InvalidCastException, which is handled as a failure.
                    objOutput = objMethodInfo.Invoke(objAdminService, objArguments);
                    if (objOutput != null)
                    {
                        objDataSet = (DataSet)(objOutput);
                    }                    
                    // The count comes back as a boxed object and is parsed from its text, so the
                    // target must fill slot 4; for example, a boxed 25 becomes "25" and then 25.
                    intRecordCount = int.Parse(objArguments[4].ToString());
                    stringStatus = objArguments[6].ToString();
                    stringOutputResult = (string[])objArguments[7];
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }               
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
                objOutput = null;
            }
        }
        /// <summary>
        /// Same as SearchList, but reads the setting "Search1" + stringInfo[8] and puts stringID
        /// first. That shifts every slot by one: record count at 5, info at 6, status at 7, result
        /// at 8.
        /// </summary>
        public DataSet SearchList1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            Object[] objArguments = new Object[9];
            intRecordCount = 0;
            stringOutputResult = new string[3];
            Object objOutput;
            string stringMethodName;
            try
            {
                objAdminService = new AdminService();
                stringMethodName = ConfigurationManager.AppSettings["Search1" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objArguments[0] = stringID;
                    objArguments[1] = stringExpression;
                    objArguments[2] = stringOrderBy;
                    objArguments[3] = intRecordFrom;
                    objArguments[4] = intRecordTo;
                    objArguments[5] = null;
                    objArguments[6] = stringInfo;
                    objArguments[7] = null;
                    objArguments[8] = null;
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objOutput = objMethodInfo.Invoke(objAdminService, objArguments);
                    if (objOutput != null)
                    {
                        objDataSet = (DataSet)(objOutput);
                    }                    
                    intRecordCount = int.Parse(objArguments[5].ToString());
                    stringStatus = objArguments[7].ToString();
                    stringOutputResult = (string[])objArguments[8];
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }                
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
                objOutput = null;
            }
        }
        /// <summary>
        /// All four LastRecord overloads share the "LastRecord" + stringInfo[8] setting and differ
        /// only in argument count, five here. The configured method must match the overload the
        /// caller uses, or Invoke throws TargetParameterCountException. Here status returns in slot
        /// 3 and result in slot 4.
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTRNTID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            Object[] objArguments = new Object[5];
            stringOutputResult = new string[3];
            Object objOutput;
            string stringMethodName;
            try
            {
                objAdminService = new AdminService();
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objArguments[0] = stringID;
                    objArguments[1] = stringTRNTID;
                    objArguments[2] = stringInfo;
                    objArguments[3] = null;
                    objArguments[4] = null;
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objOutput = objMethodInfo.Invoke(objAdminService, objArguments);
                    if (objOutput != null)
                    {
                        objDataSet = (DataSet)(objOutput);
                    }                    
                    stringStatus = objArguments[3].ToString();
                    stringOutputResult = (string[])objArguments[4];
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }                
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
                objOutput = null;
            }
        }
        /// <summary>
        /// Six-argument form: the extra id goes third, which moves info to slot 3, status to 4 and
        /// result to 5.
        /// </summary>
        public DataSet LastRecord(string stringID, string stringTRNTID, string stringTrans_type_Id, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            Object[] objArguments = new Object[6];
            stringOutputResult = new string[3];
            Object objOutput;
            string stringMethodName;
            try
            {
                objAdminService = new AdminService();
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objArguments[0] = stringID;
                    objArguments[1] = stringTRNTID;
                    objArguments[2] = stringTrans_type_Id;
                    objArguments[3] = stringInfo;
                    objArguments[4] = null;
                    objArguments[5] = null;
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objOutput = objMethodInfo.Invoke(objAdminService, objArguments);
                    if (objOutput != null)
                    {
                        objDataSet = (DataSet)(objOutput);
                    }                    
                    stringStatus = objArguments[4].ToString();
                    stringOutputResult = (string[])objArguments[5];
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }                
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
                objOutput = null;
            }
        }
        /// <summary>
        /// Four-argument form with the id and info in slots 0 and 1; status returns in slot 2 and
        /// result in slot 3.
        /// </summary>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            Object[] objArguments = new Object[4];
            stringOutputResult = new string[3];
            Object objOutput;
            string stringMethodName;
            try
            {
                objAdminService = new AdminService();
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objArguments[0] = stringID;
                    objArguments[1] = stringInfo;
                    objArguments[2] = null;
                    objArguments[3] = null;
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objOutput = objMethodInfo.Invoke(objAdminService, objArguments);
                    if (objOutput != null)
                    {
                        objDataSet = (DataSet)(objOutput);
                    }                    
                    stringStatus = objArguments[2].ToString();
                    stringOutputResult = (string[])objArguments[3];
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }                
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
                objOutput = null;
            }
        }
        /// <summary>
        /// Three-argument form passing only the info array; status returns in slot 1 and result in
        /// slot 2.
        /// </summary>
        public DataSet LastRecord(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            Object[] objArguments = new Object[3];
            stringOutputResult = new string[3];
            Object objOutput;
            string stringMethodName;
            try
            {
                objAdminService = new AdminService();
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];
                if (stringMethodName != null)
                {
                    objArguments[0] = stringInfo;
                    objArguments[1] = null;
                    objArguments[2] = null;
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objOutput = objMethodInfo.Invoke(objAdminService, objArguments);
                    if (objOutput != null)
                    {
                        objDataSet = (DataSet)(objOutput);
                    }                   
                    stringStatus = objArguments[1].ToString();
                    stringOutputResult = (string[])objArguments[2];
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }                
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                stringMethodName = null;
                objArguments = null;
                objDataSet = null;
                objOutput = null;
            }
        }
        /// <summary>
        /// Calls CompomentDefaultStructure directly rather than through a configured name. No
        /// setting lookup happens, and the service's own out values pass straight through on
        /// success.
        /// </summary>
        public DataSet AdminDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // This empty dataset is either replaced by the service's return value or abandoned
            // when the catch returns null.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {

                objAdminService = new AdminService();
                objDataSet = objAdminService.CompomentDefaultStructure(stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
    }
}
