/*
 * Reads and writes customer data access policy entries, kept as Customer elements in
 * CustomerDataAccessPolicy.xml under the application folder that the constructor resolves. Search
 * builds one user's view: the stored rows plus unsaved Disabled placeholders for each listed
 * customer that has no row yet. SearchDAP builds the same view for one customer, using users from
 * ADUsers.xml and keeping only those listed for the business unit in BUDataAccessPolicy.xml. Save
 * takes rows the caller marked 'U' in such a view and turns them into CreateNew, Delete and Edit
 * calls, keeping one shared default customer per user, app and business unit and passing each
 * change to GSSecurity.EditDefault. Every method reloads the file, reports through an out status
 * that starts as FAILED, and hands exceptions to clsCommonFunction.Exceptions.
 */
namespace Evtaren.PlatformServices.DataProvider.Server
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public class CusDataAccessPolicy
    {
        /// <summary>
        /// Used only by the constructor to resolve stringPath.
        /// </summary>
        private AppPath objAppPath;

        /// <summary>
        /// Scratch DataSet that Search, SearchDAP, LOV and SearchDefault each assign at the start
        /// and set to null in their finally blocks, so it holds nothing between calls.
        /// </summary>
        private DataSet objDatasetCusDataAccessPolicy;

        /// <summary>
        /// Rows from the most recent filter-and-sort Select in any search method; no finally block
        /// clears it, so it keeps the last result until the next search overwrites it.
        /// </summary>
        private DataRow[] objDatarow;

        /// <summary>
        /// Root of the loaded policy file, assigned by SearchDAP, CreateNew and Delete; most
        /// finally blocks set it back to null.
        /// </summary>
        private XElement objXElementRoot;

        private XElement objXElementTemp;

        /// <summary>
        /// Holds a deferred LINQ query in Search and Delete; the query runs only when ToArray or
        /// ToList is called on it.
        /// </summary>
        private IEnumerable<XElement> objIEnumerableElements;

        /// <summary>
        /// GS System Information class object.
        /// </summary>
        /// 
        private GSSystemInformation objSystemInformation;

        #region  private fields

        private bool boolResult;

        /// <summary>
        /// Provides GetRange for paging and the Exceptions handler that every catch block in the
        /// class calls.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Application folder from AppPath; SearchDAP also reads BUDataAccessPolicy.xml and
        /// ADUsers.xml from it.
        /// </summary>
        private string stringPath = String.Empty;

        /// <summary>
        /// Full path of the policy file; every read and every write in the class goes to this one
        /// file, which is reloaded on each call.
        /// </summary>
        private string stringFileName = String.Empty;

        #endregion

        #region  constructor

        /// <summary>
        /// The object is built even when the path lookup fails or throws, so callers need to check
        /// stringStatus before using it; in that case stringFileName may be empty or rest on an
        /// empty path.
        /// </summary>
        public CusDataAccessPolicy(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The out values start as a three-slot array and FAILED; GetApplicationPath or
            // Exceptions replaces them.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();

                objAppPath = new AppPath();
                // The status and output of the path lookup become the constructor's own out
                // values.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);

                // The separator is added directly, so a path ending in \data gives
                // \data\CustomerDataAccessPolicy.xml, while a path that already ends in a
                // backslash would give two.
                stringFileName = stringPath + "\\CustomerDataAccessPolicy.xml";
            }
            catch (Exception exceptions)
            {
                // Exceptions fills the out values; later calls then run with whatever
                // stringFileName holds at that point.
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
            }

        }
        #endregion

        #region "function Search is to Search customer Data Access Policy information"

        /// <summary>
        /// Returns one page of policy rows for a user within an app and business unit: the stored
        /// rows plus placeholders for listed customers that have no stored row. intTotal is the
        /// count after stringExpression filtering and before paging. The result is null when the
        /// customer list fails or an exception occurs.
        /// </summary>
        public DataTable Search(string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            clsUserCustomer UserCustomer;
            DataSet dataSetCustomers;
            DataSet objDataSetCAP = null;
            DataSet dataSetCustomersAccessPolicy;
            DataTable dataTableTemp, dataTableRange, dataTableFilteredCustomers, dataTableBUCustomers;
            DataRow[] dataRowsFilteredCustomers, dataRowsBUCustomers;

            UserCustomer = new clsUserCustomer();

            objDatasetCusDataAccessPolicy = new DataSet();

            dataTableFilteredCustomers = null;

            try
            {
                // These two slots of the caller's array are overwritten with the app and business
                // unit before the array goes to ListUserCustomer; slots 2 and 3 are read further
                // down for the placeholder audit fields.
                stringInfo[0] = stringAppID;
                stringInfo[1] = stringBUID;
                dataSetCustomers = UserCustomer.ListUserCustomer(stringUserID, null, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than SUCCESS from the customer list ends the search with null
                // and leaves that status and output for the caller.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objDataSetCAP = new DataSet();
                // This first copy of the file is used only to find which customers already have a
                // stored row.
                objDataSetCAP.ReadXml(stringFileName);
                AddEmptyCustomerTable(objDataSetCAP);

                IEnumerable<XElement> temp = from Customers in dataSetCustomers.Tables[0].AsEnumerable()
                                             select new
                                             {
                                                 Customers,
                                                 temp = from CustomersAP in objDataSetCAP.Tables["Customer"].AsEnumerable()
                                                        where (CustomersAP.Field<string>("userId") == stringUserID &&
                                                          CustomersAP.Field<string>("appId") == stringAppID &&
                                                          CustomersAP.Field<string>("BeId") == stringBUID)
                                                        select CustomersAP.Field<string>("cus_id")
                                             } into e
                                             where !e.temp.Contains(e.Customers.Field<string>("cus_id"))
                                             select new XElement("Customer",
                                                        new XElement("cus_id", e.Customers.Field<string>("cus_id")),
                                                        new XElement("cus_name", e.Customers.Field<string>("cus_name")),
                                                        new XElement("userId", stringUserID),
                                                        new XElement("default", ""),
                                                        new XElement("appId", stringAppID),
                                                        new XElement("BeId", stringBUID),
                                                        new XElement("accessRights", "Disabled"),
                                                        new XElement("gw_status", "Pending"),
                                                        new XElement("update_id", "I"),
                                                        new XElement("createdAt", stringInfo[3]),
                                                        new XElement("createdBy", stringInfo[2]),
                                                        new XElement("modifiedBy", stringInfo[2]),
                                                        new XElement("modifiedAt", stringInfo[3]),
                                                        new XElement("delmark", "N")
                                                        ,
                                                        new XElement("NEW_RECORD", "Y")
                                                    );

                objIEnumerableElements = temp;

                // All placeholders are wrapped in one root element, and ReadXml infers their table
                // from the text; ToArray is where the deferred query actually runs.
                objDatasetCusDataAccessPolicy.ReadXml(new StringReader((new XElement("Customer", objIEnumerableElements.ToArray())).ToString()));

                // When no placeholder is produced, inference can leave no table;
                // dataTableFilteredCustomers then stays null and the merge below is skipped by the
                // same Tables.Count test.
                if (objDatasetCusDataAccessPolicy != null && objDatasetCusDataAccessPolicy.Tables.Count > 0)
                {
                    objDatasetCusDataAccessPolicy.Tables[0].TableName = "Customer";
                    // Copy keeps the placeholder rows after the scratch DataSet is released in
                    // finally.
                    dataTableFilteredCustomers = objDatasetCusDataAccessPolicy.Tables[0].Copy();
                }

                dataSetCustomersAccessPolicy = new DataSet();
                // The file is read a second time into a separate DataSet, which supplies the
                // stored rows and the schema of the result.
                dataSetCustomersAccessPolicy.ReadXml(stringFileName);
                AddEmptyCustomerTable(dataSetCustomersAccessPolicy);

                dataTableBUCustomers = dataSetCustomersAccessPolicy.Tables["Customer"].Copy();
                // These columns are for the caller and Save: Save acts on DML_Indicator 'U',
                // resets DML_Flag to false, and creates a row only when NEW_RECORD is 'Y'. The
                // defaults set here apply to rows added from this point on.
                dataTableBUCustomers.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                dataTableBUCustomers.Columns["DML_Indicator"].DefaultValue = "I";
                dataTableBUCustomers.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                dataTableBUCustomers.Columns["DML_Flag"].DefaultValue = false;
                dataTableBUCustomers.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                dataTableBUCustomers.Columns["NEW_RECORD"].DefaultValue = "Y";
                // createdOn and modifiedOn have to exist as columns here, and the empty-table
                // helper supplies them when the file has no Customer entries. Their default is the
                // current local time in the sortable "s" form yyyy-MM-ddTHH:mm:ss.
                dataTableBUCustomers.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                dataTableBUCustomers.Columns["modifiedOn"].DefaultValue = DateTime.Now.ToString("s");
                // Keeps only stored rows for this user, app and business unit. Quotes are doubled
                // so that each ID stays one literal; for example ab'c is written as 'ab''c'.
                dataRowsBUCustomers = dataTableBUCustomers.Select("userId = '" + EscapeFilterValue(stringUserID) + "' AND appId = '" + EscapeFilterValue(stringAppID) + "' AND BeId ='" + EscapeFilterValue(stringBUID) + "'");
                if (dataRowsBUCustomers.Length > 0)
                {
                    // The name is set again so the table handed back is always called Customer.
                    dataTableBUCustomers = dataRowsBUCustomers.CopyToDataTable();
                    dataTableBUCustomers.TableName = "Customer";

                    foreach (DataRow eachRow in dataTableBUCustomers.Rows)
                    {
                        // Refreshes each stored cus_name from the current customer list; a stored
                        // row whose cus_id is no longer listed keeps the name held in the file.
                        dataRowsFilteredCustomers = dataSetCustomers.Tables[0].Select("cus_id ='" + EscapeFilterValue(eachRow["cus_id"].ToString()) + "'");
                        if (dataRowsFilteredCustomers.Length > 0)
                        {
                            eachRow["cus_name"] = dataRowsFilteredCustomers[0]["cus_name"].ToString();
                        }
                    }
                }
                else
                {
                    // Clear removes the rows but keeps the schema with the added columns, so the
                    // merge and Clone below still see those columns.
                    dataTableBUCustomers.Clear();
                }

                if (objDatasetCusDataAccessPolicy.Tables.Count > 0)
                {
                    // With MissingSchemaAction.Add, any placeholder column missing from the stored
                    // schema is added rather than dropped; preserveChanges false lets the incoming
                    // values win.
                    dataTableBUCustomers.Merge(dataTableFilteredCustomers, false, MissingSchemaAction.Add);
                }

                // AcceptChanges marks every row Unchanged, so row states start clean before the
                // caller edits the returned page.
                dataTableBUCustomers.AcceptChanges();
                // An empty copy of the final schema, used both as the page container and as the
                // empty result.
                dataTableTemp = dataTableBUCustomers.Clone();

                // stringExpression filters and stringShort sorts, both in DataTable expression
                // syntax; an empty filter selects all rows.
                objDatarow = dataTableBUCustomers.Select(stringExpression, stringShort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    // GetRange receives the matched rows together with intFrom, intTo and the
                    // total; the table it returns is merged into the empty copy.
                    dataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS" && dataTableRange != null)
                    {
                        dataTableTemp.Merge(dataTableRange);
                        dataTableTemp.TableName = "Customer";
                        stringStatus = "SUCCESS";
                        return dataTableTemp;
                    }
                }

                // This point is reached when nothing matches, or when GetRange returns a
                // non-SUCCESS status or null. Both cases end as SUCCESS with an empty table,
                // although intTotal may already hold the match count.
                stringStatus = "SUCCESS";
                return dataTableBUCustomers.Clone();
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return null;
            }
            finally
            {
                // Runs on return and on exception alike, releasing the shared fields and the
                // locals; objDatarow is not cleared.
                objXElementRoot = null;
                objDataSetCAP = null;
                dataSetCustomers = null;
                UserCustomer = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDatasetCusDataAccessPolicy = null;
                dataTableTemp = null;
                dataTableFilteredCustomers = null;
                dataSetCustomersAccessPolicy = null;
                dataTableBUCustomers = null;
                dataTableRange = null;
                dataRowsBUCustomers = null;
            }
        }

        #endregion

        #region "function Search is to Search customer Access Policy information"

        /// <summary>
        /// Returns one page of policy rows for one customer, app and business unit. The page holds
        /// the stored rows plus Disabled placeholders for eligible users in ADUsers.xml that have
        /// no row, limited to the users listed for the business unit. stringCustomerName is used
        /// only to fill the placeholders.
        /// </summary>
        public DataTable SearchDAP(string stringCustomerID, string stringCustomerName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            XElement X, root;
            clsUserCustomer Srch_UC;

            DataSet dataSetCustomersAccessPolicy;
            DataTable dataTableTemp, dataTableRange, dataTableFilteredCustomers, dataTableBUCustomers;
            DataRow[] dataRowsBUCustomers;

            String stringUserIDAppIDBUID = "";
            DataSet dataSetBUAccessPoicy;
            DataRow[] dataRowsBUAccessPolicy;

            Srch_UC = new clsUserCustomer();
            objDatasetCusDataAccessPolicy = new DataSet();

            dataTableFilteredCustomers = null;

            try
            {
                dataSetBUAccessPoicy = new DataSet();
                // Each BusinessUnit entry in this file whose bu_id matches names one user who may
                // appear in the result.
                dataSetBUAccessPoicy.ReadXml(stringPath + "\\BUDataAccessPolicy.xml");

                dataRowsBUAccessPolicy = dataSetBUAccessPoicy.Tables["BusinessUnit"].Select("bu_id = '" + EscapeFilterValue(stringBUID) + "'");

                foreach (DataRow eachRow in dataRowsBUAccessPolicy)
                {
                    // Builds an OR chain of user filters; for example, users u1 and u2 give
                    // "userId ='u1' OR userId ='u2' OR ", and the Remove below cuts the trailing
                    // four characters " OR ".
                    stringUserIDAppIDBUID = stringUserIDAppIDBUID + "userId ='" + EscapeFilterValue(eachRow["userId"].ToString()) + "' OR ";
                }

                // An empty chain means the business unit lists no users, and the step after the
                // merge then clears every row.
                if (stringUserIDAppIDBUID.Length > 0)
                {
                    stringUserIDAppIDBUID = stringUserIDAppIDBUID.Remove(stringUserIDAppIDBUID.Length - 4);
                }
                // The stored entries are loaded here only to find users who already have a row for
                // this customer, app and business unit.
                objXElementRoot = root = XElement.Load(stringFileName);

                XElement doc = XElement.Load(stringPath + "\\ADUsers.xml");

                // Only users whose delmark is N and accountEnabled is ENABLED, and whose ID is not
                // SYSTEM, are considered. Users already stored for this customer are skipped, and
                // each remaining user becomes a Disabled, Pending placeholder with NEW_RECORD Y
                // and audit values from stringInfo slots 2 and 3.
                X = new XElement("Customer",
                            from Users in doc.Elements("User")
                            where (string)Users.Element("delmark") == "N" && (string)Users.Element("userId") != "SYSTEM" && (string)Users.Element("accountEnabled") == "ENABLED"
                            select new
                            {
                                Users,
                                temp = from CustomersAP in root.Elements("Customer")
                                       where ((string)CustomersAP.Element("cus_id") == stringCustomerID &&
                                         (string)CustomersAP.Element("appId") == stringAppID &&
                                         (string)CustomersAP.Element("BeId") == stringBUID)
                                       select (string)CustomersAP.Element("userId")
                            } into e
                            where e.temp == null || !e.temp.Contains((string)e.Users.Element("userId"))
                            select new XElement("Customer",
                                        new XElement("cus_id", stringCustomerID),
                                        new XElement("cus_name", stringCustomerName),
                                        new XElement("userId", (string)e.Users.Element("userId")),
                                        new XElement("default", ""),
                                        new XElement("appId", stringAppID),
                                        new XElement("BeId", stringBUID),
                                        new XElement("accessRights", "Disabled"),
                                        new XElement("gw_status", "Pending"),
                                        new XElement("update_id", "I"),
                                        new XElement("createdAt", stringInfo[3]),
                                        new XElement("createdBy", stringInfo[2]),
                                        new XElement("modifiedBy", stringInfo[2]),
                                        new XElement("modifiedAt", stringInfo[3]),
                                        new XElement("delmark", "N")
                                        ,
                                        new XElement("NEW_RECORD", "Y")
                                    )
                        );

                // ReadXml infers the placeholder table straight from the element's reader, without
                // the string round trip that Search uses.
                objDatasetCusDataAccessPolicy.ReadXml(X.CreateReader());

                if (objDatasetCusDataAccessPolicy != null && objDatasetCusDataAccessPolicy.Tables.Count > 0)
                {
                    objDatasetCusDataAccessPolicy.Tables[0].TableName = "Customer";
                    dataTableFilteredCustomers = objDatasetCusDataAccessPolicy.Tables[0].Copy();
                }

                // Stored rows are prepared as in Search, but they are matched on cus_id instead of
                // userId, and cus_name is not refreshed.
                dataSetCustomersAccessPolicy = new DataSet();
                dataSetCustomersAccessPolicy.ReadXml(stringFileName);
                AddEmptyCustomerTable(dataSetCustomersAccessPolicy);

                dataTableBUCustomers = dataSetCustomersAccessPolicy.Tables["Customer"].Copy();
                dataTableBUCustomers.Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                dataTableBUCustomers.Columns["DML_Indicator"].DefaultValue = "I";
                dataTableBUCustomers.Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                dataTableBUCustomers.Columns["DML_Flag"].DefaultValue = false;
                dataTableBUCustomers.Columns.Add("NEW_RECORD", System.Type.GetType("System.String"));
                dataTableBUCustomers.Columns["NEW_RECORD"].DefaultValue = "Y";
                dataTableBUCustomers.Columns["createdOn"].DefaultValue = DateTime.Now.ToString("s");
                dataTableBUCustomers.Columns["modifiedOn"].DefaultValue = DateTime.Now.ToString("s");
                // Matches the stored rows of this customer, app and business unit, with every
                // value escaped for the filter.
                dataRowsBUCustomers = dataTableBUCustomers.Select("cus_id = '" + EscapeFilterValue(stringCustomerID) + "' AND appId = '" + EscapeFilterValue(stringAppID) + "' AND BeId ='" + EscapeFilterValue(stringBUID) + "'");
                if (dataRowsBUCustomers.Length > 0)
                {
                    dataTableBUCustomers = dataRowsBUCustomers.CopyToDataTable();
                    dataTableBUCustomers.TableName = "Customer";
                }
                else
                {
                    dataTableBUCustomers.Clear();
                }

                if (objDatasetCusDataAccessPolicy.Tables.Count > 0)
                {
                    // Appends the placeholders when any exist, adding their extra columns to the
                    // schema.
                    dataTableBUCustomers.Merge(dataTableFilteredCustomers, false, MissingSchemaAction.Add);
                }

                dataTableBUCustomers.AcceptChanges();
                dataTableTemp = dataTableBUCustomers.Clone();

                // Restricts the merged rows, stored and placeholder alike, to the business unit's
                // users by importing only the rows that match the OR chain into an empty clone.
                if (stringUserIDAppIDBUID.Length > 0)
                {
                    DataTable dataTableScoped = dataTableBUCustomers.Clone();
                    foreach (DataRow scopedRow in dataTableBUCustomers.Select(stringUserIDAppIDBUID))
                    {
                        dataTableScoped.ImportRow(scopedRow);
                    }
                    dataTableBUCustomers = dataTableScoped;
                }
                else
                {
                    dataTableBUCustomers.Clear();

                }

                // Filtering, sorting, paging and the empty fallback work as in Search, applied to
                // the user-restricted rows.
                objDatarow = dataTableBUCustomers.Select(stringExpression, stringShort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    dataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS" && dataTableRange != null)
                    {
                        dataTableTemp.Merge(dataTableRange);
                        dataTableTemp.TableName = "Customer";
                        stringStatus = "SUCCESS";
                        return dataTableTemp;
                    }
                }

                stringStatus = "SUCCESS";
                return dataTableBUCustomers.Clone();
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return null;
            }
            finally
            {
                // Releases the shared fields and the locals whether the method returned or threw.
                objXElementRoot = null;
                Srch_UC = null;
                objIEnumerableElements = null;
                objDatasetCusDataAccessPolicy = null;
                dataTableTemp = null;
                dataTableFilteredCustomers = null;
                dataTableBUCustomers = null;
                dataTableRange = null;
                dataRowsBUCustomers = null;
                dataSetCustomersAccessPolicy = null;
                dataSetBUAccessPoicy = null;
                stringUserIDAppIDBUID = null;
                dataRowsBUAccessPolicy = null;
            }
        }

        #endregion

        #region "function LOV is to get customer Data Access Policy information for LOV"

        /// <summary>
        /// Pages the stored policy rows that match stringExpression. There is no sort order, no
        /// placeholders and none of the extra DML or NEW_RECORD columns.
        /// </summary>
        public DataTable LOV(string stringExpression, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            objDatasetCusDataAccessPolicy = new DataSet();

            DataTable dataTableTemp = null;
            DataTable dataTableRange;


            try
            {
                // A missing or unreadable file throws here and ends in the catch with a null
                // result.
                objDatasetCusDataAccessPolicy.ReadXml(stringFileName);
                AddEmptyCustomerTable(objDatasetCusDataAccessPolicy);

                // The empty clone receives the page and keeps the stored schema even when nothing
                // matches.
                dataTableTemp = objDatasetCusDataAccessPolicy.Tables["Customer"].Clone();

                // Filtering only, so matches keep the table's current row order before paging.
                objDatarow = objDatasetCusDataAccessPolicy.Tables["Customer"].Select(stringExpression);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    dataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS" && dataTableRange != null)
                    {
                        dataTableTemp.Merge(dataTableRange);
                        dataTableTemp.TableName = "Customer";
                        stringStatus = "SUCCESS";

                        return dataTableTemp;
                    }
                }

                // No match, or a failed GetRange, still ends as SUCCESS with an empty table.
                stringStatus = "SUCCESS";
                return objDatasetCusDataAccessPolicy.Tables["Customer"].Clone();
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDatasetCusDataAccessPolicy = null;
                dataTableTemp = null;
                dataTableRange = null;
            }
        }

        #endregion

        #region "function SearchDefault is to Search customer Default Access Policy information"

        /// <summary>
        /// Returns every stored row that matches stringExpression, with no paging; Save uses it to
        /// gather all rows of one user, app and business unit.
        /// </summary>
        public DataTable SearchDefault(string stringExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";


            DataTable dataTableTemp = null;
            DataTable dataTableResult;

            try
            {
                objDatasetCusDataAccessPolicy = new DataSet();
                // The file is reloaded on each call, so Save sees the changes made by its own
                // earlier Edit, Delete and CreateNew calls.
                objDatasetCusDataAccessPolicy.ReadXml(stringFileName);
                AddEmptyCustomerTable(objDatasetCusDataAccessPolicy);

                dataTableTemp = objDatasetCusDataAccessPolicy.Tables["Customer"].Clone();

                objDatarow = objDatasetCusDataAccessPolicy.Tables["Customer"].Select(stringExpression);

                if (objDatarow.Length > 0)
                {
                    // Copying the rows out and merging them into the clone gives a table named
                    // Customer that carries the stored schema.
                    dataTableResult = objDatarow.CopyToDataTable();

                    dataTableTemp.Merge(dataTableResult);
                    dataTableTemp.TableName = "Customer";
                    stringStatus = "SUCCESS";

                    return dataTableTemp;
                }

                // A filter with no match gives SUCCESS and an empty table, which Save reads as
                // zero stored rows.
                stringStatus = "SUCCESS";
                return objDatasetCusDataAccessPolicy.Tables["Customer"].Clone();
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDatasetCusDataAccessPolicy = null;
                dataTableTemp = null;
                dataTableResult = null;
            }
        }

        #endregion

        #region " function to List customers"

        /// <param name="stringAppID">Application ID represents application for which this search should take place.</param>
        /// <param name="stringBUID">Business Unit ID of the user which needs to be validated.</param>
        /// <param name="stringExpression">Search expression in DataTable.</param>
        /// <param name="stringShort">Short options for search index</param>
        /// <param name="intFrom">Paging From index</param>
        /// <param name="intTo">Paging To index</param>
        /// <param name="stringInfo">Provides user profile, company code and plant information.</param>
        /// <param name="intTotal">Contains the total records of the user in the search.</param>
        /// <param name="stringStatus">
        /// Out parameter retures
        ///         SUCCESS - If method retrieves customers successfully.
        ///         FAILED  - If method fails to retrieve customers successfully.
        ///         EXCEPTION - For all the exceptions
        /// </param>
        /// <param name="stringOutputResult">Out parameter returns Database status for GS_DBSTATUS with Exceptions in case of failure.</param>
        /// <returns>Returns data table with customer information.</returns>
        /// 
        public DataTable ListCustomers(string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            DataSet dataSetCustomers;
            clsUserCustomer UserCustomer;
            DataTable dataTableTemp = null, dataTableRange;

            UserCustomer = new clsUserCustomer();

            try
            {
                // As in Search, the caller's stringInfo slots 0 and 1 are overwritten with the app
                // and business unit.
                stringInfo[0] = stringAppID;
                stringInfo[1] = stringBUID;
                // Unlike Search, no user ID is passed, and no stored policy rows or placeholders
                // are added afterwards.
                dataSetCustomers = UserCustomer.ListUserCustomer(null, null, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Only DML_Indicator and DML_Flag are added; unlike Search there is no NEW_RECORD
                // column.
                dataSetCustomers.Tables[0].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                dataSetCustomers.Tables[0].Columns["DML_Indicator"].DefaultValue = "I";
                dataSetCustomers.Tables[0].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                dataSetCustomers.Tables[0].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges leaves the listed rows Unchanged before filtering.
                dataSetCustomers.Tables[0].AcceptChanges();

                dataTableTemp = dataSetCustomers.Tables[0].Clone();

                // stringExpression and stringShort filter and sort the customer list itself.
                objDatarow = dataSetCustomers.Tables[0].Select(stringExpression, stringShort);

                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    dataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS" && dataTableRange != null)
                    {
                        dataTableTemp.Merge(dataTableRange);
                        dataTableTemp.TableName = "Customer";
                        stringStatus = "SUCCESS";
                        return dataTableTemp;
                    }
                }

                // No match, or a failed GetRange, gives SUCCESS and an empty table with the list's
                // schema.
                stringStatus = "SUCCESS";
                return dataSetCustomers.Tables[0].Clone();
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return null;
            }
            finally
            {
                dataSetCustomers = null;
                UserCustomer = null;
                dataTableTemp = null;
                dataTableRange = null;
            }
        }

        #endregion

        #region "function Save is to Save customer access policy information"

        /// <summary>
        /// Applies each row whose DML_Indicator is 'U' to the policy file, one row after another,
        /// and returns false at the first failure; changes from rows already handled stay written.
        /// After each handled row, its DML_Flag in the caller's table is set back to false.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            bool blResult = true;
            DataRow[] dataRows;
            DataTable dataRowsTemp;
            GSSecurity ObjGSSecurity;


            String MKeyTemp = "";
            try
            {
                // GSSecurity receives each default-customer change through EditDefault; the
                // results of those calls are not checked.
                ObjGSSecurity = new GSSecurity(stringInfo, out stringStatus, out stringOutputResult);
                dataRows = objDataTableToSave.Select("DML_Indicator = 'U'");

                if (dataRows.Length > 0)
                {
                    foreach (DataRow eachRow in dataRows)
                    {
                        // NEW_RECORD 'Y' marks a placeholder that is not yet in the file. Only
                        // Enabled placeholders are created; one left Disabled is skipped without
                        // touching the file.
                        if (eachRow["NEW_RECORD"].ToString() == "Y")
                        {
                            if (eachRow["accessRights"].ToString() == "Enabled")
                            {
                                // Finds the user's stored rows for the same app and business unit,
                                // so their default can be compared with the one in the row being
                                // saved.
                                dataRowsTemp = SearchDefault("userID = '" + EscapeFilterValue(eachRow["userId"].ToString()) + "' AND appId ='" + EscapeFilterValue(eachRow["appId"].ToString()) + "' AND BeId = '" + EscapeFilterValue(eachRow["BeId"].ToString()) + "'", stringInfo, out stringStatus, out stringOutputResult);

                                // Only the first stored row's default is compared. When it
                                // differs, every stored row is rewritten so the whole group shares
                                // one default; for example, stored C1 and C2 with default C1, plus
                                // a new row with default C3, leaves all three on C3.
                                if (dataRowsTemp != null && dataRowsTemp.Rows.Count > 0 && dataRowsTemp.Rows[0]["default"].ToString() != eachRow["default"].ToString())
                                {
                                    foreach (DataRow dr in dataRowsTemp.Rows)
                                    {

                                        // blResult keeps only the outcome of the last Edit in this
                                        // loop.
                                        blResult = Edit(dr["userId"].ToString(), dr["appId"].ToString(), dr["BeId"].ToString(), dr["cus_id"].ToString(), eachRow["default"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                    }

                                    ObjGSSecurity.EditDefault(eachRow["userId"].ToString(), eachRow["default"].ToString(), null, null, eachRow["modifiedBy"].ToString(), eachRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                }

                                // The new entry is written after the existing rows have been
                                // updated, carrying the saved row's own default.
                                blResult = CreateNew(eachRow["cus_id"].ToString(), eachRow["cus_name"].ToString(), eachRow["userId"].ToString(), eachRow["default"].ToString(), eachRow["appId"].ToString(), eachRow["BeId"].ToString(), eachRow["createdAt"].ToString(), eachRow["createdBy"].ToString(), eachRow["modifiedBy"].ToString(), eachRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            }
                        }
                        else
                        {
                            // A stored row switched to Disabled is removed from the file, and then
                            // the remaining rows of the same user, app and business unit get a new
                            // default.
                            if (eachRow["accessRights"].ToString() == "Disabled")
                            {
                                blResult = Delete(eachRow["userId"].ToString(), eachRow["appId"].ToString(), eachRow["BeId"].ToString(), eachRow["cus_id"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                if (blResult == false)
                                {
                                    return false;
                                }

                                dataRowsTemp = SearchDefault("userID = '" + EscapeFilterValue(eachRow["userId"].ToString()) + "' AND appId ='" + EscapeFilterValue(eachRow["appId"].ToString()) + "' AND BeId = '" + EscapeFilterValue(eachRow["BeId"].ToString()) + "'", stringInfo, out stringStatus, out stringOutputResult);

                                // The first remaining row's cus_id becomes the default for all of
                                // them, even when the removed row was not the default. For
                                // example, after C1 is removed with C2 and C3 left, both get
                                // default C2. With no rows left, nothing is edited and GSSecurity
                                // is not called.
                                MKeyTemp = "";
                                if (dataRowsTemp != null && dataRowsTemp.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dataRowsTemp.Rows)
                                    {
                                        if (MKeyTemp == "")
                                        {
                                            MKeyTemp = dr["cus_id"].ToString();
                                        }
                                        blResult = Edit(dr["userId"].ToString(), dr["appId"].ToString(), dr["BeId"].ToString(), dr["cus_id"].ToString(), MKeyTemp, stringInfo, out stringStatus, out stringOutputResult);
                                    }

                                    if (MKeyTemp != "")
                                    {
                                        ObjGSSecurity.EditDefault(eachRow["userId"].ToString(), MKeyTemp, null, null, eachRow["modifiedBy"].ToString(), eachRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                    }
                                }

                            }
                            else
                            {
                                // A stored row that stays Enabled only has a changed default
                                // applied, in the same way as for a new row; no entry is created.
                                dataRowsTemp = SearchDefault("userID = '" + EscapeFilterValue(eachRow["userId"].ToString()) + "' AND appId ='" + EscapeFilterValue(eachRow["appId"].ToString()) + "' AND BeId = '" + EscapeFilterValue(eachRow["BeId"].ToString()) + "'", stringInfo, out stringStatus, out stringOutputResult);

                                if (dataRowsTemp != null && dataRowsTemp.Rows.Count > 0 && dataRowsTemp.Rows[0]["default"].ToString() != eachRow["default"].ToString())
                                {
                                    foreach (DataRow dr in dataRowsTemp.Rows)
                                    {

                                        blResult = Edit(dr["userId"].ToString(), dr["appId"].ToString(), dr["BeId"].ToString(), dr["cus_id"].ToString(), eachRow["default"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                    }

                                    ObjGSSecurity.EditDefault(eachRow["userId"].ToString(), eachRow["default"].ToString(), null, null, eachRow["modifiedBy"].ToString(), eachRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                                }
                            }
                        }

                        // A false from CreateNew or from the last Edit stops the loop here, and
                        // the rows handled so far keep their file changes.
                        if (blResult == false)
                        {
                            return false;
                        }

                        // Finds the row again by its four keys and clears DML_Flag; if several
                        // rows share those keys, only the first match is changed.
                        objDataTableToSave.Select("appId ='" + EscapeFilterValue(eachRow["appId"].ToString()) + "' AND userId ='" + EscapeFilterValue(eachRow["userId"].ToString()) + "' AND cus_id ='" + EscapeFilterValue(eachRow["cus_id"].ToString()) + "' AND BeId ='" + EscapeFilterValue(eachRow["BeId"].ToString()) + "'")[0]["DML_Flag"] = false;
                    }
                }

                // An empty 'U' set leaves blResult true, so the method reports SUCCESS without
                // touching the file.
                if (blResult == true)
                {
                    stringStatus = "SUCCESS";
                }

                return blResult;
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                dataRows = null;
            }
        }

        #endregion

        #region "function CreateNew is to create new customer Data Access Policy"

        public bool CreateNew(string stringCustomerId, string stringCustomerName, string stringUserId, string stringDefaultValue, string stringApplication, string stringBEID, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // The full document is loaded so that the new element can be appended and the
                // whole file rewritten.
                objXElementRoot = XElement.Load(stringFileName);
                objXElementRoot.Add(
                    new XElement("Customer",
                        new XElement("cus_id", stringCustomerId),
                        new XElement("cus_name", stringCustomerName),
                        new XElement("userId", stringUserId),
                        new XElement("default", stringDefaultValue),
                        new XElement("appId", stringApplication),
                        new XElement("BeId", stringBEID),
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

                // The document loaded above is written back over the file.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        #endregion

        #region "function Delete is to Delete access policy information"

        /// <summary>
        /// Removes every entry that matches all four keys and saves the file; when nothing matches,
        /// the file is still saved and the method returns true.
        /// </summary>
        public bool Delete(string stringUserID, string stringAppID, string stringBUID, string stringCustomerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = from element in objXElementRoot.Elements("Customer")
                                         where (string)element.Element("appId") == stringAppID &&
                                               (string)element.Element("userId") == stringUserID &&
                                               (string)element.Element("BeId") == stringBUID &&
                                               (string)element.Element("cus_id") == stringCustomerID
                                         select element;

                // ToList takes a snapshot of the matches first, because removing elements while
                // the deferred query is still walking them would break the enumeration.
                foreach (XElement element in objIEnumerableElements.ToList())
                {
                    element.Remove();
                }

                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return false;
            }
        }

        #endregion

        #region "function Edit is to Edit access policy information"

        /// <summary>
        /// To Modified customer Data Access Policy in XML file.
        /// </summary>
        /// <param name="stringUserID">User ID </param>
        /// <param name="stringAppID">Application ID</param>
        /// <param name="stringBUID">Business unit ID</param>
        /// <param name="stringCustomerID">Customer ID</param>
        /// <param name="stringDefault">Default </param>
        /// <param name="stringInfo">Contains login user profile, company code and plant code</param>
        /// <param name="stringStatus">Returns the RESULT with status FAILED/SUCCESS/EXCEPTION</param>
        /// <param name="stringOutputResult">Returns the tableName, column1Name,columnValues and exceptions</param>
        /// <returns>Returns the boolean</returns>
        public bool Edit(string stringUserID, string stringAppID, string stringBUID, string stringCustomerID, string stringDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            XElement customers;
            IEnumerable<XElement> objIEnumerableTemp;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // Edit loads the whole document itself rather than using the shared root field,
                // then writes it back below.
                customers = XElement.Load(stringFileName);

                // Unlike Delete, the keys are read through .Value, so a Customer entry that lacks
                // a key element the condition reaches throws, and the call returns false through
                // the catch.
                objIEnumerableTemp = from element in customers.Elements("Customer")
                                     where (string)element.Element("appId").Value == stringAppID &&
                                           (string)element.Element("userId").Value == stringUserID &&
                                           (string)element.Element("BeId").Value == stringBUID &&
                                           (string)element.Element("cus_id").Value == stringCustomerID
                                     select element;

                foreach (XElement iter in objIEnumerableTemp)
                {
                    // Only the default element changes; the modifiedOn, modifiedBy and modifiedAt
                    // values stay as stored.
                    iter.Element("default").Value = stringDefault;
                    boolResult = true;
                }

                // The file is saved and true is returned even when no entry matched.
                customers.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception exceptions)
            {
                objCommonFunction.Exceptions(stringInfo, exceptions, out stringStatus, out stringOutputResult);
                exceptions = null;
                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside '...' in a DataTable filter; for
        /// example, a'b becomes a''b and the filter reads cus_id ='a''b'. Null stays null, and
        /// concatenating it into a filter produces the empty literal ''.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// A file with no Customer entries yields no Customer table, so an empty one with the
        /// stored columns is added, and searches give an empty table instead of failing.
        /// </summary>
        private static void AddEmptyCustomerTable(DataSet objDataSet)
        {
            // The column list matches the elements CreateNew writes, in the same order, so an
            // empty file still provides the createdOn and modifiedOn columns whose defaults Search
            // and SearchDAP set.
            CommonFunction.GetStoredTable(objDataSet, "Customer", "cus_id", "cus_name", "userId", "default", "appId", "BeId", "accessRights",
                "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }
    }
    #endregion

}
