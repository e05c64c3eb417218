/*
 * Stores application records as LMSApplication elements in an Applications.xml file, in a folder
 * the constructor resolves from the caller's info array, and offers create, edit, lookup, batch
 * save and paged search over them. Each method loads the whole file with XElement.Load, reads or
 * changes it, and saves it back when it changed, so no document stays in memory between calls.
 * Creating an application also creates an access-policy entry and a system-variables entry under
 * the same application id. Results come back through an out status string and a new three-element
 * out array, with exceptions handed to clsCommonFunction.Exceptions. The gw_status and update_id
 * fields track pending sync work, and Edit moves them between codes.
 */
namespace Evtaren.PlatformServices.DataProvider.Server
{
    using Evtaren.PlatformServices.DataProvider.Server;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Linq;

    public class Applications
    {
        /// <summary>
        /// Per-call working fields below are set inside a method and cleared to null in its finally
        /// block; only the helper, path and file name keep their values between calls.
        /// </summary>
        private Evtaren.PlatformServices.DataProvider.Server.AppPath objAppPath;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        private DataSet objDataSetSystemAccessPolicy;
        private DataRow[] objDatarow;
        private bool boolResult;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Folder returned by AppPath.GetApplicationPath; stays empty if that call throws.
        /// </summary>
        private string stringPath = string.Empty;
        /// <summary>
        /// Full path of the XML file every method loads and saves.
        /// </summary>
        private string stringFileName = string.Empty;

        /// <summary>
        /// Resolves the data folder and builds the file name. The status and result passed back are
        /// the ones GetApplicationPath writes, replacing the initial FAILED, or the ones Exceptions
        /// writes if anything throws.
        /// </summary>
        public Applications(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                this.objCommonFunction = new clsCommonFunction();
                this.objAppPath = new Evtaren.PlatformServices.DataProvider.Server.AppPath();
                this.stringPath = this.objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // The separator is appended unconditionally, so a folder of C:\Data gives
                // C:\Data\Applications.xml.
                this.stringFileName = this.stringPath + @"\Applications.xml";
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
            }
        }

        /// <summary>
        /// Appends one new record and then creates its dependent policy and variables entries. No
        /// check for an existing appId is made, so calling twice with the same id adds two
        /// elements. A null createdBy or modifiedBy throws at ToUpper before Save, so nothing is
        /// written and false is returned.
        /// </summary>
        public bool CreateNew(string stringAppId, string stringAppName, string stringAppTypeId, string stringForwardSinc, string strinBackwardSinc, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                this.objXElementRoot = XElement.Load(this.stringFileName);
                this.objXElementRoot.Add(new XElement("LMSApplication", new object[] { new XElement("appId", stringAppId), new XElement("appName", stringAppName), new XElement("appTypeId", stringAppTypeId), new XElement("forwardSinc", stringForwardSinc), new XElement("backwardSinc", strinBackwardSinc), new XElement("gw_status", "Pending"), new XElement("update_id", "I"), new XElement("createdOn", System.DateTime.Now.ToString("s")), new XElement("createdAt", stringCreatedAt), new XElement("createdBy", stringCreatedBy.ToUpper()), new XElement("modifiedOn", System.DateTime.Now.ToString("s")), new XElement("modifiedBy", stringModifiedBy.ToUpper()), new XElement("modifiedAt", stringModifiedAt), new XElement("delmark", "N") }));
                // The file is saved before the dependent entries are created. If a later step
                // throws, the application record stays in the file even though the method returns
                // false.
                this.objXElementRoot.Save(this.stringFileName);
                // This SUCCESS is overwritten by each later out call, so the caller sees the
                // status of the last SystemVariables call. The method still returns true whatever
                // those statuses say, because their boolean results are ignored.
                stringStatus = "SUCCESS";
                Evtaren.PlatformServices.DataProvider.Server.ApplicationAccessPolicy policy = new Evtaren.PlatformServices.DataProvider.Server.ApplicationAccessPolicy(stringInfo, out stringStatus, out stringOutputResult);
                // Policy entry for the new application, passing the literal SYSTEM, its type id
                // and its id, with upper-cased user names.
                policy.CreateNew("SYSTEM", stringAppTypeId, stringAppId, "", stringCreatedAt, stringCreatedBy.ToUpper(), stringModifiedBy.ToUpper(), stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);
                Evtaren.PlatformServices.DataProvider.Server.SystemVariables variables = new Evtaren.PlatformServices.DataProvider.Server.SystemVariables(stringInfo, out stringStatus, out stringOutputResult);
                variables.CreateNew(stringAppId, "ENG", "", "", "", "", "", "", "", "", "12", stringCreatedAt, stringCreatedBy.ToUpper(), stringModifiedBy.ToUpper(), stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);
                return true;
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                // Runs on both the success and the failure path, so the loaded document is
                // released either way.
                this.objXElementRoot = null;
            }
        }

        /// <summary>
        /// Same as CreateNew, including the stored record and the access-policy entry, except that
        /// the variables entry is created through SystemVariables.CreateNewR2V1, which takes ten
        /// empty strings between ENG and 12 instead of eight.
        /// </summary>
        public bool CreateNewR2V1(string stringAppId, string stringAppName, string stringAppTypeId, string stringForwardSinc, string strinBackwardSinc, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                this.objXElementRoot = XElement.Load(this.stringFileName);
                this.objXElementRoot.Add(new XElement("LMSApplication", new object[] { new XElement("appId", stringAppId), new XElement("appName", stringAppName), new XElement("appTypeId", stringAppTypeId), new XElement("forwardSinc", stringForwardSinc), new XElement("backwardSinc", strinBackwardSinc), new XElement("gw_status", "Pending"), new XElement("update_id", "I"), new XElement("createdOn", System.DateTime.Now.ToString("s")), new XElement("createdAt", stringCreatedAt), new XElement("createdBy", stringCreatedBy.ToUpper()), new XElement("modifiedOn", System.DateTime.Now.ToString("s")), new XElement("modifiedBy", stringModifiedBy.ToUpper()), new XElement("modifiedAt", stringModifiedAt), new XElement("delmark", "N") }));
                this.objXElementRoot.Save(this.stringFileName);
                stringStatus = "SUCCESS";
                Evtaren.PlatformServices.DataProvider.Server.ApplicationAccessPolicy policy = new Evtaren.PlatformServices.DataProvider.Server.ApplicationAccessPolicy(stringInfo, out stringStatus, out stringOutputResult);
                policy.CreateNew("SYSTEM", stringAppTypeId, stringAppId, "", stringCreatedAt, stringCreatedBy.ToUpper(), stringModifiedBy.ToUpper(), stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);
                Evtaren.PlatformServices.DataProvider.Server.SystemVariables variables = new Evtaren.PlatformServices.DataProvider.Server.SystemVariables(stringInfo, out stringStatus, out stringOutputResult);
                variables.CreateNewR2V1(stringAppId, "ENG", "", "", "", "", "", "", "", "", "", "", "12", stringCreatedAt, stringCreatedBy.ToUpper(), stringModifiedBy.ToUpper(), stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);
                return true;
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                this.objXElementRoot = null;
            }
        }

        /// <summary>
        /// Updates every record whose appId matches, so duplicates are all changed alike. It
        /// returns true only if at least one record matched. With no match, the unchanged file is
        /// still saved and the status stays FAILED.
        /// </summary>
        public bool Edit(string stringAppId, string stringAppName, string stringAppTypeId, string stringForwardSinc, string strinBackwardSinc, string stringDelMark, string stringModifiedAt, string stringModifiedBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            this.boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                this.objXElementRoot = XElement.Load(this.stringFileName);
                // The query is lazy and runs in the foreach. Changing child values in place is
                // allowed here because no elements are added or removed while it enumerates.
                this.objIEnumerableElements = from element in this.objXElementRoot.Elements("LMSApplication")
                where (string)element.Element("appId") == stringAppId
                select element;
                foreach (XElement _iteratorVariable1 in this.objIEnumerableElements)
                {
                    // Element(...).Value throws if a matched record lacks that child. Since Save
                    // comes after the loop, such a failure leaves the file unchanged and returns
                    // false.
                    _iteratorVariable1.Element("appName").Value = stringAppName;
                    _iteratorVariable1.Element("appTypeId").Value = stringAppTypeId;
                    _iteratorVariable1.Element("forwardSinc").Value = stringForwardSinc;
                    _iteratorVariable1.Element("backwardSinc").Value = strinBackwardSinc;
                    // Pending sync state works as follows. A live save ("N") marks an already
                    // synced entry ("Completed") as an update "U", turns a pending delete back into
                    // "I" (from "ID") or "U" (from "D"), and otherwise keeps its current code, so
                    // an unsynced insert stays "I". A delete of an insert that was never synced
                    // becomes "ID", and any other delete becomes "D". For example, Pending/I
                    // deleted becomes ID, while Completed/I deleted becomes D.
                    if (stringDelMark == "N")
                    {
                        if (_iteratorVariable1.Element("gw_status").Value == "Completed")
                        {
                            _iteratorVariable1.Element("update_id").Value = "U";
                        }
                        else if (_iteratorVariable1.Element("update_id").Value == "ID")
                        {
                            _iteratorVariable1.Element("update_id").Value = "I";
                        }
                        else if (_iteratorVariable1.Element("update_id").Value == "D")
                        {
                            _iteratorVariable1.Element("update_id").Value = "U";
                        }
                    }
                    else if ((_iteratorVariable1.Element("gw_status").Value == "Pending") && (_iteratorVariable1.Element("update_id").Value == "I"))
                    {
                        // Any delete mark other than exactly N takes one of these delete branches,
                        // so a lowercase n counts as a delete.
                        _iteratorVariable1.Element("update_id").Value = "ID";
                    }
                    else
                    {
                        _iteratorVariable1.Element("update_id").Value = "D";
                    }
                    // Stored after the update_id decision. A null mark makes this setter throw,
                    // which is caught and returns false without saving.
                    _iteratorVariable1.Element("delmark").Value = stringDelMark;
                    // Must come after the update_id branches, because they read the old gw_status.
                    // Setting Pending first would hide a Completed state, and an edit of a synced
                    // record would never become U.
                    _iteratorVariable1.Element("gw_status").Value = "Pending";
                    _iteratorVariable1.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    _iteratorVariable1.Element("modifiedAt").Value = stringModifiedAt;
                    _iteratorVariable1.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");
                    this.boolResult = true;
                }
                // One save covers all matched records after the loop finishes.
                this.objXElementRoot.Save(this.stringFileName);
                if (this.boolResult)
                {
                    stringStatus = "SUCCESS";
                }
                return this.boolResult;
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                this.objXElementRoot = null;
                this.objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns the appName of the first record whose appId and delmark both match, using exact
        /// ordinal string comparison. Status starts as SUCCESS, so a miss returns null with
        /// SUCCESS; only an exception yields null with the status from Exceptions.
        /// </summary>
        public string GetDescription(string stringApplicationId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                this.objXElementRoot = XElement.Load(this.stringFileName);
                this.objIEnumerableElements = from element in this.objXElementRoot.Elements("LMSApplication")
                where ((string)element.Element("appId") == stringApplicationId) && ((string)element.Element("delmark") == stringDelmark)
                select element;
                foreach (XElement _iteratorVariable1 in this.objIEnumerableElements)
                {
                    // Returning inside the foreach stops at the first match in document order, so
                    // later duplicates are ignored; the finally block still runs.
                    return _iteratorVariable1.Element("appName").Value;
                }
                return null;
            }
            catch (Exception exception)
            {
                // Replaced at once by the status Exceptions writes.
                stringStatus = "FAILED";
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                this.objXElementRoot = null;
                this.objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Reverse of GetDescription: finds a record by exact, case-sensitive appName plus delmark
        /// and returns its appId. It returns null with SUCCESS when nothing matches, and null after
        /// Exceptions when something throws.
        /// </summary>
        public string GetID(string stringAppName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                this.objXElementRoot = XElement.Load(this.stringFileName);
                this.objIEnumerableElements = from element in this.objXElementRoot.Elements("LMSApplication")
                where ((string)element.Element("delmark") == stringDelmark) && ((string)element.Element("appName") == stringAppName)
                select element;
                foreach (XElement _iteratorVariable1 in this.objIEnumerableElements)
                {
                    // First match in document order wins when several records share a name.
                    return _iteratorVariable1.Element("appId").Value;
                }
                return null;
            }
            catch (Exception exception)
            {
                stringStatus = "FAILED";
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                this.objXElementRoot = null;
                this.objIEnumerableElements = null;
            }
        }

        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool flag = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] rowArray;
            try
            {
                // DataTable.Select filter on the indicator column that Search adds; the table must
                // carry DML_Indicator and DML_Flag.
                rowArray = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (rowArray.Length > 0)
                {
                    foreach (DataRow row in rowArray)
                    {
                        flag = this.CreateNew(row["appId"].ToString(), row["appName"].ToString(), row["appTypeId"].ToString(), row["forwardSinc"].ToString(), row["backwardSinc"].ToString(), row["createdAt"].ToString(), row["createdBy"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (!flag)
                        {
                            return false;
                        }
                        // Marks the inserted row as processed. Apostrophes are doubled to escape
                        // them in the filter, so O'Hara is searched as 'O''Hara'. With two rows
                        // sharing an appId, [0] always flags the first one.
                        objDataTableToSave.Select("appId ='" + row["appId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
                if (flag)
                {
                    rowArray = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (rowArray.Length > 0)
                    {
                        foreach (DataRow row2 in rowArray)
                        {
                            // Edit takes delmark, modifiedAt and modifiedBy in that order, unlike
                            // CreateNew's createdAt, createdBy, modifiedBy, modifiedAt order. A U
                            // row with a delete mark goes through Edit's delete branches.
                            flag = this.Edit(row2["appId"].ToString(), row2["appName"].ToString(), row2["appTypeId"].ToString(), row2["forwardSinc"].ToString(), row2["backwardSinc"].ToString(), row2["delmark"].ToString(), row2["modifiedAt"].ToString(), row2["modifiedBy"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (!flag)
                            {
                                return false;
                            }
                        }
                    }
                }
                if (flag)
                {
                    // On the success path this replaces whatever status the last CreateNew or Edit
                    // call wrote.
                    stringStatus = "SUCCESS";
                }
                return flag;
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                this.objXElementRoot = null;
                rowArray = null;
            }
        }

        /// <summary>
        /// Same batch flow as Save, but inserts go through CreateNewR2V1. Updates still use the
        /// same Edit.
        /// </summary>
        public bool SaveR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool flag = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] rowArray;
            try
            {
                rowArray = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (rowArray.Length > 0)
                {
                    foreach (DataRow row in rowArray)
                    {
                        flag = this.CreateNewR2V1(row["appId"].ToString(), row["appName"].ToString(), row["appTypeId"].ToString(), row["forwardSinc"].ToString(), row["backwardSinc"].ToString(), row["createdAt"].ToString(), row["createdBy"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (!flag)
                        {
                            return false;
                        }
                        objDataTableToSave.Select("appId ='" + row["appId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
                if (flag)
                {
                    rowArray = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (rowArray.Length > 0)
                    {
                        foreach (DataRow row2 in rowArray)
                        {
                            flag = this.Edit(row2["appId"].ToString(), row2["appName"].ToString(), row2["appTypeId"].ToString(), row2["forwardSinc"].ToString(), row2["backwardSinc"].ToString(), row2["delmark"].ToString(), row2["modifiedAt"].ToString(), row2["modifiedBy"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            if (!flag)
                            {
                                return false;
                            }
                        }
                    }
                }
                if (flag)
                {
                    stringStatus = "SUCCESS";
                }
                return flag;
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                this.objXElementRoot = null;
                rowArray = null;
            }
        }

        /// <summary>
        /// Loads the file into a DataSet and adds the two tracking columns Save expects. It then
        /// filters and sorts the rows and returns the page chosen by GetRange as a new table with
        /// the same schema. intTotal counts every match before paging.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            this.objDataSetSystemAccessPolicy = new DataSet();
            intTotal = 0;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataTable table2;
            DataTable range;
            try
            {
                this.objXElementRoot = XElement.Load(this.stringFileName);
                this.objDataSetSystemAccessPolicy.ReadXml(this.objXElementRoot.CreateReader());
                // DML_Indicator and DML_Flag exist only in this in-memory table and are never
                // written to the XML file.
                this.objDataSetSystemAccessPolicy.Tables["LMSApplication"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                this.objDataSetSystemAccessPolicy.Tables["LMSApplication"].Columns["DML_Indicator"].DefaultValue = "I";
                this.objDataSetSystemAccessPolicy.Tables["LMSApplication"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                this.objDataSetSystemAccessPolicy.Tables["LMSApplication"].Columns["DML_Flag"].DefaultValue = false;
                // Marks the loaded rows as Unchanged, so they do not carry Added row state.
                this.objDataSetSystemAccessPolicy.Tables["LMSApplication"].AcceptChanges();
                // Schema-only copy with no rows; it receives the selected page.
                table2 = this.objDataSetSystemAccessPolicy.Tables["LMSApplication"].Clone();
                // Filter and sort use DataTable expression syntax, for example "appTypeId = '2'"
                // with "appName ASC".
                this.objDatarow = this.objDataSetSystemAccessPolicy.Tables["LMSApplication"].Select(stringExpression, stringSort);
                if (this.objDatarow.Length > 0)
                {
                    intTotal = this.objDatarow.Length;
                    // GetRange writes its own status into the out parameters, so the check below
                    // reads GetRange's result.
                    range = this.objCommonFunction.GetRange(this.objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    // If GetRange fails or returns null, control falls through to the empty table
                    // with SUCCESS, while intTotal still holds the match count.
                    if ((stringStatus == "SUCCESS") && (range != null))
                    {
                        // Merge copies the page's rows into the schema clone; the name is set so
                        // callers find it as LMSApplication.
                        table2.Merge(range);
                        table2.TableName = "LMSApplication";
                        stringStatus = "SUCCESS";
                        return table2;
                    }
                }
                stringStatus = "SUCCESS";
                // No matches: an empty table with the full schema and intTotal of 0.
                return this.objDataSetSystemAccessPolicy.Tables["LMSApplication"].Clone();
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                // Exceptions go through Exceptions and return null, not an empty table.
                return null;
            }
            finally
            {
                this.objDatarow = null;
                this.objXElementRoot = null;
                this.objIEnumerableElements = null;
                // The DataSet is dropped here, but the returned tables are separate clones and
                // stay usable.
                this.objDataSetSystemAccessPolicy = null;
                table2 = null;
                range = null;
            }
        }
    }
}
