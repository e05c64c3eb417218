/*
 * Stores region records in a Regions.xml file under an application path and lets callers add,
 * edit, search and look up regions in it. Every change is marked Pending with an update code so
 * that a later sync step can pick it up. Save takes a DataTable whose DML_Indicator column marks
 * rows to insert ('I') or update ('U') and sends them to CreateNew and Edit; Search builds that
 * kind of table from the file. The file is reloaded for each read or write, and writers save the
 * whole tree back. Errors are caught and passed to objCommonFunction.Exceptions, which fills the
 * status and the output array.
 */
namespace Evtaren.PlatformServices.DataProvider.Server
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Xml.Linq;

    public class Region
    {
        private AppPath objAppPath;
        private DataSet objDataSetRegion;
        private DataRow[] objDatarow =null;
        /// <summary>
        /// Shared by several methods as scratch space for the loaded XML tree; each method that
        /// uses it sets it back to null in its finally block.
        /// </summary>
        private XElement objXElementRoot=null;
        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Only Edit uses this field; Save declares a local of the same name that hides it.
        /// </summary>
        private bool boolResult;
        private clsCommonFunction objCommonFunction;
        private string stringPath = string.Empty;
        /// <summary>
        /// Built once by the constructor; if GetApplicationPath throws, it stays empty and every
        /// later file load uses that empty name.
        /// </summary>
        private string stringFileName = string.Empty;

        /// <summary>
        /// Starts the outputs as a three-slot array and "FAILED"; GetApplicationPath then
        /// overwrites both, so the caller sees that call's status, and the constructor never sets
        /// "SUCCESS" itself.
        /// </summary>
        public Region(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                this.objCommonFunction = new clsCommonFunction();
                this.objAppPath = new AppPath();

                this.stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Uses a backslash separator, so the path is built in Windows form.
                this.stringFileName = this.stringPath + "\\Regions.xml";
            }
            catch (Exception eException)
            {
                objCommonFunction.Exceptions(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
            }
        }

        /// <summary>
        /// Processes all inserts before any updates and stops at the first failed row with false,
        /// so rows written before that point stay in the file.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool boolResult = true;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            DataRow[] objDataRows;

            try
            {
                objDataRows = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objDataRows.Length > 0)
                {
                    foreach (DataRow objDataRowView in objDataRows)
                    {
                        // Every column goes through ToString, so a DBNull cell arrives as an empty
                        // string rather than null.
                        boolResult = CreateNew(objDataRowView["regionId"].ToString(), objDataRowView["regionName"].ToString(),
                                               objDataRowView["createdAt"].ToString(), objDataRowView["createdBy"].ToString(),
                                               objDataRowView["modifiedBy"].ToString(), objDataRowView["modifiedAt"].ToString(),
                                               stringInfo, out stringStatus, out stringOutputResult);
                        if (boolResult == false)
                        { return false; }

                        // Finds the row again by regionId and clears its DML_Flag. Apostrophes are
                        // doubled so that the filter literal stays valid, e.g. O'Neil becomes
                        // 'O''Neil'. Only the first matching row is changed.
                        objDataTableToSave.Select("regionId ='" + objDataRowView["regionId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                // Still true here when there were no insert rows or when every insert succeeded.
                if (boolResult == true)
                {
                    objDataRows = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRows.Length > 0)
                    {
                        foreach (DataRow objDataRowView in objDataRows)
                        {
                            boolResult = Edit(objDataRowView["regionId"].ToString(), objDataRowView["regionName"].ToString(), objDataRowView["delmark"].ToString(),
                                              objDataRowView["modifiedBy"].ToString(), objDataRowView["modifiedAt"].ToString(),
                                              stringInfo, out stringStatus, out stringOutputResult);
                            if (boolResult == false)
                            { return false; }
                        }
                    }
                }

                if (boolResult == true)
                {
                    stringStatus = "SUCCESS";
                }

                return boolResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objDataRows = null;
                // Clears the shared tree field, which CreateNew and Edit also use.
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Skips writing when a live record (delmark "N") with the same id already exists, yet
        /// still returns true with "SUCCESS".
        /// </summary>
        public bool CreateNew(string stringRegionId, string stringRegionName, string stringCreatedAt, string stringCreatedBy, 
                              string stringModifiedBy, string stringModifiedAt,
                              string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // The id match inside GetDescription ignores case, so "r01" blocks a new "R01".
                if (GetDescription(stringRegionId, "N", stringInfo, out stringStatus, out stringOutputResult) == null)
                {
                    objXElementRoot = XElement.Load(this.stringFileName);
                    // A new record starts as Pending with update_id "I" and delmark "N"; both
                    // timestamps use the "s" format (yyyy-MM-ddTHH:mm:ss, local time), and the
                    // user names are stored in upper case.
                    objXElementRoot.Add(new XElement("Region", new object[] {
                                        new XElement("regionId", stringRegionId),
                                        new XElement("regionName", stringRegionName),
                                        new XElement("gw_status", "Pending"),
                                        new XElement("update_id", "I"),
                                        new XElement("createdOn", DateTime.Now.ToString("s")),
                                        new XElement("createdAt", stringCreatedAt),
                                        new XElement("createdBy", stringCreatedBy.ToUpper()),
                                        new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                        new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                        new XElement("modifiedAt", stringModifiedAt),
                                        new XElement("delmark", "N")}));

                    objXElementRoot.Save(this.stringFileName);
                }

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
        /// Changes every Region element whose regionId equals the given id exactly, which is
        /// case-sensitive, unlike GetDescription. Returns false when nothing matched.
        /// </summary>
        public bool Edit(string stringRegionId, string stringRegionName, string stringDelMark,
                         string stringModifiedBy, string stringModifiedAt,
                         string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(this.stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("Region")
                                         where (string)element.Element("regionId") == stringRegionId
                                         select element;

                foreach (XElement xElement in objIEnumerableElements)
                {
                    xElement.Element("regionName").Value = stringRegionName;
                   
                    // "N" means the record stays live. Its update_id becomes "U" if it has already
                    // been synced. A pending delete goes back to "I" (from "ID") or "U" (from
                    // "D"); any other Pending record keeps its earlier code, so an unsynced insert
                    // stays "I".
                    if (stringDelMark == "N")
                    {
                        if (xElement.Element("gw_status").Value == "Completed")  //process data if record commited into DB
                            xElement.Element("update_id").Value = "U";
                        else if (xElement.Element("update_id").Value == "ID")
                            xElement.Element("update_id").Value = "I";
                        else if (xElement.Element("update_id").Value == "D")
                            xElement.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // Deleting an insert that has not been synced yet gives "ID"; any other
                        // delete gives "D". For example, Pending "I" deleted becomes "ID", and
                        // restoring it with "N" turns it back into "I".
                        if (xElement.Element("gw_status").Value == "Pending" && xElement.Element("update_id").Value == "I")  //process data if record not commited into DB
                            xElement.Element("update_id").Value = "ID";
                        else
                            xElement.Element("update_id").Value = "D";
                    }

                    // These fields are set only after the update code is chosen, because the tests
                    // above read the old gw_status and update_id values.
                    xElement.Element("delmark").Value = stringDelMark;
                    xElement.Element("gw_status").Value = "Pending";

                    xElement.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    xElement.Element("modifiedAt").Value = stringModifiedAt;
                    xElement.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    
                    boolResult = true;
                }

                // The file is saved even when no element matched.
                objXElementRoot.Save(this.stringFileName);

                if (boolResult == true)
                {
                    stringStatus = "SUCCESS";
                }
                return boolResult;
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
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns the rows that match the filter and sort, cut to the page from intFrom to intTo,
        /// while intTotal gets the number of rows before paging. On an exception it returns null.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo,
                                out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetRegion = new DataSet();

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                objXElementRoot = XElement.Load(this.stringFileName);
                // ReadXml reads through an XmlReader over the tree that was just loaded, so each
                // Region element becomes a row.
                objDataSetRegion.ReadXml(objXElementRoot.CreateReader());
                // A file with no Region entries yields no Region table, so an empty one is built.
                CommonFunction.GetStoredTable(objDataSetRegion, "Region", "regionId", "regionName", "gw_status", "update_id", "createdOn",
                    "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                // Clone copies these defaults, so rows a caller adds to the returned table start
                // with DML_Indicator "I" and DML_Flag false, which is what Save reads as inserts.
                objDataSetRegion.Tables["Region"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetRegion.Tables["Region"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetRegion.Tables["Region"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetRegion.Tables["Region"].Columns["DML_Flag"].DefaultValue = false;
                // Marks the rows read from the file as unchanged.
                objDataSetRegion.Tables["Region"].AcceptChanges();

                // Gives a table with the full schema and no rows, used as the merge target.
                DataTable objDataTable = objDataSetRegion.Tables["Region"].Clone();

                objDatarow = objDataSetRegion.Tables["Region"].Select(stringExpression, stringSort);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;

                    // The status of GetRange is checked below; only a non-null "SUCCESS" result is
                    // returned.
                    DataTable objDataTableResult = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS" && objDataTableResult != null)
                    {
                        // Merging into the clone keeps the added DML columns and the "Region" name
                        // on the result.
                        objDataTable.Merge(objDataTableResult);
                        objDataTable.TableName = "Region";
                        stringStatus = "SUCCESS";
                        return objDataTable;
                    }
                }

                // Reached when nothing matched or when GetRange failed; either way the result is
                // an empty table with "SUCCESS", which replaces any status from GetRange.
                stringStatus = "SUCCESS";
                return objDataSetRegion.Tables["Region"].Clone();
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                // The table already returned is a separate clone, so dropping the data set here
                // does not empty it.
                objDataSetRegion = null;
            }
        }

        /// <summary>
        /// Returns the regionId of the first element, in file order, whose name matches without
        /// regard to case and whose delmark matches exactly; returns null when none does. The
        /// status is "SUCCESS" in both cases.
        /// </summary>
        public string GetID(string stringRegionName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(this.stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("Region")
                                         where (element.Element("regionName").Value.ToLower() == stringRegionName.ToLower()) && (string)element.Element("delmark") == stringDelmark
                                         select element;

                foreach (XElement xElementRole in objIEnumerableElements)
                {
                    return xElementRole.Element("regionId").Value;
                }

                return null;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns the name of the first region, in file order, whose id matches without regard to
        /// case, or null when there is none. CreateNew relies on that null to decide whether to
        /// add.
        /// </summary>
        public string GetDescription(string stringRegionID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet;

            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objDataSet = new DataSet();
                objDataSet.ReadXml(this.stringFileName);

                objXElementRoot = XElement.Load(this.stringFileName);

                // A non-empty delmark also filters on it, so "N" finds only live records, while ""
                // finds deleted ones too.
                if (stringDelmark.Length > 0)
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("Region")
                                             where (element.Element("regionId").Value.ToUpper() == stringRegionID.ToUpper()) && (string)element.Element("delmark") == stringDelmark
                                             select element;
                }
                else
                {
                    objIEnumerableElements = from element in objXElementRoot.Elements("Region")
                                             where (element.Element("regionId").Value.ToUpper() == stringRegionID.ToUpper())
                                             select element;
                }

                foreach (XElement xElementRole in objIEnumerableElements)
                {
                    return xElementRole.Element("regionName").Value;
                }

                return null;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Hands the work to CommonFunction.UpdateGateWayStatus with the file, the element name,
        /// the key field and the id. It then sets "SUCCESS" no matter what status that call
        /// returned; only an exception leaves another status.
        /// </summary>
        public void UpdateGateWayStatus(string stringRegionID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                CommonFunction.UpdateGateWayStatus(stringFileName, "Region", "regionId", stringRegionID, stringInfo, out stringStatus, out stringOutputResult);
                stringStatus = "SUCCESS";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }
    }
}
