using System;
using System.Data;
using System.Reflection;
using System.ServiceModel;

namespace Evtaren.G8CLS.BusinessLayer.Sales
{
    /// <summary>
    /// The sales business layer in AdminService's way: each operation looks up its data-provider
    /// method name in the Sales settings and calls it by reflection on its Sales data-provider class.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class SalesService : Evtaren.G8CLS.DataProvider.Common.clsCommonFunction, ISalesService
    {
        private string stringMethodName;

        /// <summary>
        /// Calls the provider method that the Sales settings give for stringOperation on a new
        /// objType; objParameters are in the provider's order with its status and messages in the
        /// last two slots, the default values go to slot intDefaultSlot (-1: none), and a last
        /// record (t1..tn) is laid over the form's UI defaults.
        /// </summary>
        private object InvokeProvider(Type objType, string stringOperation, int intDefaultSlot, object[] objParameters, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            MethodInfo objMethodInfo;
            object objResult;
            DataSet objDefaultDataSet;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Sales", stringOperation, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                if (stringMethodName == null || objType == null)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[] { "Error", "Could not able reterive the method name from Sales settings.", null };
                    return stringStatus;
                }
                if (stringOperation.StartsWith("DataManipulation"))
                    foreach (object objParameter in objParameters)
                        if (objParameter is DataSet)
                        {
                            ((DataSet)objParameter).Relations.Clear();
                            ((DataSet)objParameter).EnforceConstraints = false;
                        }
                if (intDefaultSlot >= 0)
                {
                    objParameters[intDefaultSlot] = GetDefaultValues(stringInfo, "Sales", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                }
                objMethodInfo = objType.GetMethod(stringMethodName);
                objResult = objMethodInfo.Invoke(Activator.CreateInstance(objType), objParameters);
                if (objResult == null && objMethodInfo.ReturnType == typeof(DataSet))
                    objResult = new DataSet();
                if (stringOperation.Contains("LastRecord") && ((DataSet)objResult).Tables.Count > 0)
                {
                    for (int intIndex = 0; intIndex < ((DataSet)objResult).Tables.Count; intIndex++)
                        ((DataSet)objResult).Tables[intIndex].TableName = "t" + (intIndex + 1);
                    objDefaultDataSet = GetDefaultValues(stringInfo, "Sales", true, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                    objDefaultDataSet.Merge((DataSet)objResult, false, MissingSchemaAction.Ignore);
                    objResult = objDefaultDataSet;
                }
                stringOutputResult = (string[])objParameters[objParameters.Length - 1];
                stringStatus = objParameters[objParameters.Length - 2].ToString();
                return stringOperation.StartsWith("DataManipulation") ? stringStatus : objResult;
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// The client's default DataSet of the form stringInfo[8]: DefaultSalesSettings\{form}_UI.xml.
        /// </summary>
        public DataSet CompomentDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return GetDefaultValues(stringInfo, "Sales", true, out stringStatus, out stringOutputResult);
        }

        public DataSet SalesDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return GetDefaultValues(stringInfo, "Sales", true, out stringStatus, out stringOutputResult);
        }
    }
}
