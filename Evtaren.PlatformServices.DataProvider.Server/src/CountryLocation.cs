/*
 * Keeps location records (region, country, location id and name, audit fields) in Location.xml
 * under the application path and offers insert, edit, soft delete, reactivation, lookups and a
 * table search over them. The constructor works out the file path once. Every other method loads
 * the whole file with XElement.Load and works on it in memory; the mutating ones write it back
 * with Save, and each method clears the loaded tree in its finally block. Each mutation resets
 * gw_status to Pending and moves update_id through the values I, U, D, ID and AD, which
 * UpdateGateWayStatus and CheckGatewayStatus read later. Save drives CreateNew and Edit from a
 * DataTable whose DML_Indicator and DML_Flag columns are added by the DataTable Search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using GSEncyptionManager;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Xml.Schema;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    #region CLASS
    #region CLASS-HEADER
    /// <summary>
    /// Keeps its XML tree, query result and result flag in instance fields. Each method overwrites
    /// them and nulls them again, so they hold state only between the load and the save of one
    /// operation.
    /// </summary>
    public class CountryLocation
    {
        #region STRING_DECLARATIONS
        /// <summary>
        /// stringFileName is set only by the constructor. If resolving the path throws, it stays
        /// empty, and every later XElement.Load fails and goes to the exception handler.
        /// </summary>
        string stringPath = string.Empty, stringFileName = string.Empty;
        #endregion

        #region OBJECT_DECLARATIONS
        AppPath objAppPath;
        XElement objXElementRoot, objXElementTemp;
        IEnumerable<XElement> objIEnumerableElements;
        DataSet objDataSetCntryLocation;
        #endregion

        #region VARIABLES
        /// <summary>
        /// Shared result flag for both Edit overloads, Delete and ActivateDeleted. Each resets it
        /// to false, sets it true once a record matches, and returns it. Save declares its own
        /// local of the same name.
        /// </summary>
        Boolean boolResult;
        #endregion

        #region GLOBAL_OBJECTS

        clsCommonFunction objCommonFunction;

        #endregion
        #endregion

        #region CTOR
        /// <summary>
        /// Gets the data folder through AppPath and fixes the file path that every other method
        /// uses. The status and output array come from GetApplicationPath, or from the exception
        /// handler if it throws, and they replace the FAILED default.
        /// </summary>
        public CountryLocation(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // The folder is joined with a single backslash. For example, a returned folder
                // C:\Data gives C:\Data\Location.xml.
                stringFileName = stringPath + "\\Location.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }
        #endregion

        #region SAVE

        /// <summary>
        /// Writes the caller's pending changes in two passes: first each row with DML_Indicator 'I'
        /// through CreateNew, then each row with 'U' through Edit. It stops at the first call that
        /// returns false. Each CreateNew or Edit loads and saves the file on its own, so rows
        /// handled before a failure stay written. Rows with any other indicator are ignored,
        /// including the empty indicator that rows loaded by Search carry.
        /// </summary>
        public Boolean Save(DataTable objDataTableToSave, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            DataRow[] objDataRowSelTable;
            Boolean boolResult;

            stringOutputResult = new String[3];
            stringStatus = "FAILED";

            try
            {
                boolResult = true;
                objDataRowSelTable = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objDataRowSelTable.Length > 0)
                {
                    foreach (DataRow dr in objDataRowSelTable)
                    {
                        //Add new Location<CountryId<RegionId<General master
                        boolResult = CreateNew(dr["regionId"].ToString(), dr["countryId"].ToString(), dr["locationId"].ToString(), dr["locationName"].ToString()
                                                , dr["createdBy"].ToString(), dr["createdAt"].ToString(), dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        // The failing call has already filled the out status and output array, so
                        // returning here passes them to the caller unchanged.
                        if (!boolResult)
                            return false;
                        // Clears DML_Flag on the row just inserted.
                        dr["DML_Flag"] = false;
                    }
                }

                if (boolResult)
                {
                    // Update rows pass only the name and audit fields. Region, country and
                    // location id pick the record and are never changed here.
                    objDataRowSelTable = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRowSelTable.Length > 0)
                    {

                        foreach (DataRow dr in objDataRowSelTable)
                        {
                            boolResult = Edit(dr["regionId"].ToString(), dr["countryId"].ToString(), dr["locationId"].ToString(), dr["locationName"].ToString()
                                              , dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (!boolResult)
                                return false;
                        }

                    }

                }

                // With no 'I' or 'U' rows, both passes are skipped and the method still reports
                // SUCCESS and returns true.
                if (boolResult)
                    stringStatus = "SUCCESS";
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
                objDataRowSelTable = null;
            }

        }
        #endregion

        #region SAVE BUSINESS METHODS

        /// <summary>
        /// Appends a new Location element at the end of the root. No check for an existing record
        /// with the same ids is made, so two calls with the same ids add two elements.
        /// </summary>
        public Boolean CreateNew(String stringRegionId, String stringCountryId, String stringLocationId, String stringLocationName, String stringCreatedBy, String stringCreatedAt, String stringModifiedBy, String stringModifiedAt, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objXElementRoot.Add(new XElement("Location", new XElement("regionId", stringRegionId), new XElement("countryId", stringCountryId), new XElement("locationId", stringLocationId),
                                                new XElement("locationName", stringLocationName), new XElement("gw_status", "Pending"), new XElement("update_id", "I"),
                                                new XElement("createdOn", DateTime.Now.ToString("s")), new XElement("createdAt", stringCreatedAt), new XElement("createdBy", stringCreatedBy.ToUpper()),
                                                new XElement("modifiedOn", DateTime.Now.ToString("s")), new XElement("modifiedBy", stringModifiedBy.ToUpper()), new XElement("modifiedAt", stringModifiedAt),
                                                new XElement("delmark", "N")));
                // Save rewrites the whole file, and true is returned only after that write
                // succeeds.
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
        /// Renames every location that matches all three ids and returns true only if at least one
        /// matched. The file is written back even when nothing matched.
        /// </summary>
        public Boolean Edit(String stringRegionId, String stringCountryId, String stringLocationId, String stringLocationName,
                            String stringModifiedBy, String stringModifiedAt, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {

            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            boolResult = false;

            try
            {

                objXElementRoot = XElement.Load(stringFileName);
                // The cast of a missing child to string yields null, so a record lacking one of
                // these fields simply fails to match. The query is deferred and runs while the
                // foreach walks the tree; the loop changes only element values, never the set of
                // Location children.
                objIEnumerableElements = objXElementRoot.Elements("Location").Where(element => (string)element.Element("locationId") == stringLocationId &&
                                                                                               (string)element.Element("countryId") == stringCountryId &&
                                                                                               (string)element.Element("regionId") == stringRegionId);

                foreach (XElement XEl in objIEnumerableElements)
                {

                    XEl.Element("locationName").Value = stringLocationName;
                    // This check reads gw_status before it is reset to Pending. Only a record the
                    // gateway has completed gets update_id U. A Pending record keeps its value, so
                    // a record created (I) and renamed before the gateway runs stays I, while a
                    // Completed/I record becomes U.
                    if (XEl.Element("gw_status").Value == "Completed")
                        XEl.Element("update_id").Value = "U";
                    XEl.Element("gw_status").Value = "Pending";
                    XEl.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    XEl.Element("modifiedAt").Value = stringModifiedAt;
                    XEl.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = "SUCCESS";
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
        /// Moves every location of the given region from the old country id to the new one, using
        /// the same gw_status and update_id handling as the other Edit. No location id is used, so
        /// one call can change many records. It returns false when no record had the old country.
        /// </summary>
        public Boolean Edit(String stringRegionId, String stringOldCountryId, String stringNewCountryId,String stringModifiedBy, String stringModifiedAt, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            boolResult = false;

            try
            {

                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Location").Where(element => (string)element.Element("regionId") == stringRegionId &&
                                                                                               (string)element.Element("countryId") == stringOldCountryId);

                foreach (XElement XEl in objIEnumerableElements)
                {

                    XEl.Element("countryId").Value = stringNewCountryId;
                    if (XEl.Element("gw_status").Value == "Completed")
                        XEl.Element("update_id").Value = "U";
                    XEl.Element("gw_status").Value = "Pending";
                    XEl.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    XEl.Element("modifiedAt").Value = stringModifiedAt;
                    XEl.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = "SUCCESS";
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
        /// Soft delete: it sets delmark to Y instead of removing the element. Lookups that ask for
        /// delmark N then skip the record, and ActivateDeleted can restore it.
        /// </summary>
        public Boolean Delete(String stringRegionId, String stringCountryId, String stringLocationId, String stringModifiedBy, String stringModifiedAt, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            boolResult = false;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Location").Where(element => (string)element.Element("regionId") == stringRegionId &&
                                                                                               (string)element.Element("locationId") == stringLocationId &&
                                                                                               (string)element.Element("countryId") == stringCountryId);

                foreach (XElement XEl in objIEnumerableElements)
                {

                    XEl.Element("delmark").Value = "Y";
                    if ((XEl.Element("gw_status").Value == "Pending") && (XEl.Element("update_id").Value == "I"))
                        XEl.Element("update_id").Value = "ID";
                    else
                        XEl.Element("update_id").Value = "D";
                    XEl.Element("gw_status").Value = "Pending";
                    XEl.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    XEl.Element("modifiedAt").Value = stringModifiedAt;
                    XEl.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }

                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = "SUCCESS";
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
        /// Reverses Delete for every record that matches the three ids. It sets delmark back to N
        /// and maps update_id from the value Delete left.
        /// </summary>
        public Boolean ActivateDeleted(String stringRegionId, String stringCountryId, String stringLocationId, String stringModifiedBy, String stringModifiedAt, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            boolResult = false;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Location").Where(element => (string)element.Element("regionId") == stringRegionId &&
                                                                                              (string)element.Element("locationId") == stringLocationId &&
                                                                                               (string)element.Element("countryId") == stringCountryId);

                foreach (XElement XEl in objIEnumerableElements)
                {

                    XEl.Element("delmark").Value = "N";
                    // ID returns to I. D becomes AD when gw_status is Completed and U when it is
                    // Pending. Any other update_id, or D with another gw_status, is left as it is.
                    // So a Pending/I record deleted and reactivated before the gateway runs ends
                    // at Pending/I again.
                    if (XEl.Element("update_id").Value == "ID")
                        XEl.Element("update_id").Value = "I";
                    else if (XEl.Element("update_id").Value == "D")
                    {
                        if (XEl.Element("gw_status").Value == "Completed")
                            XEl.Element("update_id").Value = "AD";
                        else if (XEl.Element("gw_status").Value == "Pending")
                            XEl.Element("update_id").Value = "U";
                    }
                    // The reset comes after the checks above because they read the previous
                    // gw_status.
                    XEl.Element("gw_status").Value = "Pending";
                    XEl.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    XEl.Element("modifiedAt").Value = stringModifiedAt;
                    XEl.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }

                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = "SUCCESS";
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
        #endregion

        #region GATEWAY MESSAGE METHODS

         /// <summary>
         /// Passes the file path, element name Location and key field locationId to
         /// CommonFunction.UpdateGateWayStatus. The status is set to SUCCESS whenever that call
         /// returns without throwing, replacing the status it wrote. The output array stays as that
         /// call set it.
         /// </summary>
         public void UpdateGateWayStatus(String stringLocationId, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
         {
             stringOutputResult = new String[3];
             stringStatus = "FAILED";
             try
             {

                 CommonFunction.UpdateGateWayStatus(stringFileName, "Location", "locationId", stringLocationId, stringInfo, out stringStatus, out stringOutputResult);
                 stringStatus = "SUCCESS";

             }
             catch (Exception ex)
             {
                 objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                 ex = null;
             }
         }
        #endregion

        #region SEARCH

        /// <summary>
        /// Existence check: returns "ID" when a record matches location id, delmark, region and
        /// country, and null otherwise. The status starts as SUCCESS, so a search that finds
        /// nothing still reports success.
        /// </summary>
        public String Search(String stringRegionId, String stringCountryId, String stringLocationId, String stringLocationName, String stringDelmark, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "SUCCESS";

            try
            {

                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Location").Where(element => (string)element.Element("locationId") == stringLocationId &&
                                                                                                (string)element.Element("delmark") == stringDelmark &&
                                                                                                (string)element.Element("regionId") == stringRegionId &&
                                                                                              (string)element.Element("countryId") == stringCountryId);

                foreach (XElement XEl in objIEnumerableElements)
                {
                    // The filter has already matched locationId, so the first element reaching
                    // this test returns "ID".
                    if (XEl.Element("locationId").Value == stringLocationId)
                    {
                        return "ID";
                    }
                    else
                        return null;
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
        /// Returns the stored records for one region, country and delmark as a DataTable named
        /// Location. The table carries two extra columns, DML_Indicator and DML_Flag, which Save
        /// reads. It returns null on an exception and otherwise a table, possibly with no rows.
        /// </summary>
        public DataTable Search(String stringRegionId, String stringCountryId, string stringDelmark, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {

            DataTable objDataTable;
            DataRow[] objDataRowSelTable;
            stringOutputResult = new String[3];
            stringStatus = "FAILED";

            objDataSetCntryLocation = new DataSet();
            objXElementTemp = new XElement("Location");

            try
            {

                objXElementRoot = XElement.Load(stringFileName);

                // ReadXml creates the "Location" table from the file. An empty root with no
                // Location children leaves no such table, so an empty one with the stored columns
                // is built.
                objDataSetCntryLocation.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetCntryLocation, "Location", "regionId", "countryId", "locationId", "locationName",
                    "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                // DefaultValue is set after Columns.Add. So rows already read from the file get an
                // empty DML_Indicator and DML_Flag, while rows the caller adds later get 'I' and
                // false, and Save treats only those new rows as inserts.
                objDataSetCntryLocation.Tables["Location"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetCntryLocation.Tables["Location"].Columns["DML_Indicator"].DefaultValue = "I";

                objDataSetCntryLocation.Tables["Location"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetCntryLocation.Tables["Location"].Columns["DML_Flag"].DefaultValue = false;

                // AcceptChanges marks the loaded rows as unchanged, so row states seen later start
                // from the file contents rather than from Added.
                objDataSetCntryLocation.Tables["Location"].AcceptChanges();

                // Clone copies the columns, their defaults and the table name but no rows. The
                // result is the empty table that the matching rows are merged into.
                objDataTable = objDataSetCntryLocation.Tables["Location"].Clone();

                // Single quotes in the arguments are doubled so they stay inside the filter
                // literals, and null arguments become empty strings. For example, region A'B gives
                // regionId ='A''B'.
                objDataRowSelTable = objDataSetCntryLocation.Tables["Location"].Select("delmark ='" + (stringDelmark ?? string.Empty).Replace("'", "''") + "' AND regionId ='" + (stringRegionId ?? string.Empty).Replace("'", "''") + "' AND countryId ='" + (stringCountryId ?? string.Empty).Replace("'", "''") + "'");

                if (objDataRowSelTable.Length > 0)
                {
                    // CopyToDataTable turns the selected rows into a table, and Merge copies them
                    // into the clone, which keeps the added columns.
                    objDataTable.Merge(objDataRowSelTable.CopyToDataTable<DataRow>());
                    stringStatus = "SUCCESS";
                    objDataTable.TableName = "Location";
                    return objDataTable;
                }
                else
                {
                    stringStatus = "SUCCESS";
                    // When nothing matches, a fresh clone is returned. It already has the name
                    // Location and the two added columns, so callers always get the same schema.
                    return objDataSetCntryLocation.Tables["Location"].Clone();
                }

            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDataSetCntryLocation = null;
                objDataTable = null;
                objDataRowSelTable = null;
            }
        }



        /// <summary>
        /// Finds a location id by name. The name match ignores case because both sides are
        /// lowercased; the other three fields must match exactly. The first matching record's
        /// locationId is returned, or null when none matches. For example, "north yard" finds a
        /// record named "North Yard". A null name, or a record without locationName, throws and
        /// returns null through the handler.
        /// </summary>
        public String GetID(String stringRegionId, String stringCountryId, String stringLocationName, string stringDelmark, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "SUCCESS";

            try
            {

                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Location").Where(element => element.Element("locationName").Value.ToLower() == stringLocationName.ToLower() &&
                                                                                                (string)element.Element("delmark") == stringDelmark && 
                                                                                                (string)element.Element("regionId") == stringRegionId &&
                                                                                              (string)element.Element("countryId") == stringCountryId);

                foreach (XElement XEl in objIEnumerableElements)
                {
                    return XEl.Element("locationId").Value;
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
        /// Reverse of GetID: returns the locationName of the first record that exactly matches
        /// region, country, location id and delmark, or null when none does.
        /// </summary>
        public String GetDescription(String stringRegionId, String stringCountryId, String stringLocationID, string stringDelmark, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Location").Where(element => 
                                                                                               (string)element.Element("regionId") == stringRegionId &&
                                                                                              (string)element.Element("countryId") == stringCountryId &&
                                                                                              (string)element.Element("locationId") == stringLocationID &&
                                                                                              (string)element.Element("delmark") == stringDelmark);
                 
                foreach (XElement XEl in objIEnumerableElements)
                {
                    return XEl.Element("locationName").Value;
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
        /// Returns false as soon as any record matching the four keys has gw_status Completed. It
        /// returns true otherwise, including when nothing matches. The status becomes SUCCESS only
        /// on the true path reached without an exception.
        /// </summary>
        public Boolean CheckGatewayStatus(String stringRegionId, String stringCountryId, String stringLocationID, string stringDelmark, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Location").Where(element => (string)element.Element("locationId") == stringLocationID &&
                                                                                              (string)element.Element("delmark") == stringDelmark &&
                                                                                              (string)element.Element("regionId") == stringRegionId &&
                                                                                              (string)element.Element("countryId") == stringCountryId);

                 foreach(XElement XEl in objIEnumerableElements)
                 {
                     if (XEl.Element("gw_status").Value == "Completed")
                         return false;
                 }
                 stringStatus = "SUCCESS";
                 return true;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return true;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }

        }
        #endregion
    }
    #endregion
}
