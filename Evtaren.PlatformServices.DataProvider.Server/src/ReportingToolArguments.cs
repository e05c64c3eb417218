/*
 * Keeps a list of report argument entries in one XML file, ReportingToolArguments.xml under the
 * application path, and lets callers add, change, remove and page through them. The constructor
 * fixes the file path once. Every later operation loads the whole file, changes it in memory and
 * writes it back, so nothing is cached between calls. Save takes a DataTable of pending edits,
 * each row marked by a DML_Indicator column, and hands its rows to CreateNew, Edit and Delete in
 * that order, stopping at the first failure. Search adds DML_Indicator and DML_Flag columns to the
 * table it builds, with defaults of "I" and false, which are the columns Save reads. Each public
 * method reports through out parameters: a status string that starts as "FAILED", and, on an
 * exception, a status and output array filled in by the common exception helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// One instance is bound to one file path by its constructor. The fields below are working
    /// storage reused by each operation and cleared in its finally block, except that Delete has no
    /// finally block and leaves them set.
    /// </summary>
    public class ReportingToolArguments
    {
        private AppPath objAppPath;
        /// <summary>
        /// Folder returned by GetApplicationPath; it is only read while the constructor builds
        /// stringFileName.
        /// </summary>
        private string stringPath = string.Empty;
        /// <summary>
        /// Full path of the XML store, read by every operation. It stays empty if the constructor
        /// fails before building it.
        /// </summary>
        private string stringFileName = string.Empty;
        /// <summary>
        /// Root of the loaded document. Each operation reloads it from disk, so a change written by
        /// another writer between calls is seen by the next call.
        /// </summary>
        private XElement objXElementRoot;
        /// <summary>
        /// Entries matched by Edit or Delete. This is a lazy query that is evaluated only when it
        /// is looped over.
        /// </summary>
        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// DataSet that Search fills from the XML; a new one is created on each call.
        /// </summary>
        private DataSet objDatasetReportingToolArguments;
        /// <summary>
        /// Rows that Search selected, before paging.
        /// </summary>
        private DataRow[] objDatarow;
        /// <summary>
        /// Edit's flag for having found a match. Save declares a local with the same name, which
        /// hides this field inside Save.
        /// </summary>
        private bool boolResult;
        /// <summary>
        /// Helper used for exception reporting and for paging in Search.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        
        /// <summary>
        /// The out status and output array end up as GetApplicationPath leaves them, or as the
        /// exception helper sets them, so the status tells whether the file path was built.
        /// </summary>
        public ReportingToolArguments(String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // The helper is created before anything else because the catch block reports
                // through it.
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // This call overwrites the "FAILED" status set above with its own result.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Every operation in the class reads and writes this single file.
                stringFileName = stringPath + "\\ReportingToolArguments.xml";
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            }
        }

        /// <summary>
        /// Applies a batch of edits: rows marked "I" are inserted, "U" updated and "D" deleted, and
        /// rows with any other mark are ignored. Each row is a separate load and save of the file.
        /// When a row fails, the rows already handled stay written, and the method returns false
        /// with that row's status and output. A table with no marked rows succeeds.
        /// </summary>
        public Boolean Save(DataTable objDataTableToSave, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Starts true so that a batch with nothing to do reports SUCCESS.
            Boolean boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            DataRow[] objDataRow;

            try
            {
                // The filter needs a DML_Indicator column. A table without it makes Select throw,
                // and the catch below reports that.
                objDataRow = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (objDataRow.Length > 0)
                {
                    foreach (DataRow dr in objDataRow)
                    {
                        // Each value goes through ToString, so a DBNull cell becomes an empty
                        // string. Every listed column must exist, or the indexer throws and the
                        // batch stops in the catch.
                        boolResult = CreateNew(
                                            dr["reportId"].ToString(),
                                            dr["columnName"].ToString(),
                                            dr["displayName"].ToString(),
                                            dr["seqNo"].ToString(),
                                            dr["dataType"].ToString(),
                                            dr["fieldSource"].ToString(),
                                            dr["FieldType"].ToString(),
                                            dr["ListViewPosition"].ToString(),
                                            dr["Visibility"].ToString(),
                                            dr["tag1"].ToString(),
                                            dr["tag2"].ToString(),
                                            dr["tag3"].ToString(),
                                            dr["tag4"].ToString(),
                                            dr["rptPmName"].ToString(),
                                            dr["rptPmName_1"].ToString(),
                                            dr["type"].ToString(),
                                            dr["parant_1"].ToString(),
                                            dr["parant_2"].ToString(),
                                            dr["parant_3"].ToString(),
                                            dr["ref_1"].ToString(),
                                            dr["ref_2"].ToString(),
                                            dr["ref_3"].ToString(),
                                            dr["ref_4"].ToString(),
                                            dr["ref_5"].ToString(),
                                            dr["ref_6"].ToString(),
                                            dr["ref_7"].ToString(),
                                            dr["ref_no"].ToString(),
                                            dr["ref_date"].ToString(),
                                            dr["createdAt"].ToString(),
                                            dr["createdBy"].ToString(),
                                            dr["modifiedBy"].ToString(),
                                            dr["modifiedAt"].ToString(),
                                            stringInfo,
                                            out stringStatus,
                                            out stringOutputResult);

                        // Stops at the first failed insert. The status and output from that
                        // CreateNew call are what the caller sees.
                        if (boolResult == false)
                            return false;

                        // Clears DML_Flag on the first row whose columnName matches, which is this
                        // row unless an earlier row has the same name. Single quotes are doubled
                        // so the filter parses: a name of O'Brien becomes 'O''Brien'.
                        objDataTableToSave.Select("columnName ='" + dr["columnName"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                // Updates run only after every insert has succeeded.
                if (boolResult)
                {
                    objDataRow = objDataTableToSave.Select("DML_Indicator = 'U'");

                    if (objDataRow.Length > 0)
                    {
                        foreach (DataRow dr in objDataRow)
                        {
                            // Edit finds the entry by reportId plus argumrntId. The row's delmark
                            // decides whether the edit counts as an update or as a soft delete.
                            boolResult = Edit(
                                            dr["reportId"].ToString(),
                                            dr["argumrntId"].ToString(),
                                            dr["columnName"].ToString(),
                                            dr["displayName"].ToString(),
                                            dr["seqNo"].ToString(),
                                            dr["dataType"].ToString(),
                                            dr["fieldSource"].ToString(),
                                            dr["FieldType"].ToString(),
                                            dr["ListViewPosition"].ToString(),
                                            dr["Visibility"].ToString(),
                                            dr["tag1"].ToString(),
                                            dr["tag2"].ToString(),
                                            dr["tag3"].ToString(),
                                            dr["tag4"].ToString(),
                                            dr["rptPmName"].ToString(),
                                            dr["rptPmName_1"].ToString(),
                                            dr["type"].ToString(),
                                            dr["parant_1"].ToString(),
                                            dr["parant_2"].ToString(),
                                            dr["parant_3"].ToString(),
                                            dr["ref_1"].ToString(),
                                            dr["ref_2"].ToString(),
                                            dr["ref_3"].ToString(),
                                            dr["ref_4"].ToString(),
                                            dr["ref_5"].ToString(),
                                            dr["ref_6"].ToString(),
                                            dr["ref_7"].ToString(),
                                            dr["ref_no"].ToString(),
                                            dr["ref_date"].ToString(),
                                            dr["delmark"].ToString(),
                                            dr["modifiedBy"].ToString(),
                                            dr["modifiedAt"].ToString(),
                                            stringInfo,
                                            out stringStatus,
                                            out stringOutputResult);

                            // Edit returns false when no stored entry matches, so an update for an
                            // entry that is not in the file stops the batch.
                            if (boolResult == false)
                                return false;
                        }
                    }
                }

                if (boolResult)
                {
                    // "D" rows are removed from the file outright by Delete. This differs from the
                    // soft delete done through Edit with a delmark.
                    objDataRow = objDataTableToSave.Select("DML_Indicator = 'D'");

                    if (objDataRow.Length > 0)
                    {
                        foreach (DataRow dr in objDataRow)
                        {
                            boolResult = Delete(dr["reportId"].ToString(),
                                                dr["argumrntId"].ToString(),
                                                stringInfo,
                                                out stringStatus,
                                                out stringOutputResult);

                            // Delete reports success even when nothing matched, so this stops the
                            // batch only after an exception.
                            if (boolResult == false)
                                return false;
                        }
                    }
                }

                // Until here the status holds whatever the last call left; it is replaced with
                // SUCCESS only when every row passed.
                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                // Setting the parameter to null clears only the local reference. The caller's
                // table keeps its rows and the DML_Flag changes made above.
                objXElementRoot = null;
                objDataRow = null;
                objDataTableToSave = null;
            }
        }

        /// <summary>
        /// Appends one entry and writes the file. The new entry gets an argumrntId of the form
        /// reportId-N, gw_status "Pending", update_id "I", delmark "N", and createdOn and
        /// modifiedOn set to the current time. It returns false and writes nothing if building the
        /// entry throws.
        /// </summary>
        public Boolean CreateNew(String stringReportId,
                                 String stringColumnName,
                                 String stringDisplayName,
                                 String stringSeqNo,
                                 String stringDataType,
                                 String stringFieldSource,
                                 String stringFieldType,
                                 String stringListViewPosition,
                                 String stringVisibility,
                                 string stringTag1,
                                 string stringTag2,
                                 string stringTag3,
                                 string stringTag4,
                                 String stringReportParameterName,
                                 String stringReportParameterName1,
                                 string stringType,
                                 string stringParant1,
                                 string stringParant2,
                                 string stringParant3,
                                  String stringRef1,
                                 String stringRef2,
                                 String stringRef3,
                                 String stringRef4,
                                 String stringRef5,
                                 String stringRef6,
                                 String stringRef7,
                                 String stringRef_no,
                                 String stringRef_date,
                                 String stringCreatedAt,
                                 String stringCreatedBy,
                                 String stringModifiedBy,
                                 String stringModifiedAt,
                                 
                                 String[] stringInfo,
                                 out String stringStatus,
                                 out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // The whole file is loaded. A missing or malformed file throws, and the call
                // returns false through the exception helper.
                objXElementRoot = XElement.Load(stringFileName);

                // N starts at the count of all entries in the file plus one, across every report
                // and not just this one. For example, with 5 entries and reportId "R7" the first
                // try is "R7-6". If "R7-6" exists, "R7-7" is tried, and so on, until an unused id
                // is found. This keeps argumrntId unique in the file, which Edit and Delete rely
                // on.
                int intNextId = objXElementRoot.Elements("ReportingToolArguments").Count() + 1;
                while (objXElementRoot.Elements("ReportingToolArguments").Any(existing => (String)existing.Element("argumrntId") == stringReportId + "-" + intNextId))
                    intNextId++;

                // An empty or null ref_no is stored as 0; otherwise it is parsed as a decimal in
                // the current culture. An empty ref_date becomes the current time. Dates are
                // written in the sortable "s" pattern yyyy-MM-ddTHH:mm:ss. A value that does not
                // parse throws before the file is saved. createdBy and modifiedBy are upper-cased,
                // so a null value there throws.
                objXElementRoot.Add(new XElement("ReportingToolArguments",
                                                 new XElement("reportId", stringReportId),
                                                 new XElement("argumrntId", stringReportId + "-" + intNextId),
                                                 new XElement("columnName", stringColumnName),
                                                 new XElement("displayName", stringDisplayName),
                                                 new XElement("seqNo", stringSeqNo),
                                                 new XElement("dataType", stringDataType),
                                                 new XElement("fieldSource", stringFieldSource),
                                                 new XElement("FieldType", stringFieldType),
                                                 new XElement("ListViewPosition", stringListViewPosition),
                                                 new XElement("Visibility", stringVisibility),
                                                 new XElement("tag1", stringTag1),
                                                 new XElement("tag2", stringTag2),
                                                 new XElement("tag3", stringTag3),
                                                 new XElement("tag4", stringTag4),
                                                 new XElement("rptPmName", stringReportParameterName),
                                                 new XElement("rptPmName_1", stringReportParameterName1),
                                                 new XElement("type", stringType),
                                                 new XElement("parant_1", stringParant1),
                                                 new XElement("parant_2", stringParant2),
                                                 new XElement("parant_3", stringParant3),
                                                 new XElement("ref_1", stringRef1),
                                                 new XElement("ref_2", stringRef2),
                                                 new XElement("ref_3", stringRef3),
                                                 new XElement("ref_4", stringRef4),
                                                 new XElement("ref_5", stringRef5),
                                                 new XElement("ref_6", stringRef6),
                                                 new XElement("ref_7", stringRef7),
                                                 new XElement("ref_no", (stringRef_no != null && stringRef_no != "") ? Convert.ToDecimal(stringRef_no) : 0),
                                                 new XElement("ref_date", (stringRef_date != null && stringRef_date != "") ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s")),
                                                 new XElement("gw_status", "Pending"),
                                                 new XElement("update_id", "I"),                        
                                                 new XElement("createdOn", DateTime.Now.ToString("s")),
                                                 new XElement("createdAt", stringCreatedAt),
                                                 new XElement("createdBy", stringCreatedBy.ToUpper()),
                                                 new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                                 new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                                 new XElement("modifiedAt", stringModifiedAt),
                                                 new XElement("delmark", "N")
                                                ));

                // The file is rewritten only after the new element is fully built, so a failure
                // leaves the file unchanged.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";

                return true;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Updates every entry with the given reportId and argumrntId. It returns true only if at
        /// least one entry matched. The file is saved whether or not anything matched.
        /// </summary>
        public Boolean Edit(String stringReportId,
                            String stringAgrumentId,
                            String stringColumnName,
                            String stringDisplayName,
                            String stringSeqNo,
                            String stringDataType,
                            String stringFieldSource,
                            String stringFieldType,
                            String stringListViewPosition,
                            String stringVisibility,
                            string stringTag1,
                            string stringTag2,
                            string stringTag3,
                            string stringTag4,
                            String stringReportParameterName,
                            String stringReportParameterName1,
                            string stringType,
                            string stringParant1,
                            string stringParant2,
                            string stringParant3,
                            String stringRef1,
                            String stringRef2,
                            String stringRef3,
                            String stringRef4,
                            String stringRef5,
                            String stringRef6,
                            String stringRef7,
                            String stringRef_no,
                            String stringRef_date,
                            String stringDelMark,
                            String stringModifiedBy,
                            String stringModifiedAt,
                            
                            String[] stringInfo,
                            out String stringStatus,
                            out String[] stringOutputResult)
        {
            // The field is reset because it still holds the result of the previous call.
            boolResult = false;

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // Both ids are compared as exact, case-sensitive strings. An entry missing either
                // child reads as null and does not match.
                objIEnumerableElements = objXElementRoot.Elements("ReportingToolArguments").Where(element => (String)element.Element("reportId") == stringReportId
                                                                                                    && (String)element.Element("argumrntId") == stringAgrumentId);

                foreach (XElement element in objIEnumerableElements)
                {
                    // Each named child must exist. A missing child makes .Value throw; the changes
                    // made so far exist only in memory and are discarded without saving.
                    element.Element("columnName").Value = stringColumnName;
                    element.Element("displayName").Value = stringDisplayName;
                    element.Element("seqNo").Value = stringSeqNo;
                    element.Element("dataType").Value = stringDataType;
                    element.Element("fieldSource").Value = stringFieldSource;
                    element.Element("FieldType").Value = stringFieldType;
                    element.Element("ListViewPosition").Value = stringListViewPosition;
                    element.Element("Visibility").Value = stringVisibility;
                    element.Element("tag1").Value = stringTag1;
                    element.Element("tag2").Value = stringTag2;
                    element.Element("tag3").Value = stringTag3;
                    element.Element("tag4").Value = stringTag4;
                    element.Element("rptPmName").Value = stringReportParameterName;
                    element.Element("rptPmName_1").Value = stringReportParameterName1;
                    element.Element("type").Value = stringType;
                    element.Element("parant_1").Value = stringParant1;
                    element.Element("parant_2").Value = stringParant2;
                    element.Element("parant_3").Value = stringParant3;
                    element.Element("ref_1").Value = stringRef1;
                    element.Element("ref_2").Value = stringRef2;
                    element.Element("ref_3").Value = stringRef3;
                    element.Element("ref_4").Value = stringRef4;
                    element.Element("ref_5").Value = stringRef5;
                    element.Element("ref_6").Value = stringRef6;
                    element.Element("ref_7").Value = stringRef7;
                    // ref_no is stored as the given text, with no decimal conversion at this
                    // point.
                    element.Element("ref_no").Value = stringRef_no;
                    // An empty ref_date replaces the stored date with the current time.
                    element.Element("ref_date").Value = (stringRef_date != null && stringRef_date != "") ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s");
                    
                    // update_id records what synchronisation must do. An entry already
                    // synchronised ("Completed") becomes "U". A pending delete goes back to "I"
                    // (from "ID") or "U" (from "D"). Any other entry still pending keeps its
                    // current update_id, so an unsynchronised insert stays "I".
                    if (stringDelMark == "N")
                    {
                        // gw_status is read here, and in the else branch, before it is set to
                        // "Pending" below. Moving that assignment above this block would make
                        // every entry look unsynchronised.
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // Any delmark other than "N" counts as a soft delete. An entry that was
                        // inserted and never synchronised ("Pending" with "I") becomes "ID". Every
                        // other entry becomes "D": for example, a "Completed" entry, or a pending
                        // "U".
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }

                    // The delmark is stored as given, so a later edit with "N" brings the entry
                    // back through the branch above.
                    element.Element("delmark").Value = stringDelMark;
                    // Every edit marks the entry as pending synchronisation again.
                    element.Element("gw_status").Value = "Pending";
                    // Upper-cased, as in CreateNew, so stored user names compare consistently.
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    // Set for each matched entry; one match is enough for success.
                    boolResult = true;
                }

                // The file is saved even when nothing matched, which rewrites unchanged content.
                objXElementRoot.Save(stringFileName);

                // With no match the method returns false, with status "FAILED" and an empty output
                // array.
                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Removes every entry with the given reportId and argumrntId from the file, with no
        /// update_id tracking. It returns true even when nothing matched. Because there is no
        /// finally block, the fields keep the loaded document until the next operation replaces
        /// them.
        /// </summary>
        public Boolean Delete(String stringReportId,
                            String stringAgrumentId,
                            String[] stringInfo,
                            out String stringStatus,
                            out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = objXElementRoot.Elements("ReportingToolArguments").Where(element => (String)element.Element("reportId") == stringReportId
                                                                                                              && (String)element.Element("argumrntId") == stringAgrumentId);

                // The matches are copied to a list first, so removing one does not end the loop
                // early and every matched entry is removed.
                foreach (XElement element in objIEnumerableElements.ToList())
                {
                    element.Remove();
                }

                // The file is rewritten even when nothing was removed.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";

                return true;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return false;
            }
        }

        /// <summary>
        /// Loads the file into a DataTable, then filters and sorts it with DataTable.Select and
        /// pages the result through GetRange. intTotal is the number of matches before paging. It
        /// returns null on an exception.
        /// </summary>
        public DataTable Search(String stringExpression,
                                String stringSort,
                                Int32 intFrom,
                                Int32 intTo,
                                String[] stringInfo,
                                out Int32 intTotal,
                                out String stringStatus,
                                out String[] stringOutputResult)
        {
            objDatasetReportingToolArguments = new DataSet();

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            // intTotal stays 0 when nothing matches or when an exception occurs.
            intTotal = 0;

            DataTable objDatatableReportingToolArguments;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // The table schema is inferred from the XML, so every column is read as a string,
                // and a file with no entries has no ReportingToolArguments table, so an empty one
                // with the stored columns is built.
                objDatasetReportingToolArguments.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDatasetReportingToolArguments, "ReportingToolArguments", "reportId", "argumrntId", "columnName",
                    "displayName", "seqNo", "dataType", "fieldSource", "FieldType", "ListViewPosition", "Visibility", "tag1", "tag2", "tag3", "tag4",
                    "rptPmName", "rptPmName_1", "type", "parant_1", "parant_2", "parant_3", "ref_1", "ref_2", "ref_3", "ref_4", "ref_5", "ref_6",
                    "ref_7", "ref_no", "ref_date", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy",
                    "modifiedAt", "delmark");

                // The clone is taken before the DML columns are added, so it has only the stored
                // columns and no rows. The paged rows are merged into it below.
                objDatatableReportingToolArguments = objDatasetReportingToolArguments.Tables["ReportingToolArguments"].Clone();

                // The defaults apply to rows created later. A new row that a caller adds to a
                // table with this schema is therefore marked "I" and is picked up as an insert by
                // Save.
                objDatasetReportingToolArguments.Tables["ReportingToolArguments"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDatasetReportingToolArguments.Tables["ReportingToolArguments"].Columns["DML_Indicator"].DefaultValue = "I";
                objDatasetReportingToolArguments.Tables["ReportingToolArguments"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDatasetReportingToolArguments.Tables["ReportingToolArguments"].Columns["DML_Flag"].DefaultValue = false;

                // Marks the loaded rows as Unchanged, so they do not count as added rows.
                objDatasetReportingToolArguments.Tables["ReportingToolArguments"].AcceptChanges();

                // The filter and sort use DataColumn expression syntax, and an empty filter
                // returns every row. An invalid expression throws and is reported by the catch.
                // Because every column is a string, sorting by seqNo follows text order, so "10"
                // comes before "9".
                objDatarow = objDatasetReportingToolArguments.Tables["ReportingToolArguments"].Select(stringExpression, stringSort);

                if (objDatarow.Length > 0)
                {
                    // The total counts all matches, not just the page returned.
                    intTotal = objDatarow.Length;
                    // GetRange receives every matched row together with the total. Its status
                    // replaces this method's status.
                    DataTable objDatatablee = objCommonFunction.GetRange(objDatarow,
                                                                      intFrom,
                                                                      intTo,
                                                                      intTotal,
                                                                      stringInfo,
                                                                      out stringStatus,
                                                                      out stringOutputResult);

                    // Merge adds the paged rows to the clone. Its default schema action also adds
                    // any columns the range table has that the clone lacks.
                    if (stringStatus == "SUCCESS" && objDatatablee != null)
                    {
                        objDatatableReportingToolArguments.Merge(objDatatablee);
                        // Names the result after the stored element.
                        objDatatableReportingToolArguments.TableName = "ReportingToolArguments";
                        stringStatus = "SUCCESS";
                        return objDatatableReportingToolArguments;
                    }
                }

                // Reached when nothing matched, or when GetRange failed or gave no table. Either
                // way an empty table is returned with SUCCESS, and in the second case intTotal
                // still holds the match count.
                stringStatus = "SUCCESS";
               
                // Clone copies the column defaults, so this empty result carries DML_Indicator and
                // DML_Flag with "I" and false, ready for rows that a caller adds.
                return objDatasetReportingToolArguments.Tables["ReportingToolArguments"].Clone();
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                // Callers must check for null and the status, because a failed search gives no
                // table.
                return null;
            }
            finally
            {
                // Clearing these references does not affect the table already returned, since the
                // return value was captured before the finally block ran.
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDatasetReportingToolArguments = null;
                objDatatableReportingToolArguments = null;
            }
        }
    }
}
