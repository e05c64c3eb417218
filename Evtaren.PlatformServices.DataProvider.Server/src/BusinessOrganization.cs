/*
 * Keeps business-organization records in an XML file under the application path, and lets callers
 * edit, delete and search them and update their gateway status. The constructor resolves the file
 * path once; Edit, Delete and Search each reload the whole file, and Edit and Delete write it back
 * straight away. Save walks a DataTable, sending rows marked 'U' to Edit and rows marked 'D' to
 * Delete. Each public method reports through a status string that starts as "FAILED" and a
 * three-slot output array, and passes exceptions to clsCommonFunction.Exceptions. The root-element
 * and query fields are shared by all calls on one instance and cleared in finally blocks.
 */
using System.Data;
using System.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class BusinessOrganization
    {
        #region -----Variable Declaration-----
        private string stringPath = string.Empty;
        /// <summary>
        /// Full path of BusinessOrganization.xml, which every load and save in this class uses.
        /// </summary>
        private string stringFileName = string.Empty;
        private AppPath objAppPath;
        private System.Data.DataSet objDataSetBusinessOrg;
        /// <summary>
        /// Scratch state shared by Edit, Delete and Search, and reset to null in their finally
        /// blocks.
        /// </summary>
        private System.Xml.Linq.XElement objXElementRoot;
        private System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> objIEnumerableElements;
        /// <summary>
        /// Used by Edit and Delete; Save declares a local with the same name that hides this field.
        /// </summary>
        private bool boolResult;
        private clsCommonFunction objCommonFunction;
        #endregion

        #region -----Constructor-----
        /// <summary>
        /// On success the caller gets the status and output that GetApplicationPath set, because
        /// this constructor never sets "SUCCESS" itself.
        /// </summary>
        public BusinessOrganization(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Joined with a literal backslash, so a stringPath that already ends in a
                // separator gives a doubled one.
                stringFileName = stringPath + @"\BusinessOrganization.xml";
            }
            catch (System.Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
            finally
            {

            }
        }
        #endregion -----Constructor-----

        #region -----Save----
        /// <summary>
        /// Runs every update before any delete. Each Edit or Delete saves the file by itself, so
        /// rows handled before a failure stay written. A table with no 'U' or 'D' rows returns true
        /// with "SUCCESS".
        /// </summary>
        public bool Save(System.Data.DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts true so that a table with nothing to apply counts as success.
            bool boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            System.Data.DataRow[] drDataRow;
            try
            {
                // The filter needs a DML_Indicator column; without it Select throws, and the catch
                // below reports the failure.
                drDataRow = objDataTableToSave.Select("DML_Indicator = 'U'");
                if (drDataRow.Length > 0)
                {
                    foreach (System.Data.DataRow drTemp in drDataRow)
                    {
                        // Columns are read by name, so a missing column throws and is caught
                        // below. A DBNull value becomes an empty string through ToString.
                        boolResult = Edit(drTemp["bo_id"].ToString(),
                            drTemp["bo_name"].ToString(),
                            drTemp["address"].ToString(),
                            drTemp["cityCode"].ToString(),
                            drTemp["zipCode"].ToString(),
                            drTemp["telephoneNo1"].ToString(),
                            drTemp["telephoneNo2"].ToString(),
                            drTemp["fax1"].ToString(),
                            drTemp["fax2"].ToString(),
                            drTemp["email"].ToString(),
                            drTemp["website"].ToString(),
                            drTemp["contactPerson"].ToString(),
                            drTemp["regNo"].ToString(),
                            drTemp["taxNo"].ToString(),
                            drTemp["modifiedBy"].ToString(),
                            drTemp["modifiedAt"].ToString(),
                            stringInfo, out stringStatus, out stringOutputResult);
                        // Edit returns false when no record has the id, so one unknown id stops
                        // the whole save. The failing call's status and output are what the caller
                        // gets.
                        if (!boolResult) return false;

                    }

                }
                // The id of each row marked 'D' is passed to Delete.
                drDataRow = objDataTableToSave.Select("DML_Indicator = 'D'");
                if (drDataRow.Length > 0)
                {
                    foreach (System.Data.DataRow drTemp in drDataRow)
                    {
                        // As with Edit, an id that is not in the file returns false and ends the
                        // save here.
                        boolResult = Delete(drTemp["bo_id"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (!boolResult) return false;
                    }
                }
                if (boolResult) stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (System.Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                drDataRow = null;
            }
        }
        #endregion -----Save-----

        #region -----Edit-----
        /// <summary>
        /// Overwrites the fields of every BusinessOrg element whose bo_id text equals the id, then
        /// saves the file. It returns true only if at least one element matched. If nothing
        /// matched, the file is still saved and the status is "SUCCESS", but the return value is
        /// false. If a matched element lacks any named child, the method throws before saving, so
        /// the file stays unchanged.
        /// </summary>
        public bool Edit(string stringBusinessOrgId,
            string stringBusinessOrgName,
            string stringAddress,
            string stringCityCode,
            string stringZipCode,
            string stringTelephoneNo1,
            string stringTelephoneNo2,
            string stringFax1,
            string stringFax2,
            string stringEmail,
            string stringWebSite,
            string stringContactPerson,
            string stringRegisterNo,
            string stringTaxNo,
            string stringModifiedBy,
            string stringModifiedAt,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = System.Xml.Linq.XElement.Load(stringFileName);
                // A missing bo_id casts to null, so such an element never matches a non-null id.
                objIEnumerableElements = from element in objXElementRoot.Elements("BusinessOrg")
                                         where (string)element.Element("bo_id") == stringBusinessOrgId
                                         select element;
                foreach (System.Xml.Linq.XElement node in objIEnumerableElements)
                {
                    node.Element("bo_name").Value = stringBusinessOrgName;
                    node.Element("address").Value = stringAddress;
                    node.Element("cityCode").Value = stringCityCode;
                    node.Element("zipCode").Value = stringZipCode;
                    node.Element("telephoneNo1").Value = stringTelephoneNo1;
                    node.Element("telephoneNo2").Value = stringTelephoneNo2;
                    node.Element("fax1").Value = stringFax1;
                    node.Element("fax2").Value = stringFax2;
                    node.Element("email").Value = stringEmail;
                    node.Element("website").Value = stringWebSite;
                    node.Element("contactPerson").Value = stringContactPerson;
                    node.Element("regNo").Value = stringRegisterNo;
                    node.Element("taxNo").Value = stringTaxNo;

                    // For example, a "Completed" record gets update_id "U" and then gw_status
                    // "Pending". A "Pending" record keeps its update_id and stays "Pending". Any
                    // edit leaves the record "Pending".
                    if (node.Element("gw_status").Value == "Completed") node.Element("update_id").Value = "U";
                    node.Element("gw_status").Value = "Pending";
                    // ToUpper uses the current culture.
                    node.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    node.Element("modifiedAt").Value = stringModifiedAt;
                    // The "s" format gives a sortable local timestamp with no offset.
                    node.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");

                    boolResult = true;
                }
                // The save runs even when no element matched.
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (System.Exception ex)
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
        #endregion -----Edit-----

        #region -----Delete-----
        /// <summary>
        /// Removes every BusinessOrg element with the given bo_id and saves the file. It returns
        /// true only if at least one element was removed. If none was, the status is still
        /// "SUCCESS".
        /// </summary>
        public bool Delete(string stringBusinessOrgId,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = System.Xml.Linq.XElement.Load(stringFileName);
                // ToList takes a snapshot of the matches before any removal. Removing nodes while
                // a lazy query still walks the live child list can end the loop after the first
                // removal.
                objIEnumerableElements = (from element in objXElementRoot.Elements("BusinessOrg")
                                         where (string)element.Element("bo_id") == stringBusinessOrgId
                                         select element).ToList();
                foreach (System.Xml.Linq.XElement node in objIEnumerableElements)
                {
                    node.Remove();
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (System.Exception ex)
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
        #endregion -----Delete-----

        #region -----UpdateGateWayStatus-----
        /// <summary>
        /// Passes the file, element name and key field to CommonFunction.UpdateGateWayStatus. If
        /// that call returns without throwing, its status is replaced with "SUCCESS", while its
        /// output array is kept.
        /// </summary>
        public void UpdateGateWayStatus(string stringBusinessOrgId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                Evtaren.PlatformServices.DataProvider.Server.CommonFunction.UpdateGateWayStatus(stringFileName, "BusinessOrg", "bo_id", stringBusinessOrgId, stringInfo, out stringStatus, out stringOutputResult);
                stringStatus = "SUCCESS";
            }
            catch (System.Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }
        #endregion -----UpdateGateWayStatus-----

        #region -----Search-----
        /// <summary>
        /// Loads the file into a DataSet and makes sure a BusinessOrg table with the listed columns
        /// exists. It adds the DML_Indicator and DML_Flag columns that Save reads later, then
        /// returns a copy of the rows whose delmark equals the given value. On error it returns
        /// null with "FAILED".
        /// </summary>
        public System.Data.DataTable Search(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetBusinessOrg = new System.Data.DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            System.Data.DataRow[] drDataRows;
            System.Data.DataTable dtTemp;
            try
            {
                objXElementRoot = System.Xml.Linq.XElement.Load(stringFileName);
                // DataSet.ReadXml infers a "BusinessOrg" table from the element names. A file with
                // no BusinessOrg entries yields no table, so an empty one is built.
                objDataSetBusinessOrg.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetBusinessOrg, "BusinessOrg", "bo_id", "bo_name", "address", "cityCode", "zipCode",
                    "telephoneNo1", "telephoneNo2", "fax1", "fax2", "email", "website", "contactPerson", "regNo", "taxNo", "gw_status",
                    "update_id", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                // These defaults apply to rows that callers add later. Clone copies them, so a new
                // row starts as 'I' and false, and Save skips it until it is marked 'U' or 'D'.
                objDataSetBusinessOrg.Tables["BusinessOrg"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetBusinessOrg.Tables["BusinessOrg"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetBusinessOrg.Tables["BusinessOrg"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetBusinessOrg.Tables["BusinessOrg"].Columns["DML_Flag"].DefaultValue = false;
                // Marks the loaded rows Unchanged before they are copied out.
                objDataSetBusinessOrg.Tables["BusinessOrg"].AcceptChanges();

                // Clone keeps only the schema and defaults; the matching rows are merged in next.
                dtTemp = objDataSetBusinessOrg.Tables["BusinessOrg"].Clone();
                // Apostrophes are doubled so the value stays a literal: O'Brien becomes delmark
                // ='O''Brien'. A null value searches for an empty string, which does not match
                // rows whose delmark is DBNull.
                drDataRows = objDataSetBusinessOrg.Tables["BusinessOrg"].Select("delmark ='" + (stringDelmark ?? string.Empty).Replace("'", "''") + "'");
                if (drDataRows.Length > 0)
                {
                    dtTemp.Merge(drDataRows.CopyToDataTable());
                    stringStatus = "SUCCESS";
                    dtTemp.TableName = "BusinessOrg";
                    return dtTemp;
                }
                stringStatus = "SUCCESS";
                // When no rows match, the method returns an empty table with the full schema and
                // "SUCCESS".
                return objDataSetBusinessOrg.Tables["BusinessOrg"].Clone();
            }
            catch (System.Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
                dtTemp = null;
                drDataRows = null;
                // Dropping the DataSet does not affect the returned table, which is a separate
                // clone.
                objDataSetBusinessOrg = null;
            }
        }
        #endregion -----Search-----
    }
}
