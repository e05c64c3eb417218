/*
 * Manages which business units are linked to each application, kept as entries in an
 * ApplicationBusinessUnits.xml file under the application path resolved at construction. Search
 * joins that file with BusinessUnits.xml, so a caller sees an application's stored links plus a
 * candidate row for each unit whose delmark is "N" and is not yet linked. Save then turns the
 * caller's edits into file changes through CreateNew and Delete. The query and write methods set a
 * status that starts as "FAILED" and becomes "SUCCESS" only at the end, and they pass exceptions
 * to the common exception routine instead of throwing them. Each writing method loads the whole
 * file, changes it and saves it back, so each call sees the changes of earlier calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Net.Mail;
using System.Data.Odbc;
using System.Data.OleDb;
using Evtaren.PlatformServices.DataProvider;
using System.Windows.Forms;


namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class ApplicationBusinessUnits_toberemove
    {
        #region Variables
        AppPath objAppPath;

        /// <summary>
        /// Folder returned by GetApplicationPath; Search reads BusinessUnits.xml from it, and
        /// stringFileName points at the links file inside it.
        /// </summary>
        string stringPath = string.Empty;
        string stringFileName = string.Empty;
        #endregion

        /// <summary>
        /// The clsCommonFunction instance is created first because the catch block below and every
        /// later method send exceptions through it; the status and output from GetApplicationPath
        /// are passed straight back to the caller.
        /// </summary>
        public ApplicationBusinessUnits_toberemove(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();

                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);                
                // Only the path is built here; a missing file surfaces when a method first loads
                // it.
                stringFileName = stringPath + @"\ApplicationBusinessUnits.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
            finally
            {
            }
        }

        #region Interface Elements               

        /// <summary>
        /// Holds the links file while one call works on it; each method reloads it from disk first,
        /// and several clear it in their finally blocks.
        /// </summary>
        XElement objXElementRoot;
        XElement objXElementTemp;
        IEnumerable<XElement> objIEnumerableElements;
        DataSet objDataSetApplicationBusinessUnits;
        /// <summary>
        /// Filtered and sorted rows from Search, handed to GetRange for paging.
        /// </summary>
        DataRow[] objDatarow;
        clsCommonFunction objCommonFunction;
        bool boolResult;

        #endregion

        /// <summary>
        /// Returns one page of the application's business units, made of stored links plus
        /// candidate rows for unlinked units. stringExpression and stringShort go to
        /// DataTable.Select as filter and sort, intFrom and intTo go to GetRange, and intTotal is
        /// the count of matching rows before paging.
        /// </summary>
        public DataTable Search(string stringAppID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            objDataSetApplicationBusinessUnits = new DataSet();
            DataTable dataTableApplicationBusinessUnits = null;

            try
            {
                #region Read Xml Files

                objXElementRoot = XElement.Load(stringFileName);
                XElement objBusinessUnits = XElement.Load(stringPath + @"\BusinessUnits.xml");

                // Builds one candidate per unit whose delmark is "N" and whose bu_id is not yet
                // linked to stringAppID: units A, B and C with only B linked give candidates A and
                // C. Candidates start Disabled with NEW_RECORD "Y", which is how Save tells them
                // from stored links. The inner query runs again for each unit, scanning every
                // stored link each time.
                XElement objXElementBussUnitsTmp = new XElement("AppBusinessUnits", 
                                                   from BussUnits in objBusinessUnits.Elements("BusinessUnit")
                                                   where (string)BussUnits.Element("delmark") == "N"  
                                                   let temp =
                                                   (from AppBussUnits in objXElementRoot.Elements("AppBusinessUnits") 
                                                         where (string)AppBussUnits.Element("appId") == stringAppID
                                                         select (string)AppBussUnits.Element("bu_id")) 
                                                   where (temp == null || !temp.Contains((string)BussUnits.Element("bu_id")))
                                                    select new XElement("AppBusinessUnits", 
                                                     new XElement("appId", stringAppID),
                                                     new XElement("bu_id", (string)BussUnits.Element("bu_id")),
                                                     new XElement("bu_name", (string)BussUnits.Element("short_name")),
                                                     new XElement("accessRights", "Disabled"),
                                                     new XElement("gw_status", "Pending"),
                                                     new XElement("update_id", "I"),
                                                     new XElement("createdAt", (string)BussUnits.Element("createdAt")),
                                                     new XElement("createdBy", (string)BussUnits.Element("createdBy")),
                                                     new XElement("modifiedBy", (string)BussUnits.Element("modifiedBy")),
                                                     new XElement("modifiedAt", (string)BussUnits.Element("modifiedAt")),
                                                     new XElement("delmark", "N"),
                                                     new XElement("NEW_RECORD", "Y")
                                                     ));

                // ReadXml infers a table from the candidate elements; the count check guards the
                // case where none is inferred, and the merge further down tests the same count.
                objDataSetApplicationBusinessUnits.ReadXml(objXElementBussUnitsTmp.CreateReader());

                if (objDataSetApplicationBusinessUnits.Tables.Count>0)
                {
                    objDataSetApplicationBusinessUnits.Tables[0].TableName = "AppBusinessUnits";//to be handled Programatically
                    dataTableApplicationBusinessUnits = objDataSetApplicationBusinessUnits.Tables[0].Copy();//Save's time
                }
                
                #endregion
                
                DataSet ds = new DataSet();
                // The links file is read a second time, into a DataSet, so the stored rows come
                // through ADO.NET schema inference instead of the XElement tree above.
                ds.ReadXml(stringFileName);
                CommonFunction.GetStoredTable(ds, "AppBusinessUnits", "appId", "bu_id", "bu_name", "accessRights", "gw_status", "update_id",
                    "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                DataTable dataTableApplicationBusinessUnitsTemp = ds.Tables["AppBusinessUnits"].Copy();
                // Adds three columns that are not stored in the file: DML_Indicator and DML_Flag,
                // which Save reads and resets, and NEW_RECORD, which Save uses to choose between
                // creating and deleting.
                dataTableApplicationBusinessUnitsTemp.Columns.Add("DML_Indicator", Type.GetType("System.String"));
                dataTableApplicationBusinessUnitsTemp.Columns["DML_Indicator"].DefaultValue = "I";
                dataTableApplicationBusinessUnitsTemp.Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                dataTableApplicationBusinessUnitsTemp.Columns["DML_Flag"].DefaultValue = false;
                dataTableApplicationBusinessUnitsTemp.Columns.Add("NEW_RECORD", Type.GetType("System.String"));
                dataTableApplicationBusinessUnitsTemp.Columns["NEW_RECORD"].DefaultValue = "Y";
                // These defaults use the sortable "s" pattern yyyy-MM-ddTHH:mm:ss, the same
                // pattern CreateNew writes.
                dataTableApplicationBusinessUnitsTemp.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                dataTableApplicationBusinessUnitsTemp.Columns["modifiedOn"].DefaultValue = DateTime.Now.ToString("s");

                // Single quotes in the application ID are doubled so the filter literal stays
                // intact, e.g. ab'c becomes 'ab''c'; a null ID is matched as an empty string.
                DataRow[] rows = dataTableApplicationBusinessUnitsTemp.Select("appId = '" + (stringAppID ?? string.Empty).Replace("'", "''") + "'");

                // CopyToDataTable throws on an empty row array, so when the application has no
                // stored links, the full table is cleared instead and keeps its columns.
                if (rows.Length > 0 )
                {
                    dataTableApplicationBusinessUnitsTemp = rows.CopyToDataTable();
                    dataTableApplicationBusinessUnitsTemp.TableName = "AppBusinessUnits";
                }
                else dataTableApplicationBusinessUnitsTemp.Clear();

                //merge with org table
                if (objDataSetApplicationBusinessUnits.Tables.Count > 0) dataTableApplicationBusinessUnitsTemp.Merge(dataTableApplicationBusinessUnits, false, MissingSchemaAction.Add);
                // Candidate rows have been merged in above with preserveChanges false and
                // MissingSchemaAction.Add, which also adds any columns that only the candidates
                // carry; AcceptChanges then sets every row to Unchanged.
                dataTableApplicationBusinessUnitsTemp.AcceptChanges();

                // Clone copies only the columns, giving an empty table with the combined schema to
                // receive the page.
                dataTableApplicationBusinessUnits = dataTableApplicationBusinessUnitsTemp.Clone();
                // The caller's filter and sort run over both stored and candidate rows; an invalid
                // expression throws and is reported through the catch block.
                objDatarow = dataTableApplicationBusinessUnitsTemp.Select(stringExpression, stringShort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;

                    #region Get range                   

                    // GetRange picks the page from the sorted rows using intFrom, intTo and the
                    // total, and overwrites the status with its own.
                    DataTable dataTableApplicationBusinessUnitsTmp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus,out stringOutputResult);

                    // Only a successful page is merged into the empty clone and returned;
                    // otherwise control falls through to the empty result below.
                    if (stringStatus == "SUCCESS" && dataTableApplicationBusinessUnitsTmp != null)
                    {
                        dataTableApplicationBusinessUnits.Merge(dataTableApplicationBusinessUnitsTmp);
                        dataTableApplicationBusinessUnits.TableName = "AppBusinessUnits";
                        stringStatus = "SUCCESS";
                        return dataTableApplicationBusinessUnits;
                    }
             
                    #endregion
                }

                // Reached when nothing matched or GetRange did not succeed; the result is an empty
                // table with the combined columns and status SUCCESS, and in the second case
                // intTotal still holds the match count.
                stringStatus = "SUCCESS";
                return dataTableApplicationBusinessUnits.Clone();
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Shared fields are cleared so this call's XML tree and DataSet are not held on
                // the instance between calls.
                objXElementRoot= null;
                objIEnumerableElements = null;
                objDataSetApplicationBusinessUnits = null;
            }
        }

        /// <summary>
        /// Acts only on rows whose DML_Indicator is 'U'. A new candidate switched to Enabled is
        /// written through CreateNew, a stored link (NEW_RECORD not "Y") switched to Disabled is
        /// removed through Delete, and any other combination leaves the file alone. Each of those
        /// calls saves the file by itself, so rows handled before a failing row stay on disk.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {           
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            bool result = true;

            DataRow[] objRows;

            try
            {
                objRows = objDataTableToSave.Select("DML_Indicator = 'U'");

                if (objRows.Length > 0)
                {
                    foreach (DataRow row in objRows)
                    {
                        if (row["NEW_RECORD"].ToString() == "Y")
                        {
                            if (row["accessRights"].ToString() == "Enabled")
                            {
                                result = CreateNew(row["appId"].ToString(), row["bu_id"].ToString(), row["bu_name"].ToString(), row["createdAt"].ToString(), row["createdBy"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                        else
                        {
                            if (row["accessRights"].ToString() == "Disabled")
                            {
                                result = Delete(row["appId"].ToString(), row["bu_id"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }

                        // The first failure returns false at once; the status and output stay as
                        // the failing call set them, and later rows are not handled.
                        if (!result) return false;

                        // DML_Flag is reset only on rows handled without failure, including rows
                        // that needed no file change.
                        row["DML_Flag"] = false;
                    }
                }

                if (result) stringStatus = "SUCCESS";

                return result;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objRows = null;
            }
        }

        /// <summary>
        /// Appends a new enabled link with gw_status Pending and update_id I, stamping createdOn
        /// and modifiedOn with the current time; calling it twice for the same appId and bu_id
        /// writes two entries.
        /// </summary>
        public bool CreateNew(string stringAppId, string stringBusinessID, string stringBusinessName, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {           
                objXElementRoot = XElement.Load(stringFileName);

                // createdBy and modifiedBy are stored in upper case; a null value for either
                // throws here, and the method returns false with nothing saved.
                objXElementRoot.Add(new XElement("AppBusinessUnits",
                    new XElement("appId", stringAppId),
                    new XElement("bu_id", stringBusinessID),
                    new XElement("bu_name", stringBusinessName),
                    new XElement("accessRights", "Enabled"),
                    new XElement("gw_status", "Pending"),
                    new XElement("update_id", "I"),
                    new XElement("createdOn", DateTime.Now.ToString("s")),
                    new XElement("createdAt", stringCreatedAt),
                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                    new XElement("modifiedOn", DateTime.Now.ToString("s")),
                    new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                    new XElement("modifiedAt", stringModifiedAt),
                    new XElement("delmark", "N")
                     ));

                // The whole document is written back, replacing the file.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";

                return true;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Removes every entry that matches both appId and bu_id; it still saves the file and
        /// reports SUCCESS when nothing matches.
        /// </summary>
        public bool Delete(string stringAppId, string stringBusinessID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {             
                objXElementRoot = XElement.Load(stringFileName);

                // ToList collects the matches first, because removing elements while a lazy query
                // walks the same parent could end the walk early.
                objIEnumerableElements = (from element in objXElementRoot.Elements("AppBusinessUnits")
                                         where (string)element.Element("appId") == stringAppId && (string)element.Element("bu_id") == stringBusinessID
                                         select element).ToList();

                foreach (XElement element in objIEnumerableElements)
                {
                    element.Remove();
                }

                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch(Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
        }

        /// <summary>
        /// Renames a business unit in every entry that carries its bu_id, across all applications.
        /// </summary>
        public bool UpdateBuName(string stringBusinessID, string stringBusinessUnitName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = from element in objXElementRoot.Elements("AppBusinessUnits") where (string)element.Element("bu_id") == stringBusinessID select element;

                // The query stays lazy here, which works because only element values change, not
                // the tree; an entry without a bu_name element throws before Save, so the file is
                // left unchanged.
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("bu_name").Value = stringBusinessUnitName;
                }

                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
        }
    }
}
