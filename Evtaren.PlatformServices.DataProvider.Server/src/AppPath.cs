/*
 * Serves server-side lookups for one application: paths read through clsResourceSettings from the
 * MainSettings section, a server list and a folder listing built from XML files under the schema
 * path, a per-character shift transform, and open/close checks of database connections through
 * clsOracleDataBaseManager. Every public method takes the stringInfo array, whose first element
 * keys the lookups, and reports through two out values: a status string compared against SUCCESS,
 * and a result array. Caught exceptions go to clsCommonFunction.Exceptions, which sets both out
 * values, and the method then returns null or false. GetServerList and GetDirectoryInfo both start
 * from the schema path setting that GetApplicationPath reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using Microsoft.Win32.SafeHandles;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using System.Configuration;
using GSEncyptionManager;
using System.Windows.Forms;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class AppPath
    {
        Microsoft.Win32.RegistryKey objRegistryKey = Microsoft.Win32.Registry.CurrentUser;
        Microsoft.Win32.RegistryKey objRegistryKeySub;
        clsResourceSettings objResourceSettings;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Working buffer shared by Encryption and Decryption; each call's finally block sets it
        /// back to null.
        /// </summary>
        String stringCryption = "";

        public AppPath()
        {
            objResourceSettings = new clsResourceSettings();
            objCommonFunction = new clsCommonFunction();
        }

        ~AppPath()
        {

        }

        /// <summary>
        /// Looks up the key built from stringInfo[0] plus "AppXmlSchemaPath", so "X" reads
        /// "XAppXmlSchemaPath". SUCCESS is forced only on a non-null value; otherwise the status
        /// GetKeyValue left stands.
        /// </summary>
        public String GetApplicationPath(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            string stringReturn = null;

            try
            {
                stringReturn = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "AppXmlSchemaPath", out stringStatus, out stringOutputResult);
                if (stringReturn != null)
                    stringStatus = "SUCCESS";
                return stringReturn;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        /// <summary>
        /// Reads LogPath from the application config file rather than MainSettings. A missing key
        /// gives null, ToString throws, and the catch turns that into a null result.
        /// </summary>
        public String GetLogPath1(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = null;
            stringStatus = "SUCCESS";
            try
            {

                return System.Configuration.ConfigurationSettings.AppSettings["LogPath"].ToString();
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

        }

        /// <summary>
        /// Same lookup as GetApplicationPath, but with a fixed "LogPath" key that has no
        /// stringInfo[0] prefix.
        /// </summary>
        public String GetLogPath(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            string stringReturn = null;
            try
            {
                stringReturn = objResourceSettings.GetKeyValue(stringInfo, "MainSettings",  "LogPath", out stringStatus, out stringOutputResult);
                if (stringReturn != null)
                    stringStatus = "SUCCESS";
                return stringReturn;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        public String Decryption(String stringInput, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {
                // The buffer is not reset here, but it is null after any earlier call and string
                // concatenation treats null as empty, so only this input's characters end up in
                // the result.
                foreach (Char c in stringInput)
                {
                    // Moves each character code down by 26, undoing Encryption character by
                    // character.
                    stringCryption = stringCryption + ((char)(c - 26)).ToString();
                }
                stringStatus = "SUCCESS";
                return stringCryption;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                stringCryption = null;
            }
        }

        public String Encryption(String stringInput, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            stringCryption = "";
            try
            {
                foreach (Char c in stringInput)
                {
                    // Moves each character code up by 26: "AB" (65, 66) becomes "[\" (91, 92).
                    stringCryption = stringCryption + ((char)(c + 26)).ToString();
                }
                stringStatus = "SUCCESS";
                return stringCryption;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                stringCryption = null;
            }
        }

        public System.Data.DataSet GetServerList(String stringFormName, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            System.Data.DataTable objDataTable = new System.Data.DataTable();

            System.Data.DataSet objDataSet;
            System.Data.DataSet objDataSetCopy = new System.Data.DataSet();
            String stringData = null;

            try
            {
                objDataSet = new System.Data.DataSet();
                // The file is read from the folder named by the schema path setting. The status
                // left by that lookup is overwritten with SUCCESS below once reading succeeds.
                objDataSet.ReadXml(GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult) + @"\ServerApplicationConfigurationSettings.xml");

                for (int intTableCount = 0; intTableCount <= objDataSet.Tables.Count - 1; intTableCount++)
                {
                    stringData = objDataSet.Tables[intTableCount].TableName.ToString();
                    // Case-sensitive prefix match; an empty stringFormName matches every table.
                    if (stringData.StartsWith(stringFormName))
                    {
                        // The name came from this same collection, so the lookup finds the table.
                        objDataTable = objDataSet.Tables[stringData];
                        if (objDataTable != null)
                        {
                            // A DataTable can belong to only one DataSet, so the copy is added;
                            // adding the original would throw.
                            objDataSetCopy.Tables.Add(objDataTable.Copy());
                        }
                    }
                }
                stringStatus = "SUCCESS";
                return objDataSetCopy;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs after the return value has been taken, so the caller still receives the
                // filled copy.
                objDataSet = null;
                objDataSetCopy = null;
                stringData = null;
                objDataTable = null;
            }
        }

        public System.Data.DataTable GetDirectoryInfo(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            System.Data.DataTable objDataTable = new System.Data.DataTable();
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            String stringPortFileLocation = null;
            int intCounter = 0;
            try
            {
                // Uses the same schema path key as GetApplicationPath, and stops unless that
                // lookup reports SUCCESS.
                stringPortFileLocation = objResourceSettings.GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "AppXmlSchemaPath", out stringStatus, out stringOutputResult);
                if (stringStatus !="SUCCESS") return null;
                // Unifies separators and drops a trailing slash before taking the parent.
                // "C:\Apps\Schema\" becomes "C:/Apps/Schema", whose parent is the Apps folder;
                // without the trim, the Schema folder itself would be returned.
                stringPortFileLocation = Path.GetDirectoryName(stringPortFileLocation.Replace('\\', '/').TrimEnd('/'));
                DirectoryInfo objDirectoryInfo = new DirectoryInfo(stringPortFileLocation);
                DirectoryInfo[] objArrayDirectoryInfo = objDirectoryInfo.GetDirectories();
                foreach (DirectoryInfo objDirectory in objArrayDirectoryInfo)
                {
                    // One row per subfolder. Columns are added after the first row exists, which
                    // DataTable allows; the new cells start empty.
                    objDataTable.Rows.Add();
                    if (!objDataTable.Columns.Contains("Name")) objDataTable.Columns.Add("Name");
                    if (!objDataTable.Columns.Contains("AppName")) objDataTable.Columns.Add("AppName");

                    // AppName is filled only when the subfolder has Applications.xml with a
                    // matching appId; otherwise it stays empty.
                    if (File.Exists(objDirectory.FullName + @"\Applications.xml"))
                    {
                        DataSet ds = new DataSet();
                        ds.ReadXml(objDirectory.FullName + @"\Applications.xml");

                        // Quotes are doubled so stringInfo[0] stays a literal inside the Select
                        // filter. A file without an LMSApplication table makes Tables return null,
                        // and the whole call then fails through the catch.
                        DataRow[] dr = ds.Tables["LMSApplication"].Select("appId ='" + (stringInfo[0] ?? "").Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            // intCounter always equals the index of the row just added, because
                            // rows are added only at the top of this loop.
                            objDataTable.Rows[intCounter]["AppName"] = dr[0]["appName"].ToString();
                        }
                    }

                    // Column 0 is Name, since that column is created first.
                    objDataTable.Rows[intCounter][0] = objDirectory.Name;
                    intCounter++;
                    objDataTable.GetChanges();
                }
                if (objDataTable.Rows.Count > 0)
                {
                    objDataTable.TableName = "DirectoryInfo";
                    stringStatus = "SUCCESS";
                    return objDataTable;
                }                
                // With no subfolders the result is null while stringStatus still holds the SUCCESS
                // from the settings lookup.
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                stringPortFileLocation = null;
                intCounter = 0;
                objDataTable = null;
            }
        }

        /// <summary>
        /// Opens the database connection of the settings key stringInfo[0] and gives it back to
        /// the pool; FAILED when the key is not in the settings or the connection does not open.
        /// </summary>
        public bool VerifyConnection(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            clsOracleDataBaseManager objDataBaseManager = new clsOracleDataBaseManager();
            try
            {
                objDataBaseManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // True only when all three hold. The finally block then closes the connection
                // before the caller resumes.
                if (stringStatus == "SUCCESS" && objDataBaseManager.objOraclConnection != null && objDataBaseManager.objOraclConnection.State == ConnectionState.Open)
                    return true;
                // A successful open that yielded no connection is reported as FAILED with a
                // message naming the key.
                if (stringStatus == "SUCCESS")
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new String[] { "Error", "Could not able to reterive the connection " + stringInfo[0] + " from settings.", null };
                }
                return false;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                if (objDataBaseManager.objOraclConnection != null)
                    objDataBaseManager.objOraclConnection.Close();
                objDataBaseManager = null;
            }
        }

        /// <summary>
        /// Closes the database connections of the settings key stringInfo[0] (the pool included).
        /// </summary>
        public bool CloseConnection(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            clsOracleDataBaseManager objDataBaseManager = new clsOracleDataBaseManager();
            try
            {
                // Opening first gives the manager the connection for this key. DisposeConnection
                // then runs even when the open reported failure.
                objDataBaseManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS" && objDataBaseManager.objOraclConnection == null)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new String[] { "Error", "Could not able to reterive the connection " + stringInfo[0] + " from settings.", null };
                }
                objDataBaseManager.DisposeConnection(stringInfo);
                // True only when the open succeeded and produced a connection.
                return stringStatus == "SUCCESS";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objDataBaseManager = null;
            }
        }
    }
}
