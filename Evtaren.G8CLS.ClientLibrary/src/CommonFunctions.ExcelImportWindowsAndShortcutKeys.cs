using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Text.RegularExpressions;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Operation;
using System.Data;
using System.Windows.Data;
using System.Reflection;
using System.IO;
using System.Configuration;
using System.Data.OleDb;
using System.Globalization;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
       #region "Import Data To Excel"

        /// <summary>
        /// Import Data for excel and set to datagrid
        /// </summary>
        /// <param name="objDataTables">DataTable of the Dataset</param>
        /// <param name="objGridViews">DataGrid Associated with DataTable</param>
        /// <param name="stringID">Primary Key</param>
        public static void ImportDataToExcel_FreightCost(DataTable[] objDataTables,DataGrid[] objGridViews,string stringID)
        {
            FileInfo objFileInfo;

            System.Windows.Forms.OpenFileDialog objOpenFileDialog;

            string stringFile = "";

            OleDbConnection objOleDbConnection = null;

            OleDbDataAdapter objOleDbDataAdapter;

            DataTable objDataTable = null;

            DataSet objDataSet = null;

            string stringCon;

            // Jet addresses a worksheet as a table named after the sheet with a trailing $, which
            // is why the loop below builds names such as Sheet0$ and Sheet1$.
            string stringWorkSheet = "Sheet0$";

            string stringFLoader = "FSL0403R1V3Level2";

            DataRow[] dataRowsTosave;

            DataRow[] dataRowsTemplate;

            DateTimeFormatInfo objDateTimeFormatInfo;

            Evtaren.G8CLS.Proxy.Sales.clsFreightCost objclsfreightcost=null;

            // Any failure is shown to the user in the catch below and the method simply returns;
            // rows already updated or added to the save dataset before the failure stay changed.
            // Failures include a missing ExportPath setting, a missing worksheet, an unparsable
            // date or a missing target column.
            try
            {
                objOpenFileDialog = new System.Windows.Forms.OpenFileDialog();

                objOpenFileDialog.Filter = "(*.xls)|*.xls";

                objOpenFileDialog.Multiselect = false;

                // If the ExportPath app setting is absent, ToString is called on null and throws,
                // so the catch reports it before any dialog is shown.
                objOpenFileDialog.InitialDirectory = ConfigurationManager.AppSettings["ExportPath"].ToString();

                // The dialog's result is not read; cancelling leaves FileName empty, which the
                // next test turns into a silent return.
                objOpenFileDialog.ShowDialog();

                if (objOpenFileDialog.FileName != "")
                {
                    stringFile = objOpenFileDialog.FileName;

                    // The extension test below uses Contains, so ".xls" and also ".xlsx" pass,
                    // while a name typed with another extension, such as ".csv", shows the
                    // prohibited-type message and ends the method.
                    objFileInfo = new FileInfo(stringFile);

                    //Check Input File Type

                    if (!objFileInfo.Extension.Contains(".xls"))
                    {
                        ShowSystemMessage("SYS_MSG_00145", "Attached file type is prohibited.");
                        return;
                    }

                    //Set Required Paramaters
                    stringCon = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + stringFile + "; Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";

                    //Get Connection
                    objOleDbConnection = new OleDbConnection(stringCon);

                    //Open Connection
                    objOleDbConnection.Open();

                    //Import data for each Sheet
                    //here technically u can import data to various sheets
                    int intSheet = 0;

                    // The sheet index and settings level advance together, so table i reads
                    // Sheet{i}$ with the template named page Tag + "Level" + (i + 1). With two
                    // tables, Sheet0$ pairs with Level1 and Sheet1$ with Level2.
                    int intLevel = 1;

                    // The passed tables line up by position with worksheets, grids in objGridViews
                    // and tables of objDatasetTosave; of each passed table only its TableName is
                    // read, to choose the matching rule.
                    foreach (DataTable objLDataTable in objDataTables)
                    {

                        stringWorkSheet = "Sheet" + intSheet + "$";
                        // objPageCurrent must already have been set through AssignCurrentWintow
                        // and carry a Tag; otherwise this line throws and the import ends in the
                        // catch.
                        stringFLoader = objPageCurrent.Tag.ToString() + "Level" + intLevel.ToString();

                        objDataSet = new DataSet();
                        // HDR=Yes in the connection string makes the first sheet row the column
                        // names. IMEX=1 makes Jet read mixed-type columns as text, which is why
                        // values are copied and parsed from their string form below.
                        objOleDbDataAdapter = new OleDbDataAdapter("select * from [" + stringWorkSheet + "]", objOleDbConnection);

                        // If the workbook has no sheet of this name, Fill throws and the whole
                        // import stops; the DataSet is new per sheet, so the sheet's data is
                        // always its Tables[0].
                        objOleDbDataAdapter.Fill(objDataSet, stringWorkSheet);

                        //Add Retrive Information to datagrid using dataset
                        if (objDatasetUserSettings.Tables.Contains(stringFLoader))
                        {
                            // Template rows map an Excel header (DisplayName) to an internal
                            // ColumnName and carry a FieldType. objDataTable is declared outside
                            // the loop, so when no template exists for this level it keeps the one
                            // from an earlier sheet, or stays null on the first. The DisplayName
                            // normalization below writes into this shared settings table; the
                            // Replace chain gives the same result when run again, so repeated
                            // imports still match.
                            objDataTable = objDatasetUserSettings.Tables[stringFLoader];
                        }


                        //here To Chanage Name in Excel
                        if (objDataTable != null)
                        {
                            //Change DataRow Names

                            foreach (DataRow objT in objDataTable.Rows)
                            {
                                //Remove Spaces inside Name
                                objT["DisplayName"] = objT["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("-", "_");
                            }

                            //Change DataColumn Names

                            foreach (DataColumn objTDataColumn in objDataSet.Tables[0].Columns)
                            {
                                //Remove Spaces inside Name
                                objTDataColumn.ColumnName = objTDataColumn.ColumnName.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("-", "_");

                                //Find matching columnname for Datacolumn name


                                dataRowsTemplate = objDataTable.Select("DisplayName='" + objTDataColumn.ColumnName + "'");


                                // Headers and display names pass the same Replace chain: "Unit
                                // Price (USD)" becomes "UnitPriceUSD" and "Cost/Item-No." becomes
                                // "Cost_Item_No". Apostrophes are stripped before the quoted
                                // Select filter is built, so a header cannot break it. A match
                                // whose FieldType is DESCRIPTION keeps its Excel name and is
                                // copied only if that name is also a save column.
                                if (dataRowsTemplate.Length > 0 && dataRowsTemplate[0]["FieldType"].ToString().ToUpper() != "DESCRIPTION")
                                {
                                    //Get Required ColumnName and Assign to DataColumn ColumnName

                                    objTDataColumn.ColumnName = dataRowsTemplate[0]["ColumnName"].ToString();

                                }
                            }


                        }

                        // The else branch shows the template-not-found message when the DataSet
                        // holds no table; a sheet with headers but no rows reaches this test and
                        // simply copies nothing.
                        if (objDataSet != null && objDataSet.Tables.Count > 0)
                        {
                            // Each Excel row is matched to at most one target row, which is then
                            // updated in place; without a match a new row is appended.
                            foreach (DataRow objTDataRow in objDataSet.Tables[0].Rows)
                            {

                                // For "t1", every Excel row matches the row whose key column
                                // (named by the grid's Tag) equals stringID, so all rows of this
                                // sheet write into that one header row. Other tables match on the
                                // row's BESERPO_ID_1; quotes are doubled, so O'Neil becomes
                                // O''Neil in the filter.
                                if (objLDataTable.TableName == "t1")
                                {
                                    // objGridViews must have a grid at this index with a non-null
                                    // Tag, otherwise the line throws and the catch ends the
                                    // import.
                                    dataRowsTosave = objDatasetTosave.Tables[intSheet].Select(objGridViews[intSheet].Tag.ToString() + "='" + stringID + "'");
                                }
                                else
                                {
                                    dataRowsTosave = objDatasetTosave.Tables[intSheet].Select("BESERPO_ID_1='" + objTDataRow["BESERPO_ID_1"].ToString().Replace("'", "''") + "'");
                                }

                                // Only the first matching row is updated; any further rows with
                                // the same key are left as they were.
                                if (dataRowsTosave.Length > 0)
                                {
                                    //Save Data to Datarow inside Dataset

                                    foreach (DataColumn objTColumn in objDataSet.Tables[0].Columns)
                                    {
                                        // A column is copied only if it exists in the target table
                                        // and is writable, and if it is not the key. For "t1" the
                                        // column whose name equals stringID is skipped; for other
                                        // tables BESERPO_ID_1 is skipped.
                                        if ((objTColumn.ColumnName != ((objLDataTable.TableName == "t1") ? stringID : "BESERPO_ID_1")) && dataRowsTosave[0].Table.Columns.Contains(objTColumn.ColumnName) && dataRowsTosave[0].Table.Columns[objTColumn.ColumnName].ReadOnly == false)
                                        {
                                            // Any column whose name contains DATE takes the date
                                            // path, e.g. ORDER_DATE, except user columns ending in
                                            // _BY such as UPDATED_BY.
                                            if (!objTColumn.ColumnName.ToString().Contains("DATE") || objTColumn.ColumnName.EndsWith("_BY"))
                                            {

                                                // Values are stored as strings and converted by the
                                                // target column's type. A DBNull cell becomes an
                                                // empty string, which a numeric target column cannot
                                                // convert, so the import stops in the catch.
                                                dataRowsTosave[0][objTColumn.ColumnName] = objTDataRow[objTColumn.ColumnName].ToString();

                                            }
                                            else if (objTColumn.ColumnName != "FROM_DATE" && objTColumn.ColumnName != "TO_DATE")
                                            {
                                                // Reached for date columns other than FROM_DATE and
                                                // TO_DATE; the update path leaves those two columns
                                                // with their existing values, while the insert path
                                                // below does write them.
                                                if (objTDataRow[objTColumn].ToString() != "")
                                                {
                                                    //Assign Date

                                                    DateTimeFormatInformation(out objDateTimeFormatInfo);

                                                    // The cell text is parsed with the format
                                                    // information supplied by DateTimeFormatInformation;
                                                    // text that does not fit it throws FormatException,
                                                    // and the import ends in the catch.
                                                    dataRowsTosave[0][objTColumn.ColumnName] = Convert.ToDateTime(objTDataRow[objTColumn.ColumnName].ToString(),objDateTimeFormatInfo);
                                                }
                                                else if (objTColumn.DataType.ToString() == "System.Decimal")
                                                {
                                                    // An empty date-path cell becomes 0 when the Excel
                                                    // column, not the target column, is decimal, and
                                                    // DBNull otherwise.
                                                    dataRowsTosave[0][objTColumn.ColumnName] = 0;
                                                }
                                                else
                                                {
                                                    dataRowsTosave[0][objTColumn.ColumnName] = DBNull.Value;
                                                }

                                            }

                                            //Set Indicator
                                            if (dataRowsTosave[0]["DML_INDICATOR"].ToString() != "U")
                                            {
                                                // Every copied column re-marks the row "U". A row
                                                // appended earlier in the session with "I" therefore
                                                // turns into "U" once an Excel row matches it.
                                                dataRowsTosave[0]["DML_INDICATOR"] = "U";
                                            }
                                        }
                                    }


                                }
                                else
                                {
                                    // With no matching row, NewRow builds a row from the target
                                    // schema, so columns the sheet lacks keep their column
                                    // defaults.
                                    DataRow objRows = objDatasetTosave.Tables[intSheet].NewRow();

                                    foreach (DataColumn objTColumn in objDataSet.Tables[0].Columns)
                                    {
                                        // This path has no key exclusion and no FROM_DATE or
                                        // TO_DATE exception. Every writable target column found in
                                        // the sheet is copied, and dates are parsed the same way
                                        // as in the update path.
                                        if (objDatasetTosave.Tables[intSheet].Columns.Contains(objTColumn.ColumnName) && objDatasetTosave.Tables[intSheet].Columns[objTColumn.ColumnName].ReadOnly == false)
                                        {

                                            if (!objTColumn.ColumnName.ToString().Contains("DATE") || objTColumn.ColumnName.EndsWith("_BY"))
                                            {

                                                objRows[objTColumn.ColumnName] = objTDataRow[objTColumn.ColumnName].ToString();
                                            }
                                            else
                                            {
                                                if (objTDataRow[objTColumn].ToString() != "")
                                                {
                                                    //Assign Date

                                                    DateTimeFormatInformation(out objDateTimeFormatInfo);

                                                    objRows[objTColumn.ColumnName] = Convert.ToDateTime(objTDataRow[objTColumn.ColumnName].ToString(), objDateTimeFormatInfo);
                                                }
                                                else if (objTColumn.DataType.ToString() == "System.Decimal")
                                                {
                                                    objRows[objTColumn.ColumnName] = 0;
                                                }
                                                else
                                                {
                                                    objRows[objTColumn.ColumnName] = DBNull.Value;
                                                }
                                            }

                                            //Add Indicator
                                            objRows["DML_INDICATOR"] = "I";
                                        }
                                    }

                                    // FRICST_ID is set after the copy loop, so it overrides any
                                    // value the sheet held for that column. The target table must
                                    // have FRICST_ID, DML_INDICATOR and REFERENCE_3 columns, or
                                    // these assignments throw.
                                    objRows["FRICST_ID"] = stringID;

                                    //Add Cost Item Sequence
                                    if (objclsfreightcost == null)
                                    {
                                        // The freight cost proxy is created on the first inserted
                                        // row and reused for every later insert in this call.
                                        objclsfreightcost = new Evtaren.G8CLS.Proxy.Sales.clsFreightCost(ServiceSettings());
                                    }
                                    // One service call is made per inserted row to obtain the
                                    // sequence string stored in REFERENCE_3; stringStatus and
                                    // stringResult are class-level fields that receive the call's
                                    // status outputs.
                                    string stringSequences = objclsfreightcost.GetFreightCostItemSequencesR1V1(out stringStatus, out stringResult);

                                    //Set Sequences Value
                                    objRows["REFERENCE_3"] = stringSequences;

                                    // Rows.Add enforces the table's constraints; a duplicate key
                                    // throws here, ending the import while rows added earlier
                                    // remain.
                                    objDatasetTosave.Tables[intSheet].Rows.Add(objRows);

                                }
                            }
                        }
                        else
                        {
                            // Shown per sheet; the loop then moves on to the next table.
                            ShowSystemMessage("SYS_MSG_000172", "The specified template is not found.");
                        }

                        // Both counters advance together, so the next table reads the next sheet
                        // and the next level's template.
                        intSheet = intSheet + 1;

                        intLevel = intLevel + 1;

                        //Close Connection
                        objOleDbConnection.Close();
                    }

                    // Shown once after the loop, also when a sheet reported the template-not-found
                    // message.
                    ShowSystemMessage("SYS_MSG_00320", "File Imported Successfully.");
                }

            }
            catch (Exception e)
            {
                // Errors are reported here and not rethrown, so a caller cannot tell a failed
                // import from a successful one.
                ShowException(e);

                e = null;

            }
        }

        /// <summary>
        /// Import Data for excel and set to datagrid
        /// </summary>
        /// <param name="objDataTables">DataTable of the Dataset</param>
        /// <param name="objGridViews">DataGrid Associated with DataTable</param>
        /// <param name="stringID">Primary Key</param>
        public static void ImportDataToExcel_FOTRates(DataTable[] objDataTables, DataGrid[] objGridViews, string stringID)
        {
            FileInfo objFileInfo;

            System.Windows.Forms.OpenFileDialog objOpenFileDialog;

            string stringFile = "";

            OleDbConnection objOleDbConnection = null;

            OleDbDataAdapter objOleDbDataAdapter;

            DataTable objDataTable = null;

            DataSet objDataSet = null;

            string stringCon;

            string stringWorkSheet = "Sheet0$";

            string stringFLoader = "FSL0403R1V3Level2";
            
            // Same flow as the freight cost import. It differs in the starting level, the match
            // key and table for non-t1 rows, the table used for inserts, the date handling, and
            // the key column set on new rows.
            try
            {
                objOpenFileDialog = new System.Windows.Forms.OpenFileDialog();

                objOpenFileDialog.Filter = "(*.xls)|*.xls";

                objOpenFileDialog.Multiselect = false;

                objOpenFileDialog.InitialDirectory = ConfigurationManager.AppSettings["ExportPath"].ToString();

                objOpenFileDialog.ShowDialog();

                if (objOpenFileDialog.FileName != "")
                {
                    stringFile = objOpenFileDialog.FileName;

                    objFileInfo = new FileInfo(stringFile);

                    //Check Input File Type

                    if (!objFileInfo.Extension.Contains(".xls"))
                    {
                        ShowSystemMessage("SYS_MSG_00145", "Attached file type is prohibited.");
                        return;
                    }

                    //Set Required Paramaters
                    stringCon = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + stringFile + "; Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";

                    //Get Connection
                    objOleDbConnection = new OleDbConnection(stringCon);

                    //Open Connection
                    objOleDbConnection.Open();

                    //Import data for each Sheet
                    //here technically u can import data to various sheets
                    int intSheet = 0;

                    // Levels start at 2 here, so Sheet0$ pairs with the template page Tag +
                    // "Level2", and Sheet1$ with "Level3".
                    int intLevel = 2;

                    foreach (DataTable objLDataTable in objDataTables)
                    {

                        stringWorkSheet = "Sheet" + intSheet + "$";
                        stringFLoader = objPageCurrent.Tag.ToString() + "Level" + intLevel.ToString();

                        objDataSet = new DataSet();
                        objOleDbDataAdapter = new OleDbDataAdapter("select * from [" + stringWorkSheet + "]", objOleDbConnection);
                        
                        objOleDbDataAdapter.Fill(objDataSet, stringWorkSheet);

                        //Add Retrive Information to datagrid using dataset
                        if (objDatasetUserSettings.Tables.Contains(stringFLoader))
                        {
                            // As in the freight cost import, objDataTable keeps an earlier
                            // template when none exists for this level, and the shared settings
                            // rows are normalized in place.
                            objDataTable = objDatasetUserSettings.Tables[stringFLoader];
                        }


                        //here To Chanage Name in Excel
                        if (objDataTable != null)
                        {
                            //Change DataRow Names

                            foreach (DataRow objT in objDataTable.Rows)
                            {
                                //Remove Spaces inside Name
                                objT["DisplayName"] = objT["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("-", "_");
                            }

                            //Change DataColumn Names

                            foreach (DataColumn objTDataColumn in objDataSet.Tables[0].Columns)
                            {
                                //Remove Spaces inside Name
                                objTDataColumn.ColumnName = objTDataColumn.ColumnName.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("-", "_");
                                
                                //Find matching columnname for Datacolumn name


                                DataRow[] dataRows = objDataTable.Select("DisplayName='" + objTDataColumn.ColumnName + "'");

                                
                                // Same normalization and mapping as above: a header "Rate (Per
                                // Km)" becomes "RatePerKm" and takes the template's ColumnName
                                // unless its FieldType is DESCRIPTION.
                                if (dataRows.Length > 0 && dataRows[0]["FieldType"].ToString().ToUpper() != "DESCRIPTION")
                                {
                                    //Get Required ColumnName and Assign to DataColumn ColumnName

                                    objTDataColumn.ColumnName = dataRows[0]["ColumnName"].ToString();

                                }
                            }
                        }

                        if (objDataSet != null && objDataSet.Tables.Count > 0)
                        {
                            foreach (DataRow objTDataRow in objDataSet.Tables[0].Rows)
                            {
                                DataRow[] dataRows;

                                if (objLDataTable.TableName == "t1")
                                {
                                    // For "t1" the single row keyed by stringID is the target of
                                    // every Excel row on this sheet.
                                    dataRows = objDatasetTosave.Tables[intSheet].Select(objGridViews[intSheet].Tag.ToString() + "='" + stringID + "'");
                                }
                                else
                                {
                                    // Non-t1 rows are matched by BECTYL_ID in the table named
                                    // "t2", whatever the sheet index, with single quotes doubled
                                    // for the filter.
                                    dataRows = objDatasetTosave.Tables["t2"].Select("BECTYL_ID='" + objTDataRow["BECTYL_ID"].ToString().Replace("'", "''") + "'");
                                }

                                if (dataRows.Length > 0)
                                {
                                    //Save Data to Datarow inside Dataset

                                    foreach (DataColumn objTColumn in objDataSet.Tables[0].Columns)
                                    {
                                        // The skipped key column is stringID's name for "t1" and
                                        // BESERPO_ID_1 for every other table.
                                        if ((objTColumn.ColumnName != ((objLDataTable.TableName == "t1") ? stringID : "BESERPO_ID_1")) && dataRows[0].Table.Columns.Contains(objTColumn.ColumnName) && dataRows[0].Table.Columns[objTColumn.ColumnName].ReadOnly == false)
                                        {
                                            // Here any name containing DATE takes the date path,
                                            // with no _BY exception, so UPDATED_BY is handled as a
                                            // date column. That only matters when the cell is
                                            // empty: it then gets DBNull or 0 instead of an empty
                                            // string.
                                            if (!objTColumn.ColumnName.ToString().Contains("DATE"))
                                            {

                                                dataRows[0][objTColumn.ColumnName] = objTDataRow[objTColumn.ColumnName].ToString();

                                            }
                                            else
                                            {
                                                // Date text is stored as a string, not parsed, so
                                                // the target column's own type conversion decides
                                                // whether it is accepted.
                                                if (objTDataRow[objTColumn].ToString() != "")
                                                {
                                                   //Assign Date
                                                    dataRows[0][objTColumn.ColumnName] = objTDataRow[objTColumn.ColumnName].ToString();
                                                }
                                                else if (objTColumn.DataType.ToString() == "System.Decimal")
                                                {
                                                    // Empty cells in a decimal Excel column become 0,
                                                    // and other empty date-path cells become DBNull.
                                                    dataRows[0][objTColumn.ColumnName] = 0;
                                                }
                                                else
                                                {
                                                    dataRows[0][objTColumn.ColumnName] = DBNull.Value;
                                                }

                                            }

                                            //Set Indicator
                                            if (dataRows[0]["DML_INDICATOR"].ToString() != "U")
                                            {
                                                // Any copied column marks the matched row "U",
                                                // including a row inserted earlier in this session.
                                                dataRows[0]["DML_INDICATOR"] = "U";
                                            }
                                        }
                                    }
                               

                                }
                                else
                                {
                                    // New rows go to objDatasetTosave.Tables[intSheet + 1], one
                                    // table past the sheet index; with intSheet 0, the insert
                                    // target is table 1.
                                    DataRow objRows = objDatasetTosave.Tables[intSheet+1].NewRow();

                                    foreach (DataColumn objTColumn in objDataSet.Tables[0].Columns)
                                    {
                                        // The target table's columns decide what is copied; sheet
                                        // columns it lacks, or that are read-only, are ignored.
                                        if (objDatasetTosave.Tables[intSheet + 1].Columns.Contains(objTColumn.ColumnName) && objDatasetTosave.Tables[intSheet + 1].Columns[objTColumn.ColumnName].ReadOnly == false)
                                        {

                                            if (!objTColumn.ColumnName.ToString().Contains("DATE"))
                                            {

                                                objRows[objTColumn.ColumnName] = objTDataRow[objTColumn.ColumnName].ToString();
                                            }
                                            else
                                            {
                                                // As in the update path, non-empty date text is
                                                // stored as a string and converted by the target
                                                // column.
                                                if (objTDataRow[objTColumn].ToString() != "")
                                                {
                                                    //Assign Date
                                                    
                                                    objRows[objTColumn.ColumnName] = objTDataRow[objTColumn.ColumnName].ToString();
                                                }
                                                else if (objTColumn.DataType.ToString() == "System.Decimal")
                                                {
                                                    objRows[objTColumn.ColumnName] = 0;
                                                }
                                                else
                                                {
                                                    objRows[objTColumn.ColumnName] = DBNull.Value;
                                                }
                                            }

                                            //Add Indicator
                                            objRows["DML_INDICATOR"] = "I";
                                        }
                                    }

                                    //Set Foreign Key

                                    objRows["ID"] = stringID;

                                    // The ID column was set just above, after the copy loop, so it
                                    // overrides any ID value from the sheet; the row enters with
                                    // DML_INDICATOR "I" only if at least one column was copied.
                                    objDatasetTosave.Tables[intSheet + 1].Rows.Add(objRows);

                                }
                            }
                        }
                        else
                        {
                            ShowSystemMessage("SYS_MSG_000172", "The specified template is not found.");
                        }

                        intSheet = intSheet + 1;

                        // The sheet index and level advance together, keeping the offset of 2
                        // between them.
                        intLevel = intLevel + 1;

                        //Close Connection
                        objOleDbConnection.Close();
                    }

                    // Reported once after all sheets, even if some showed the template-not-found
                    // message.
                    ShowSystemMessage("SYS_MSG_00320", "File Imported Successfully.");
                }

            }
            catch (Exception e)
            {
                // The error is shown and swallowed, so the caller gets no signal of failure.
                ShowException(e);

                e = null;

            }
        }
        #endregion

        #region "Filter Column Conditions"

        /// <summary>
        /// Filter Columnname values to throw exceptions
        /// </summary>
        /// <param name="stringInput">Columnname</param>
        /// <returns>Columname</returns>
        public static string FilterColumnConditions(string stringInput)
        {
            try
            {

                // Five names are mapped case-insensitively: "currency" becomes "CurrencyID" and
                // "Date" becomes "TransDate". Any other name comes back unchanged, including
                // padded ones: " Date" trims to a non-empty string but its upper case " DATE"
                // matches nothing. Null input throws in Trim and the catch returns null.
                if (stringInput.Trim().Length > 0)
                {
                    if (stringInput.ToUpper() == "CURRENCY")
                    {
                        stringInput = "CurrencyID";
                    }
                    else if (stringInput.ToUpper() == "SIZE")
                    {
                        stringInput = "StockSize";
                    }
                    else if (stringInput.ToUpper() == "DATE")
                    {
                        stringInput = "TransDate";
                    }
                    else if (stringInput.ToUpper() == "ZONE")
                    {
                        stringInput = "ZoneID";
                    }
                    else if (stringInput.ToUpper() == "SESSION")
                    {
                        stringInput = "SessionDetail";
                    }

                }

                // Whitespace-only input skips the mapping and is returned as given.
                return stringInput;
            }
            catch (Exception e)
            {
                ShowException(e);

                return null;
            }
        }
        #endregion

        #region "Window Functions"

        /// <summary>
        /// Shows the window modelessly and topmost; the call returns at once, and a null window is
        /// ignored.
        /// </summary>
        public static void ShowWindows(Window objWindow)
        {
            try
            {
                if (objWindow != null)
                {
                    objWindow.Topmost = true;

                    objWindow.Show();
                }

            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;
            }
        }

        /// <summary>
        /// Shows objWindow modally, owned by objParentWindow and kept off the taskbar. After it
        /// closes, the parent is either refreshed or closed, depending on the static boolNavigation
        /// flag.
        /// </summary>
        public static void ShowWindows(Window objWindow, Window objParentWindow)
        {
            MethodInfo objMethodInfo;

            Type objLType;

            try
            {
                if (objWindow != null)
                {

                    objWindow.Owner = objParentWindow;

                    objWindow.ShowInTaskbar = false;

                    objWindow.ShowDialog();

                    if (boolNavigation == false)
                    {
                        //Refresh
                        objLType = objParentWindow.GetType();

                        // The refresh is done by reflection: a non-public instance Page_Loaded
                        // declared on the parent's own type is invoked with two null arguments. A
                        // parent without one is left as it is, and DeclaredOnly means one
                        // inherited from a base type is not found.
                        objMethodInfo = objLType.GetMethod("Page_Loaded",BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);

                        if ((objMethodInfo != null))
                        {
                            objMethodInfo.Invoke(objParentWindow, new object[] { null, null });
                        }
                    }
                    else
                    {
                        // With boolNavigation true, the parent is closed instead of refreshed.
                        objParentWindow.Close();
                    }
                }
            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;
            }
            finally
            {
                // On every exit, the finally clears objWindows and resets boolNavigation to false,
                // so a set flag affects only this one call.
                objWindows = null;

                objMethodInfo = null;

                objLType = null;

                boolNavigation = false;
            }
        }

        /// <summary>
        /// Records the page that later helpers use as dialog owner, as Tag source for template
        /// names and page prefixes, and as the FindName scope for command buttons.
        /// </summary>
        public static void AssignCurrentWintow(Window objWindow)
        {
            try
            {
                objPageCurrent = objWindow;
            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;
            }

        }

        public static void ShowWindow(Window objWindow)
        {
            string stringControlPrevious=null;

            try
            {

                // Forces the arrow cursor while the dialog runs; the finally hands cursor control
                // back by setting the override to null.
                Mouse.OverrideCursor = Cursors.Arrow;

                if (objTextBoxCurrent != null)
                {
                    // The text before the dialog is kept so the focus logic below can tell whether
                    // the window changed the field.
                    stringControlPrevious = objTextBoxCurrent.Text.Trim();
                }
           
                if (objWindow != null)
                {
                    // objWindows holds the open modal so the mouse preview handler can bring it to
                    // the front; the finally clears it.
                    objWindows = objWindow;

                    if (objPageCurrent != null)
                    {
                        objPageCurrent.Cursor = Cursors.Arrow;
                    }

                    objWindow.Owner = objPageCurrent;

                    objWindow.Topmost = true;

                    // Null marks the dialog as open: while ShowDialog blocks, the preview handlers
                    // see no value and swallow page input. The dialog's result is stored only once
                    // it closes, which lets input through again.
                    boolSmallWindowOpen = null;

                    boolSmallWindowOpen = objWindow.ShowDialog();

                    if (objTextBoxCurrent != null && stringValidation != objTextBoxCurrent.Text.Trim())
                    {
                        // A text box whose trimmed text now differs from stringValidation raises
                        // the shared update flag.
                        GsControlUpdated.boolUpdate = true;
                    }

                    //Move to Focus Next
                    if (objTextBoxCurrent != null)
                    {
                        //Case : Double Click On Last Edit Field With Control Null Script

                        if (objWindow.Name == "wndHelpWindow1" || objWindow.Name == "wndContractSelectionWindow")
                        {

                            // Focus handling below applies only to the two named lookup windows,
                            // and only when they changed the field's text.
                            if (stringControlPrevious != objTextBoxCurrent.Text.Trim())
                            {

                                // On a grid whose name ends in Level1, focus moves to the next
                                // control. Pages whose Tag starts with one of the four listed
                                // prefixes skip this and take the else branch.
                                if (objDataGridCurrent != null && objDataGridCurrent.Name.EndsWith("Level1") && !objPageCurrent.Tag.ToString().StartsWith("FOP0225") && !objPageCurrent.Tag.ToString().StartsWith("FOP0240") && !objPageCurrent.Tag.ToString().StartsWith("FOP0228") && !objPageCurrent.Tag.ToString().StartsWith("FOP0103"))
                                {
                                    //Case rewrite for only datagrid is on condition

                                    objTextBoxCurrent.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

                                }
                                else
                                {
                                    //Not required for FOP0129,FOP0130,FOP0131,FOP0132
                                    if (objDataGridCurrent != null)
                                    {
                                        // A Tag is needed on the text box here. For WO_ID or
                                        // BECUS_ID fields on pages with one of the six listed
                                        // prefixes, focus moves next and the method returns early;
                                        // the finally still runs.
                                        if (objTextBoxCurrent.Tag.ToString() == "WO_ID" || objTextBoxCurrent.Tag.ToString() == "BECUS_ID")
                                        {
                                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0232")||objPageCurrent.Tag.ToString().StartsWith("FOP0233"))
                                            {
                                                objTextBoxCurrent.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                                                return;
                                            }
                                        }

                                    }


                                    // Otherwise boolDoubleClick is raised and focus goes back to
                                    // the field. Outside FSL01 pages that means focusing
                                    // btnSearch, if the page has one, and then the text box. FSL01
                                    // pages go through DataGridControlRetriveFocus, using the Tag
                                    // of objFrameworkElementFocus.
                                    boolDoubleClick = true;

                                    if (!objPageCurrent.Tag.ToString().StartsWith("FSL01"))
                                    {
                                        if ((Button)objPageCurrent.FindName("btnSearch") != null)
                                        {
                                            ((Button)objPageCurrent.FindName("btnSearch")).Focus();
                                        }

                                        objTextBoxCurrent.Focus();

                                    }
                                    else
                                    {
                                        if (objFrameworkElementFocus != null)
                                        {
                                            DataGridControlRetriveFocus(objFrameworkElementFocus.Tag.ToString());
                                        } 

                                    }

                                }

                            }
                        }

                    
                    }

                    if (objPageCurrent == null)
                    {
                        // If no page is current after the dialog, the flag is put back to null.
                        boolSmallWindowOpen = null;
                    }

                }
            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;
            }
            finally
            {
                // Runs on every exit, including the early return above.
                Mouse.OverrideCursor = null;

                stringControlPrevious = null;

                objWindows = null;
            }
        }

        /// <summary>
        /// A lighter modal display: the owner is set only when a page is current, the cursor and
        /// boolSmallWindowOpen are left untouched, and focus moves next only after wndHelpWindow1
        /// changed the text.
        /// </summary>
        public static void ShowSubWindow(Window objWindow)
        {
            string stringControlPrevious=null;

            try
            {
                if (objTextBoxCurrent != null)
                {
                    stringControlPrevious = objTextBoxCurrent.Text.Trim();
                }
          
                if (objWindow != null)
                {
                    if (objPageCurrent != null)
                    {
                        objWindow.Owner = objPageCurrent;
                    }

                    objWindow.Topmost = true;

                    objWindow.ShowDialog();

                    // Same change test as in ShowWindow: a difference from stringValidation raises
                    // the shared update flag.
                    if (objTextBoxCurrent != null && stringValidation != objTextBoxCurrent.Text.Trim())
                    {
                        GsControlUpdated.boolUpdate = true;
                    }

                    if (objTextBoxCurrent != null)
                    {
                        if (objWindow.Name == "wndHelpWindow1")
                        {
                            if (stringControlPrevious != objTextBoxCurrent.Text.Trim())
                            {
                                objTextBoxCurrent.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;
            }
            finally
            {
                stringControlPrevious = null;

                // objWindows is cleared even though this method never sets it.
                objWindows = null;
            }
        }


        /// <summary>
        /// Preview keyboard-focus handler for the current page. While boolSmallWindowOpen has no
        /// value, marking the event handled stops focus moving to page elements. Any stored dialog
        /// result, true or false, lets focus through.
        /// </summary>
        private static void PageCurrent_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (!(boolSmallWindowOpen.HasValue))
                {
                    e.Handled = true;
                }
            }
            catch (Exception e1)
            {
                ShowException(e1);

                e1 = null;
            }
        }

        /// <summary>
        /// Preview left-click handler with the same null test: the click is swallowed and the modal
        /// held in objWindows is activated, so clicking the page brings the dialog forward.
        /// </summary>
        private static void PageCurrent_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (!(boolSmallWindowOpen.HasValue))
                {
                    e.Handled = true;
                    if ((objWindows != null))
                    {
                        objWindows.Activate();
                    }
                }
            }
            catch (Exception e1)
            {
                ShowException(e1);

                e1 = null;
            }
        }

        #endregion
  
        #region "On-Line Functions - Currency Decimal Setter"

        /// <summary>
        /// Get Currency Number Format
        /// </summary>
        /// <returns>Number Format With Two Decimals</returns>
        public static string GetCurrencyFormat()
        {
            try
            {
               
               // A composite format with thousands grouping and two decimals:
               // string.Format("{0:N2}", 1234.5) gives "1,234.50" under an English culture, and
               // other cultures apply their own separators.
               return "{0:N2}" ;
            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;

                return null;
            }
        }

        #endregion

        #region "On-Line Functions - InitCaps Calculator"

        /// <summary>
        /// Change Convert String Format to Init Caps
        /// </summary>
        /// <param name="stringInput">Input For Init Caps Convert</param>
        /// <returns>Inti Caps Value for Given Input</returns>
        public static string ChangeInitCaps(string stringInput)
        {
            try
            {
                CultureInfo objCInfo = new CultureInfo("en");

                // Lower-casing first lets ToTitleCase change all-caps words, which it would
                // otherwise keep: "HELLO wORLD" becomes "Hello World". Null input throws a
                // NullReferenceException in ToLower, which the general catch reports before
                // returning null.
                return objCInfo.TextInfo.ToTitleCase(stringInput.ToLower());
            }
            catch (ArgumentNullException e)
            {
                ShowException(e);
                return null;

            }
            catch (Exception e)
            {
                ShowException(e);
                return null;

            }
        }


        #endregion

        #region "Single Window"

        /// <summary>
        /// Activates an already open window with the given name
        /// </summary>
        /// <param name="stringWindowName">Window Name</param>
        /// <returns>True when a new window must not be opened</returns>
        public static bool ShowSingleWindow(string stringWindowName)
        {
            try
            {
                //Activate Open Window
                foreach (Window objOpenWindow in Application.Current.Windows)
                {
                    // Windows are matched by their Name property across all the application's
                    // windows; the first match is activated, and true tells the caller not to open
                    // another.
                    if (objOpenWindow.Name == stringWindowName)
                    {
                        objOpenWindow.Activate();

                        return true;
                    }
                }

                //Update not allowed in insert mode on existing rows
                if ("wndHelpWindow1" == stringWindowName && !boolEdit && boolInsert && ((DataRowView)objDataGridCurrent.SelectedItem).Row.RowState != DataRowState.Added)
                {
                    // Reached for the help window when boolEdit is false, boolInsert is true and
                    // the selected grid row was not added in this session. objDataGridCurrent must
                    // hold a DataRowView selection, or the cast throws and the catch returns
                    // false.
                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");

                    return true;
                }

                //Find Mode
                if (boolFind)
                {
                    // While boolFind is set, every window request is refused with this message.
                    ShowSystemMessage("SYS_MSG_00094", "Cannot navigate out of current block in enter-query mode.");

                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;

                // Errors yield false, which lets the caller go on and open a new window.
                return false;
            }
        }

        #endregion

        #region "Shortcut Keys"

        #region "Editor Keys"

        /// <summary>
        /// Shows Editor Window
        /// </summary>
        public static void EditorWindow()
        {
            TextEditor objEditors;

            try
            {
                if (objTextBoxCurrent != null)
                {
                    // The editor opens only when a text box is current and no window named
                    // wndEditor is open; ShowSingleWindow also refuses in find mode.
                    if (ShowSingleWindow("wndEditor") == false)
                    {
                        objEditors = new TextEditor();

                        objEditors._objTextbox = objTextBoxCurrent;

                        // EditText is the callback the editor uses to write the edited text back
                        // into the current text box and its grid row.
                        objEditors.delLoadText = EditText;
                        // Shown modally through ShowWindow, so page input is blocked until the
                        // editor closes.
                        ShowWindow(objEditors);
                    } 
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
            finally
            {
                objEditors = null;
            }
        }

        private static void EditText(string input)
        {
            string stringContains;

            BindingExpression objBindingExpression;

            bool boolChange = false;

            try
            {

                // The target column is the path of the text box's Text binding, or its Tag when it
                // has no binding; a binding with Path=REMARKS writes column REMARKS.
                objBindingExpression = BindingOperations.GetBindingExpression(objTextBoxCurrent, TextBox.TextProperty);

                if (objBindingExpression != null)
                {
                    stringContains = objBindingExpression.ParentBinding.Path.Path;
                }
                else
                {
                    stringContains = objTextBoxCurrent.Tag.ToString();
                }

                // Only a real change raises the update flag and later the row indicator; writing
                // back identical text changes neither.
                if (objTextBoxCurrent.Text != input)
                {
                    GsControlUpdated.boolUpdate = true;

                    boolChange = true;
                }

                objTextBoxCurrent.Text = input;

                // The row is written only when the grid's selected item is a DataRowView whose
                // table has that column. objDataGridCurrent must be set, or this throws and the
                // catch reports it.
                if (objDataGridCurrent.SelectedItem is System.Data.DataRowView && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringContains))
                {
                  
                    ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringContains] = input;
                    
                    if (boolChange)
                    {
                        // SetDataGridDMLIndicator receives the edited row, and only when the text
                        // actually changed.
                        SetDataGridDMLIndicator(((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row);
                    }

                   
                }

                // The whole text is selected after the write-back, whether or not the grid row was
                // updated.
                objTextBoxCurrent.SelectAll();

            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;
            }
            finally
            {
                boolChange = false;
            }


        }

        #endregion

        #region "Property Windows"

        /// <summary>
        /// Shows Property Window
        /// </summary>
        public static void ShowPropertyWindow(Object objControl)
        {
            ControlProperties objControlProperties;

            try
            {
                if (objControl != null)
                {
                    // Opens a ControlProperties window for the object unless one named wndProperty
                    // is open; a null object does nothing, and the window is shown modally through
                    // ShowWindow.
                    if (ShowSingleWindow("wndProperty") == false)
                    {
                        objControlProperties = new ControlProperties();

                        objControlProperties.objControl = objControl;
                        
                        CommonFunctions.ShowWindow(objControlProperties);

                    }
                }
            }
            catch(Exception e)
            {
                ShowException(e);

                e = null;
            }
            finally
            {
                objControlProperties = null;
            }
        }

        #endregion

        #region "Check Double Click"

        /// <summary>
        /// Decides from the click's original source whether it landed on grid content. The result
        /// is true for a TextBlock that passes the outer test, for a Border whose Child is a
        /// TextBlock or GridViewRowPresenter, and for an Image whose Parent is a Border. Any other
        /// source, or null args, gives false.
        /// </summary>
        public static Boolean CheckDoubleClick(MouseButtonEventArgs e)
        {

            System.Windows.Controls.Border objBorder;

            System.Windows.Controls.Image objImage;

            try
            {

                //this method lets knw if we have double clicked on Left Hand Button of Mouse
                if (e != null)
                {
                    // The outer test admits GsTextBlock, Border and Image; the inner branches test
                    // Border, TextBlock and Image, so a source must pass both to return true.
                    if (e.OriginalSource is GsTextBlock || e.OriginalSource is System.Windows.Controls.Border || e.OriginalSource is System.Windows.Controls.Image)
                    {
                        if (e.OriginalSource is System.Windows.Controls.Border)
                        {
                            objBorder = e.OriginalSource as System.Windows.Controls.Border;

                            if (objBorder.Child is System.Windows.Controls.TextBlock || objBorder.Child is System.Windows.Controls.GridViewRowPresenter)
                            {
                                return true;
                            }
                        }
                        else if (e.OriginalSource is System.Windows.Controls.TextBlock)
                        {
                            return true;
                        }
                        else if (e.OriginalSource is System.Windows.Controls.Image)
                        {
                            objImage = e.OriginalSource as System.Windows.Controls.Image;

                            if (objImage.Parent is System.Windows.Controls.Border)
                            {
                                return true;
                            }
                        }
                    }

                }

                return false;
            }
            catch (Exception e1)
            {
                ShowException(e1);

                e1 = null;

                return false;
            }
            finally
            {
                objImage = null;

                objBorder = null;
            }
        }

        #endregion

        #region "Check ShortCut Keys"

        /// <summary>
        /// Check ShortCut Keys
        /// </summary>
        /// <param name="objKeyEventArgs">Keyeventarg</param>
        public static void CheckShortcutKey(KeyEventArgs objKeyEventArgs)
        {
            Boolean boolCheck=false;

            Boolean boolFKey = false;

            Boolean boolSearchKey = false;

            try
            {
                // A key counts as a function key when its Key name has two or three characters and
                // starts with F: F5 and F12 qualify, while FinalMode starts with F but is too
                // long.
                if (objKeyEventArgs.Key.ToString().Length > 1)
                {
                    if (objKeyEventArgs.Key.ToString().StartsWith("F"))
                    {
                        if (objKeyEventArgs.Key.ToString().Length <= 3)
                        {

                            boolFKey = true;
                        }
                    }

                }
                
                // Holding Ctrl or Alt marks the press as a key combination whatever the key.
                if ((objKeyEventArgs.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control || (objKeyEventArgs.KeyboardDevice.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)
                {
                    boolSearchKey = true;
                }
                if ((boolSearchKey == true) || (boolFKey == true))
                {
                  
                        // Short key names include F1 to F24, single letters such as C, and digit
                        // keys such as D5.
                        if (objKeyEventArgs.Key.ToString().Length <= 3)
                        {
                            // Keys are compared by name only, not modifiers, so Ctrl+F5 and F5
                            // match the same configured key. The property, shortcut-list and
                            // editor keys are always allowed, and the clone and field-copy keys
                            // are allowed and acted on only while boolSearch is false.
                            if (objPropertyKey.ToString() == objKeyEventArgs.Key.ToString() || objShortcutKey.ToString() == objKeyEventArgs.Key.ToString() || objEditorKey.ToString() == objKeyEventArgs.Key.ToString())
                            {
                                boolCheck = true;
                            }

                            else if ((boolSearch == false) && (objCloneKey.ToString() == objKeyEventArgs.Key.ToString()))
                            {
                                boolCheck = true;

                                // The clone key is both accepted and handled here by
                                // DulicateRecord.
                                DulicateRecord();
                            }
                            else if ((boolSearch == false) && (objFeildCopyKey.ToString() == objKeyEventArgs.Key.ToString()))
                            {
                                boolCheck = true;

                                // The field-copy key is accepted and handled here by
                                // DulicateFeildValue.
                                DulicateFeildValue();
                            }

                        }

                        else if (boolSearchKey || boolFKey || new System.Text.RegularExpressions.Regex("[^a-zA-Z\\s]\\W*").Match(objKeyEventArgs.Key.ToString()).Success)
                        {
                            // Names longer than three characters reach this branch only with Ctrl
                            // or Alt held, so a combination such as Ctrl+Escape is allowed.
                            boolCheck = true;
                        }

                    //To Handle Backspace
                }
                else if (objKeyEventArgs.Key.ToString().ToUpper() != "BACK")
                {
                    // Plain keys without Ctrl, Alt or a function-key name are allowed, except
                    // Backspace (Key.Back), which is treated as not allowed.
                    boolCheck = true;
                }

                if (boolCheck == false)
                {
                    // A refused key is marked handled so no control receives it. Backspace, or an
                    // unlisted function key such as F3 when it is not configured, ends up here and
                    // shows the message naming the shortcut-list key.
                    objKeyEventArgs.Handled = true;

                    ShowSystemMessage("SYS_MSG_00084", "Function key not allowed. Press " + objShortcutKey.ToString() + " for list of valid keys.");
                }

                boolShortcutKey = boolCheck;

                boolShortcutKey = null;

            }
            catch (ArgumentNullException e1)
            {
                ShowException(e1);

                e1 = null;
                
            }
            catch (Exception e1)
            {
                ShowException(e1);

                e1 = null;
            }
        }

        #endregion

        #endregion

        #region "Can Exceute"

        /// <summary>
        /// Can Execute 
        /// </summary>
        /// <param name="objRoutedCommand">Routed Command</param>
        /// <param name="objToolBar">Associated ToolBar</param>
        /// <returns>Can Execute State</returns>
        public static Boolean CanExecute(RoutedCommand objRoutedCommand, System.Windows.Controls.ToolBar objToolBar)
        {

            System.Windows.Controls.StackPanel objStackPanel;

            try
            {
                // The toolbar's first item must be a StackPanel of buttons. If it is not, the loop
                // throws and the catch shows the exception and returns false.
                objStackPanel = objToolBar.Items[0] as System.Windows.Controls.StackPanel;

                foreach (FrameworkElement objUIElements in objStackPanel.Children)
                {
                    if (objUIElements is GsButton)
                    {
                        // A command maps to the GsButton named "btn" plus the command's Name, so
                        // command Save maps to btnSave. The first button with that name decides:
                        // it must be both enabled and visible.
                        if (((GsButton)objUIElements).Name == "btn" + objRoutedCommand.Name)
                        {
                            if (((GsButton)objUIElements).IsEnabled && ((GsButton)objUIElements).Visibility==System.Windows.Visibility.Visible)
                            {
                                return true;
                            }
                            return false;
                        }   
                    }
                }
                // No button with that name in the panel gives false.
                return false;
            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;

                return false;
            }
            finally
            {
                objStackPanel = null;
            }
        }


        /// <summary>
        /// Can Execute 
        /// </summary>
        /// <param name="objRoutedCommand">Routed Command</param>
        /// <returns>Execute State</returns>
        public static Boolean CanExecute(RoutedCommand objRoutedCommand)
        {
            object objElement;

            try
            {
                // The same naming rule, looked up with FindName in the current page's name scope.
                // The result is false when no page is current or nothing has that name. An element
                // of another type under that name makes the GsButton cast throw, and the catch
                // returns false.
                objElement = objPageCurrent != null ? objPageCurrent.FindName("btn" + objRoutedCommand.Name) : null;

                if ((objPageCurrent != null && objElement != null))
                {
                    if (((GsButton)objElement).IsEnabled && ((GsButton)objElement).Visibility == System.Windows.Visibility.Visible)
                    {
                        return true;
                    }
                    return false;
                }

                return false;
            }
            catch (Exception e)
            {
                ShowException(e);

                e = null;

                return false;
            }
            finally
            {
                objElement = null;
            }
        }
        #endregion

        #region "Navigation Service"

        private static void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            try
            {

                // Refresh and Forward navigations are always cancelled. Back is cancelled unless
                // the current page is a Search page, and new navigations go through unchanged.
                if (e.NavigationMode == System.Windows.Navigation.NavigationMode.Refresh)
                {
                    //Cancel Refresh
                    e.Cancel = true;
                }
                else if (e.NavigationMode == System.Windows.Navigation.NavigationMode.Back && (!(objPageCurrent is Search)))
                {
                    //Cancel Back Navigation
                    e.Cancel = true;
                }
                else if (e.NavigationMode == System.Windows.Navigation.NavigationMode.Forward)
                {
                    // Forward is cancelled whatever the current page is.
                    e.Cancel = true;

                }

            }
            catch (Exception e1)
            {
                ShowException(e1);

                e1 = null;
            }
        }
        #endregion
    }
}
