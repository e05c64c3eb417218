/*
 * Keeps business-unit records in one XML file found through the caller's info array, loading the
 * whole file and saving it again on every read or change. Save takes a client DataTable, sends
 * rows marked 'I' to CreateNew and rows marked 'U' to Edit, and stops at the first failure. Each
 * of those two methods changes the file and then updates the data-access-policy store for the same
 * unit. Edit keeps the gw_status and update_id flags, which record what the gateway still has to
 * pick up. Search and SearchCollection turn the file into DataTables, and GetID and GetDescription
 * map a name to an id and back. Methods report through out status and output values and pass
 * exceptions to a shared handler instead of throwing; the loaded document is held in fields that
 * all methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using GSEncyptionManager;


namespace Evtaren.PlatformServices.DataProvider.Server
{
    #region BusinessUnit

    /// <summary>
    /// Apart from the file name set by the constructor, the fields are working storage that each
    /// method fills and most clear in finally, so one instance must not run two calls at once.
    /// </summary>
    public class BusinessUnits
    {
        #region Variable Declarations

        AppPath objAppPath;
        DataSet objDataSetBusinessUnit;
        DataRow[] objDatarow;
        /// <summary>
        /// Holds the whole loaded document during a call; CreateNew leaves it filled, and Save's
        /// finally clears it after its inserts.
        /// </summary>
        XElement objXElementRoot;
        IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Only Edit writes and reads this; it becomes true once any element with the requested
        /// bu_id has been changed.
        /// </summary>
        bool boolResult;
        string stringPath = string.Empty;
        /// <summary>
        /// Set once by the constructor; every read and write in the class uses this one path.
        /// </summary>
        string stringFileName = string.Empty;

        clsCommonFunction objCommonFunction;

        #endregion

        #region Constructor

        /// <summary>
        /// GetApplicationPath reassigns both out values, so the "FAILED" default survives only if
        /// the exception handler replaces it.
        /// </summary>
        public BusinessUnits(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + "\\BusinessUnits.xml";                
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Rows whose DML_Indicator is neither 'I' nor 'U' are ignored, so a table with no marked
        /// rows returns true with SUCCESS. A missing column makes Select or the indexer throw, and
        /// the handler's status is returned with false.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool Xresult = true;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] objRows;

            try
            {
                // Built once here and used only by the update pass, because CreateNew creates its
                // own policy object.
                BUDataAccessPolicy objBUDataAccessPolicy = new BUDataAccessPolicy(stringInfo, out stringStatus, out stringOutputResult);

                objRows = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objRows.Length > 0)
                {
                    foreach (DataRow dr in objRows)
                    {
                        Xresult = CreateNew(dr["bu_id"].ToString(), dr["bu_name"].ToString(),
                                            dr["short_name"].ToString(), dr["address"].ToString(),
                                            dr["cityCode"].ToString(), dr["zipCode"].ToString(),
                                            dr["telephoneNo1"].ToString(), dr["telephoneNo2"].ToString(),
                                            dr["fax1"].ToString(), dr["fax2"].ToString(),
                                            dr["email"].ToString(), dr["website"].ToString(),
                                            dr["contactPerson"].ToString(), dr["regNo"].ToString(),
                                            dr["taxNo"].ToString(), dr["startDate"].ToString(),
                                            dr["endDate"].ToString(), dr["currency"].ToString(),
                                            dr["country"].ToString(), dr["ref_1"].ToString(),
                                            dr["ref_2"].ToString(), dr["ref_3"].ToString(), dr["ref_no"].ToString(), dr["ref_date"].ToString(),
                                            dr["createdBy"].ToString(), dr["createdAt"].ToString(),
                                            dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(),                                           
                                            stringInfo,                                            
                                            out stringStatus, out stringOutputResult);

                        // On the first failed insert Save returns at once with CreateNew's status.
                        // Units inserted earlier in this loop are already in the file and stay
                        // there, and no update runs.
                        if (Xresult == false)
                            return false;
                        else
                            objDataTableToSave.Select("bu_id ='" + dr["bu_id"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                if (Xresult == true)
                {
                    // Delete and restore also arrive as 'U' rows carrying delmark. Edit returns
                    // false when no element has the row's bu_id, and that makes Save fail.
                    objRows = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objRows.Length > 0)
                    {
                        foreach (DataRow dr in objRows)
                        {
                            Xresult = Edit(dr["bu_id"].ToString(), dr["bu_name"].ToString(),
                                                dr["short_name"].ToString(), dr["address"].ToString(),
                                                dr["cityCode"].ToString(), dr["zipCode"].ToString(),
                                                dr["telephoneNo1"].ToString(), dr["telephoneNo2"].ToString(),
                                                dr["fax1"].ToString(), dr["fax2"].ToString(),
                                                dr["email"].ToString(), dr["website"].ToString(),
                                                dr["contactPerson"].ToString(), dr["regNo"].ToString(),
                                                dr["taxNo"].ToString(), dr["startDate"].ToString(),
                                                dr["endDate"].ToString(), dr["currency"].ToString(),
                                                dr["country"].ToString(), dr["ref_1"].ToString(),
                                                dr["ref_2"].ToString(), dr["ref_3"].ToString(), dr["ref_no"].ToString(), dr["ref_date"].ToString(),
                                                dr["delmark"].ToString(),  dr["modifiedBy"].ToString(), dr["modifiedAt"].ToString(),                                               
                                                stringInfo,                                                
                                                out stringStatus, out stringOutputResult);

                            if (Xresult == false)
                                return false;
                            else
                                objBUDataAccessPolicy.UpdateBuName(dr["bu_id"].ToString(), dr["bu_name"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        }
                    }
                }

                // Replaces whatever status the last CreateNew, Edit or UpdateBuName call left.
                if (Xresult == true)
                    stringStatus = "SUCCESS";

                return Xresult;
            }

            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objRows = null;
            }
        }

        /// <summary>
        /// Appends one BusinessUnit element with every stored field and then adds a matching policy
        /// record. No existing bu_id is checked, so a repeated id gives a second element: Edit then
        /// changes both, and GetDescription returns the first.
        /// </summary>
        public bool CreateNew(string stringBusinessUnitId, string stringBusinessUnitName,string stringShortName, string stringAddress, string stringCityCode,
                                        string stringZipCode, string stringTelephoneNo1, string stringTelephoneNo2, string stringFax1, string stringFax2,
                                        string stringEmail, string stringWebSite, string stringContactPerson, string stringRegisterNo, string stringTaxNo,
                                        string stringStartDate, string stringEndDate, string stringCurrency, string stringCountry,
                                        string stringRef1, string stringRef2, string stringRef3, string stringRef_no, string stringRef_date,
                                        string stringCreatedBy, string stringCreatedAt, string stringModifiedBy, string stringModifiedAt,
                                        string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // Each call reads the file fresh, so every insert in Save's loop reads and
                // rewrites the whole file. A missing or malformed file throws here, before
                // anything is written.
                objXElementRoot = XElement.Load(stringFileName);

                // Dates are parsed with the current culture and stored in sortable "s" form
                // (yyyy-MM-ddTHH:mm:ss), and an empty date becomes the current time. ref_no
                // becomes a decimal, or 0 when empty. An unparsable value throws before the save,
                // so the file is unchanged. gw_status "Pending" with update_id "I" marks the unit
                // as new for the gateway, delmark "N" marks it live, and user names are
                // upper-cased ("abc" becomes "ABC").
                objXElementRoot.Add(

                    new XElement("BusinessUnit",
                        new XElement("bu_id", stringBusinessUnitId),
                        new XElement("bu_name", stringBusinessUnitName),
                        new XElement("short_name", stringShortName),
                        new XElement("address", stringAddress),
                        new XElement("cityCode", stringCityCode),
                        new XElement("zipCode", stringZipCode),
                        new XElement("telephoneNo1", stringTelephoneNo1),
                        new XElement("telephoneNo2", stringTelephoneNo2),
                        new XElement("fax1", stringFax1),
                        new XElement("fax2", stringFax2),
                        new XElement("email", stringEmail),
                        new XElement("website", stringWebSite),
                        new XElement("contactPerson", stringContactPerson),
                        new XElement("regNo", stringRegisterNo),
                        new XElement("taxNo", stringTaxNo),
                        new XElement("startDate", !string.IsNullOrEmpty(stringStartDate) ? Convert.ToDateTime(stringStartDate).ToString("s") : DateTime.Now.ToString("s")),
                        new XElement("endDate", !string.IsNullOrEmpty(stringEndDate) ? Convert.ToDateTime(stringEndDate).ToString("s") : DateTime.Now.ToString("s")),
                        new XElement("currency", stringCurrency),
                        new XElement("country", stringCountry),
                        new XElement("ref_1", stringRef1),
                        new XElement("ref_2", stringRef2),
                        new XElement("ref_3", stringRef3),
                        new XElement("ref_no", !string.IsNullOrEmpty(stringRef_no) ? Convert.ToDecimal(stringRef_no) : 0),
                        new XElement("ref_date", !string.IsNullOrEmpty(stringRef_date) ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s")),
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

                // The file is saved before the policy step runs. If that step throws, the method
                // returns false although the unit is already stored, and a second Save of the same
                // row would append it again.
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";

                BUDataAccessPolicy objBUDataAccessPolicy = new BUDataAccessPolicy(stringInfo, out stringStatus, out stringOutputResult);
                // The policy record gets the same id, name and audit values plus fixed "SYSTEM"
                // and empty arguments. Its status replaces the SUCCESS set above, while the method
                // still returns true.
                objBUDataAccessPolicy.CreateNew(stringBusinessUnitId, stringBusinessUnitName, "SYSTEM", "", stringCreatedAt,
                                                        stringCreatedBy.ToUpper(), stringModifiedBy.ToUpper(), stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);

                return true;

            }

            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {

            }
        }


        /// <summary>
        /// Rewrites every field of each element whose bu_id matches exactly and case-sensitively,
        /// apart from bu_id and the created fields. When nothing matches, the file is still saved
        /// unchanged and the status is SUCCESS, but the method returns false.
        /// </summary>
        public bool Edit(string stringBusinessUnitId, string stringBusinessUnitName, string stringShortName, string stringAddress, string stringCityCode,
                                        string stringZipCode, string stringTelephoneNo1, string stringTelephoneNo2, string stringFax1, string stringFax2,
                                        string stringEmail, string stringWebSite, string stringContactPerson, string stringRegNo, string stringTaxNo,
                                        string stringStartDate, string stringEndDate, string stringCurrency, string stringCountry,
                                        string stringRef1, string stringRef2,string stringRef3, string stringRef_no, string stringRef_date,
                                        string stringDelMark,string stringModifiedBy, string stringModifiedAt,string[] stringInfo,
                                        out string stringStatus,out string[] stringOutputResult
                                    )
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // A new DateTimeFormatInfo is culture-invariant, so start and end dates are read
                // with English month abbreviations, with these patterns as hints for the form
                // day-month-year time.
                System.Globalization.DateTimeFormatInfo usDtfi = new System.Globalization.DateTimeFormatInfo();
                usDtfi.ShortDatePattern = "dd-MMM-yyyy HH:mm:ss";
                usDtfi.LongDatePattern = "dd-MMM-yyyy HH:mm:ss";

                objXElementRoot = XElement.Load(stringFileName);
                // Where is lazy, so the filter runs during the foreach below. Setting values,
                // without adding or removing elements, keeps that enumeration valid.
                objIEnumerableElements = objXElementRoot.Elements("BusinessUnit")
                                                            .Where(element => (string)element.Element("bu_id") == stringBusinessUnitId);
                
                foreach (XElement xe in objIEnumerableElements)
                {                  
                    // Every field element must exist. Element returns null for a missing one, the
                    // assignment throws, and because the save comes after the loop the file stays
                    // untouched.
                    xe.Element("bu_name").Value = (stringBusinessUnitName);
                    xe.Element("short_name").Value = (stringShortName);
                    xe.Element("address").Value = (stringAddress);
                    xe.Element("cityCode").Value = (stringCityCode);
                    xe.Element("zipCode").Value = (stringZipCode);
                    xe.Element("telephoneNo1").Value = (stringTelephoneNo1);
                    xe.Element("telephoneNo2").Value = (stringTelephoneNo2);
                    xe.Element("fax1").Value = (stringFax1);
                    xe.Element("fax2").Value = (stringFax2);
                    xe.Element("email").Value = (stringEmail);
                    xe.Element("website").Value = (stringWebSite);
                    xe.Element("contactPerson").Value = (stringContactPerson);
                    xe.Element("regNo").Value = (stringRegNo);
                    xe.Element("taxNo").Value = (stringTaxNo);
                    xe.Element("startDate").Value = !string.IsNullOrEmpty(stringStartDate) ? Convert.ToDateTime(stringStartDate, usDtfi).ToString("s") : DateTime.Now.ToString("s");
                    xe.Element("endDate").Value = !string.IsNullOrEmpty(stringEndDate) ? Convert.ToDateTime(stringEndDate, usDtfi).ToString("s") : DateTime.Now.ToString("s");
                    xe.Element("currency").Value = (stringCurrency);
                    xe.Element("country").Value = (stringCountry);
                    xe.Element("ref_1").Value = (stringRef1);
                    xe.Element("ref_2").Value = (stringRef2);
                    xe.Element("ref_3").Value = (stringRef3);
                    // Stored as given, unlike CreateNew which converts ref_no to a decimal and
                    // writes 0 when it is null or empty.
                    xe.Element("ref_no").Value = (stringRef_no);
                    // Unlike startDate and endDate, ref_date is parsed with the current culture.
                    // All three are stored in "s" form, and an empty value becomes the current
                    // time.
                    xe.Element("ref_date").Value = !string.IsNullOrEmpty(stringRef_date) ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s"); 

                    // A live unit (delmark "N") is re-flagged as an update once the gateway has
                    // finished with it, and a pending delete goes back to "I" (from "ID") or "U"
                    // (from "D"); otherwise while still Pending its earlier flag stays, so an
                    // unsynced insert keeps "I".
                    if (stringDelMark == "N")
                    {
                        if(xe.Element("gw_status").Value == "Completed")
                            xe.Element("update_id").Value = "U";
                        else if (xe.Element("update_id").Value == "ID")
                            xe.Element("update_id").Value = "I";
                        else if (xe.Element("update_id").Value == "D")
                            xe.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // Any delmark other than "N", even an empty one, takes this delete branch.
                        // Example: a new unit (Pending, "I") that is deleted becomes "ID", and
                        // restoring it before the gateway runs gives "I" again. A Completed unit
                        // that is deleted becomes "D"; restoring it then finds gw_status already
                        // reset to Pending, so "D" turns into "U".
                        if (xe.Element("gw_status").Value == "Pending" && xe.Element("update_id").Value == "I")
                            xe.Element("update_id").Value = "ID";
                        else
                            xe.Element("update_id").Value = "D";
                    }
                    xe.Element("delmark").Value = (stringDelMark);
                    // Every edit sends the unit back to Pending so the gateway sees the change.
                    // This must come after the checks above, because they read the old gw_status.
                    xe.Element("gw_status").Value = ("Pending");
                    // Only the modified fields are stamped; modifiedOn is server time and
                    // createdBy stays as it was inserted.
                    xe.Element("modifiedBy").Value = (stringModifiedBy.ToUpper());
                    xe.Element("modifiedAt").Value = (stringModifiedAt);
                    xe.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }
                
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return boolResult;
            }

            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        #endregion

        #region BusinessUnit Info

        /// <summary>
        /// Returns a range of all units, deleted ones included unless stringExpression filters on
        /// delmark. The expression and the sort use DataTable.Select syntax, and an empty
        /// expression selects every row. intTotal is the match count before the range is taken.
        /// Returns null on an exception.
        /// </summary>
        public DataTable Search(string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetBusinessUnit = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                // ReadXml infers the schema from the data, which makes every column string-typed.
                // Filters and sorts on dates or ref_no therefore compare text.
                objXElementRoot = XElement.Load(stringFileName);

                // ReadXml infers the schema from the data; if the file holds no BusinessUnit
                // elements the table is missing, so an empty one with the stored columns is added.
                objDataSetBusinessUnit.ReadXml(objXElementRoot.CreateReader());
                AddEmptyBusinessUnitTable(objDataSetBusinessUnit);

                // These are the columns Save reads. The defaults apply to rows the caller adds
                // later, so a new row counts as an insert until it is changed, and Save edits only
                // rows marked 'U'.
                objDataSetBusinessUnit.Tables["BusinessUnit"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetBusinessUnit.Tables["BusinessUnit"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetBusinessUnit.Tables["BusinessUnit"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetBusinessUnit.Tables["BusinessUnit"].Columns["DML_Flag"].DefaultValue = false;
                // Marks the loaded rows as unchanged after the two columns were added.
                objDataSetBusinessUnit.Tables["BusinessUnit"].AcceptChanges();

                // Clone copies the column set, including the two added columns, without rows; it
                // is the shell the result is built in.
                DataTable table = objDataSetBusinessUnit.Tables["BusinessUnit"].Clone();
                

                objDatarow = objDataSetBusinessUnit.Tables["BusinessUnit"].Select(stringExpression, stringShorting);
                if (objDatarow.Length > 0)
                {
                    intTotal = objDatarow.Length;
                    // GetRange receives the matched rows, intFrom, intTo and the total. Its table
                    // is merged into the shell so the result keeps the full column set and the
                    // BusinessUnit name.
                    DataTable xtable = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    // If GetRange fails or returns null, control falls through to the empty result
                    // below with SUCCESS, while intTotal keeps the count; for example, 12 matches
                    // with a null range give an empty table and intTotal 12.
                    if (stringStatus == "SUCCESS" && xtable != null)
                    {
                        table.Merge(xtable);
                        table.TableName = "BusinessUnit";
                        stringStatus = "SUCCESS";
                        return table;
                    }
                }
                {
                    stringStatus = "SUCCESS";
                    return objDataSetBusinessUnit.Tables["BusinessUnit"].Clone();
                }                
            }

            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetBusinessUnit = null;
            }

        }

        /// <summary>
        /// Returns every live unit (delmark 'N') with no range and without the DML columns. The
        /// file is read straight into the DataSet rather than through XElement.
        /// </summary>
        public DataTable SearchCollection(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetBusinessUnit = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objDataSetBusinessUnit.ReadXml(stringFileName);
                AddEmptyBusinessUnitTable(objDataSetBusinessUnit);
                DataTable table = objDataSetBusinessUnit.Tables["BusinessUnit"].Clone();
                objDatarow = objDataSetBusinessUnit.Tables["BusinessUnit"].Select("delmark = 'N'");
                if (objDatarow.Length > 0)
                {
                    // CopyToDataTable throws on an empty sequence, which is why it runs only after
                    // the row count is checked.
                    table.Merge(objDatarow.CopyToDataTable());
                    stringStatus = "SUCCESS";
                    table.TableName = "BusinessUnit";
                    return table; 
                }
                else
                {
                    stringStatus = "SUCCESS";
                    return objDataSetBusinessUnit.Tables["BusinessUnit"].Clone();
                }
            }

            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetBusinessUnit = null;
            }
        }

        /// <summary>
        /// Matches the name case-insensitively, so "Head Office" finds "HEAD OFFICE". An empty
        /// delmark accepts any state, and any other value must match exactly. When nothing is found
        /// the result is null with status SUCCESS, so only the status tells "not found" from a
        /// failure; a null delmark throws and ends as FAILED.
        /// </summary>
        public string GetID(string stringBusinessUnitName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                if (stringDelmark.Length == 0)
                    objIEnumerableElements = objXElementRoot.Elements("BusinessUnit")
                                                            .Where(element => element.Element("bu_name").Value.ToLower() == stringBusinessUnitName.ToLower());
                else
                    objIEnumerableElements = objXElementRoot.Elements("BusinessUnit")
                                                            .Where(element => element.Element("bu_name").Value.ToLower() == stringBusinessUnitName.ToLower() &&
                                                                            (string)element.Element("delmark") == stringDelmark);
                foreach (XElement element in objIEnumerableElements)
                {
                    // Returning inside the loop gives the first match in file order; later
                    // elements with the same name are ignored.
                    return element.Element("bu_id").Value;
                }
                return null;
            }
            catch (Exception exception)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }

        }

        /// <summary>
        /// The reverse of GetID: bu_id is compared exactly and case-sensitively, and the result is
        /// the first matching bu_name, or null with SUCCESS when there is none.
        /// </summary>
        public string GetDescription(string stringBusinessUnitId,string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                if(stringDelmark.Length>0)
                    objIEnumerableElements = objXElementRoot.Elements("BusinessUnit")
                                                                .Where(element => (string)element.Element("bu_id") == stringBusinessUnitId &&
                                                                                        (string)element.Element("delmark") == stringDelmark);
                else
                    objIEnumerableElements = objXElementRoot.Elements("BusinessUnit")
                                                               .Where(element => (string)element.Element("bu_id") == stringBusinessUnitId);

                foreach (XElement element in objIEnumerableElements)
                {
                    return element.Element("bu_name").Value;
                }
                return null;
            }
            catch (Exception exception)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
        #endregion

        #region Gatweay Status
        public void UpdateGateWayStatus(string stringBusinessUnitId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // Passes the file, the element name, the key field name and the id to the shared
                // routine. The SUCCESS set next replaces the status that call reports.
                CommonFunction.UpdateGateWayStatus(stringFileName, "BusinessUnit", "bu_id", stringBusinessUnitId, stringInfo, out stringStatus, out stringOutputResult);

                stringStatus = "SUCCESS";
               
            }
            catch (Exception exception)
            {
                objCommonFunction.Exceptions(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
            }
        }
        #endregion        

        /// <summary>
        /// A file with no BusinessUnit entries yields no BusinessUnit table, so an empty one with
        /// the stored columns is added, and searches give an empty table instead of failing.
        /// </summary>
        private static void AddEmptyBusinessUnitTable(DataSet objDataSet)
        {
            // Lists the same 33 element names, in the same order, that CreateNew writes. A field
            // added there must be added here as well, or an empty result will lack that column.
            CommonFunction.GetStoredTable(objDataSet, "BusinessUnit", "bu_id", "bu_name", "short_name", "address", "cityCode", "zipCode",
                "telephoneNo1", "telephoneNo2", "fax1", "fax2", "email", "website", "contactPerson", "regNo", "taxNo", "startDate", "endDate",
                "currency", "country", "ref_1", "ref_2", "ref_3", "ref_no", "ref_date", "gw_status", "update_id", "createdOn", "createdAt",
                "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }
    }
    #endregion

}
