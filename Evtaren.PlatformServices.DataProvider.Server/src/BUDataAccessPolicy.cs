/*
 * Keeps an XML file of per-user business-unit access records in the same folder as
 * BusinessUnits.xml and ADUsers.xml, and lets callers page through it, change it and save edited
 * grid rows back to it. Every method reads the file again from disk, and most write it straight
 * back, so each call sees what the one before it wrote. Search and SearchDAP combine the stored
 * records with generated Disabled placeholder rows for units or users that are not linked yet, and
 * they add DML_Indicator, DML_Flag and NEW_RECORD columns. Save reads those columns and turns each
 * changed row into file edits through SearchDefault, Edit, Delete and CreateNew, keeping each
 * user's default column and GSSecurity.EditDefault in step. Every public method catches its errors
 * and passes them to clsCommonFunction.Exceptions, which sets the status and output array through
 * its out parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;
using System.Windows.Forms;
using Evtaren.PlatformServices.DataProvider.Server;



namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class BUDataAccessPolicy
    {
        /// <summary>
        /// The folder returned by AppPath; BusinessUnits.xml and ADUsers.xml are read from this
        /// folder as well as the policy file.
        /// </summary>
        string stringPath = string.Empty;
        /// <summary>
        /// Full path of BUDataAccessPolicy.xml; every read and write in the class uses it. If the
        /// path lookup in the constructor threw, it stays empty and later loads fail into their
        /// catch blocks.
        /// </summary>
        string stringFileName = string.Empty;
        AppPath objAppPath;
        /// <summary>
        /// Working objects shared by the methods. Each method assigns them again before reading
        /// them, and several methods set them to null in their finally blocks.
        /// </summary>
        DataSet objDatasetBUDataAccessPolicy;
        /// <summary>
        /// Rows picked by the filter in Search, SearchDAP, LOV and SearchDefault, held in a field
        /// rather than a local.
        /// </summary>
        DataRow[] objDatarow;
        XElement objXElementRoot, objXElementTemp;
        IEnumerable<XElement> objIEnumerableElements;
        bool boolResult;
        /// <summary>
        /// Reports exceptions for every method and, in Search, SearchDAP and LOV, cuts the
        /// requested page out of the filtered rows.
        /// </summary>
        clsCommonFunction objCommonFunction;

        //Constructor
        public BUDataAccessPolicy(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The status starts as FAILED, and GetApplicationPath then overwrites both out values
            // with its own.
            stringOutputResult=new string[3];
            stringStatus = "FAILED";

            try
            {
                // Created before AppPath so the catch block can report a failure of the path
                // lookup.
                objCommonFunction=new clsCommonFunction();
                objAppPath=new AppPath();
                stringPath= objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Example: a folder of C:\Data gives C:\Data\BUDataAccessPolicy.xml.
                stringFileName = stringPath + @"\BUDataAccessPolicy.xml";
            }
            catch (Exception exceptionError)
            {
                // The exception goes to the shared handler, whose out values replace the FAILED
                // status set above.
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
            }
        }

        //Search
        public DataTable Search(string stringUserID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Lists every business-unit record for one user: the stored ones plus a Disabled
            // placeholder for each active unit the user has no record for, then filtered, sorted
            // and paged. Example: BusinessUnits.xml holds B1, B2 and B3 with B3 marked deleted,
            // and user U1 holds only B1. Before filtering, the result is U1's stored B1 row plus a
            // new B2 row with NEW_RECORD Y.
            DataTable objDataTable = null;
            XElement objTempRoot, objAppBusinessUnitsRoot;
            DataSet objDataset;
            DataTable objDatatable, objDatatableClone;
            DataRow[] objDataRow;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            // A fresh DataSet per call holds only this call's placeholder rows.
            objDatasetBUDataAccessPolicy = new DataSet();
            objDatatable = null;

            try
            {
                // Sortable timestamp with no time zone, shared by all placeholders so they carry
                // one identical created and modified stamp.
                string stringDate = DateTime.Now.ToString("s");
                objXElementRoot = XElement.Load(stringFileName);
                objAppBusinessUnitsRoot = XElement.Load(stringPath + @"\BusinessUnits.xml");

                // A unit gets a placeholder only if its delmark is N and its bu_id is not among
                // the bu_id values stored for this user; temp is built again for each unit.
                // Placeholders are Disabled and Pending with NEW_RECORD Y. Their created and
                // modified user comes from the Windows user name of the running process, not from
                // stringInfo as in SearchDAP.
                objTempRoot = new XElement("BusinessUnit",

                                                from AppBusinessUnits in objAppBusinessUnitsRoot.Elements("BusinessUnit")
                                                where ((string)AppBusinessUnits.Element("delmark") == "N")
                                                let temp = from BusinessUnitDAP in objXElementRoot.Elements("BusinessUnit")
                                                           where ((string)BusinessUnitDAP.Element("userId") == stringUserID)
                                                           select(string)BusinessUnitDAP.Element("bu_id")
                                                where (temp == null || !temp.Contains((string)AppBusinessUnits.Element("bu_id")))

                                                select new XElement("BusinessUnit",
                                                                new XElement("bu_id", (string)AppBusinessUnits.Element("bu_id")),
                                                                new XElement("bu_name", (string)AppBusinessUnits.Element("short_name")),
                                                                new XElement("userId", stringUserID),
                                                                new XElement("default", ""),
                                                                new XElement("appId", (string)AppBusinessUnits.Element("appId")),
                                                                new XElement("accessRights", "Disabled"),
                                                                new XElement("gw_status", "Pending"),
                                                                new XElement("update_id", "I"),
                                                                new XElement("createdAt",stringDate),
                                                                new XElement("createdBy",SystemInformation.UserName.ToString()),
                                                                new XElement("modifiedBy", SystemInformation.UserName.ToString()),
                                                                new XElement("modifiedAt", stringDate),
                                                                new XElement("delmark", "N"),
                                                                new XElement("NEW_RECORD", "Y")));
                // The count checks here and before the merge skip the placeholder steps when
                // ReadXml produced no table.
                objDatasetBUDataAccessPolicy.ReadXml(objTempRoot.CreateReader());
                if (objDatasetBUDataAccessPolicy.Tables.Count > 0)
                {
                    objDatasetBUDataAccessPolicy.Tables[0].TableName = "BusinessUnit";
                    // The copy detaches the placeholder rows from their DataSet so they can be
                    // merged into another table below.
                    objDatatable = objDatasetBUDataAccessPolicy.Tables[0].Copy();
                }
                objDataset = new DataSet();
                objDataset.ReadXml(stringFileName);
                // A policy file without any BusinessUnit element yields no "BusinessUnit" table,
                // so an empty one with the stored columns is added.
                AddEmptyBusinessUnitTable(objDataset);
                // A copy, so the added columns and row edits stay off the DataSet read from disk.
                objDatatableClone = objDataset.Tables["BusinessUnit"].Copy();
                // These edit-tracking columns are not in the file. Save picks rows whose
                // DML_Indicator is U, branches on NEW_RECORD, and clears DML_Flag after handling a
                // row.
                objDatatableClone.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDatatableClone.Columns["DML_Indicator"].DefaultValue="I";
                objDatatableClone.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDatatableClone.Columns["DML_Flag"].DefaultValue = false;
                objDatatableClone.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                objDatatableClone.Columns["NEW_RECORD"].DefaultValue = "Y";
                // Stamps for rows added to this table later; stored rows keep their own createdOn
                // and modifiedOn values.
                objDatatableClone.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                objDatatableClone.Columns["modifiedOn"].DefaultValue =  DateTime.Now.ToString("s");
                // Keeps only the stored records of this user.
                objDataRow = objDatatableClone.Select("userId = '" + stringUserID + "'");

                if (objDataRow.Length > 0)
                {
                    // CopyToDataTable keeps this table's columns, including the three added above,
                    // for the selected rows.
                    objDatatableClone = (objDataRow.CopyToDataTable());
                    objDatatableClone.TableName = "BusinessUnit";
                    foreach (DataRow objDataRowDes in objDatatableClone.Rows)
                    {
                        // bu_name is refreshed from the short_name of the first matching unit in
                        // BusinessUnits.xml, so a renamed unit shows its current name. A stored
                        // row whose unit is no longer listed keeps its stored name.
                        objIEnumerableElements = objAppBusinessUnitsRoot.Elements("BusinessUnit").Where(element => ((string)element.Element("bu_id")==objDataRowDes["bu_id"].ToString()));
                        foreach (XElement objXElement in objIEnumerableElements)
                        {                            
                            objDataRowDes["bu_name"] = objXElement.Element("short_name").Value;
                            break;
                        }
                    }
                }
                else
                {
                    // With no stored rows for the user, the table is emptied but keeps its
                    // columns, so the placeholders still merge into the expected shape.
                    objDatatableClone.Clear();
                }

                // MissingSchemaAction.Add brings in columns that only the placeholders carry, such
                // as appId; the stored rows get no value in those columns.
                if(objDatasetBUDataAccessPolicy.Tables.Count>0)
                    objDatatableClone.Merge(objDatatable, false, MissingSchemaAction.Add);
                // Marks every row Unchanged, including the bu_name refresh and the merged
                // placeholders, so the caller's later edits are the only pending changes.
                objDatatableClone.AcceptChanges();
                // A schema-only copy that receives the page, so the returned table has the merged
                // columns however few rows the page holds.
                objDatatable = objDatatableClone.Clone();
                // stringExpression is a DataTable filter and stringShort its sort text, e.g.
                // "accessRights = 'Enabled'" with "bu_id ASC".
                objDatarow = objDatatableClone.Select(stringExpression, stringShort);
                if (objDatarow.Length > 0)
                {
                    // intTotal counts every matching row, not only the page. Example: 25 matches
                    // with intFrom 11 and intTo 20 give intTotal 25, while the page holds whatever
                    // GetRange returns.
                    intTotal = objDatarow.Length;
                    objDataTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTable != null)
                    {
                        objDatatable.Merge(objDataTable);
                        objDatatable.TableName = "BusinessUnit";
                        stringStatus = "SUCCESS";
                        return objDatatable;
                    }
                }
                // Reached when nothing matched, or when GetRange gave no table or no SUCCESS. The
                // status is still set to SUCCESS, and the caller gets the columns with no rows.
                stringStatus = "SUCCESS";
                return objDatatableClone.Clone();
            }
            catch (Exception exceptionError)
            {
                // On any error the method returns null, so callers see either null or a table that
                // may be empty.
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
                // Clears the shared fields and the locals whether the method returned or threw;
                // the return value has already been taken.
                objXElementRoot = null;
                objTempRoot = null;
                objAppBusinessUnitsRoot=null;
                objIEnumerableElements = null;
                objDatasetBUDataAccessPolicy = null;
                objDatatable = null;
                objDataset = null;
                objDatatableClone = null;
                objDataTable = null;
                objDataRow = null;
            }
        }

        //SearchDAP
        public DataTable SearchDAP(string stringBusinessUnit, string stringBusinessUnitName, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Works like Search but for one business unit: the stored records of that unit plus a
            // Disabled placeholder for each active user with no record for it, then filtered,
            // sorted and paged. Example: ADUsers.xml holds U1, U2, U3 and SYSTEM, U3's account is
            // not ENABLED, and only U1 holds unit B1. The result is U1's stored row and a
            // placeholder for U2.
            DataTable objDataTable = null;
            XElement objTempRoot, objADUsersRoot;
            DataSet objDataset;
            DataTable objDatatable, objDatatableClone;
            DataRow[] objDataRow;
            
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            objDatasetBUDataAccessPolicy = new DataSet();
            objDatatable = null;
            
            

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objADUsersRoot = XElement.Load(stringPath + @"\ADUsers.xml");

                // A user qualifies only if delmark is N, accountEnabled is ENABLED, the id is not
                // SYSTEM and no stored record links the user to this bu_id. Placeholders take
                // bu_name from the caller and an empty appId. Their created and modified fields
                // come from stringInfo[3] and stringInfo[2], so a stringInfo with fewer than four
                // entries throws into the catch.
                objTempRoot = new XElement("BusinessUnit",

                                                from Users in objADUsersRoot.Elements("User")
                                                where ((string)Users.Element("delmark") == "N" && (string)Users.Element("userId") != "SYSTEM" && (string)Users.Element("accountEnabled") == "ENABLED")

                                                let temp = from BusinessUnitDAP in objXElementRoot.Elements("BusinessUnit")
                                                           where ((string)BusinessUnitDAP.Element("bu_id") == stringBusinessUnit)
                                                           select (string)BusinessUnitDAP.Element("userId")
                                                where (temp == null || !temp.Contains((string)Users.Element("userId")))

                                                select new XElement("BusinessUnit",
                                                                new XElement("bu_id", stringBusinessUnit),
                                                                new XElement("bu_name", stringBusinessUnitName),
                                                                new XElement("userId", (string)Users.Element("userId")),
                                                                new XElement("default", ""),
                                                                new XElement("appId", ""),
                                                                new XElement("accessRights", "Disabled"),
                                                                new XElement("gw_status", "Pending"),
                                                                new XElement("update_id", "I"),
                                                                new XElement("createdAt", stringInfo[3]),
                                                                new XElement("createdBy",stringInfo[2]),
                                                                new XElement("modifiedBy", stringInfo[2]),
                                                                new XElement("modifiedAt", stringInfo[3]),
                                                                new XElement("delmark", "N"),
                                                                new XElement("NEW_RECORD", "Y")));
                objDatasetBUDataAccessPolicy.ReadXml(objTempRoot.CreateReader());
                if (objDatasetBUDataAccessPolicy.Tables.Count > 0)
                {
                    objDatasetBUDataAccessPolicy.Tables[0].TableName = "BusinessUnit";
                    objDatatable = objDatasetBUDataAccessPolicy.Tables[0].Copy();
                    
                }
                objDataset = new DataSet();
                objDataset.ReadXml(stringFileName);
                AddEmptyBusinessUnitTable(objDataset);
                objDatatableClone = objDataset.Tables["BusinessUnit"].Copy();
                objDatatableClone.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDatatableClone.Columns["DML_Indicator"].DefaultValue = "I";
                objDatatableClone.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDatatableClone.Columns["DML_Flag"].DefaultValue = false;
                objDatatableClone.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                objDatatableClone.Columns["NEW_RECORD"].DefaultValue = "Y";
                objDatatableClone.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                objDatatableClone.Columns["modifiedOn"].DefaultValue = DateTime.Now.ToString("s");
                // Keeps the stored records of this unit for every user. Unlike Search, bu_name is
                // not refreshed here, so rows show the name stored at creation or last set by
                // UpdateBuName.
                objDataRow = objDatatableClone.Select("bu_id = '" + stringBusinessUnit + "'");
                
                if (objDataRow.Length > 0)
                {
                    objDatatableClone = (objDataRow.CopyToDataTable());
                    objDatatableClone.TableName = "BusinessUnit";
                }
                else
                {
                    objDatatableClone.Clear();
                }

                // As in Search, columns that only the placeholders carry are added to the result.
                if(objDatasetBUDataAccessPolicy.Tables.Count>0)
                    objDatatableClone.Merge(objDatatable, false, MissingSchemaAction.Add);
                objDatatableClone.AcceptChanges();
                objDatatable = objDatatableClone.Clone();
                // The same filter, sort and paging steps as Search; with no match, the empty clone
                // below is returned with status SUCCESS.
                objDatarow = objDatatableClone.Select(stringExpression, stringShort);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    objDataTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTable != null)
                    {
                        objDatatable.Merge(objDataTable);
                        objDatatable.TableName = "BusinessUnit";
                        stringStatus = "SUCCESS";
                        return objDatatable;
                    }
                }
                stringStatus = "SUCCESS";
                return objDatatableClone.Clone();
            }
            catch (Exception exceptionError)
            {
                // Errors, including a stringInfo that is too short, end here with a null result.
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objTempRoot = null;
                objADUsersRoot = null;
                objIEnumerableElements = null;
                objDatasetBUDataAccessPolicy = null;
                objDatatable = null;
                objDataset = null;
                objDatatableClone = null;
                objDataTable = null;
                objDataRow = null;
            }
        }

        //Save
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            // booResult starts true, so a table with no U rows, or whose U rows are all new and
            // still Disabled, writes nothing and reports SUCCESS.
            bool booResult = true;
            DataRow[] objDataRow;
            DataTable objDataTable;
            GSSecurity objGSSecurity;
            // This is declared once for the whole call and is reset for each disabled row.
            string stringDefault="";

            try
            {
                // GSSecurity receives each default change for the user, alongside the default
                // column in the policy file.
                objGSSecurity=new GSSecurity(stringInfo, out stringStatus, out stringOutputResult);

                // Only rows the caller marked with DML_Indicator U are handled; rows with any
                // other value are left alone.
                objDataRow = objDataTableToSave.Select("DML_Indicator = 'U'");
                if(objDataRow.Length>0)
                {
                    foreach(DataRow objDataRows in objDataRow)
                    {
                        // A row with NEW_RECORD Y is a placeholder not yet in the file; it is
                        // written only when the caller switched it to Enabled.
                        if(objDataRows["NEW_RECORD"].ToString()=="Y")
                        {
                            if (objDataRows["accessRights"].ToString()=="Enabled")
                            {
                                // Looks up the user's stored records. If the first one's default
                                // differs from the row's default, the row's value is copied to all
                                // of them and to GSSecurity before the new record is added.
                                // Example: U1 holds B1 with default B1 and enables B2 with default
                                // B2; B1's default becomes B2, then B2 is created with default B2.
                                objDataTable = SearchDefault("userID = '" + objDataRows["userId"].ToString() + "'", stringInfo, out stringStatus, out stringOutputResult);
                                if (objDataTable != null && objDataTable.Rows.Count > 0 && (objDataTable.Rows[0]["default"].ToString() != objDataRows["default"].ToString()))
                                {
                                    foreach (DataRow objDataRow1 in objDataTable.Rows)
                                    {
                                        booResult = Edit(objDataRow1["userId"].ToString(), objDataRow1["bu_id"].ToString(), objDataRows["default"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                    }
                                    objGSSecurity.EditDefault(objDataRows["userId"].ToString(), null, null, objDataRows["default"].ToString(), objDataRows["modifiedBy"].ToString(), objDataRows["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                }
                                // Appends the record as Enabled. When the user has no stored
                                // record yet, no default sync runs and the new record keeps the
                                // row's default as given.
                                booResult = CreateNew(objDataRows["bu_id"].ToString(), objDataRows["bu_name"].ToString(), objDataRows["userId"].ToString(), objDataRows["default"].ToString(), objDataRows["createdAt"].ToString(), objDataRows["createdBy"].ToString(), objDataRows["modifiedBy"].ToString(), objDataRows["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                        else
                        {
                            // A stored row switched to Disabled removes the user's record for that
                            // unit from the file.
                            if (objDataRows["accessRights"].ToString() == "Disabled")
                            {                                
                                booResult = Delete(objDataRows["userId"].ToString(),objDataRows["bu_id"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                stringDefault = "";
                                                        
                                // The first remaining record in file order becomes the default for
                                // all the user's remaining records, even when the removed unit was
                                // not the default. Example: U1 holds B1 (default B1), B2 and B3.
                                // Disabling B3 sets B1 and B2 to B1, while disabling B1 instead
                                // sets B2 and B3 to B2.
                                objDataTable = SearchDefault("userID = '" + objDataRows["userId"].ToString() + "'", stringInfo, out stringStatus, out stringOutputResult);
                                // When no records remain, nothing is edited and GSSecurity is not
                                // called.
                                if (objDataTable != null && objDataTable.Rows.Count > 0)    
                                {
                                    foreach (DataRow objDataRow1 in objDataTable.Rows)
                                    {
                                        if (stringDefault == "")
                                            stringDefault = objDataRow1["bu_id"].ToString();
                                        booResult = Edit(objDataRow1["userId"].ToString(), objDataRow1["bu_id"].ToString(), stringDefault, stringInfo, out stringStatus, out stringOutputResult);
                                    }
                                    if (stringDefault !="")
                                        objGSSecurity.EditDefault(objDataRows["userId"].ToString(), null, null, stringDefault, objDataRows["modifiedBy"].ToString(), objDataRows["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                }
                            }
                            else
                            {
                                // A stored row that stays Enabled only changes defaults: when its
                                // default differs from the first stored record's, every record of
                                // the user and GSSecurity take the row's value.
                                objDataTable = SearchDefault("userID = '" + objDataRows["userId"].ToString() + "'", stringInfo, out stringStatus, out stringOutputResult);
                                if (objDataTable != null && objDataTable.Rows.Count > 0 && (objDataTable.Rows[0]["default"].ToString() != objDataRows["default"].ToString()))
                                {
                                    foreach (DataRow objDataRow1 in objDataTable.Rows)
                                    {
                                            booResult = Edit(objDataRow1["userId"].ToString(), objDataRow1["bu_id"].ToString(), objDataRows["default"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                    }
                                    objGSSecurity.EditDefault(objDataRows["userId"].ToString(), null, null, objDataRows["default"].ToString(), objDataRows["modifiedBy"].ToString(), objDataRows["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                }
                            }
                        }
                        // booResult holds the outcome of the last file call made so far. A failure
                        // stops the loop and returns false, and changes already written for
                        // earlier rows stay in the file.
                        if(booResult==false)
                        {
                            return false;
                        }
                        // Clears DML_Flag on the caller's row itself, so other rows with the same
                        // user and unit are left as they are.
                        objDataRows["DML_Flag"] = false;
                    }
                }

                // stringStatus otherwise holds whatever the last call set; it becomes SUCCESS only
                // when booResult is true.
                if (booResult)
                    stringStatus = "SUCCESS";

                return booResult;
            }
            catch (Exception exceptionError)
            {
                // Exceptions from GSSecurity, a column missing from the caller's table or a null
                // objDataTableToSave end here with false.
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objDataRow = null;
            }
        }

        //CreateNew
        public bool CreateNew(string stringBussUnitId,string stringBussUnitName, string stringUserId, string stringDefault, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Appends one Enabled record to the file and saves it at once. No existing record is
            // checked, so two calls for the same user and unit leave two elements, which Edit and
            // Delete then both match.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // createdOn and modifiedOn take the server's current time, while createdAt and
                // modifiedAt are the caller's values. createdBy and modifiedBy are upper-cased, so
                // a null for either throws into the catch and the method returns false.
                objXElementRoot.Add
                    (
                        new XElement("BusinessUnit",
                                            new XElement("bu_id", stringBussUnitId),
                                            new XElement("bu_name", stringBussUnitName),
                                            new XElement("userId", stringUserId),
                                            new XElement("default", stringDefault),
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
                                            )
                                );


                // The save writes the whole file again: the loaded tree plus the new record.
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";

                return true;
            }
            catch (Exception exceptionError)
            {
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }


        }

        //Edit
        public bool Edit(string stringUserID, string stringBUID, string stringDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Sets the default column of every record matching both the user and the unit;
            // accessRights and the modified fields stay as they are.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // The query runs lazily inside the loop. Changing Value leaves the element list
                // unchanged, so no copy to a list is needed here, unlike in Delete.
                objIEnumerableElements = objXElementRoot.Elements("BusinessUnit").Where(element => ((string)element.Element("userId") == stringUserID && (string)element.Element("bu_id") == stringBUID));

                foreach (XElement objXElement in objIEnumerableElements)
                {
                    objXElement.Element("default").Value = stringDefault;
                    boolResult = true;
                }
                // The file is saved and true returned even when no record matched. A matching
                // record without a default element throws into the catch instead.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exceptionError)
            {
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return false;
            }
        }

        //Delete
        public bool Delete(string stringUserID, string stringBUID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Removes every record matching both the user and the unit, then saves; with no match
            // it still saves and returns true.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objXElementRoot = XElement.Load(stringFileName);

                // ToList collects the matches first, because removing elements while walking the
                // live Elements sequence can end the walk early and leave later matches in place.
                objIEnumerableElements = objXElementRoot.Elements("BusinessUnit").Where(element => ((string)element.Element("userId") == stringUserID && (string)element.Element("bu_id") == stringBUID)).ToList();

                foreach (XElement objXElement in objIEnumerableElements)
                {
                    objXElement.Remove();
                }

                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exceptionError)
            {
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return false;
            }

        }

        //LOV
        public DataTable LOV(string stringExpression, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Filters the stored records with stringExpression, with no sort and no placeholders,
            // and returns the requested page; the total number of matches goes to intTotal.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataTable objDataTable = null;
            DataTable objDatatable;
            try
            {
                objDatasetBUDataAccessPolicy = new DataSet();
                objDatasetBUDataAccessPolicy.ReadXml(stringFileName);
                AddEmptyBusinessUnitTable(objDatasetBUDataAccessPolicy);
                // A schema-only copy that receives the page rows.
                objDataTable = objDatasetBUDataAccessPolicy.Tables["BusinessUnit"].Clone();

                objDatarow = objDatasetBUDataAccessPolicy.Tables["BusinessUnit"].Select(stringExpression);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    objDatatable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDatatable != null)
                    {
                        objDataTable.Merge(objDatatable);
                        objDataTable.TableName = "BusinessUnit";
                        stringStatus = "SUCCESS";
                        return objDataTable;
                    }
                }
                stringStatus = "SUCCESS";
                // Returns an empty table with the stored columns when nothing matched or paging
                // did not succeed.
                return objDatasetBUDataAccessPolicy.Tables["BusinessUnit"].Clone();
            }
            catch (Exception exceptionError)
            {
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDatasetBUDataAccessPolicy = null;
                objDataTable = null;
                objDatatable = null;
            }
        }

        //SearchDefault
        public DataTable SearchDefault(string stringExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns every stored record matching stringExpression, without paging. Save calls it
            // with a userID filter to get all records of one user, and the first row supplies the
            // current default.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataTable objDataTable = null;
            DataTable objDatatable;
            try
            {
                objDatasetBUDataAccessPolicy = new DataSet();
                objDatasetBUDataAccessPolicy.ReadXml(stringFileName);
                AddEmptyBusinessUnitTable(objDatasetBUDataAccessPolicy);
                objDataTable = objDatasetBUDataAccessPolicy.Tables["BusinessUnit"].Clone();

                objDatarow = objDatasetBUDataAccessPolicy.Tables["BusinessUnit"].Select(stringExpression);
                if (objDatarow.Length > 0)
                {
                    // CopyToDataTable followed by a merge into the clone gives a table named
                    // BusinessUnit with the stored columns.
                    objDatatable = (objDatarow.CopyToDataTable());
                    objDataTable.Merge(objDatatable);
                    objDataTable.TableName = "BusinessUnit";
                    stringStatus = "SUCCESS";
                    return objDataTable;
                }
                stringStatus = "SUCCESS";

                // No match gives an empty table rather than null, which Save's row-count checks
                // treat as a user with no records.
                return objDatasetBUDataAccessPolicy.Tables["BusinessUnit"].Clone();
            }
            catch (Exception exceptionError)
            {
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDatasetBUDataAccessPolicy = null;
                objDataTable = null;
                objDatatable = null;
            }
        }
        //Update bussiness unit name
        public bool UpdateBuName(string stringBusinessID, string stringBusinessUnitName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Rewrites bu_name in every record of the unit, for all users, and saves the file even
            // when no record matched.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);                
                objIEnumerableElements = objXElementRoot.Elements("BusinessUnit").Where(element => ((string)element.Element("bu_id") == stringBusinessID));
                
                foreach (XElement objXElement in objIEnumerableElements)
                {
                    // Each matching record must have a bu_name element, or the call throws into
                    // the catch and returns false.
                    objXElement.Element("bu_name").Value = stringBusinessUnitName;                   
                }

                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exceptionError)
            {
                objCommonFunction.Exceptions(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                exceptionError = null;
                return false;
            }
        }

        /// <summary>
        /// A file with no BusinessUnit entries yields no BusinessUnit table, so an empty one with
        /// the stored columns is added, and searches give an empty table instead of failing.
        /// </summary>
        private static void AddEmptyBusinessUnitTable(DataSet objDataSet)
        {
            // The listed names are the stored record columns, in the order CreateNew writes them.
            // appId is not among them, so it appears only through the placeholder merge in Search
            // and SearchDAP.
            CommonFunction.GetStoredTable(objDataSet, "BusinessUnit", "bu_id", "bu_name", "userId", "default", "accessRights", "gw_status",
                "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }
    }
}
