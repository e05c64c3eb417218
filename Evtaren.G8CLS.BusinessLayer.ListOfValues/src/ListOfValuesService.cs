using System;
using System.ServiceModel;
using Evtaren.G8CLS.DataProvider.ListOfValues;

namespace Evtaren.G8CLS.BusinessLayer.ListOfValues
{
    /// <summary>
    /// Lists of values over the ListOfValues data provider's clsListOfValues. Each operation reads its data-provider method name from
    /// the ListOfValues settings under the operation's own name and calls it by reflection (as AdminService).
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class ListOfValuesService : Evtaren.G8CLS.DataProvider.Common.clsCommonFunction, IListOfValuesService
    {
        /// <summary>
        /// Calls the provider method set for stringOperation with objParameter, in that method's order; its
        /// out values are written back into objParameter, the last two slots being status and messages.
        /// </summary>
        private T Call<T>(string stringOperation, object[] objParameter, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                string stringMethodName = GetKeyValue(stringInfo, "ListOfValues", stringOperation, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return default(T);
                if (stringMethodName != null)
                {
                    object objOutput = typeof(clsListOfValues).GetMethod(stringMethodName).Invoke(new clsListOfValues(), objParameter);
                    stringStatus = objParameter[objParameter.Length - 2].ToString();
                    stringOutputResult = (string[])objParameter[objParameter.Length - 1];
                    return objOutput == null ? default(T) : (T)objOutput;
                }
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from ListOfValues settings.";
                stringOutputResult[2] = null;
                return default(T);
            }
            catch (Exception exceptionObject)
            {
                Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return default(T);
            }
        }

        private static T Out<T>(object[] objParameter, int intIndex)
        {
            return objParameter[intIndex] == null ? default(T) : (T)objParameter[intIndex];
        }
    }
}
