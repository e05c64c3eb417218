/*
 * Resolves server-engine settings from a chain of XML files. An app-settings entry names a root
 * file, whose SETTINGS section gives a folder; that folder's config.xml gives further paths, such
 * as the schema folder holding the data-access-policy files. GetConfigFolderPath is the first step
 * of every lookup. GetKeyValue reads config.xml through it, and the default-value and data-access
 * methods build on those results. Methods report failure through a status string ("SUCCESS" or
 * "FAILED") and a three-slot result array, and route caught exceptions to an Exceptions overload
 * that fills those outputs and passes the error to WriteErrorLog.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Configuration;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Evtaren.ExceptionManager;


namespace Evtaren.G8.ServerEngine
{
    /// <summary>
    /// Keeps no cached data beyond the last folder path found, so every call reloads its XML files
    /// from disk and sees edits made since the previous call.
    /// </summary>
    public class clsResourceSettings
    {

        /// <summary>
        /// Written by GetConfigFolderPath only when a matching entry is found; on a call that finds
        /// no match it keeps its earlier value, and that earlier value is what the method returns.
        /// </summary>
        public string stringFolderPath;

        /// <summary>
        /// Per-thread flag that is true only while the first Exceptions overload is reading
        /// LogPath. Because GetKeyValue can itself fail and call back into Exceptions, the nested
        /// call sees the flag, skips the lookup and logs to DefaultLogPath instead of recursing.
        /// ThreadStatic keeps concurrent requests on other threads from seeing each other's flag.
        /// </summary>
        [ThreadStatic]
        private static bool boolReadingLogPath;

        /// <summary>
        /// Reads the root settings file named by the ConfigPath app setting and returns the value
        /// of the first add element under SETTINGS whose key equals the ConfigKey app setting.
        /// Status starts as "SUCCESS" and is changed to "FAILED" only on the error branches, each
        /// of which returns null.
        /// </summary>
        public string GetConfigFolderPath(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            IEnumerable<string> stringList;
            stringStatus = "SUCCESS";
            stringOutputResult = null;
            XElement objElement;
            try
            {
                // The ConfigPath value is read from app settings again at each use rather than
                // stored once.
                if (ConfigurationManager.AppSettings["ConfigPath"] != null)
                {
                    if (File.Exists(ConfigurationManager.AppSettings["ConfigPath"]))
                    {
                        objElement = XElement.Load(ConfigurationManager.AppSettings["ConfigPath"].ToString());
                        // If ConfigKey is missing from app settings, ToString throws here and the
                        // catch block turns it into a "FAILED" result.
                        string stringApplicationConfigKey = ConfigurationManager.AppSettings["ConfigKey"].ToString();

                        // Elements matches only SETTINGS elements directly under the root, while
                        // Descendants finds add elements at any depth beneath them. A matching add
                        // element without a value attribute throws when the query is enumerated.
                        stringList = from objElementSeleted in objElement.Elements("SETTINGS").Descendants("add")
                                    where (string)objElementSeleted.Attribute("key") == stringApplicationConfigKey
                                     select objElementSeleted.Attribute("value").Value.ToString();

                        // Only the first match is taken; later duplicates of the same key are
                        // ignored.
                        foreach (var Unitvalue in stringList)
                        {
                            stringFolderPath = Unitvalue;
                            break;
                        }
                        // With no matching key the status is still "SUCCESS" but the returned
                        // value is whatever the field already held, which is null on a fresh
                        // instance.
                        return stringFolderPath;

                    }
                    else
                    {
                        // Result slot 1 carries a readable message; slots 0 and 2 stay empty
                        // because there is no exception type or trace to report.
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3];
                        stringOutputResult = new string[] { "", "Default Config file not present in the location", "" };
                        return null;
                    }
                }
                else
                {
                    // Reached when ConfigPath is absent from app settings, so the message names
                    // the missing key.
                    stringStatus = "FAILED";
                    if (ConfigurationManager.AppSettings["ConfigPath"] == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult = new string[] { "", "ConfigPath key not present in web.config file", "" };
                    }
                    else if (!File.Exists(ConfigurationManager.AppSettings["ConfigPath"]))
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult = new string[] { "", "Default Config file not present in the location", "" };
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The Exceptions overload sets status to "FAILED" and fills the result array with
                // the exception's type name, message and full text.
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                stringList = null;
                objElement = null;
            }
        }

        /// <summary>
        /// Loads a module's default values into a DataSet from a file inside the config folder,
        /// choosing between the UI variant and the plain variant of that file.
        /// </summary>
        public DataSet GetDefaultValues(string[] stringInfo, string stringModuleName, Boolean boolUI, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset;
            try
            {
                objDataset = new DataSet();
                // Any failure to resolve the folder stops here, and the caller gets the status and
                // messages set by GetConfigFolderPath.
                string stringPath = GetConfigFolderPath(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // Example: folder C:\Cfg, module "Sales", stringInfo[8] "ORD01" and boolUI true
                // give C:\Cfg\DefaultSalesSettings\ORD01_UI.xml; with boolUI false the name is
                // ORD01.xml. An unrecognised module name falls back to DefaultOperationSettings.
                if (boolUI == true)
                {
                    objDataset.ReadXml(stringPath + "\\" + GetDefaultServiceFolderName(stringInfo, stringModuleName, out stringStatus, out stringOutputResult) + "\\" + stringInfo[8] + "_UI.xml");
                }
                else
                {
                    objDataset.ReadXml(stringPath + "\\" + GetDefaultServiceFolderName(stringInfo, stringModuleName, out stringStatus, out stringOutputResult) + "\\" + stringInfo[8] + ".xml");
                }

                return objDataset;

            }
            catch (Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataset = null;
            }
        }

        /// <summary>
        /// Returns the value of the first add element with the given key under the named top-level
        /// element of config.xml in the configured folder. It returns null both when the key is
        /// absent (status "SUCCESS") and on failure (status "FAILED").
        /// </summary>
        public string GetKeyValue(string[] stringInfo, string stringParentNode, string stringKey, out string stringStatus, out string[] stringOutputResult)
        {
            IEnumerable<string> stringList;
            XElement objElement;
            string stringValue = null;
            try
            {
                string stringFolderPath = GetConfigFolderPath(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // The folder value is joined with a backslash, so it is expected without a
                // trailing separator.
                if (File.Exists(stringFolderPath + "\\config.xml"))
                {
                    objElement = XElement.Load(stringFolderPath + "\\config.xml");

                    // The parent node is matched only among the root's direct children; add
                    // elements may sit at any depth under it.
                    stringList = from objElementSeleted in objElement.Elements(stringParentNode).Descendants("add")
                                 where (string)objElementSeleted.Attribute("key") == stringKey
                                 select objElementSeleted.Attribute("value").Value.ToString();

                    // First match wins, the same rule GetConfigFolderPath uses.
                    foreach (var Unitvalue in stringList)
                    {
                        stringValue = Unitvalue;
                        break;
                    }
                    return stringValue;
                }
                else
                {
                    // A missing config.xml is reported as a failure rather than thrown.
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult = new string[] { "", "Config file not present in the location", "" };
                    return null;
                }
            }
            catch (Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                stringList = null;
                stringValue = null;
                objElement = null;
            }
        }

        /// <summary>
        /// Builds a nine-slot array of defaults for the user in stringInfo. Slot 0 holds the
        /// business-unit default, slot 1 the customer default and slot 2 the warehouse default.
        /// Slots 3 to 5 are fixed at "NA", and slots 6 to 8 hold argument1 to argument3 of the
        /// component whose id is stringInfo[8]. A slot stays null when its lookup finds no row.
        /// </summary>
        public string[] GetDefaultWithComponentValues(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string[] stringOutput = new string[9];
            DataSet dsDefaults;
            DataRow[] drDap;
            string stringConfigPath;
            string stringPath;
            XElement objElement;
            try
            {
                // The key name is built from the app id, so "AB" looks up ABServerAppXmlSchemaPath
                // in MainSettings. The status from this lookup is not checked before the path is
                // used.
                stringConfigPath = GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "ServerAppXmlSchemaPath", out stringStatus, out stringOutputResult);
                // File names are appended directly, so the configured schema path must already end
                // with a separator.
                stringPath = stringConfigPath + "BUDataAccessPolicy.xml";
                objElement = System.Xml.Linq.XElement.Load(stringPath);
                dsDefaults = new DataSet();
                dsDefaults.ReadXml(stringPath);
                // Older policy files may lack an appId column; in that case rows are matched on
                // business unit and user alone.
                if (dsDefaults.Tables["BusinessUnit"].Columns.Contains("appId"))
                {
                    // Inputs are upper-cased and single quotes doubled before being placed inside
                    // the quoted literals of the filter expression, so a value such as O'NEIL
                    // cannot end the literal early.
                    drDap = dsDefaults.Tables["BusinessUnit"].Select("appId ='" + EscapeFilterValue(stringInfo[0].ToUpper()) + "' AND bu_id ='" + EscapeFilterValue(stringInfo[1].ToUpper()) + "' AND userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND accessRights = 'Enabled'");
                }
                else
                {
                    drDap = dsDefaults.Tables["BusinessUnit"].Select("bu_id ='" + EscapeFilterValue(stringInfo[1].ToUpper()) + "' AND userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND accessRights = 'Enabled'");
                }
                // When several rows match, only the first row's default column is used.
                if (drDap.Count() > 0)
                {
                    stringOutput[0] = drDap[0]["default"].ToString();
                }

                stringPath = stringConfigPath + "CustomerDataAccessPolicy.xml";
                dsDefaults = new DataSet();
                dsDefaults.ReadXml(stringPath);
                drDap = dsDefaults.Tables["Customer"].Select("appId ='" + EscapeFilterValue(stringInfo[0].ToUpper()) + "' AND beid ='" + EscapeFilterValue(stringInfo[1].ToUpper()) + "' AND userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND accessRights = 'Enabled'");
                if (drDap.Count() > 0)
                {
                    stringOutput[1] = drDap[0]["default"].ToString();
                }

                stringPath = stringConfigPath + "WarehoueDataAccessPolicy.xml";
                dsDefaults = new DataSet();
                dsDefaults.ReadXml(stringPath);
                drDap = dsDefaults.Tables["Warehouse"].Select("appId ='" + EscapeFilterValue(stringInfo[0].ToUpper()) + "' AND beid ='" + EscapeFilterValue(stringInfo[1].ToUpper()) + "' AND userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND accessRights = 'Enabled'");
                if (drDap.Count() > 0)
                {
                    stringOutput[2] = drDap[0]["default"].ToString();
                }

                // These three slots are always set to "NA", whatever the policy files contain.
                stringOutput[3] = "NA";
                stringOutput[4] = "NA";
                stringOutput[5] = "NA";

                stringPath = stringConfigPath + "Components.xml";
                objElement = System.Xml.Linq.XElement.Load(stringPath);
                dsDefaults = new DataSet();
                dsDefaults.ReadXml(stringPath);
                // Component rows are matched on componentId alone, without any user or app filter.
                drDap = dsDefaults.Tables["Component"].Select("componentId ='" + EscapeFilterValue(stringInfo[8].ToUpper()) + "'");
                if (drDap.Count() > 0)
                {
                    stringOutput[6] = drDap[0]["argument1"].ToString();
                    stringOutput[7] = drDap[0]["argument2"].ToString();
                    stringOutput[8] = drDap[0]["argument3"].ToString();

                }

                // The finally block nulls only the local variable, so the array already chosen for
                // return still reaches the caller.
                return stringOutput;
            }
            catch (Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                stringOutput = null;
                dsDefaults = null;
                drDap = null;
                stringConfigPath = null;
                stringPath = null;
                objElement = null;
            }
        }

        /// <summary>
        /// Returns three fragments for the user in stringInfo. Slot 0 holds the business-unit
        /// default from the policy file. Slot 1 holds an "and becus_id in (...)" clause and slot 2
        /// an "and bedc_id in (...)" clause. Each clause is built only when ADUsers.xml marks that
        /// user as not enabled for all customers or warehouses, and is empty otherwise.
        /// </summary>
        public string[] GetUserDAP(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string[] stringSqlCondition = new string[3];
            string stringSQLwhere = "";
            DataSet dsDefaults;
            DataRow[] drDap;
            string stringConfigPath;
            string stringPath;
            DataSet dsDefaultsAD;
            DataRow[] dr;
            try
            {
                // Same schema-path lookup as GetDefaultWithComponentValues; its status is not
                // checked here either.
                stringConfigPath = GetKeyValue(stringInfo, "MainSettings", stringInfo[0] + "ServerAppXmlSchemaPath", out stringStatus, out stringOutputResult);
                stringPath = stringConfigPath + "BUDataAccessPolicy.xml";
                dsDefaults = new DataSet();
                dsDefaults.ReadXml(stringPath);
                if (dsDefaults.Tables["BusinessUnit"].Columns.Contains("appId"))
                {
                    drDap = dsDefaults.Tables["BusinessUnit"].Select("appId ='" + EscapeFilterValue(stringInfo[0].ToUpper()) + "' AND bu_id ='" + EscapeFilterValue(stringInfo[1].ToUpper()) + "' AND userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND accessRights = 'Enabled'");
                }
                else
                {
                    drDap = dsDefaults.Tables["BusinessUnit"].Select("bu_id ='" + EscapeFilterValue(stringInfo[1].ToUpper()) + "' AND userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND accessRights = 'Enabled'");
                }
                if (drDap.Count() > 0)
                {
                    stringSqlCondition[0] = drDap[0]["default"].ToString();
                }

                // ADUsers.xml decides whether the user's customer and warehouse lists must be
                // restricted.
                stringPath = stringConfigPath + "ADUsers.xml";
                dsDefaultsAD = new DataSet();
                dsDefaultsAD.ReadXml(stringPath);

                // A user row with allCusEnabled = 'N' means access is limited to the customers
                // listed in the customer policy file. A user with no row, or any other flag value,
                // gets an empty clause.
                dr = dsDefaultsAD.Tables["User"].Select("userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND allCusEnabled = 'N'");

                if (dr.Count() > 0)
                {
                    stringPath = stringConfigPath + "CustomerDataAccessPolicy.xml";
                    dsDefaults = new DataSet();
                    dsDefaults.ReadXml(stringPath);
                    drDap = dsDefaults.Tables["Customer"].Select("appId ='" + EscapeFilterValue(stringInfo[0].ToUpper()) + "' AND beid ='" + EscapeFilterValue(stringInfo[1].ToUpper()) + "' AND userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND accessRights = 'Enabled'");
                    foreach (DataRow dr1 in drDap)
                    {
                        // Example: enabled rows with cus_id C1 and C2 build 'C1','C2', and the
                        // trailing comma is then removed. Quotes inside ids are doubled, which
                        // keeps each id one quoted literal.
                        stringSQLwhere = stringSQLwhere + "'" + EscapeFilterValue(dr1["cus_id"].ToString()) + "',";
                    }
                    if (stringSQLwhere.Length > 0)
                    {
                        // A restricted user with no enabled rows ends up with an empty clause
                        // rather than an empty IN list.
                        stringSQLwhere = stringSQLwhere.Remove((stringSQLwhere.Length) - 1);
                        stringSqlCondition[1] = "and becus_id in (" + stringSQLwhere + ")";
                    }
                    else
                        stringSqlCondition[1] = "";
                }
                else
                    stringSqlCondition[1] = "";
                // Cleared so the warehouse list does not inherit the customer ids built above.
                stringSQLwhere = "";
                dr = dsDefaultsAD.Tables["User"].Select("userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND allWarEnabled = 'N'");

                if (dr.Count() > 0)
                {
                    stringPath = stringConfigPath + "WarehoueDataAccessPolicy.xml";
                    dsDefaults = new DataSet();
                    dsDefaults.ReadXml(stringPath);
                    drDap = dsDefaults.Tables["Warehouse"].Select("appId ='" + EscapeFilterValue(stringInfo[0].ToUpper()) + "' AND beid ='" + EscapeFilterValue(stringInfo[1].ToUpper()) + "' AND userId ='" + EscapeFilterValue(stringInfo[2].ToUpper()) + "' AND accessRights = 'Enabled'");
                    foreach (DataRow dr1 in drDap)
                    {
                        stringSQLwhere = stringSQLwhere + "'" + EscapeFilterValue(dr1["war_id"].ToString()) + "',";
                    }
                    if (stringSQLwhere.Length > 0)
                    {
                        stringSQLwhere = stringSQLwhere.Remove((stringSQLwhere.Length) - 1);
                        stringSqlCondition[2] = "and bedc_id in (" + stringSQLwhere + ")";
                    }
                    else
                        stringSqlCondition[2] = "";
                }
                else
                    stringSqlCondition[2] = "";

                // Slot 0 stays null when no business-unit row matches, while slots 1 and 2 are
                // always either a clause or an empty string.
                return stringSqlCondition;
            }
            catch (Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                stringSqlCondition = null;
                stringSQLwhere = null;
                dsDefaults = null;
                drDap = null;
                stringConfigPath = null;
                stringPath = null;
                dsDefaultsAD = null;
                dr = null;
            }
        }

        /// <summary>
        /// Doubles each single quote, the escape used inside quoted string literals both in
        /// DataTable.Select filter expressions and in SQL. Null passes through unchanged.
        /// </summary>
        private static string EscapeFilterValue(string stringValue)
        {
            return stringValue == null ? null : stringValue.Replace("'", "''");
        }



        /// <summary>
        /// Maps a service or module name to the settings folder that holds its default files.
        /// Status is always set to "SUCCESS" because every name, known or not, yields a folder.
        /// </summary>
        public string GetDefaultServiceFolderName(string[] stringInfo, string stringServiceName, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // Matching is exact and case-sensitive, so "sales" falls to the default branch. A
                // null name also goes to the default branch rather than throwing.
                switch (stringServiceName)
                {
                    case "Operation":
                        return "DefaultOperationSettings";
                    case "Collaboration":
                        return "DefaultCollaborationSettings";
                    case "WMS":
                        return "DefaultWMSSettings";
                    case "Billing":
                        return "DefaultBillingSettings";
                    case "Admin":
                        return "DefaultAdminSettings";
                    case "Sales":
                        return "DefaultSalesSettings";
                    case "Purchase":
                        return "DefaultPurchaseSettings";
                    case "POS":
                        return "DefaultPOSSettings";
                    case "Tracking":
                        return "DefaultTrackingSettings";
                    case "AccountsReceipt":
                        return "DefaultAccountsReceiptSettings";
                    case "AccountsPayment":
                        return "DefaultAccountsPaymentSettings";
                    case "GenralLedger":
                        return "DefaultGenralLedgerSettings";
                    case "AccountsSetup":
                        return "DefaultAccountsSetupSettings";
                    case "Freight":
                        return "DefaultFreightSettings";
                    case "TMS":
                        return "DefaultTMSSettings";
                    case "BIDashBoard":
                        return "DefaultBIDashBoardSettings";
                    case "TriggerService":
                        return "DefaultTriggerServiceSettings";
                    // The G8RMS and G8FAS names reuse the folders of their plain counterparts; for
                    // example, G8RMSWarehouse shares DefaultWMSSettings with WMS.
                    case "G8RMSAdmin":
                        return "DefaultAdminSettings";
                    case "G8RMSCollaboration":
                        return "DefaultCollaborationSettings";
                    case "G8RMSPurchase":
                        return "DefaultPurchaseSettings";
                    case "G8RMSSales":
                        return "DefaultSalesSettings";
                    case "G8RMSWarehouse":
                        return "DefaultWMSSettings";
                    case "G8RMSBilling":
                        return "DefaultBillingSettings";
                    case "SysConnect":
                        return "DefaultGSSysConnectSettings";
                    case "GCSService":
                        return "DefaultGCSServiceSettings";
                    case "G8FASCollaboration":
                        return "DefaultCollaborationSettings";
                    case "G8FASAdmin":
                        return "DefaultAdminSettings";
                    case "AuditTrial":
                        return "DefaultAuditTrialSettings";
                    // Any unlisted name gets the Operation settings folder, so a misspelt module
                    // name silently loads Operation defaults.
                    default:
                        return "DefaultOperationSettings";
                }
            }
            catch (Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        #region "  Handle Exceptions  "



        /// <summary>
        /// Turns a caught exception into the standard failure outputs and writes it to the error
        /// log. The log folder comes from MainSettings/LogPath in config.xml, or from the
        /// DefaultLogPath app setting when that lookup is skipped or returns null.
        /// </summary>
        public void Exceptions(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            string stringApplicationConfigPath;
            string stringtemp;
            string[] stringtemp1;
            try
            {
                stringStatus = "FAILED";
                stringOutputResult = new string[3];
                // Slot 0 holds the exception type's full name, slot 1 its message and slot 2 its
                // full text, including the stack trace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                // The status and result from this lookup are discarded, so a failed lookup cannot
                // overwrite the error being reported. An error raised while the LogPath is being
                // read is logged to DefaultLogPath.
                stringApplicationConfigPath = null;
                // The flag is set around the lookup and cleared in finally, so it resets even when
                // GetKeyValue throws, and a later error on the same thread can use LogPath again.
                if (!boolReadingLogPath)
                {
                    boolReadingLogPath = true;
                    try
                    {
                        // The status and result from this lookup go into throwaway variables, so a
                        // failed lookup cannot replace the error being reported.
                        stringApplicationConfigPath = GetKeyValue(stringInfo, "MainSettings", "LogPath", out stringtemp, out stringtemp1);
                    }
                    finally
                    {
                        boolReadingLogPath = false;
                    }
                }
                WriteErrorLog objExpt = new WriteErrorLog();
                // Log info slot 0 is the folder, slot 1 the fixed source name "ServiceEngine" and
                // slot 2 is empty. The result array is passed by reference, so WriteErrorLog may
                // change what the caller receives.
                objExpt.HandleExceptions(stringInfo, new string[] { stringApplicationConfigPath != null ? stringApplicationConfigPath : ConfigurationManager.AppSettings["DefaultLogPath"].ToString(), "ServiceEngine" ,""}, objException, ref stringOutputResult);
                objException = null;
            }
            catch (Exception ex)
            {
                // If logging itself fails, the outputs are rebuilt and the secondary exception is
                // logged to DefaultLogPath.
                stringStatus = "FAILED";
                stringOutputResult = new string[3];
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                objException = null;

                WriteErrorLog objExpt = new WriteErrorLog();

                objExpt.HandleExceptions(stringInfo, new string[] { ConfigurationManager.AppSettings["DefaultLogPath"].ToString(), "ServiceEngine" ,""}, ex, ref stringOutputResult);
            }
            finally
            {
                stringApplicationConfigPath = null;
                stringtemp = null;
                stringtemp1 = null;
            }
        }



        /// <summary>
        /// Variant for callers that supply their own log info and result array. Status is always
        /// "FAILED". The result array is replaced only when an exception is given, so with a null
        /// exception the caller's existing result is kept.
        /// </summary>
        public void Exceptions(string[] stringInfo,string[] stringLogInfo, Exception objException, out string stringStatus, ref string[] stringOutputResult)
        {
            string stringApplicationConfigPath;
            string stringtemp;
            string[] stringtemp1;
            try
            {
                stringStatus = "FAILED";
                // A null exception skips these lines, leaving the array passed in by the caller in
                // place.
                if (objException != null)
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = objException.GetType().FullName.ToString();
                    stringOutputResult[1] = objException.Message.ToString();
                    stringOutputResult[2] = objException.ToString();
                }

                stringApplicationConfigPath = GetKeyValue(stringInfo, "MainSettings", "LogPath", out stringtemp, out stringtemp1);
                WriteErrorLog objExpt = new WriteErrorLog();
                // When the caller supplies log info, only slot 0 is replaced, with the LogPath
                // value read just above; the other slots are kept as given.
                if (stringLogInfo != null)
                {
                    stringLogInfo[0] = stringApplicationConfigPath;
                    objExpt.HandleExceptions(stringInfo, stringLogInfo, objException, ref stringOutputResult);
                }
                else
                {
                    objExpt.HandleExceptions(stringInfo, new string[] { stringApplicationConfigPath != null ? stringApplicationConfigPath : ConfigurationManager.AppSettings["DefaultLogPath"].ToString(), "ServiceEngine" ,""}, objException, ref stringOutputResult);
                }
                objException = null;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED";
                stringOutputResult = new string[3];
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                objException = null;

                WriteErrorLog objExpt = new WriteErrorLog();

                objExpt.HandleExceptions(stringInfo, new string[] { ConfigurationManager.AppSettings["DefaultLogPath"].ToString(), "ServiceEngine" ,""}, ex, ref stringOutputResult);
            }
            finally
            {
                stringApplicationConfigPath = null;
                stringtemp = null;
                stringtemp1 = null;
            }
        }

        /// <summary>
        /// Logs a failure that has no exception object. The caller describes it through
        /// stringLogInfo, which must have at least nine slots; slots 6 to 8 become the three result
        /// slots.
        /// </summary>
        public void Exceptions(string[] stringInfo, string[] stringLogInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringApplicationConfigPath;
            string stringtemp;
            string[] stringtemp1;
            try
            {
                stringStatus = "FAILED";
                stringOutputResult = new string[3];
                // Slots 6, 7 and 8 of the log info take the places that exception type, message
                // and full text hold in the other overloads.
                stringOutputResult[0] = stringLogInfo[6];
                stringOutputResult[1] = stringLogInfo[7];
                stringOutputResult[2] = stringLogInfo[8];

                stringApplicationConfigPath = GetKeyValue(stringInfo, "MainSettings", "LogPath", out stringtemp, out stringtemp1);
                WriteErrorLog objExpt = new WriteErrorLog();

                // Slot 0 is replaced with the configured LogPath before the log info is handed to
                // WriteErrorLog together with a null exception.
                stringLogInfo[0] = stringApplicationConfigPath;
                objExpt.HandleExceptions(stringInfo, stringLogInfo, null, ref stringOutputResult);
            }
            catch (Exception ex)
            {
                // Unlike the other overloads, the outputs here are rebuilt from the exception
                // raised while logging, since no original exception exists.
                stringStatus = "FAILED";
                stringOutputResult = new string[3];
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                ex = null;

                WriteErrorLog objExpt = new WriteErrorLog();

                objExpt.HandleExceptions(stringInfo, new string[] { ConfigurationManager.AppSettings["DefaultLogPath"].ToString(), "ServiceEngine" ,""}, ex, ref stringOutputResult);
            }
            finally
            {
                stringApplicationConfigPath = null;
                stringtemp = null;
                stringtemp1 = null;
            }
        }
        #endregion
    }
}
