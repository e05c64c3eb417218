using System;
using System.Data;
using Evtaren.PlatformServices.DataProvider.Server;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns the name of the application stringInfo[0] from the platform's application
        /// records (the platform data provider's Applications); FAILED when the server has no such application.
        /// </summary>
        public string ReteriveServerAppNameR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                Applications objApplications = new Applications(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                string stringApplicationName = objApplications.GetDescription(stringInfo[0], "N", stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS" && stringApplicationName == null)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[] { "Error", "The application " + stringInfo[0] + " is not registered on the server.", null };
                }
                return stringApplicationName;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
        }

        /// <summary>
        /// As ReteriveServerAppNameR1V1, with the server's versions in stringVersionInfo: [0] the
        /// version of the platform services installed (the client compares it with its
        /// AuthenticationVersion), [1] the version of the .NET runtime the server runs on.
        /// </summary>
        public string ReteriveServerAppNameR2V1(string[] stringInfo, out string[] stringVersionInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringVersionInfo = null;
            string stringApplicationName = ReteriveServerAppNameR1V1(stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus == "SUCCESS")
                stringVersionInfo = new string[] { typeof(Applications).Assembly.GetName().Version.ToString(), Environment.Version.ToString() };
            return stringApplicationName;
        }

        /// <summary>
        /// The application's master lists that the client keeps for its descriptions (its
        /// ApplicationMasters): the table User, userId and userName of the platform's users (037
        /// GSSecurity). The client's other lists (products, LPAD) come from modules that are not
        /// in this tree; the client looks for each table before it reads it.
        /// </summary>
        public DataSet ApplicationMastersR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                int intTotal;
                DataTable objDataTableUsers = new GSSecurity(stringInfo, out stringStatus, out stringOutputResult).Search("", "userId", 1, int.MaxValue, stringInfo, out intTotal, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                DataSet objDataSet = new DataSet();
                objDataSet.Tables.Add(objDataTableUsers.DefaultView.ToTable("User", false, "userId", "userName"));
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
        }
    }
}
