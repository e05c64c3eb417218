/*
 * Reads, edits and lists the column settings of each list, kept as DataSet XML. The settings live
 * either in one LOVUserSettings.xml file under UserSettings\DefaultSettings or, when that file is
 * absent, in a LOVUserSettings folder. In the folder, the file is picked from the first seven
 * characters of a table name, and Common.xml is the fallback. The constructor fixes that location
 * once, and Save, Search and LOVTableNames reread the XML on each call, so nothing is cached
 * between calls. Search returns a paged copy of one table with DML_Indicator and DML_Flag columns
 * added, and Save takes tables of that shape back and applies their 'I', 'U' and 'D' rows to the
 * stored table. Each public member reports through out parameters that start at "FAILED", and it
 * hands caught exceptions to clsCommonFunction.Exceptions to fill them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// The <code> LOVUserSetting </code>. 
    /// This class will retrive the LOVUserSettings stored in xml files under the folder       
    /// (..ApplicationPath/UserSettings/DefaultSettings/LOVUserSettings)
    /// </summary>

    public class LOVUserSetting
    {
        #region Private Variables

        //The path of the LOVUserSettings folder
        private string stringPath = string.Empty;

        //Name of the xml file from which the required settings to be retrived.
        private string stringFileName = string.Empty;

        /// <summary>
        /// True when the single LOVUserSettings.xml file exists and holds every table; false when
        /// stringFileName is a folder path ending in a backslash and each call must choose a file
        /// inside it.
        /// </summary>
        private bool boolFile = true;

        /// <summary>
        /// Supplies the application root that every settings path in this class is built on.
        /// </summary>
        private AppPath objAppPath;
        private XElement objXElementRoot;
        private XElement objXElementTemp;
        private IEnumerable<XElement> objIEnumerableElements;
        /// <summary>
        /// Scratch DataSet for Search and LOVTableNames. Each of them replaces it at the start and
        /// clears it in finally, so calls that overlap on one instance would share it.
        /// </summary>
        private DataSet objDataSetUserSetting;
        private bool boolResult;
        /// <summary>
        /// Used to report caught exceptions into the status outputs and, in Search, to cut the
        /// matching rows down to the requested range.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        #endregion

        #region Public Methods
        #region Constructor
        /// <summary> This default contructor will find the path of LOVUserSetting folder </summary>
        /// <code> LOVUserSetting(StringInfo, out stringStatus, out stringOutputResult); </code>
        public LOVUserSetting(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // These defaults only last until GetApplicationPath overwrites both out values, so the
            // constructor's final status is whatever that call reports, unless an exception
            // follows.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // The paths below are joined with backslashes, so the application path is expected
                // without a trailing separator.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // A single settings file takes priority over the folder layout when both exist.
                if (File.Exists(stringPath + "\\UserSettings\\DefaultSettings\\LOVUserSettings.xml"))
                    stringFileName = stringPath + "\\UserSettings\\DefaultSettings\\LOVUserSettings.xml";
                else
                {
                    // The trailing backslash matters because Save and Search append file names
                    // such as "Common.xml" straight onto this string.
                    stringFileName = stringPath + "\\UserSettings\\DefaultSettings\\LOVUserSettings\\";
                    boolFile = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown: a caller learns of it only from stringStatus and
                // stringOutputResult, and the instance stays usable with whatever paths were set
                // before the failure.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }
        #endregion
        #region Save
        /// <summary>This function will save the data to the <code> LOVUserSetting.xml </code> .</summary>
        ///<returns> Returns true if save successfull or else returns false.</returns>
        ///<code> 
        /// DataTable objDataToSave = new DataTable("LOV1");
        /// Bool boolResult = objLOVUserSetting.Save("LOV1",objDataToSave, stringInfo, out stringStatus, out stringOutputResult);
        ///</code>
        public bool Save(string stringTableName, DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            // This local hides the field of the same name. It turns true only when the stored
            // table really changes, and it decides whether the file is rewritten.
            bool boolResult = false;
            try
            {
                // In folder mode the file name is the first seven characters of the table name.
                // For "LOV1SEARCH", Remove(7) gives "LOV1SEA", so the file is "LOV1SEA.xml", or
                // "Common.xml" if that file does not exist. The name must be longer than seven
                // characters, or Remove throws and the method returns false through the catch
                // block.
                string stringXmlFile = stringFileName;
                if (!boolFile)
                {
                    if (!File.Exists(stringFileName + stringTableName.Remove(7) + ".xml"))
                    {
                        stringXmlFile += "Common.xml";
                    }
                    else
                        stringXmlFile = stringFileName + stringTableName.Remove(7) + ".xml";
                }
                DataRow[] objDataRowArray;
                DataSet objDataSetLOVUserSetting = new DataSet();

                // The chosen file must already exist and be readable as DataSet XML. Otherwise
                // ReadXml throws, and Save returns false without writing anything.
                objDataSetLOVUserSetting.ReadXml(stringXmlFile);
                //if LOV settings does not find in the setting file add stringTableName to the saving file
                if (!objDataSetLOVUserSetting.Tables.Contains(stringTableName))
                {
                    // A copy is added because a DataTable can belong to only one DataSet, and Copy
                    // also brings all the caller's rows. The copy keeps the caller's TableName, so
                    // that name must equal stringTableName for the next lookups to find it.
                    objDataSetLOVUserSetting.Tables.Add(objDataTableToSave.Copy());
                    // Both tracking columns must exist on the incoming table, since Remove throws
                    // for a missing column. Stripping them keeps the client-side flags out of the
                    // stored XML.
                    objDataSetLOVUserSetting.Tables[stringTableName].Columns.Remove("DML_Indicator");
                    objDataSetLOVUserSetting.Tables[stringTableName].Columns.Remove("DML_Flag");
                    // A new table always counts as a change, so the file is written even when the
                    // incoming table has no rows.
                    boolResult = true;
                }
                else
                {
                    //save new columns to the stringTableName
                    objDataRowArray = objDataTableToSave.Select("DML_Indicator = 'I'", "ListViewPosition asc");
                    // Inserts are taken in ascending ListViewPosition, and each one goes to row 0,
                    // so they end up in reverse order at the top of the stored table. For
                    // positions 1, 2 and 3 the stored order becomes 3, 2, 1, above the rows that
                    // were already there.
                    if (objDataRowArray.Length > 0)
                    {
                        foreach (DataRow variableLupInsert in objDataRowArray)
                        {
                            // Values are stored as strings, matching the string columns that
                            // ReadXml infers when it loads the file without a schema.
                            DataRow variableDrNew = objDataSetLOVUserSetting.Tables[stringTableName].NewRow();
                            variableDrNew["ColumnName"] = variableLupInsert["ColumnName"].ToString();
                            variableDrNew["DisplayName"] = variableLupInsert["DisplayName"].ToString();
                            variableDrNew["DataType"] = variableLupInsert["DataType"].ToString();
                            variableDrNew["ColumnWidth"] = variableLupInsert["ColumnWidth"].ToString();
                            variableDrNew["ListViewPosition"] = variableLupInsert["ListViewPosition"].ToString();

                            // Optional columns are copied only when the stored table already has
                            // them, and the incoming row must then have the same column, or its
                            // indexer throws. The stored schema is never extended by inserts.
                            if (variableDrNew.Table.Columns.Contains("FieldSource"))
                                variableDrNew["FieldSource"] = variableLupInsert["FieldSource"].ToString();

                            if (objDataSetLOVUserSetting.Tables[stringTableName].Columns.Contains("Visibility"))
                                variableDrNew["Visibility"] = variableLupInsert["Visibility"].ToString();

                            if (variableDrNew.Table.Columns.Contains("FieldType"))
                                variableDrNew["FieldType"] = variableLupInsert["FieldType"].ToString();

                            if (variableDrNew.Table.Columns.Contains("Min"))
                                variableDrNew["Min"] = variableLupInsert["Min"].ToString();

                            if (variableDrNew.Table.Columns.Contains("Max"))
                                variableDrNew["Max"] = variableLupInsert["Max"].ToString();

                            if (variableDrNew.Table.Columns.Contains("tag1"))
                                variableDrNew["tag1"] = variableLupInsert["tag1"].ToString();

                            if (variableDrNew.Table.Columns.Contains("tag2"))
                                variableDrNew["tag2"] = variableLupInsert["tag2"].ToString();

                            if (variableDrNew.Table.Columns.Contains("tag3"))
                                variableDrNew["tag3"] = variableLupInsert["tag3"].ToString();

                            if (variableDrNew.Table.Columns.Contains("tag4"))
                                variableDrNew["tag4"] = variableLupInsert["tag4"].ToString();

                            if (variableDrNew.Table.Columns.Contains("tag5"))
                                variableDrNew["tag5"] = variableLupInsert["tag5"].ToString();

                            objDataSetLOVUserSetting.Tables[stringTableName].Rows.InsertAt(variableDrNew, 0);
                            // Clears DML_Flag on the first incoming row with this ColumnName, so
                            // the caller's table shows which inserts were applied.
                            objDataTableToSave.Select("ColumnName ='" + variableLupInsert["ColumnName"].ToString() + "'")[0]["DML_Flag"] = false;
                            boolResult = true;
                        }
                    }

                    //update stringTableName settings
                    objDataRowArray = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (objDataRowArray.Length > 0)
                    {
                        foreach (DataRow variableLupUpdate in objDataRowArray)
                        {
                            // Updates match on ColumnName and change only the first stored match.
                            // An update whose column is not stored is skipped silently and does
                            // not count as a change.
                            DataRow[] variableDrNew = objDataSetLOVUserSetting.Tables[stringTableName].Select("ColumnName = '" + variableLupUpdate["ColumnName"].ToString() + "'");
                            if (variableDrNew.Length > 0)
                            {
                                // ColumnName itself is never rewritten, because it is the key that
                                // joins the two tables.
                                variableDrNew[0]["DataType"] = variableLupUpdate["DataType"].ToString();
                                variableDrNew[0]["ColumnWidth"] = variableLupUpdate["ColumnWidth"].ToString();
                                variableDrNew[0]["DisplayName"] = variableLupUpdate["DisplayName"].ToString();
                                variableDrNew[0]["ListViewPosition"] = variableLupUpdate["ListViewPosition"].ToString();

                                if (objDataSetLOVUserSetting.Tables[stringTableName].Columns.Contains("FieldSource"))
                                    variableDrNew[0]["FieldSource"] = variableLupUpdate["FieldSource"].ToString();

                                if (objDataSetLOVUserSetting.Tables[stringTableName].Columns.Contains("FieldType"))
                                    variableDrNew[0]["FieldType"] = variableLupUpdate["FieldType"].ToString();

                                if (objDataSetLOVUserSetting.Tables[stringTableName].Columns.Contains("Visibility"))
                                    variableDrNew[0]["Visibility"] = variableLupUpdate["Visibility"].ToString();

                                if (variableDrNew[0].Table.Columns.Contains("Min"))
                                    variableDrNew[0]["Min"] = variableLupUpdate["Min"].ToString();

                                if (variableDrNew[0].Table.Columns.Contains("Max"))
                                    variableDrNew[0]["Max"] = variableLupUpdate["Max"].ToString();

                                if (variableDrNew[0].Table.Columns.Contains("tag1"))
                                    variableDrNew[0]["tag1"] = variableLupUpdate["tag1"].ToString();

                                if (variableDrNew[0].Table.Columns.Contains("tag2"))
                                    variableDrNew[0]["tag2"] = variableLupUpdate["tag2"].ToString();

                                if (variableDrNew[0].Table.Columns.Contains("tag3"))
                                    variableDrNew[0]["tag3"] = variableLupUpdate["tag3"].ToString();

                                if (variableDrNew[0].Table.Columns.Contains("tag4"))
                                    variableDrNew[0]["tag4"] = variableLupUpdate["tag4"].ToString();

                                if (variableDrNew[0].Table.Columns.Contains("tag5"))
                                    variableDrNew[0]["tag5"] = variableLupUpdate["tag5"].ToString();

                                boolResult = true;
                            }
                        }
                    }

                    //delete columns from stringTableName
                    objDataRowArray = objDataTableToSave.Select("DML_Indicator = 'D'");
                    if (objDataRowArray.Length > 0)
                    {
                        foreach (DataRow variableLupDelete in objDataRowArray)
                        {
                            // Deletes also match on ColumnName and remove only the first stored
                            // row with that name, so duplicate names need one 'D' row each.
                            DataRow[] variableDrNew = objDataSetLOVUserSetting.Tables[stringTableName].Select("ColumnName = '" + variableLupDelete["ColumnName"].ToString() + "'");
                            if (variableDrNew.Length > 0)
                            {
                                objDataSetLOVUserSetting.Tables[stringTableName].Rows.Remove(variableDrNew[0]);
                                boolResult = true;
                            }
                        }
                    }
                }

                // When no insert, update or delete matched, the file is left untouched, but the
                // call still reports success.
                if (boolResult)
                {
                    // The whole DataSet is written back to the file it was read from, so in folder
                    // mode a new table saved under a missing per-prefix file lands in Common.xml.
                    objDataSetLOVUserSetting.WriteXml(stringXmlFile);
                }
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
        #region Search

        /// <summary>This function will retrieve the settings of a particular LOV from an xmlfile.</summary>
        /// <returns> Returns a <code> DataTable </code> which containes the requested range of settings.</returns>
        ///<code>DataTable objDataTable = objLOVUserSetting.Search("LOV1", stringExpression, stringSort, intFrom, intTo, stringInfo, out intTotal, out stringStatus, out stringOutputResult);</code>

        public DataTable Search(string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            // A new DataSet on each call means the file is reread, so changes from Save show up on
            // the next Search.
            objDataSetUserSetting = new DataSet();
            try
            {
                // The file is chosen exactly as in Save, including the rule that the name must be
                // longer than seven characters, so both methods read and write the same file for a
                // given table name.
                string stringXmlFile = stringFileName;
                if (!boolFile)
                {
                    if (!File.Exists(stringFileName + stringTableName.Remove(7) + ".xml"))
                    {
                        stringXmlFile += "Common.xml";
                    }
                    else
                        stringXmlFile = stringFileName + stringTableName.Remove(7) + ".xml";
                }
                objDataSetUserSetting.ReadXml(stringXmlFile);
                // A table missing from the file ends the method at the final return null with
                // status still "FAILED", which tells it apart from a table that is present but has
                // no matching rows.
                if (objDataSetUserSetting.Tables.Contains(stringTableName))
                {
                    // These two tracking columns are the ones Save expects and strips. The "I"
                    // default marks any row a caller adds as an insert.
                    objDataSetUserSetting.Tables[stringTableName].Columns.Add("DML_Indicator", Type.GetType("System.String"));
                    objDataSetUserSetting.Tables[stringTableName].Columns["DML_Indicator"].DefaultValue = "I";
                    objDataSetUserSetting.Tables[stringTableName].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
                    objDataSetUserSetting.Tables[stringTableName].Columns["DML_Flag"].DefaultValue = false;
                    // Missing optional columns are added, so callers always see one full column
                    // set whatever the stored XML holds.
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("FieldSource"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("FieldSource", Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("FieldType"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("FieldType", Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("Visibility"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("Visibility", Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("Min"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("Min", Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("Max"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("Max", Type.GetType("System.String"));
                    // Only tables whose name contains "SEARCH" in upper case get the
                    // DynamicSearchPosition column.
                    if (objDataSetUserSetting.Tables[stringTableName].TableName.Contains("SEARCH"))
                    {
                        if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("DynamicSearchPosition"))
                            objDataSetUserSetting.Tables[stringTableName].Columns.Add("DynamicSearchPosition", Type.GetType("System.String"));
                    }
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag1"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag1", Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag2"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag2", Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag3"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag3", Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag4"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag4", Type.GetType("System.String"));
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("tag5"))
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("tag5", Type.GetType("System.String"));
                    // FieldSource, Visibility and Details get no DefaultValue below, so a new row
                    // leaves them null while the other added columns start as empty strings.
                    if (!objDataSetUserSetting.Tables[stringTableName].Columns.Contains("Details"))
                    {
                        objDataSetUserSetting.Tables[stringTableName].Columns.Add("Details", Type.GetType("System.String"));
                    }
                    // These five columns must exist in the stored XML, or the indexer returns null
                    // and the call fails through the catch block. Existing rows that hold nulls in
                    // them make the AllowDBNull change fail too.
                    objDataSetUserSetting.Tables[stringTableName].Columns["ColumnName"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["DisplayName"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["DataType"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["ColumnWidth"].AllowDBNull = false;
                    objDataSetUserSetting.Tables[stringTableName].Columns["ListViewPosition"].AllowDBNull = false;
                    // Defaults apply only to rows created later. Clone carries them, and the null
                    // rules, to the returned table, so rows added there start with empty strings.
                    objDataSetUserSetting.Tables[stringTableName].Columns["ColumnName"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["DisplayName"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["DataType"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["ColumnWidth"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["FieldType"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["Min"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["Max"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag1"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag2"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag3"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag4"].DefaultValue = "";
                    objDataSetUserSetting.Tables[stringTableName].Columns["tag5"].DefaultValue = "";
                    // Marks the loaded rows and the schema changes as unchanged, so the returned
                    // table starts without pending changes.
                    objDataSetUserSetting.Tables[stringTableName].AcceptChanges();

                    //Create a new data table
                    DataTable objDataTable = objDataSetUserSetting.Tables[stringTableName].Clone();
                    // Rows with an empty ColumnName are always left out, and a caller expression
                    // is joined to that rule with AND. For example, "Visibility = 'True'" becomes
                    // "ColumnName <>'' AND Visibility = 'True'". An empty stringSort keeps the
                    // stored order.
                    DataRow[] objDataRow = objDataSetUserSetting.Tables[stringTableName].Select(stringExpression.Length > 0 ? "ColumnName <>'' AND " + stringExpression : "ColumnName <>''", stringSort);
                    if (objDataRow.Length > 0)
                    {
                        // intTotal is the count of all matching rows before paging, so callers can
                        // work out the number of pages while receiving only one slice.
                        intTotal = objDataRow.Length;
                        // GetRange receives the matched rows with intFrom, intTo and the total,
                        // and it reports its own status through the same out parameters.
                        DataTable objDataTableTemp = objCommonFunction.GetRange(objDataRow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS" && objDataTableTemp != null)
                        {
                            // Merging into the clone gives the caller a table that is not attached
                            // to the scratch DataSet, which finally clears.
                            objDataTable.Merge(objDataTableTemp);
                            objDataTable.TableName = stringTableName;
                            stringStatus = "SUCCESS";
                            return objDataTable;
                        }
                    }
                    // This path also runs when GetRange failed or returned null, and it overwrites
                    // any failure status with "SUCCESS". The caller then gets an empty table with
                    // the full schema, while intTotal may still be non-zero.
                    stringStatus = "SUCCESS";
                    return objDataSetUserSetting.Tables[stringTableName].Clone();
                }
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
                // Nulling the DataSet field releases the loaded file, and the returned table is
                // not affected because it is a separate clone.
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDataSetUserSetting = null;
            }
        }
        #endregion
        #region LOVTableNames
        /// <summary>This function will retrive all the <code> LOVTableNames </code> which are settings are stored.</summary>
        /// <returns> Returns a <code> DataTable </code> whose <code> ID </code> column has all the <code> LOVTableNames </code>.</returns>
        ///<code>DataTable objDataTable = objLOVUserSetting.LOVTableNames(stringInfo, out stringStatus, out stringOutputResult);</code>

        public DataTable LOVTableNames(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            objDataSetUserSetting = new DataSet();
            System.Data.DataTable objDataTable1 = null;
            try
            {
                // In single-file mode every table in LOVUserSettings.xml is listed. In folder mode
                // each file in the folder is read in turn.
                if (boolFile)
                {
                    objDataSetUserSetting.ReadXml(stringFileName);
                    objDataTable1 = new DataTable("TableNames");
                    // The result has one string column, ID, with one row per stored table name.
                    objDataTable1.Columns.Add("ID");
                    if (objDataSetUserSetting != null)
                    {
                        foreach (DataTable objDataTable in objDataSetUserSetting.Tables)
                        {
                            DataRow objDataRow1 = objDataTable1.NewRow();
                            objDataRow1["ID"] = objDataTable.TableName;
                            objDataTable1.Rows.Add(objDataRow1);
                        }
                        stringStatus = "SUCCESS";
                        return objDataTable1;
                    }
                }
                else
                {
                    DirectoryInfo objDirectoryInfo = new System.IO.DirectoryInfo(stringFileName);
                    // GetFiles is called without a pattern, so every file in the folder is read,
                    // Common.xml included. A file that ReadXml cannot parse fails the whole call.
                    // A table name found in more than one file gets one row per file.
                    foreach (FileInfo objFileInfo in objDirectoryInfo.GetFiles())
                    {
                        objDataSetUserSetting = new DataSet();
                        objDataSetUserSetting.ReadXml(objFileInfo.FullName);
                        // The result table is created only when the first file is found, so an
                        // empty folder returns null with status "SUCCESS".
                        if (objDataTable1 == null)
                        {
                            objDataTable1 = new DataTable("TableNames");
                            objDataTable1.Columns.Add("ID");
                        }
                        if (objDataSetUserSetting != null)
                        {
                            foreach (DataTable objDataTable in objDataSetUserSetting.Tables)
                            {
                                DataRow objDataRow1 = objDataTable1.NewRow();
                                objDataRow1["ID"] = objDataTable.TableName;
                                objDataTable1.Rows.Add(objDataRow1);
                            }
                        }
                    }
                    stringStatus = "SUCCESS";
                    return objDataTable1;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing folder or a file that cannot be read, returns
                // null, and the details come back through stringOutputResult.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objXElementTemp = null;
                objIEnumerableElements = null;
                objDataSetUserSetting = null;
                // Clearing this local does not affect the caller, because the return value was
                // already taken before finally ran.
                objDataTable1 = null;
            }
        }
        #endregion
        #endregion
    }
}
