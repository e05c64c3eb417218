/*
 * Keeps a list of system messages in Messages.xml under the application path and serves them to
 * callers. Each public method loads the whole file with XElement.Load, works on it, and saves it
 * back when writing, so no XML is kept between calls. Save drives CreateNew and Edit from the
 * DML_Indicator column of a table. Search pages messages as a DataTable with one language's text
 * joined in, and the lookups return a description, a full message, or whether a language is used.
 * Every method starts at FAILED and hands exceptions to clsCommonFunction.Exceptions to fill the
 * out values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class SystemMessage
    {
        #region Declaration

        private AppPath objAppPath;
        private String stringPath = string.Empty;
        private String stringFileName = string.Empty;
        /// <summary>
        /// Scratch references shared by several methods. Each method assigns them before use and
        /// nulls some of them in finally, so their values never matter between calls.
        /// </summary>
        private XElement objXElementRoot, objXElementTemp;
        private IEnumerable<XElement> objIEnumerableElements, objIEnumerableElementsLanguage;
        private DataTable objDataTable;
        private IEnumerable<DataRow> IEnumerableDataRow;
        private DataSet objDataSetMessage;
        /// <summary>
        /// boolResult is written and returned by Edit; Save declares its own local of the same
        /// name, so Save never touches this field.
        /// </summary>
        private bool boolResult, boolAdd;
        private clsCommonFunction objCommonFunction;

        #endregion

        /// <summary>
        /// Works out the file path once. stringFileName is the only field the other methods rely
        /// on, and it stays empty if GetApplicationPath throws.
        /// </summary>
        public SystemMessage(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();

                objAppPath = new AppPath();
                // The status and output of GetApplicationPath become the constructor's out values.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);

                stringFileName = stringPath + "\\Messages.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }

        #region save - save all changes to xml
        /// <summary>
        /// Applies the rows marked in DML_Indicator: every 'I' row is appended through CreateNew,
        /// then every 'U' row is applied through Edit, all in the given language. The first call
        /// that returns false stops the loop, and Save returns false with that call's status and
        /// output. Rows handled before that call stay saved, because each call writes the file
        /// itself. Rows with any other indicator are ignored.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, String stringLanguage, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Boolean boolResult = true;
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            DataRow[] objDataRowAdd;

            try
            {
                objDataRowAdd = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (objDataRowAdd.Length > 0)
                {
                    foreach (DataRow objDataRow in objDataRowAdd)
                    {
                        boolResult = CreateNew(objDataRow["id"].ToString(), objDataRow["englishDescription"].ToString(), stringLanguage, objDataRow["languageDescription"].ToString(), objDataRow["messageTitle"].ToString(), objDataRow["messageType"].ToString(), objDataRow["messageSource"].ToString(), objDataRow["createdBy"].ToString(), objDataRow["createdAt"].ToString(), objDataRow["modifiedBy"].ToString(), objDataRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (!boolResult) { return false; }
                        // Clears DML_Flag on the first table row with this id. Quotes are doubled
                        // for the filter, so an id O'K is matched as 'O''K'.
                        objDataTableToSave.Select("id ='" + objDataRow["id"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }
                // Always true here, because a failed insert has already returned.
                if (boolResult)
                {
                    DataRow[] objDataRowEdit = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRowEdit.Length > 0)
                    {
                        foreach (DataRow objDataRow in objDataRowEdit)
                        {
                            boolResult = Edit(objDataRow["id"].ToString(), objDataRow["englishDescription"].ToString(), stringLanguage, objDataRow["languageDescription"].ToString(), objDataRow["messageTitle"].ToString(), objDataRow["messageType"].ToString(), objDataRow["messageSource"].ToString(), objDataRow["delmark"].ToString(), objDataRow["modifiedBy"].ToString(), objDataRow["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                            // Edit returns false when no message in the file has the id, so a 'U'
                            // row for an unknown id also stops Save.
                            if (!boolResult) { return false ;}
                        }
                    }
                }
                // Reached only when every call succeeded, or when there were no rows to apply,
                // which also counts as success.
                if (boolResult) stringStatus = "SUCCESS";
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
                objDataRowAdd = null;
            }
        }
        #endregion

        #region CreateNew - Function to create new message to xml
        /// <summary>
        /// Appends one Message element at the end of the root and rewrites the file. A new entry
        /// starts with delmark N, gw_status Pending and update_id I. Its createdOn and modifiedOn
        /// are each set from DateTime.Now in the sortable "s" format, and createdBy and modifiedBy
        /// are upper-cased. No check is made for an existing id, so two calls with one id leave two
        /// entries.
        /// </summary>
        public bool CreateNew(String stringId, String stringEnglishDescription, String stringLanguageId, String stringLanguageDescription, String stringMessageTitle, 
            String stringMessageType, String stringMessageSource, String stringCreatedBy, String stringCreatedAt, String stringModifiedBy, String stringModifiedAt, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {
                // The whole file is loaded and saved on every call, so Save with n new rows
                // rewrites it n times.
                objXElementRoot = XElement.Load(stringFileName);
                objXElementRoot.Add(
                    new XElement("Message",
                        new XElement("id", stringId),
                        new XElement("englishDescription", stringEnglishDescription),
                        new XElement("language",
                            new XElement("languageId", stringLanguageId),
                            new XElement("languageDescription", stringLanguageDescription)),
                        new XElement("messageTitle", stringMessageTitle),
                        new XElement("messageType", stringMessageType),
                        new XElement("messageSource", stringMessageSource),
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
        #endregion

        #region Edit - function to edit xml file
        /// <summary>
        /// Updates every Message whose id matches. It overwrites the text in the given language or,
        /// when the message has no language element for it, inserts one right after
        /// englishDescription. It then overwrites the other fields and resets gw_status to Pending.
        /// It returns true only when at least one message matched; with no match the file is saved
        /// unchanged and false comes back with status SUCCESS.
        /// </summary>
        public bool Edit(String stringId, String stringEnglishDescription, String stringLanguageId, String stringLanguageDescription, String stringMessageTitle, String stringMessageType, String stringMessageSource, String stringDelMark, String stringModifiedBy, String stringModifiedAt, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            Boolean boolLanguageExist = false;
            boolResult = false;
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
                        
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Message").Where(element => (String)element.Element("id") == (String)stringId);
                foreach (XElement element in objIEnumerableElements)
                {
                    objIEnumerableElementsLanguage = element.Elements("language").Where(elementLanguage => (String)elementLanguage.Element("languageId") == stringLanguageId);
                    foreach (XElement elementLanguage in objIEnumerableElementsLanguage)
                    {
                        elementLanguage.Element("languageDescription").Value = stringLanguageDescription;
                        boolLanguageExist = true;
                    }
                    if (!boolLanguageExist)
                    {
                        element.Element("englishDescription").AddAfterSelf(
                            new XElement("language",
                                new XElement("languageId", stringLanguageId),
                                new XElement("languageDescription", stringLanguageDescription)));
                    }
                    // These lookups expect each field element to exist, as CreateNew writes them.
                    // An entry missing one throws on .Value and ends in the catch.
                    element.Element("englishDescription").Value = stringEnglishDescription;
                    element.Element("messageTitle").Value = stringMessageTitle;
                    element.Element("messageType").Value = stringMessageType;
                    element.Element("messageSource").Value = stringMessageSource;
                    // Sync marker: an active message already synced (Completed) is marked U; a
                    // pending delete goes back to I (from ID) or U (from D); any other one still
                    // pending keeps its marker, so an unsynced insert stays I.
                    if (stringDelMark == "N")
                    {
                        if (element.Element("gw_status").Value == "Completed")
                            element.Element("update_id").Value = "U";
                        else if (element.Element("update_id").Value == "ID")
                            element.Element("update_id").Value = "I";
                        else if (element.Element("update_id").Value == "D")
                            element.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // A deleted message that is still a pending insert becomes ID; any other
                        // deleted message becomes D. Traced: a new entry (Pending, I) that is
                        // deleted turns ID, and restoring it turns it back to I. A synced entry
                        // (Completed) that is deleted turns D, and restoring it gives U.
                        if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                            element.Element("update_id").Value = "ID";
                        else
                            element.Element("update_id").Value = "D";
                    }
                    element.Element("delmark").Value = stringDelMark;
                    // Set after the marker logic above, which reads the old gw_status; moving this
                    // line earlier would make every entry look Pending.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                objXElementRoot.Save(stringFileName);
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

        #region Search
        /// <summary>
        /// Returns one page of messages with languageDescription filled for the given language;
        /// intTotal counts every row matching the whole filter, languageDescription filter
        /// included.
        /// </summary>
        public DataTable Search(String stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, String[] stringInfo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            objDataSetMessage = new DataSet();
            objXElementTemp = new XElement("Messages");
            boolAdd = false;
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            intTotal = 0;
            DataTable objDataTableAllRecords, objDataTableRange;
            DataRow[] objDataRowAllRecords, objDataRowLanguage;
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // ReadXml infers a Message table and, from the nested language elements, a
                // language table. The two tables are joined by a generated Message_Id column,
                // which the lookup below uses.
                objDataSetMessage.ReadXml(objXElementRoot.CreateReader());
                // A file with no entries yields no Message table, so an empty one is built.
                CommonFunction.GetStoredTable(objDataSetMessage, "Message", "id", "englishDescription", "messageTitle", "messageType",
                    "messageSource", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt",
                    "delmark");
                // These three columns are not in the file. languageDescription is filled below
                // from the language table, and DML_Indicator and DML_Flag are the columns Save
                // reads and writes.
                objDataSetMessage.Tables["Message"].Columns.Add("languageDescription", Type.GetType("System.String"));
                objDataSetMessage.Tables["Message"].Columns["languageDescription"].DefaultValue = "";
                objDataSetMessage.Tables["Message"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                objDataSetMessage.Tables["Message"].Columns["DML_Indicator"].DefaultValue = "I";
                objDataSetMessage.Tables["Message"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                objDataSetMessage.Tables["Message"].Columns["DML_Flag"].DefaultValue = false;
                // AcceptChanges marks the loaded rows as unchanged, so the table starts with no
                // pending row states.
                objDataSetMessage.Tables["Message"].AcceptChanges();

                objDataTableAllRecords = objDataSetMessage.Tables["Message"].Clone();

                // languageDescription is empty until the join below, so a filter naming it cannot
                // run yet. In that case all rows are taken sorted here and the whole expression is
                // applied after the join. Any other filter runs now, before the join.
                if (stringExpression.Contains("languageDescription"))
                {
                    objDataRowAllRecords = objDataSetMessage.Tables["Message"].Select("", stringSort);
                }
                else
                {
                    objDataRowAllRecords = objDataSetMessage.Tables["Message"].Select(stringExpression, stringSort);
                }

                if (objDataRowAllRecords.Length > 0)
                {
                    // CopyToDataTable throws on an empty sequence, which is why the Length check
                    // comes first.
                    objDataTableAllRecords.Merge(objDataRowAllRecords.CopyToDataTable());

                    foreach (DataRow dr in objDataTableAllRecords.Rows)
                    {
                        // Only the first language row for this message and language is used; when
                        // none matches, the row's languageDescription is left as it is.
                        objDataRowLanguage = objDataSetMessage.Tables["language"].Select("languageId ='" + stringLanguageId.Replace("'", "''") + "' AND Message_Id = '" + dr["Message_Id"].ToString() + "'");
                        if (objDataRowLanguage.Length > 0)
                            dr["languageDescription"] = objDataRowLanguage[0]["languageDescription"].ToString();
                    }

                    DataTable objDataTableRecords = objDataSetMessage.Tables["Message"].Clone();
                    DataRow[] objDataRow;
                    // Both branches re-sort. With a non-language filter the rows are already
                    // filtered, so only the sort is applied again.
                    if (stringExpression.Contains("languageDescription"))
                        objDataRow = objDataTableAllRecords.Select(stringExpression, stringSort);
                    else
                        objDataRow = objDataTableAllRecords.Select("", stringSort);

                    // The count is taken after every filter has run, so it matches the rows paged
                    // below.
                    intTotal = objDataRow.Length;

                    // GetRange cuts the intFrom..intTo slice out of the sorted matches, and its
                    // status decides whether that page is returned.
                    objDataTableRange = objCommonFunction.GetRange(objDataRow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS" && objDataTableRange != null)
                    {
                        objDataTableRecords.Merge(objDataTableRange);
                        objDataTableRecords.TableName = "Message";
                        stringStatus = "SUCCESS";
                        return objDataTableRecords;
                    }
                }
                // Reached when nothing matched or GetRange gave no page. An empty table with the
                // Message schema, including the added columns, is returned with SUCCESS, and
                // intTotal stays 0 when nothing matched.
                stringStatus = "SUCCESS";
                return objDataSetMessage.Tables["Message"].Clone();
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex=null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDataSetMessage = null;   
                objDataTableAllRecords = null;
                objDataRowAllRecords = null;
                objDataRowLanguage = null;
                objDataTableRange = null;
            }
        }
        #endregion

        #region GetDescription - description by Id
        /// <summary>
        /// Returns the englishDescription of the first message with this id. When stringDelmark is
        /// non-empty, only entries with that delmark count, for example N for entries not deleted.
        /// When none matches, null comes back with status SUCCESS.
        /// </summary>
        public String GetDescription(String stringId, String stringDelmark, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                if(stringDelmark.Length > 0)
                    objIEnumerableElements = objXElementRoot.Elements("Message").Where(element => (String)element.Element("id") == stringId && (String)element.Element("delmark") == stringDelmark);
                else
                    objIEnumerableElements = objXElementRoot.Elements("Message").Where(element => (String)element.Element("id") == stringId);
                foreach (XElement element in objIEnumerableElements)
                {
                    stringStatus = "SUCCESS";
                    return element.Element("englishDescription").Value;
                }
                stringStatus = "SUCCESS";
                return null;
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
                objIEnumerableElements = null;
            }
        }
        #endregion

        #region GetErrorMessage - message by language and Id
        /// <summary>
        /// Returns the message with this id as { id, englishDescription, messageTitle, messageType,
        /// messageSource, text in the language } (the English text when the language has none).
        /// </summary>
        public String[] GetErrorMessage(String stringLanguageId, String stringId, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Only entries with delmark N are considered, and the first match returns at once,
                // so later entries with the same id are never read.
                foreach (XElement element in objXElementRoot.Elements("Message").Where(element => (String)element.Element("id") == stringId && (String)element.Element("delmark") == "N"))
                {
                    XElement objXElementLanguage = element.Elements("language").FirstOrDefault(elementLanguage => (String)elementLanguage.Element("languageId") == stringLanguageId);
                    // Falls back to englishDescription both when the language element is absent
                    // and when its text is empty, so a language entry with a blank description
                    // still yields the English text.
                    String stringText = objXElementLanguage == null || String.IsNullOrEmpty((String)objXElementLanguage.Element("languageDescription")) ? (String)element.Element("englishDescription") : (String)objXElementLanguage.Element("languageDescription");
                    stringStatus = "SUCCESS";
                    return new String[] { stringId, (String)element.Element("englishDescription"), (String)element.Element("messageTitle"), (String)element.Element("messageType"), (String)element.Element("messageSource"), stringText };
                }
                // On no match stringStatus stays FAILED and the output carries an Error entry
                // naming the id. The other lookups instead report SUCCESS with null.
                stringOutputResult = new String[] { "Error", "Message " + stringId + " is not in the system messages.", null };
                return null;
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
            }
        }
        #endregion

        #region Search - Check language id is exist or not
        /// <summary>
        /// Tells whether any message with delmark N has a language element with this languageId,
        /// returning at the first one found. False with SUCCESS means none does; false with FAILED
        /// means an exception occurred.
        /// </summary>
        public Boolean Search(String stringLanguageId, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objIEnumerableElements = objXElementRoot.Elements("Message").Where(element => (String)element.Element("delmark") == "N");
                foreach (XElement element in objIEnumerableElements)
                {
                    objIEnumerableElementsLanguage = element.Elements("language").Where(elementLanguage => (String)elementLanguage.Element("languageId") == stringLanguageId);
                    foreach (XElement elementLanguage in objIEnumerableElementsLanguage)
                    {
                        stringStatus = "SUCCESS";
                        return true;
                    }
                }
                stringStatus = "SUCCESS";
                return false;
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
                objXElementTemp = null;
                objIEnumerableElements = null;
            }
        }
        #endregion
    }
}
