/*
 * Keeps soft-delete and gateway-sync bookkeeping on records stored as repeated elements in one XML
 * file, where every element of a given name is one row and its child elements are the fields. Each
 * operation loads the whole file, finds the rows whose named field equals a value, rewrites their
 * state fields and saves the file back. The "update_id" and "gw_status" fields together record
 * what still has to be sent to a gateway: Delete and ActivateDeleted set "gw_status" to "Pending",
 * and UpdateGateWayStatus marks it "Completed" once the gateway has the change. GetStoredTable
 * separately makes sure a data set read from such a file has the expected table.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Shared helpers that work on any table-named element list in an XML file. The static scratch
    /// fields are per-thread, so concurrent calls on different threads do not share them.
    /// </summary>
    public class CommonFunction
    {
        /// <summary>
        /// Each method reassigns these at its start and nulls the XML ones in finally, so a thread
        /// keeps no loaded tree between calls; boolResult is reset to false on every call that
        /// reports it.
        /// </summary>
        [ThreadStatic]
        private static XElement objXElementRoot;
        [ThreadStatic]
        private static IEnumerable<XElement> objIEnumerableElements;
        [ThreadStatic]
        private static bool boolResult;

        /// <summary>
        /// Returns the named table of a data set read from a store's file. A file with no entries
        /// yields no table, so an empty one with the stored columns is added.
        /// </summary>
        public static System.Data.DataTable GetStoredTable(System.Data.DataSet objDataSet, string stringTableName, params string[] stringColumns)
        {
            // DataTableCollection's string indexer gives null for an unknown name rather than
            // throwing, which is what the check below relies on.
            System.Data.DataTable objDataTable = objDataSet.Tables[stringTableName];
            if (objDataTable == null)
            {
                // Every stored column is typed as string, matching the text a file-inferred schema
                // gives these fields; for example ("Group", "groupId", "groupName") yields an
                // empty Group table with two string columns.
                objDataTable = objDataSet.Tables.Add(stringTableName);
                foreach (string stringColumn in stringColumns)
                    objDataTable.Columns.Add(stringColumn, typeof(string));
            }
            return objDataTable;
        }

        #region Delete

        /// <summary>
        /// Type 1 : GateWay Mode is On
        /// </summary>
        public static bool Delete(string stringFileName, string stringTableName, string stringFieldName, string stringFieldValue,
            string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Callers get FAILED and an empty three-slot result unless the save below completes;
            // no catch exists here, so a load or save exception reaches the caller.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = false;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // The cast to string yields null for a missing field element, so a row without the
                // field only matches when stringFieldValue is null.
                objIEnumerableElements = from element in objXElementRoot.Elements(stringTableName)
                                         where (string)element.Element(stringFieldName) == stringFieldValue
                                         select element;

                foreach (var element in objIEnumerableElements)
                {
                    // Soft delete: the row stays in the file with delmark "Y".
                    element.Element("delmark").Value = "Y";

                    // An insert the gateway has not received yet becomes "ID" so it can be told
                    // apart from a delete of a row the gateway already has ("D"); for example
                    // gw_status "Pending" with update_id "I" becomes "ID", while gw_status
                    // "Completed" with "I" becomes "D".
                    if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                        element.Element("update_id").Value = "ID";
                    else
                        element.Element("update_id").Value = "D";

                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    // The "s" format is the sortable pattern yyyy-MM-ddTHH:mm:ss in local time
                    // with no zone.
                    element.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // The file is saved even when nothing matched; the caller then gets SUCCESS with a
                // false return, so false means no row found.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return boolResult;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Type 2 : GateWay Mode is Off
        /// </summary>
        public static bool Delete(string stringFileName, string stringTableName, string stringFieldName, string stringFieldValue,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = false;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = from element in objXElementRoot.Elements(stringTableName)
                                         where (string)element.Element(stringFieldName) == stringFieldValue
                                         select element;

                // Calling Remove while iterating the lazy query would end the walk after the first
                // match, so the matches are copied to a list before removal.
                foreach (var element in objIEnumerableElements.ToList())
                {
                    // Hard delete: without gateway mode there is nothing to sync, so the element
                    // leaves the file.
                    element.Remove();
                    boolResult = true;
                }

                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return boolResult;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
        #endregion

        #region ActivateDeleted

        /// <summary>
        /// GetwayMode ON
        /// </summary>
        public static bool ActivateDeleted(string stringFileName, string stringTableName, string stringFieldName, string stringFieldValue,
            string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            boolResult = false;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = from element in objXElementRoot.Elements(stringTableName)
                                         where (string)element.Element(stringFieldName) == stringFieldValue
                                         select element;

                // Setting Value only changes text and does not alter the sequence, so the lazy
                // query can be walked while being edited here.
                foreach (var element in objIEnumerableElements)
                {
                    element.Element("delmark").Value = "N";

                    // Reverses Delete's codes: "ID" goes back to "I"; a "D" already sent
                    // ("Completed") becomes "AD", and an unsent "D" becomes "U"; any other code is
                    // kept.
                    if (element.Element("update_id").Value == "ID")
                        element.Element("update_id").Value = "I";
                    else if (element.Element("update_id").Value == "D")
                    {
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "AD";
                        else if (element.Element("gw_status").Value == "Pending")
                            element.Element("update_id").Value = "U";
                    }
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = System.DateTime.Now.ToString("s");

                    boolResult = true;
                }

                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return boolResult;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        #endregion

        #region UpdateGateWayStatus

        /// <summary>
        /// After Updated To Gateway Server We Update GateWay Status To Complete
        /// </summary>
        public static void UpdateGateWayStatus(string stringFileName, string stringTableName, string stringFieldName, string stringFieldValue,
           string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = from element in objXElementRoot.Elements(stringTableName)
                                         where (string)element.Element(stringFieldName) == stringFieldValue
                                         select element;

                // Only gw_status changes; update_id, delmark and the modified fields stay as they
                // were.
                foreach (var element in objIEnumerableElements)
                {
                    element.Element("gw_status").Value = "Completed";
                }

                // Status is SUCCESS before the save, so an exception from Save propagates with
                // stringStatus already set.
                stringStatus = "SUCCESS";

                objXElementRoot.Save(stringFileName);
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        #endregion
    }
}
