/*
 * Keeps user id and password entries as "System" elements in a System.xml file under the
 * application path, and lets callers add, edit, look up and list them. The constructor works out
 * the file path once. The other methods either load the whole file themselves or pass its name to
 * CommonFunction helpers, and each write saves the file back. Every entry carries a delmark flag
 * that all lookups filter on, plus gw_status and update_id fields that CreateNew and Edit set to
 * Pending. Results come back as return values, while status and error details go out through
 * stringStatus and a three-slot array, with exceptions passed to clsCommonFunction.Exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class GSSystems
    {
        /// <summary>
        /// Used only by the constructor, to find the folder that holds System.xml.
        /// </summary>
        AppPath objAppPath;
        /// <summary>
        /// Working fields that hold the loaded XML tree and its query; each method that uses them
        /// sets them to null in its finally block, so they hold nothing between calls.
        /// </summary>
        XElement objXElementRoot;
        IEnumerable<XElement> objIEnumerableElements;
        string stringPath = string.Empty;
        /// <summary>
        /// Set once by the constructor and read by every method; if the constructor's try block
        /// fails before it is set, it stays empty and each later load or helper call gets that
        /// empty name.
        /// </summary>
        string stringFileName = string.Empty;

        /// <summary>
        /// Working fields for the DataTable-returning methods, rebuilt on each call and cleared in
        /// their finally blocks.
        /// </summary>
        DataSet objDataSetRegion;
        DataRow[] objDatarow;
        /// <summary>
        /// Set by Edit when at least one entry was updated, and used as its return value.
        /// </summary>
        bool boolResult;
        /// <summary>
        /// Turns any caught exception into the caller's stringStatus and stringOutputResult.
        /// </summary>
        clsCommonFunction objCommonFunction;

        public GSSystems(string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        {
            // The out values are set up front because every path, including the catch, must assign
            // them before returning.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // GetApplicationPath assigns stringStatus and stringOutputResult itself, so the
                // constructor passes on whatever status it reports.
                stringPath = objAppPath.GetApplicationPath(stringInfo,out stringStatus, out stringOutputResult);
                // For example, a path of "X" gives the file name "X\\System.xml".
                stringFileName = stringPath + "\\System.xml";
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted DataTable.Select filter,
        /// so "a'b" becomes "a''b"; null is treated as an empty string.
        /// </summary>
        private static string EscapeFilterValue(string stringValue)
        {
            return (stringValue ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns the "System" table of the data set, adding an empty one with the stored columns
        /// when the file holds no System entries.
        /// </summary>
        private static DataTable GetSystemTable(DataSet objDataSet)
        {
            // These column names are the same child elements CreateNew writes, so filtering on
            // "delmark" works against this table even when the file has no System entries.
            return CommonFunction.GetStoredTable(objDataSet, "System", "userId", "password", "gw_status", "update_id", "createdOn", "createdAt",
                "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
        }

        /// <summary>
        /// To Set System Details
        /// </summary>
        /// <param name="stringUserId"></param>
        /// <param name="stringPassword"></param>
        /// <param name="stringCreatedAt"></param>
        /// <param name="stringCreatedBy"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <returns></returns>
        public bool CreateNew(string stringUserId, string stringPassword, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The whole file is loaded and then rewritten; the userId is not checked against
                // existing entries, so calling this twice with the same id appends two entries.
                objXElementRoot = XElement.Load(stringFileName);
                // A new entry starts with gw_status "Pending", update_id "I" and delmark "N", with
                // createdOn and modifiedOn set to the local time in sortable yyyy-MM-ddTHH:mm:ss
                // form; a null createdBy or modifiedBy throws at ToUpper and ends in the catch,
                // returning false.
                objXElementRoot.Add(new XElement("System",
                                new XElement("userId", stringUserId),
                                new XElement("password", stringPassword),
                                new XElement("gw_status", "Pending"),
                                new XElement("update_id", "I"),
                                new XElement("createdOn", DateTime.Now.ToString("s")),
                                new XElement("createdAt", stringCreatedAt),
                                new XElement("createdBy", stringCreatedBy.ToUpper()),
                                new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                new XElement("modifiedAt", stringModifiedAt),
                                new XElement("delmark", "N")));
                // Nothing is written to disk until this point, so an exception while building the
                // element leaves the file unchanged.
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception objException)
            {
                // Exceptions assigns both out values, replacing the FAILED status and the empty
                // array set above.
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// To Edit System Details
        /// </summary>
        /// <param name="stringUserId"></param>
        /// <param name="stringPassword"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <returns></returns>
        public bool Edit(string stringUserId, string stringPassword, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Reset because the field is shared between calls on this instance and would otherwise
            // carry over an earlier true.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // There is no where clause, so every System entry in the file is rewritten, and
                // stringUserId is stored as the new id rather than used to pick an entry.
                objIEnumerableElements = from element in objXElementRoot.Elements("System")
                                         select element;
                foreach (XElement objXElement in objIEnumerableElements)
                {
                    // Element(...) returns null for a missing child, so an entry without one of
                    // these children throws here and the method returns false through the catch.
                    objXElement.Element("userId").Value = stringUserId;
                    objXElement.Element("password").Value = stringPassword;
                    // This check has to run before gw_status is reset to Pending on the next line.
                    // An entry whose last status was "Completed" is marked "U", while one that is
                    // still Pending keeps its update_id, so an "I" from creation stays "I".
                    if (objXElement.Element("gw_status").Value == "Completed") objXElement.Element("update_id").Value = "U";
                    objXElement.Element("gw_status").Value = "Pending";
                    objXElement.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    objXElement.Element("modifiedAt").Value = stringModifiedAt;
                    objXElement.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // The file is saved even when no entries matched; in that case boolResult stays
                // false and stringStatus stays FAILED.
                objXElementRoot.Save(stringFileName);
                if(boolResult)stringStatus="SUCCESS";
                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// To Delete System Details
        /// </summary>
        /// <param name="stringUserId"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <returns></returns>
        public bool Delete(string stringUserId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            bool boolstatus = false;
            try
            {
                // The helper finds the entry by its userId element and assigns both out values; on
                // a true result the status is forced to SUCCESS, otherwise whatever the helper
                // reported is kept.
                boolstatus = CommonFunction.Delete(stringFileName, "System", "userId", stringUserId, stringModifiedBy, stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);
                if(boolstatus)stringStatus="SUCCESS";
                return boolstatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// To Activate Deleted System Details
        /// </summary>
        /// <param name="stringUserId"></param>
        /// <param name="stringModifiedBy"></param>
        /// <param name="stringModifiedAt"></param>
        /// <returns></returns>
        public bool ActivateDeleted(string stringUserId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            bool boolstatus = false;
            try
            {
                // Same pattern as Delete: the helper's own out values are kept unless it returns
                // true.
                boolstatus = CommonFunction.ActivateDeleted(stringFileName, "System", "userId", stringUserId, stringModifiedBy, stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);
                if(boolstatus)stringStatus="SUCCESS";
                return boolstatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
        }

        /// <summary>
        /// TO UPDATE GATEWAY STATUS
        /// </summary>
        /// <param name="stringUserId"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public void UpdateGateWayStatus(string stringUserId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The status is set to SUCCESS whenever the helper returns without throwing,
                // replacing whatever status the helper wrote.
                CommonFunction.UpdateGateWayStatus(stringFileName, "System", "userId", stringUserId, stringInfo, out stringStatus, out stringOutputResult);
                stringStatus = "SUCCESS";
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }

       /// <summary>
        /// To Search Data
       /// </summary>
       /// <param name="stringUserId"></param>
       /// <param name="stringInfo"></param>
       /// <param name="stringStatus"></param>
       /// <param name="stringOutputResult"></param>
       /// <returns></returns>
        public string Search(string stringUserId, string stringPassword, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // The status starts as SUCCESS because not finding an entry counts as a normal null
            // result, not as a failure.
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The (string) casts turn a missing userId or delmark child into null instead of
                // throwing, so such an entry simply does not match.
                objIEnumerableElements = from element in objXElementRoot.Elements("System")
                                         where (string)element.Element("userId") == stringUserId && (string)element.Element("delmark") == stringDelmark
                                         select element;
                foreach (XElement objXElement in objIEnumerableElements)
                {
                    if (objXElement.Element("userId").Value == stringUserId)
                    {
                        // "ID" is a found marker returned for the first matching entry; null means
                        // no entry has this userId with the given delmark.
                        return "ID";
                    }
                    else
                    {
                        return null;
                    }
                }
                return null;
            }
            catch (Exception objException)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

       /// <summary>
        /// To Search Data
       /// </summary>
       /// <param name="stringDelmark"></param>
       /// <param name="stringInfo"></param>
       /// <param name="stringStatus"></param>
       /// <param name="stringOutputResult"></param>
       /// <returns></returns>
        public DataTable Search(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetRegion = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // ReadXml turns each repeated System element into a row of the "System" table,
                // with its child elements as columns.
                objDataSetRegion.ReadXml(objXElementRoot.CreateReader());
                // For example, a delmark of "N" gives the filter "delmark ='N'", which matches the
                // delmark value that CreateNew writes.
                objDatarow = GetSystemTable(objDataSetRegion).Select("delmark ='" + EscapeFilterValue(stringDelmark) + "'");
                if (objDatarow.Length > 0)
                {
                    // CopyToDataTable builds a new table without the source name, so the name
                    // "System" is set again for callers that look the table up by name.
                    DataTable dt = objDatarow.CopyToDataTable();
                    dt.TableName = "System";
                    stringStatus = "SUCCESS";
                    return dt;
                }
                stringStatus = "SUCCESS";
                // With no matching rows this returns an empty table with the same columns instead
                // of null, so null from this method means only that an exception occurred.
                return objDataSetRegion.Tables["System"].Clone();
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetRegion = null;
            }
        }


        /// <summary>
        /// To Get the First Record From DataTable
        /// </summary>
        /// <param name="stringDelmark"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataTable FirstRecord(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetRegion = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objDataSetRegion.ReadXml(objXElementRoot.CreateReader());
                // Same load and filter as the DataTable Search, and it returns every matching row,
                // not only the first one.
                objDatarow = GetSystemTable(objDataSetRegion).Select("delmark ='" + EscapeFilterValue(stringDelmark) + "'");
                if (objDatarow.Length > 0)
                {
                    DataTable dt = objDatarow.CopyToDataTable();
                    dt.TableName = "System";
                    stringStatus = "SUCCESS";
                    return dt;
                }
                // Unlike Search, no match returns null and leaves stringStatus as FAILED.
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetRegion = null;
            }
        }

        /// <summary>
        /// Looks up an entry by its password and delmark and returns that entry's userId.
        /// </summary>
        public string GetID(string stringPassword, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The password is read through .Value, not a cast, so an entry without a password
                // child throws, and the method returns null through the catch.
                objIEnumerableElements = from element in objXElementRoot.Elements("System")
                                         where element.Element("password").Value == stringPassword && (string)element.Element("delmark") == stringDelmark
                                         select element;
                foreach (XElement objXElement in objIEnumerableElements)
                {
                    // Returns on the first match in document order, so if several entries share
                    // the password, the earliest one's userId is returned.
                    return objXElement.Element("userId").Value;
                }
                return null;
            }
            catch (Exception objException)
            {
                // Exceptions assigns stringStatus as an out argument, so the value it reports
                // replaces this FAILED.
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns the password of the first entry whose userId and delmark both match, or null
        /// with status SUCCESS when none does.
        /// </summary>
        public string GetDescription(string stringUserId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("System")
                                         where (string)element.Element("userId") == stringUserId && (string)element.Element("delmark") == stringDelmark
                                         select element;
                foreach (XElement objXElement in objIEnumerableElements)
                {
                    // Only the first match is read; any later entries with the same userId are not
                    // looked at.
                    return objXElement.Element("password").Value;
                }
                return null;
            }
            catch (Exception objException)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
    }
}
