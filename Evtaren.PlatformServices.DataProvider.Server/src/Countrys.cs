/*
 * Stores country records in an XML file named Country.xml under a data folder resolved at
 * construction, and offers insert, edit, search and lookup operations on them. Each operation
 * loads the whole file into an XElement tree, queries or changes it, and writes it back after a
 * change. The root element, query results and DataSet sit in instance fields that finally blocks
 * clear, so calls on one instance share that state. Save takes a staged DataTable and sends its
 * 'I' rows to CreateNew before its 'U' rows go to Edit. Each record tracks gateway sync through
 * gw_status and an update_id change code, which Edit moves between I, U, D and ID.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class Countrys
    {
        string stringPath = string.Empty;
        /// <summary>
        /// Full path to Country.xml, set in the constructor; every method here uses it, except
        /// CountryMaster, which reads a sibling file from stringPath.
        /// </summary>
        string stringFileName = string.Empty;
        AppPath objAppPath;
        /// <summary>
        /// Holds the loaded file tree only while a call runs; each method sets it to null in its
        /// finally block.
        /// </summary>
        private XElement objXElementRoot;
        private XElement objXElementTemp;
        private IEnumerable<XElement> objIEnumerableElements;
        DataSet objDataSetCountry;
        bool boolResult;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Resolves the data folder from stringInfo and builds the file path. On success,
        /// stringStatus and stringOutputResult are whatever GetApplicationPath returns, not a fixed
        /// SUCCESS. If an exception is thrown, both path fields keep their empty defaults.
        /// </summary>
        public Countrys(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // The folder path gets a backslash and then the file name, so the folder value
                // should not end with a separator.
                stringFileName = stringPath + @"\Country.xml";
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
            }
        }
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Boolean boolPass = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] objDataRow;
            try
            {
                // DataTable.Select evaluates the filter against the DML_Indicator column; if that
                // column is missing, Select throws and the catch block handles it.
                objDataRow = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objDataRow.Length > 0)
                {
                    foreach (DataRow dataRow in objDataRow)
                    {
                        // ToString turns a DBNull cell into an empty string, so a missing value is
                        // stored as an empty element instead of failing the row.
                        boolPass = CreateNew(dataRow["regionId"].ToString(), dataRow["countryId"].ToString(), dataRow["countryName"].ToString(),
                                             dataRow["createdBy"].ToString(), dataRow["createdAt"].ToString(),
                                             dataRow["modifiedBy"].ToString(), dataRow["modifiedAt"].ToString(), 
                                             stringInfo, out stringStatus, out stringOutputResult);
                        if (!boolPass) return false;
                        // The insert is marked done on this exact row.
                        dataRow["DML_Flag"] = false;
                    }
                }
                // boolPass is always true when control gets here, because a failed insert has
                // already returned.
                if (boolPass)
                {
                    objDataRow = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRow.Length > 0)
                    {
                        foreach (DataRow dataRow in objDataRow)
                        {
                            // Update rows pass the row's delmark, which decides inside Edit
                            // whether the change code becomes a delete code or a restore code.
                            boolPass = Edit(dataRow["regionId"].ToString(), dataRow["countryId"].ToString(), dataRow["countryName"].ToString(),
                                            dataRow["delmark"].ToString(),
                                            dataRow["modifiedBy"].ToString(), dataRow["modifiedAt"].ToString(),
                                            stringInfo, out stringStatus, out stringOutputResult);
                            if (!boolPass) return false;
                        }
                    }
                }
                if (boolPass)
                    stringStatus = "SUCCESS";
                return boolPass;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loops.
                objXElementRoot = null;
                objDataRow = null;
            }
        }
        public bool CreateNew(string stringRegionId, string stringCountryID, string stringCountryName,
                              string stringCreatedBy, string stringCreatedAt,
                              string stringModifiedBy, string stringModifiedAt,
                              string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The file is read and written once per record, so Save with n insert rows loads
                // and saves it n times.
                objXElementRoot = XElement.Load(stringFileName);
                // createdOn and modifiedOn use the local clock in the sortable "s" format
                // (yyyy-MM-ddTHH:mm:ss). createdBy and modifiedBy are uppercased, while createdAt
                // and modifiedAt are stored as given.
                objXElementRoot.Add(new XElement("Country", new XElement("regionId", stringRegionId),
                                                            new XElement("countryId", stringCountryID),
                                                            new XElement("countryName", stringCountryName), 
                                                            new XElement("gw_status", "Pending"),
                                                            new XElement("update_id", "I"),
                                                            new XElement("createdOn", DateTime.Now.ToString("s")),
                                                            new XElement("createdAt", stringCreatedAt),
                                                            new XElement("createdBy", stringCreatedBy.ToUpper()),
                                                            new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                                            new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                                            new XElement("modifiedAt", stringModifiedAt),
                                                            new XElement("delmark", "N")));
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }
        /// <summary>
        /// Rewrites the name, delmark, audit fields and change code of every Country element whose
        /// regionId and countryId both match, then saves. It returns true only if at least one
        /// element matched. With no match, the file is still saved with no changes and the call
        /// returns false with FAILED.
        /// </summary>
        public bool Edit(string stringRegionId, string stringCountryID, string stringCountryName, 
                         string stringDelMark, 
                         string stringModifiedBy, string stringModifiedAt,        
                         string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The query is lazy and runs during the foreach. The string casts give null for a
                // missing child, so elements without regionId or countryId never match.
                objIEnumerableElements = objXElementRoot.Elements("Country").Where(element => (string)element.Element("regionId") == stringRegionId &&
                                                                                (string)element.Element("countryId") == stringCountryID);
                foreach (XElement element in objIEnumerableElements)
                {
                    // countryId is set to the value it was matched on, so a record's key cannot
                    // change through Edit.
                    element.Element("countryId").Value = stringCountryID;
                    element.Element("countryName").Value = stringCountryName;
                    if (stringDelMark == "N")
                    {
                        // A row the gateway has already taken (Completed) becomes an update "U". A
                        // pending delete goes back to "I" (from "ID") or "U" (from "D"). Any other
                        // Pending row keeps its code, so an unsynced insert stays "I" through
                        // later edits.
                        if (element.Element("gw_status").Value == "Completed") element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID") element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D") element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // On delete, a record never sent to the gateway (Pending with code I)
                        // becomes ID, and any other record becomes D. Example: a Completed record
                        // is deleted and becomes D and Pending. If it is restored before the next
                        // sync, gw_status is now Pending, so the D-to-U branch applies.
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else element.Element("update_id").Value = "D";
                    }
                    element.Element("delmark").Value = stringDelMark;
                    // Resetting to Pending must come after the change code is chosen, because that
                    // choice reads the old gw_status.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    // modifiedOn is reset to the current local time on each matched element, in
                    // the same format as CreateNew.
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);
                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
        /// <summary>
        /// Loads the file into a DataSet, adds the DML_Indicator and DML_Flag columns, filters and
        /// sorts with DataTable.Select, and returns the page chosen by GetRange. intTotal is set to
        /// the full match count. With no matches or a null page, it returns an empty table with the
        /// same columns and SUCCESS. An exception returns null.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort,
                                int intFrom, int intTo,
                                string[] stringInfo, out int intTotal,
                                out string stringStatus, out string[] stringOutputResult)

        {
            objDataSetCountry = new DataSet();
            objXElementTemp = new XElement("Country");
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataRow[] dataRow;
            try
            {

                objXElementRoot = XElement.Load(stringFileName);
                
                // The DataSet takes its schema from the XML content. If the file holds no Country
                // elements there is no "Country" table, so an empty one with the stored columns
                // is built.
                objDataSetCountry.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetCountry, "Country", "regionId", "countryId", "countryName", "gw_status", "update_id",
                    "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                // With these defaults, a row the caller adds to the returned table starts as an
                // insert ('I') with DML_Flag false, which is what Save looks for.
                objDataSetCountry.Tables["Country"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetCountry.Tables["Country"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetCountry.Tables["Country"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetCountry.Tables["Country"].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges sets the loaded rows to RowState Unchanged, so only rows the
                // caller adds or edits later show as changes.
                objDataSetCountry.Tables["Country"].AcceptChanges();

                // Clone copies only the schema, giving an empty table to merge the page into.
                DataTable objDataTableSearchResult = objDataSetCountry.Tables["Country"].Clone();
                // stringExpression and stringSort use DataTable filter and sort syntax; an empty
                // expression matches every row.
                dataRow = objDataSetCountry.Tables["Country"].Select(stringExpression, stringSort);
                if (dataRow.Length > 0)
                {
                    intTotal = dataRow.Length;
                    // intFrom, intTo and the match count go unchanged to GetRange, which sets
                    // stringStatus and stringOutputResult.
                    DataTable objDataTableRange = objCommonFunction.GetRange(dataRow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    // If GetRange reports anything other than SUCCESS, control falls through to
                    // the empty result below, and intTotal keeps the match count.
                    if (stringStatus == "SUCCESS")
                    {
                        if (objDataTableRange != null)
                        {
                            // Merge copies the page rows into the empty clone, and the table name
                            // is set to Country again for the caller.
                            objDataTableSearchResult.Merge(objDataTableRange);
                            objDataTableSearchResult.TableName = "Country";
                            stringStatus = "SUCCESS";
                            return objDataTableSearchResult;
                        }
                    }
                }
                stringStatus = "SUCCESS";
                // Returns a fresh schema-only copy, so the caller gets the columns, including the
                // two DML columns, but no rows.
                return objDataSetCountry.Tables["Country"].Clone();
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDataSetCountry = null;
                dataRow = null;
            }
        }
        /// <summary>
        /// Reads CountryMaster.xml from the data folder into a new DataSet and returns its table
        /// named "country". If the file has no such table, the collection indexer returns null
        /// while the status is still SUCCESS.
        /// </summary>
        public DataTable CountryMaster(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetCountry = new DataSet();
            DataSet objDataSetCountryMaster = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objDataSetCountryMaster.ReadXml(stringPath + @"\CountryMaster.xml");
                stringStatus = "SUCCESS";
                return objDataSetCountryMaster.Tables["country"];
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetCountryMaster = null;
                objDataSetCountry = null;
            }
        }

        /// <summary>
        /// Returns the countryId of the first record, in document order, that is in the given
        /// region, has a delmark equal to stringDelmark, and has a name that matches ignoring case.
        /// For example, "FRANCE" matches a stored "France". The status starts as SUCCESS, so no
        /// match returns null with SUCCESS, and only an exception reports FAILED.
        /// </summary>
        public string GetID(string stringRegionId, string stringCountryName, string stringDelmark,
                            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Reading .Value on countryName throws if a matching-region record lacks that
                // child, and the catch block then returns null.
                objIEnumerableElements = objXElementRoot.Elements("Country").Where(element =>
                                                                                (string)element.Element("delmark") == stringDelmark &&
                                                                                (string)element.Element("regionId") == stringRegionId &&
                                                                                element.Element("countryName").Value.ToLower() == stringCountryName.ToLower());
                foreach (XElement element in objIEnumerableElements)
                {
                    // Returning inside the loop stops at the first match, so later duplicates are
                    // never seen.
                    return element.Element("countryId").Value;
                }
                return null;
            }
            catch (Exception e)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;            
            }
        }

        /// <summary>
        /// Returns countryName for the first record whose regionId matches exactly and whose
        /// countryId matches ignoring case. A non-empty stringDelmark must also equal the record's
        /// delmark. An empty one skips that check, so deleted and live records both qualify. A null
        /// stringDelmark throws on Length and ends in the catch block.
        /// </summary>
        public string GetDescription(string stringRegionId, string stringCountryID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                
                objXElementRoot = XElement.Load(stringFileName);
                // This branch choice is the only thing that separates a delmark-filtered lookup
                // from an unfiltered one.
                if (stringDelmark.Length > 0)
                {
                    objIEnumerableElements = objXElementRoot.Elements("Country").Where(element =>
                                                                                (string)element.Element("delmark") == stringDelmark &&
                                                                                (string)element.Element("regionId") == stringRegionId &&
                                                                                        element.Element("countryId").Value.ToLower() == stringCountryID.ToLower());
                    
                }
                else
                {
                    objIEnumerableElements = objXElementRoot.Elements("Country").Where(element =>
                                                                               (string)element.Element("regionId") == stringRegionId &&
                                                                                       element.Element("countryId").Value.ToLower() == stringCountryID.ToLower());
                }

                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("countryName").Value;
                }
                return null;
            }
            catch (Exception e)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }       

        /// <summary>
        /// Looks up by countryId alone across all regions, comparing countryId and delmark exactly
        /// (case-sensitive). It returns the first matching name, or null with SUCCESS when nothing
        /// matches.
        /// </summary>
        public string GetDescription(string stringCountryId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Country").Where(element => (string)element.Element("countryId") == stringCountryId &&
                                                                                (string)element.Element("delmark") == stringDelmark);
                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("countryName").Value;
                }
                return null;
            }
            catch (Exception e)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Hands the shared CommonFunction helper this class's file, the Country element name and
        /// the countryId key field, so it can find records by stringCountryId.
        /// </summary>
        public void UpdateGateWayStatus(string stringCountryId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                CommonFunction.UpdateGateWayStatus(stringFileName, "Country", "countryId", stringCountryId, stringInfo, out stringStatus, out stringOutputResult);
                // Status is set to SUCCESS after the call unless the helper returned FAILED;
                // an exception also leaves it FAILED.
                if (stringStatus != "FAILED") stringStatus = "SUCCESS";
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
            }
        }
    }
}
