/*
 * Keeps currency records in an XML file named Currency.xml and adds, edits, pages through and
 * looks up its Curency entries. The constructor resolves the folder once, and each method then
 * reloads the whole file, works on the in-memory tree and, for writes, saves it back. Save takes a
 * DataTable of the shape Search returns: rows marked 'I' in DML_Indicator go to CreateNew and rows
 * marked 'U' go to Edit. Each record carries gw_status and update_id, which CreateNew and Edit
 * keep up to date so a later gateway upload knows what to send, and UpdateGateWayStatus hands that
 * marking to CommonFunction. Every method reports through stringStatus and a three-slot
 * stringOutputResult and passes exceptions to clsCommonFunction.Exceptions instead of throwing
 * them. The fields are scratch state shared by all methods and are cleared in their finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// name  : Currency
    /// Type  : Class
    /// Date  : 9/11/2013 
    /// Description: This class is using for currency CRUD operation
    /// </summary>
    public class Currency
    {
        private AppPath             objAppPath;
        /// <summary>
        /// Root of the currency file as loaded by the current call; each method reloads it from
        /// disk rather than reusing an earlier tree.
        /// </summary>
        private XElement            objXElementRoot;
        /// <summary>
        /// Lazy LINQ query over the loaded root, enumerated while that root is still in memory.
        /// </summary>
        private IEnumerable<XElement> objIEnumerableElements;
        private DataSet             objDataSetCurrency;
        private DataRow[]           objDatarow;
        /// <summary>
        /// Used by Edit as its "anything matched" flag; Save declares a local of the same name that
        /// hides this field.
        /// </summary>
        private bool                boolResult          = false;
        private string              stringPath          = string.Empty;
        /// <summary>
        /// Full path of the XML file, built in the constructor; every other method reads and writes
        /// this file.
        /// </summary>
        private string              stringFileName      = string.Empty;
        private clsCommonFunction   objCommonFunction;

        #region Constructors
        /// <summary>
        /// Define of currency 
        /// </summary>
        public Currency(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters must be set before any exit, so the defaults are FAILED and an empty
            // three-slot result.
            stringOutputResult  = new string[3];
            stringStatus        = Constants.FAILED;

            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // GetApplicationPath overwrites both out values, so after construction the status
                // is whatever the path lookup reported.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Joined with a literal backslash, so a Windows-style folder path is assumed.
                stringFileName = stringPath + @"\Currency.xml";
            }
            catch (Exception objException)
            {
                // The exception is not rethrown; the caller sees only the status and result that
                // Exceptions fills in.
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            }
        }
        #endregion

        #region Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Description: This method is use for save currency
        /// Date:        9/11/2013
        /// </summary>
        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult  = new string[3];
            stringStatus        = Constants.FAILED;
            // Starts true so that a table with no 'I' rows still goes on to the edit pass.
            bool boolResult     = true;

            DataRow[] objCurrencyDataRows;

            try
            {
                #region Create New Record
                // DataTable filter syntax; the table needs DML_Indicator plus every column read
                // below, or the exception is caught and false returned.
                objCurrencyDataRows = objDataTableToSave.Select("DML_Indicator = 'I'");

                if (objCurrencyDataRows.Length > 0)
                {
                    foreach (DataRow objCurrencyDataRow in objCurrencyDataRows)
                    {
                        // Each insert loads, appends and saves the file on its own, so inserts
                        // that succeeded before a failure stay written.
                        boolResult = CreateNew(objCurrencyDataRow["seqId"].ToString(),
                                                objCurrencyDataRow["id"].ToString(),
                                                objCurrencyDataRow["curName"].ToString(),
                                                objCurrencyDataRow["englishCurName"].ToString(),
                                                objCurrencyDataRow["symbol"].ToString(),
                                                objCurrencyDataRow["rate"].ToString(),
                                                objCurrencyDataRow["createdBy"].ToString(),
                                                objCurrencyDataRow["createdAt"].ToString(),
                                                objCurrencyDataRow["modifiedBy"].ToString(),
                                                objCurrencyDataRow["modifiedAt"].ToString(),
                                                stringInfo, out stringStatus, out stringOutputResult);

                        // On success the row is found again by id and its DML_Flag cleared; on the
                        // first failure the method returns at once with CreateNew's FAILED status.
                        if (boolResult)
                            objDataTableToSave.Select("id ='" + objCurrencyDataRow["id"].ToString() + "'")[0]["DML_Flag"] = false;
                        else
                            return false;
                    }
                }
                #endregion

                #region Edit
                if (boolResult)
                {
                    // Update rows are matched in the file by seqId, not by id.
                    objCurrencyDataRows = objDataTableToSave.Select("DML_Indicator = 'U'");

                    if (objCurrencyDataRows.Length > 0)
                    {
                        foreach (DataRow objCurrencyDataRow in objCurrencyDataRows)
                        {
                            // Edit receives delmark instead of the created fields, so createdBy,
                            // createdAt and createdOn keep their stored values.
                            boolResult = Edit(
                                             objCurrencyDataRow["seqId"].ToString(),
                                             objCurrencyDataRow["id"].ToString(),
                                             objCurrencyDataRow["curName"].ToString(),
                                             objCurrencyDataRow["englishCurName"].ToString(),
                                             objCurrencyDataRow["symbol"].ToString(),
                                             objCurrencyDataRow["rate"].ToString(),
                                             objCurrencyDataRow["delmark"].ToString(),
                                             objCurrencyDataRow["modifiedBy"].ToString(),
                                             objCurrencyDataRow["modifiedAt"].ToString(),
                                             stringInfo, out stringStatus, out stringOutputResult);

                            // Edit returns false when no record has that seqId, so an unknown row
                            // also stops the whole save here.
                            if (!boolResult)
                                return false;
                        }
                    }
                }
                #endregion

                // SUCCESS is set only once both passes got through without a failure.
                if (boolResult)
                    stringStatus = Constants.SUCCESS;

                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                // Clears the shared root so no tree from this call stays referenced.
                objXElementRoot     = null;
                objCurrencyDataRows = null;
            }
        }
        #endregion

        #region CreateNew(string stringSequenceId, string stringID, string stringCurrencyName, string stringEnglishCurrencyName, string stringSymbol, string stringRate, string stringCreatedBy, string stringCreatedAt, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Description: This method is used to create new currency
        /// Date:        9/11/2013
        /// </summary>
        public bool CreateNew(string stringSequenceId, string stringID, string stringCurrencyName, string stringEnglishCurrencyName, string stringSymbol, string stringRate, string stringCreatedBy, string stringCreatedAt, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult  = new string[3];
            stringStatus        = Constants.FAILED;

            try
            {
                // The file must already exist with a root element; a missing file raises an
                // exception that is turned into a false result.
                objXElementRoot = XElement.Load(stringFileName);

                // Appends the entry at the end of the file. A blank or whitespace seqId falls back
                // to the id, e.g. seqId "" with id "USD" stores seqId "USD". gw_status Pending
                // with update_id "I" marks it as a new record awaiting upload, and delmark "N"
                // marks it live.
                objXElementRoot.Add(new XElement(Constants.Curency,
                                               new XElement(Constants.seqId, (stringSequenceId == null || stringSequenceId.Trim().Length == 0) ? stringID : stringSequenceId),
                                               new XElement(Constants.id, stringID),
                                               new XElement(Constants.englishCurName, stringEnglishCurrencyName),
                                               new XElement(Constants.curName, stringCurrencyName),
                                               new XElement(Constants.symbol, stringSymbol),
                                               new XElement(Constants.rate, stringRate),
                                               new XElement("gw_status", Constants.Pending),
                                               new XElement("update_id", "I"),      
                                               new XElement(Constants.createdOn, DateTime.Now.ToString("s")),
                                               new XElement(Constants.createdAt, stringCreatedAt),
                                               new XElement(Constants.createdBy, stringCreatedBy.ToUpper()),
                                               new XElement(Constants.modifiedOn, DateTime.Now.ToString("s")),
                                               new XElement(Constants.modifiedBy, stringModifiedBy.ToUpper()),
                                               new XElement(Constants.modifiedAt, stringModifiedAt),
                                               new XElement(Constants.delmark, "N")
                                               ));

                // Rewrites the entire file with the added entry.
                objXElementRoot.Save(stringFileName);
                stringStatus = Constants.SUCCESS;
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
        #endregion

        #region Edit(string stringSequenceId, string stringID, string stringCurrencyName, string stringEnglishCurrencyName, string stringSymbol, string stringRate, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Description: This method is use for edit of currency details.
        /// Date:        9/11/2013
        /// </summary>
        public bool Edit(string stringSequenceId, string stringID, string stringCurrencyName, string stringEnglishCurrencyName, string stringSymbol, string stringRate, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult  = new string[3];
            stringStatus        = Constants.FAILED;
            // Resets the shared flag so a call that matches nothing returns false.
            boolResult          = false;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // Compares the seqId text exactly; every element with that seqId is updated, not
                // only the first.
                objIEnumerableElements = objXElementRoot.Elements("Curency").Where(element => (string)element.Element("seqId") == stringSequenceId);

                foreach (XElement currencyElements in objIEnumerableElements)
                {
                    // A missing child element makes Element return null and this assignment throw,
                    // which ends in the catch with false.
                    currencyElements.Element("id").Value = stringID;
                    currencyElements.Element("curName").Value = stringCurrencyName;
                    currencyElements.Element("englishCurName").Value = stringEnglishCurrencyName;
                    currencyElements.Element("symbol").Value = stringSymbol;
                    currencyElements.Element("rate").Value = stringRate;
                    currencyElements.Element("rate").Value = stringRate;

                    // Update flag rules: "N" keeps the record live, a record already sent to the
                    // gateway ("Completed") is re-flagged "U", and a pending delete goes back to
                    // "I" (from "ID") or "U" (from "D"); a pending insert keeps "I" so it still
                    // uploads as a new record. Any other delmark value counts as a delete.
                    if (stringDelMark == "N")
                    {
                        // The checks below read the gw_status stored before this edit; it has to
                        // be reset to Pending only afterwards, on the later line, or these
                        // branches would see the new value.
                        if (currencyElements.Element("gw_status").Value == Constants.Completed)
                            currencyElements.Element("update_id").Value = "U";
                        else if (currencyElements.Element("update_id").Value == "ID")
                            currencyElements.Element("update_id").Value = "I";
                        else if (currencyElements.Element("update_id").Value == "D")
                            currencyElements.Element("update_id").Value = "U";
                    }
                    else
                    {
                        // Example: a record from CreateNew (Pending, "I") that is deleted becomes
                        // "ID", so a record that never reached the gateway is not sent as a plain
                        // delete.
                        if (currencyElements.Element("gw_status").Value == Constants.Pending && currencyElements.Element("update_id").Value == "I")
                            currencyElements.Element("update_id").Value = "ID";                        
                        else
                            currencyElements.Element("update_id").Value = "D";
                    }

                    currencyElements.Element("delmark").Value = stringDelMark;
                    // Any edit, change or delete, puts the record back to Pending so the next
                    // upload picks it up.
                    currencyElements.Element("gw_status").Value = Constants.Pending;
                    currencyElements.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    currencyElements.Element("modifiedAt").Value = stringModifiedAt;
                    // Local time in the sortable "s" pattern, yyyy-MM-ddTHH:mm:ss, as CreateNew
                    // also writes it.
                    currencyElements.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // The file is saved even when nothing matched, writing back unchanged content.
                objXElementRoot.Save(stringFileName);

                if (boolResult)
                    stringStatus = Constants.SUCCESS;

                return boolResult;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return false;
            }
            finally
            {
                objXElementRoot         = null;
                objIEnumerableElements  = null;
            }
        }
        #endregion

        #region Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Description: This method is use for search
        /// Date:        9/11/2013
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult      = new string[3];
            stringStatus            = Constants.FAILED;
            // Fresh DataSet per call; it is dropped in the finally block.
            objDataSetCurrency      = new DataSet();
            // Zero stays the total when nothing matches or an exception occurs.
            intTotal                = 0;

            DataTable objNewDataTable, objDataTableRange;
            try
            {
                #region Load Currency
                objXElementRoot = XElement.Load(stringFileName);
                // ReadXml infers the schema from the tree: each Curency element becomes a row and
                // its child elements become string columns.
                objDataSetCurrency.ReadXml(objXElementRoot.CreateReader());
                // A file with no entries yields no Curency table, so an empty one with the stored
                // columns is built.
                CommonFunction.GetStoredTable(objDataSetCurrency, Constants.Curency, "seqId", "id", "englishCurName", "curName", "symbol", "rate",
                    "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                // Rows that callers add later default to indicator "I", which Save treats as
                // inserts.
                objDataSetCurrency.Tables[Constants.Curency].Columns.Add(Constants.DML_Indicator, Type.GetType("System.String"));
                objDataSetCurrency.Tables[Constants.Curency].Columns[Constants.DML_Indicator].DefaultValue = "I";
                // DML_Flag defaults to false; Save clears it again after a successful insert.
                objDataSetCurrency.Tables[Constants.Curency].Columns.Add(Constants.DML_Flag, Type.GetType("System.Boolean"));
                objDataSetCurrency.Tables[Constants.Curency].Columns[Constants.DML_Flag].DefaultValue = false;
                // Marks the loaded rows as unchanged so later edits by the caller show up as
                // modifications.
                objDataSetCurrency.Tables[Constants.Curency].AcceptChanges();
                // Clone copies only the columns, giving an empty table with the same schema to
                // receive the page.
                objNewDataTable = objDataSetCurrency.Tables[Constants.Curency].Clone();

                // Filter and sort use DataTable expression syntax; an empty filter returns every
                // row.
                objDatarow      = objDataSetCurrency.Tables[Constants.Curency].Select(stringExpression, stringSort);
                if (objDatarow.Length > 0)
                {
                    // The total counts all matching rows, not only those in the requested page.
                    intTotal = objDatarow.Length;
                    #region Range
                    // GetRange cuts the rows between intFrom and intTo and reports through the out
                    // values, which decide the branch below.
                    objDataTableRange = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal,
                                              stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus == Constants.SUCCESS) && (objDataTableRange != null))
                    {
                        // Merge copies the page rows into the empty schema copy, which is then
                        // named Curency like the stored table.
                        objNewDataTable.Merge(objDataTableRange);
                        objNewDataTable.TableName = Constants.Curency;
                        stringStatus = Constants.SUCCESS;
                        return objNewDataTable;
                    }
                    #endregion
                }
                #endregion
                // Reached when nothing matches or GetRange gives no usable table; in both cases
                // the caller gets an empty table with the schema and status SUCCESS.
                stringStatus = Constants.SUCCESS;
                return objDataSetCurrency.Tables[Constants.Curency].Clone();
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                // Null, unlike the empty table above, tells the caller the load or search threw.
                return null;
            }
            finally
            {
                // Drops every reference built for this search, including the shared DataSet field.
                objDatarow      = null;
                objXElementRoot = null;
                objDataSetCurrency = null;
                objNewDataTable = null;
                objDataTableRange = null;
            }
        }
        #endregion

        #region UpdateGateWayStatus(string stringSequenceId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Description:   This method is used to update to web gate way status..
        /// Date:          9/11/2013
        /// </summary>
        public void UpdateGateWayStatus(string stringSequenceId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus       = Constants.FAILED;
            
            try
            {
                // CommonFunction's out values replace this SUCCESS, so the final status is the one
                // it reports.
                stringStatus = Constants.SUCCESS;
                // Passes the file, the Curency element name and the id key with the given value;
                // the record lookup and status change happen inside CommonFunction.
                CommonFunction.UpdateGateWayStatus(stringFileName, Constants.Curency, Constants.id, stringSequenceId, stringInfo, out stringStatus, out stringOutputResult);
            }
            catch (Exception objException)
            {
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            }
        }     
        #endregion

        #region GetID(string stringCurrencyName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Date:   9/11/2013
        /// Description This method is used for GetID
        /// </summary>
        public string GetID(string stringCurrencyName, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as SUCCESS because finding no match is not an error: the method then returns
            // null with a success status.
            stringOutputResult = new string[3];
            stringStatus       = Constants.SUCCESS;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // Needs an exact, case-sensitive match on both delmark and curName; an entry
                // lacking either child never matches.
                objIEnumerableElements = objXElementRoot.Elements(Constants.Curency).Where(element => (string)element.Element(Constants.delmark) == stringDelmark && (string)element.Element(Constants.curName) == stringCurrencyName);

                foreach (XElement currencyElement in objIEnumerableElements)
                {
                    // Returns on the first match in document order, so duplicate names give the
                    // earliest id.
                    return currencyElement.Element(Constants.id).Value;
                }

                return null;
            }
            catch (Exception objException)
            {
                // Set before Exceptions, which then supplies the final status and result.
                stringStatus = Constants.FAILED;
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot         = null;
                objIEnumerableElements  = null;
            }
        }
        #endregion

        #region GetDescription(string stringCurrencyID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Date:   9/11/2013
        /// Description This method is used for Get Description
        /// </summary>
        public string GetDescription(string stringCurrencyID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus       = Constants.SUCCESS;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // An empty delmark searches all records whatever their delmark, while e.g. "N"
                // searches only live ones; a null delmark throws here and the method returns null
                // through the catch.
                if (stringDelmark.Length > 0)
                    objIEnumerableElements = objXElementRoot.Elements(Constants.Curency).Where(element => (string)element.Element(Constants.delmark) == stringDelmark && (string)element.Element(Constants.id) == stringCurrencyID);
                else
                    objIEnumerableElements = objXElementRoot.Elements(Constants.Curency).Where(element => (string)element.Element(Constants.id) == stringCurrencyID);

                foreach (XElement currencyElement in objIEnumerableElements)
                {
                    // Gives the stored curName, not englishCurName, of the first matching record.
                    return currencyElement.Element(Constants.curName).Value;
                }
                return null;
            }
            catch (Exception objException)
            {
                stringStatus = Constants.FAILED;
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot         = null;
                objIEnumerableElements  = null;
            }
        }
        #endregion

        #region GetCurrencyValue(string stringCurrencyID, string stringDelmark, string strignColumnName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// <summary>
        /// Date:   9/11/2013
        /// Description This method is used for get Value
        /// </summary>
        public string GetCurrencyValue(string stringCurrencyID, string stringDelmark, string strignColumnName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = Constants.SUCCESS;

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // Both delmark and id must match; unlike GetDescription, an empty delmark is not
                // treated as "any".
                objIEnumerableElements = objXElementRoot.Elements(Constants.Curency).Where(element => (string)element.Element(Constants.delmark) == stringDelmark && (string)element.Element(Constants.id) == stringCurrencyID);

                foreach (XElement currencyElement in objIEnumerableElements)
                {
                    // strignColumnName names a child element; if the record has no such child,
                    // Element returns null, Value throws, and the method returns null with the
                    // status from Exceptions.
                    return currencyElement.Element(strignColumnName).Value;
                }
                return null;
            }
            catch (Exception objException)
            {
                stringStatus = Constants.FAILED;
                objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objXElementRoot         = null;
                objIEnumerableElements  = null;
            }
        }
        #endregion
    }
}
