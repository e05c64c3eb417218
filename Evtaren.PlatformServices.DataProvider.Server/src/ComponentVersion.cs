/*
 * Stores component version entries in a Version.xml file under the application path and serves
 * them back as XML edits or DataTables. The constructor fixes the file path once. Each public
 * method then loads the whole file, changes or queries it, and, when it writes, saves the whole
 * file again. The instance fields are scratch space shared by the methods and cleared in their
 * finally blocks, so one instance should not run two calls at once. Failures are passed to
 * clsCommonFunction.Exceptions, which fills the status and output arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class ComponentVersion
    {
        AppPath objPth;
        XElement objXElementRoot;
        IEnumerable<XElement> objIEnumerableElements;
        string stringPath = string.Empty;
        string stringFileName = string.Empty;

        DataSet objDataSetVersions;
        DataRow[] objDatarow;
        bool boolResult;
        /// <summary>
        /// Created first in the constructor, so the catch blocks of every later method can report
        /// through it.
        /// </summary>
        clsCommonFunction objCommonFunction;

        public ComponentVersion(string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objPth = new AppPath();
                // GetApplicationPath overwrites stringStatus and stringOutputResult, so the
                // constructor reports whatever it returns, not its own "FAILED".
                stringPath = objPth.GetApplicationPath(stringInfo,out stringStatus, out stringOutputResult);
                // Every method reads and rewrites this one file. Two concurrent writers can
                // overwrite each other's changes, because each saves the whole tree it loaded.
                stringFileName = stringPath + "\\Version.xml";
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            }
        }

        /// <summary>
        /// Turns null into an empty string and doubles single quotes so a value stays one literal
        /// in a DataTable.Select filter. For example, O'Neil becomes O''Neil, and the filter reads
        /// componentId ='O''Neil'.
        /// </summary>
        private static string EscapeFilterValue(string stringValue)
        {
            return (stringValue ?? string.Empty).Replace("'", "''");
        }

        public bool CreateNew(string stringComponentId, string stringObjectId, string stringLanguageId, string stringArgument1, string stringArgument2, string stringArgument3, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The new entry starts as a pending insert ("Pending", "I") and not deleted ("N").
                // Nothing checks for an existing entry with the same three ids, so calling this
                // twice makes duplicates. A null createdBy or modifiedBy throws in ToUpper, and
                // the call returns false through the catch.
                objXElementRoot.Add(new XElement("Version",
                                new XElement("componentId", stringComponentId),
                                new XElement("objectId", stringObjectId),
                                new XElement("langId", stringLanguageId),
                                new XElement("argument1", stringArgument1),
                                new XElement("argument2", stringArgument2),
                                new XElement("argument3", stringArgument3),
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
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        public bool Edit(string stringComponentId, string stringObjectId, string stringLanguageId, string stringArgument1, string stringArgument2, string stringArgument3,  string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The three ids together form the lookup key. Every element matching all three is
                // updated.
                objIEnumerableElements = from element in objXElementRoot.Elements("Version")
                                         where (string)element.Element("componentId") == stringComponentId && (string)element.Element("objectId") == stringObjectId && (string)element.Element("langId") == stringLanguageId
                                         select element;
                foreach (XElement objXElement in objIEnumerableElements)
                {
                    objXElement.Element("argument1").Value = stringArgument1;
                    objXElement.Element("argument2").Value = stringArgument2;
                    objXElement.Element("argument3").Value = stringArgument3;
                    // Only a record the gateway already completed is re-flagged "U". A pending "I"
                    // stays an insert, so the edit goes out with it.
                    if (objXElement.Element("gw_status").Value == "Completed") objXElement.Element("update_id").Value = "U";
                    objXElement.Element("gw_status").Value = "Pending";
                    objXElement.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    objXElement.Element("modifiedAt").Value = stringModifiedAt;
                    objXElement.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // The file is saved even when nothing matched. That case returns false with status
                // still "FAILED".
                objXElementRoot.Save(stringFileName);
                if (boolResult) stringStatus = "SUCCESS";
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

        public bool Delete(string stringComponentId, string stringObjectId, string stringLanguageId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // This is a hard delete with no gateway flag. ToList copies the matches first,
                // because removing elements while walking the lazy query would cut the walk short.
                objIEnumerableElements = (from element in objXElementRoot.Elements("Version")
                                         where (string)element.Element("componentId") == stringComponentId && (string)element.Element("objectId") == stringObjectId && (string)element.Element("langId") == stringLanguageId
                                         select element).ToList();
                foreach (XElement objXElement in objIEnumerableElements)
                {
                    objXElement.Remove();
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);
                if (boolResult) stringStatus = "SUCCESS";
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
            }
        }

        /// <summary>
        /// Returns every entry whose delmark equals stringDelmark. The table is named "Version".
        /// </summary>
        public DataTable Search(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetVersions = new DataSet();
            XElement objXVesionsElmnt = new XElement("Versions");
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = from element in objXElementRoot.Elements("Version")
                                         where (string)element.Element("delmark") == stringDelmark
                                         select element;
                foreach (XElement Element in objIEnumerableElements)
                {
                    // The source element already has a parent, so LINQ to XML adds a copy and
                    // leaves the loaded tree unchanged. AddFirst puts each match at the front, so
                    // the rows come out in reverse file order. For example, file order A, B, C
                    // gives C, B, A.
                    objXVesionsElmnt.AddFirst(Element);
                }
                // The wrapper is empty only when no element matched. ReadXml then infers the
                // Version columns from the copied children.
                if (!objXVesionsElmnt.IsEmpty)
                {
                    objDataSetVersions.ReadXml(objXVesionsElmnt.CreateReader());
                    stringStatus = "SUCCESS";
                    return objDataSetVersions.Tables["Version"];
                }
                else
                {

                    // With no match, the whole file is read only to get the Version schema.
                    // GetStoredTable builds the table with the listed columns if the file has no
                    // entries at all. Clone then returns the columns without any rows.
                    objDataSetVersions.ReadXml(objXElementRoot.CreateReader());
                    // A file with no entries yields no Version table, so an empty one is built.
                    CommonFunction.GetStoredTable(objDataSetVersions, "Version", "componentId", "objectId", "langId", "argument1", "argument2",
                        "argument3", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt",
                        "delmark");
                    stringStatus = "SUCCESS";
                    return objDataSetVersions.Tables["Version"].Clone();
                }
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXVesionsElmnt = null;
                objIEnumerableElements = null;
                objDataSetVersions = null;
            }
        }
        
        
        /// <summary>
        /// Looks up entries by the three-part key through a DataTable filter instead of LINQ to
        /// XML.
        /// </summary>
        public DataTable Search(string stringComponentId, string stringOjectID, string stringLanguageID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetVersions = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objDataSetVersions.ReadXml(objXElementRoot.CreateReader());
                // A file with no entries yields no Version table, so an empty one is built.
                CommonFunction.GetStoredTable(objDataSetVersions, "Version", "componentId", "objectId", "langId", "argument1", "argument2",
                    "argument3", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt",
                    "delmark");
                // All three values go through EscapeFilterValue, so quotes or nulls in ids cannot
                // break the filter string.
                objDatarow = objDataSetVersions.Tables["Version"].Select("componentId ='" + EscapeFilterValue(stringComponentId) + "' AND objectId ='" + EscapeFilterValue(stringOjectID) + "' AND langId ='" + EscapeFilterValue(stringLanguageID) + "'");
                if (objDatarow.Length > 0)
                {
                    // CopyToDataTable builds a table that is not tied to the DataSet and is named
                    // "Table1", so the name is set back to "Version" for callers.
                    DataTable dt = objDatarow.CopyToDataTable();
                    dt.TableName = "Version";
                    stringStatus = "SUCCESS";
                    return dt;
                }
                // With no match, this returns null while status is still "FAILED". A caller sees
                // the same result as when an exception is caught.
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
                objDataSetVersions = null;
            }
        }
    }
}
