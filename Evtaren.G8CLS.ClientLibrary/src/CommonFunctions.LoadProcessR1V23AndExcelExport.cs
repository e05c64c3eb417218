/*
 * Loads a freshly fetched dataset into shared page state and moves grid data to and from Excel
 * workbooks. LoadProcessR1V23 post-processes the static objDatasetTosave after a load call: it
 * adds tracking columns, accepts changes and binds the data. For export, rows come either from a
 * server search (ExportExcell) or from tables passed in. The visible grid columns and their
 * headers are collected into a NameValueCollection mapping column name to type name, and
 * ExportDataToExcel writes them through the Jet OLE DB provider as CREATE TABLE and parameterized
 * INSERT commands, then opens the file. PrepareExcel builds a captioned, reordered copy of a
 * dataset, OpenExportedFile downloads a server file into a timestamped local folder, and
 * ImportDataToExcel reads sheets back into objDatasetTosave, flagging rows as inserted or updated.
 */
using System;
using System.Data;
using System.Windows;
using System.Data.OleDb;
using System.Windows.Controls;
using System.IO;
using System.Windows.Automation;
using System.Collections.Generic;
using System.Configuration;
using System.Collections.Specialized;
using System.ServiceModel;

using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8Proxy.Server;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.GSGCSSInterface.Proxy;




namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Called with the outcome of a load. On "SUCCESS" it reshapes and binds the shared
        /// objDatasetTosave; otherwise it shows stringResult as an error. boolTransaction decides
        /// whether TransactionStatusControl runs, and objFrameWorkElement is the fallback focus
        /// target when objFrameworkElementFocus is not set.
        /// </summary>
        public static void LoadProcessR1V23(string stringStatus, string[] stringResult, FrameworkElement objFrameWorkElement, bool boolTransaction)
        {
            try
            {
                if (stringStatus == "SUCCESS")
                {
                    // The loaded dataset is widened to the default schema only when it belongs to
                    // the current page, meaning its DataSetName equals the page Tag. Clone gives
                    // the default's tables and columns with no rows. Merge with preserveChanges
                    // true and MissingSchemaAction.Add then pours the loaded rows in and keeps any
                    // extra columns they bring, so columns the server left out still exist for
                    // binding.
                    if (objDatasetDefault != null && objDatasetTosave != null && objDatasetDefault.DataSetName == objPageCurrent.Tag.ToString())
                    {
                        DataSet objDataSetClone = new DataSet();

                        objDataSetClone = objDatasetDefault.Clone();

                        objDataSetClone.Merge(objDatasetTosave, true, MissingSchemaAction.Add);
                        // Copy gives objDatasetTosave a new DataSet that has the widened schema
                        // and the merged rows, including their row states.
                        objDatasetTosave = objDataSetClone.Copy();
                    }

                    if (objDatasetTosave != null)
                    {
                        // DML_INDICATOR is the per-row change flag. ImportDataToExcel sets it to
                        // "I" or "U", and the grid-based PrepareExcelByOLEDB reads it. It is added
                        // as a string column when missing, so those reads never hit a missing
                        // column.
                        foreach (DataTable objTable in objDatasetTosave.Tables)
                        {
                            if (!objTable.Columns.Contains("DML_INDICATOR"))
                            {
                                objTable.Columns.Add("DML_INDICATOR");
                            }
                        }
                    }
                    foreach (DataTable objTable in objDatasetTosave.Tables)
                    {
                        if (objTable.Columns.Contains("TRANS_STATUS") && !objTable.Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            // This is a computed column, evaluated from TRANS_STATUS on every
                            // read: TRANS_STATUS "UF" gives false and any other value gives true.
                            // It is added only when the table has TRANS_STATUS and lacks the flag,
                            // so a repeat call does not add it twice.
                            objTable.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"), "TRANS_STATUS <> 'UF'");
                        }

                        if (!objTable.Columns.Contains("FIND_FLAG"))
                        {
                            // FIND_FLAG defaults to false, so existing and newly added rows start
                            // unflagged rather than as DBNull.
                            DataColumn objColumn = new DataColumn("FIND_FLAG", Type.GetType("System.Boolean"));
                            objColumn.DefaultValue = false;
                            objTable.Columns.Add(objColumn);
                        }

                        // Wires each table's row changes to the shared DataTable_RowChanged
                        // handler.
                        objTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }

                    // AcceptChanges marks every row Unchanged, so RowState from this point on
                    // reflects only edits made after the load.
                    objDatasetTosave.AcceptChanges();
                    // objDatasetTodelete starts as an empty schema copy of the loaded data, so it
                    // matches the saved tables column for column.
                    objDatasetTodelete = objDatasetTosave.Clone();
                    // The three find-related datasets are dropped, so search state from an earlier
                    // load does not carry into this one.
                    objDataSetFindCone = null;
                    objDatasetFindcopy = null;
                    objDatasetToFind = null;
                        BindData(objDatasetTosave);
                        // Table "t1" must exist here. An empty t1 means nothing was loaded, and
                        // the page is asked to create a blank row instead.
                        if (objDatasetTosave.Tables["t1"].Rows.Count > 0)
                        {
                            if (boolTransaction)
                            {
                                TransactionStatusControl();
                            }

                            if (objFrameworkElementFocus != null)
                            {
                                objFrameworkElementFocus.Focus();
                            }
                            else if (objFrameWorkElement != null)
                            {
                                objFrameWorkElement.Focus();
                            }

                            // Resets the shared id fields and the control-level update flag after
                            // a load that returned rows.
                            stringID = null;
                            stringID1 = null;
                            Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                        }
                        else if (objPageCurrent != null)
                        {
                            // Looks up a non-public instance InsertNewRow declared on the page's
                            // own concrete type. Because of DeclaredOnly, a method inherited from
                            // a base class is not found, and then nothing happens.
                            Type type = objPageCurrent.GetType();
                            System.Reflection.MethodInfo methodInfo = type.GetMethod("InsertNewRow", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                            if (methodInfo != null)
                            {
                                methodInfo.Invoke(objPageCurrent, null);
                            }
                        }
                }
                else
                {
                    // stringResult carries the messages returned with the failed status.
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }



        /// <summary>
        /// Fetches the matching records for the current page from the server, sorts them like the
        /// grid and passes them to PrepareExcelByOLEDB. The page Tag prefix picks which service is
        /// searched. The shared stringExcelPrintExpression holds the filter only for the duration
        /// of this call.
        /// </summary>
        public static void ExportExcell(string stringExpressionSorting, DataGrid objDataGrid, int intTotalRecord, string stringTitle)
        {
            DataSet objDataSet=null;
            DataView objDataView;
            DataTable objDatatableTemp;
            string[] stringResult = new string[7];
            string stringStatus="";
            CollaborationDataModification objCollaborationDataModification;
            BillingDataModification objBillingDataModification;
            SalesDataModification objSalesDataModification;
            try
            {
                // With Topmost off, the workbook window opened at the end can appear above the
                // page.
                objPageCurrent.Topmost = false;
                objCollaborationDataModification = new CollaborationDataModification(ServiceSettings());
                objBillingDataModification = new BillingDataModification(ServiceSettings());
                objSalesDataModification = new SalesDataModification(ServiceSettings());
                stringExcelPrintExpression = stringExpressionSorting;
                // Turns the filter into an appended clause: "CUST_ID = 5" becomes "AND (CUST_ID =
                // 5)". A null or empty value, or one already starting with "AND (", passes
                // unchanged.
                if (stringExcelPrintExpression != null && stringExcelPrintExpression != "" && !stringExcelPrintExpression.StartsWith("AND ("))
                {
                    stringExcelPrintExpression = "AND (" + stringExcelPrintExpression + ")";
                }

                // Dispatches on the page Tag: FCL, FBL and FSL each go to their own data
                // modification proxy, and FST goes to the GSGCSS interface. intTotalRecord is
                // passed in and overwritten by the out value. If no prefix matches, objDataSet
                // stays null and the Tables access below throws into the catch block.
                if (objPageCurrent.Tag.ToString().StartsWith("FCL"))
                {
                    objDataSet = objCollaborationDataModification.SearchList(stringExcelPrintExpression, null, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FBL"))
                {
                    objDataSet = objBillingDataModification.SearchList(stringExcelPrintExpression, null, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                {
                    objDataSet = objSalesDataModification.SearchList(stringExcelPrintExpression, null, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FST"))
                {
                    // The FST branch takes a ServiceSettings array, overwrites its first two
                    // entries and builds the interface proxy from it. The remaining entries pass
                    // through as returned.
                    string[] stringConnectionInfo = ServiceSettings();
                    stringConnectionInfo[0] = "G8GCSS";
                    stringConnectionInfo[1] = "EVTAREN";

                    GSGCSSInterfaceDataModification objGSGCSSInterfaceDataModification = new GSGCSSInterfaceDataModification(stringConnectionInfo);
                    objDataSet = objGSGCSSInterfaceDataModification.SearchList(stringExcelPrintExpression, null, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                }

                objDataView = new DataView(objDataSet.Tables[0]);
                objDatatableTemp = new DataTable();
                // The table's DefaultView is used, so setting Sort here also changes that table's
                // own default view.
                objDataView = objDataSet.Tables[0].DefaultView;
                // Only the first sort description is honored. A grid sorted by INV_NO descending
                // yields Sort "INV_NO DESC", secondary sorts are dropped, and an unsorted grid
                // keeps the server's order.
                if (objDataGrid.Items.SortDescriptions.Count > 0)
                {
                    if (objDataGrid.Items.SortDescriptions[0].Direction == System.ComponentModel.ListSortDirection.Ascending)
                    {
                        objDataView.Sort = objDataGrid.Items.SortDescriptions[0].PropertyName + " ASC";
                    }
                    else
                    {
                        objDataView.Sort = objDataGrid.Items.SortDescriptions[0].PropertyName + " DESC";
                    }
                }
                // ToTable copies the rows in view order, so the exported sheet follows the grid's
                // sort.
                objDatatableTemp = objDataView.ToTable();

                // The fetched table is exported only when the search reported "SUCCESS"; otherwise
                // the messages in stringResult are shown.
                if (stringStatus == "SUCCESS")
                {
                    // Wraps the single table and grid in one-element arrays, pairing table 0 with
                    // grid 0 for the array-based exporter.
                    DataTable[] objTables = new DataTable[1];
                    objTables[0] = objDatatableTemp;

                    DataGrid[] objGrids = new DataGrid[1];
                    objGrids[0] = objDataGrid;

                    PrepareExcelByOLEDB(objTables, objGrids, stringTitle);
                }
                else
                {
                    stringExcelPrintExpression = "";
                    ShowErrorMessage(stringResult);
                }
            }
            catch (InvalidOperationException objException)
            {
                ShowException(objException);
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
            finally
            {
                // Runs on every exit path, so the shared filter does not outlive this export.
                stringExcelPrintExpression = null;
            }
        }


        /// <summary>
        /// Merges the tables into one that uses the first table's schema, selects the grid columns
        /// to export and passes them to ExportDataToExcel as a single sheet. The grid columns
        /// decide both which data columns appear and their header text.
        /// </summary>
        public static void PrepareExcelByOLEDB(DataTable[] objDataTables, DataGrid[] objGridViews, string stringExportName)
        {
            try
            {

                DataTable objDataTableFinal = new DataTable();

                if (objDataTables != null && objGridViews != null)
                {
                    NameValueCollection objNameValueCollection = new NameValueCollection();

                    // objDataTables[0] must be non-null because its schema is the target.
                    // MissingSchemaAction.Ignore in the merge drops any column that later tables
                    // have and the first lacks.
                    objDataTableFinal = objDataTables[0].Clone();

                    foreach (DataTable objTable in objDataTables)
                    {
                        if (objTable != null)
                        {
                            objDataTableFinal.Merge(objTable, false, MissingSchemaAction.Ignore);
                        }
                    }

                    foreach (DataGrid objGrid in objGridViews)
                    {
                        foreach (DataGridColumn objGridArray in objGrid.Columns)
                        {
                            if (objGridArray.SortMemberPath != null)
                            {
                                // Skips a column whose Width.Value is not positive, unless the
                                // width's string form is "NaN". A zero-width grid column is
                                // therefore left out of the export.
                                if (!(objGridArray.Width.Value > 0) && !(objGridArray.Width.ToString() == "NaN"))
                                {
                                    continue;
                                }

                                // DOCUMENT_ATTACHED is never exported, and a grid column bound to
                                // a path missing from the merged table is ignored.
                                if (objGridArray.SortMemberPath != "DOCUMENT_ATTACHED" && objDataTableFinal.Columns.Contains(objGridArray.SortMemberPath))
                                {
                                    // The header text becomes the column Caption, which
                                    // ExportDataToExcel turns into the sheet's column name.
                                    objDataTableFinal.Columns[objGridArray.SortMemberPath].Caption = objGridArray.Header.ToString();

                                    // The key is the data column name and the value is the .NET
                                    // type name, such as "System.Decimal". If the same path is
                                    // bound twice, in one grid or across grids,
                                    // NameValueCollection.Add appends under the existing key. The
                                    // value then becomes "System.Decimal,System.Decimal", which
                                    // the exporter writes as text.
                                    objNameValueCollection.Add(objGridArray.SortMemberPath, objDataTableFinal.Columns[objGridArray.SortMemberPath].DataType.ToString());
                                }
                            }
                        }
                    }

                    // The export runs only when at least one column qualified.
                    if (objNameValueCollection != null && objNameValueCollection.Count > 0)
                    {
                        ExportDataToExcel(objNameValueCollection, objDataTableFinal, stringExportName);
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }



        /// <summary>
        /// Writes one DataTable as Sheet0 of a new Excel 97-2003 workbook through the Jet provider,
        /// then opens it. The collection keys name the data columns to write, in insertion order.
        /// Each value names the column's type, which chooses a number or varchar(100) sheet column.
        /// </summary>
        public static void ExportDataToExcel(NameValueCollection objNameValueCollection, DataTable objDataTableFinal, string stringExportName)
        {
            try
            {
                // ExportPath comes from appSettings and must be present. The file name is appended
                // to it with no separator, so the setting needs a trailing path separator for the
                // file to land inside that folder.
                if (!Directory.Exists(ConfigurationManager.AppSettings["ExportPath"].ToString()))
                {
                    Directory.CreateDirectory(ConfigurationManager.AppSettings["ExportPath"].ToString());
                }


                string stringPath = ConfigurationManager.AppSettings["ExportPath"].ToString() + stringExportName;


                // Deleting an earlier export of the same name means CREATE TABLE builds Sheet0 in
                // a fresh workbook.
                if (File.Exists(stringPath + ".xls"))
                {
                    File.Delete(stringPath + ".xls");
                }

                OleDbConnection oleDbConnection = new OleDbConnection();
                // Jet treats the workbook as a database: CREATE TABLE adds a worksheet, and with
                // HDR=Yes the column names form its first row.
                oleDbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + stringPath + ".xls; Extended Properties='Excel 8.0;HDR=Yes'";
                


                oleDbConnection.Open();
                
                //create query for table
                string query_create_table = "CREATE table Sheet0(";
                


                //create query for insert data
                string query_insert = "INSERT INTO Sheet0 (";
                // listExportKeys keeps, in order, the data column keys that survive name cleanup,
                // so the INSERT placeholders line up with the created columns. setColumnNames
                // detects name clashes without regard to case.
                List<string> listExportKeys = new List<string>();
                HashSet<string> setColumnNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                
                foreach (string key in objNameValueCollection.Keys)
                {
                    string column_name = key;
                    string column_type = objNameValueCollection[column_name];
                    // Sheet column names come from the Caption (the grid header), not the data
                    // column name. The Caption is passed through FilterColumnConditions, then
                    // spaces, dots, apostrophes and backslashes are stripped and "/" becomes "_".
                    // For example, "Inv. Date/Time" becomes "InvDate_Time".
                    column_name = objDataTableFinal.Columns[column_name].Caption.Trim();
                    column_name = FilterColumnConditions(column_name);
                    column_name = column_name.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace("\\", "");


                    // A column whose cleaned name matches an earlier one, ignoring case, is left
                    // out of both the table definition and the inserts. For example, headers "Ref
                    // No" and "Ref.No" both become "RefNo", and only the first is written.
                    if (setColumnNames.Add(column_name))
                    {
                        listExportKeys.Add(key);
                        query_insert += column_name + ",";
                        // Only the exact type name "System.Decimal" gives a numeric sheet column.
                        // Integers, dates and every other type are created as varchar(100).
                        if (column_type.ToUpper() == "SYSTEM.DECIMAL")
                        {
                            query_create_table += column_name + " number ";
                        }
                        else
                        {
                            query_create_table += column_name + " varchar(100) ";
                        }

                        if (column_name.Trim().Length > 0)
                        {
                            query_create_table += ", ";
                        }
                    }
                }

                // Trimming and then removing a final comma closes the column list. "CREATE table
                // Sheet0(A number , B varchar(100) ," becomes "...B varchar(100)", and ")" is then
                // appended.
                query_create_table = query_create_table.Trim();
                
                if (query_create_table.Substring(query_create_table.Length - 1) == ",")
                {
                    query_create_table = query_create_table.Remove(query_create_table.Length - 1, 1);
                }
                query_create_table += ")";

                OleDbCommand createCmd = new OleDbCommand(query_create_table, oleDbConnection);
                createCmd.ExecuteNonQuery();
                                
                // Builds one INSERT per row, fresh each time. "INSERT INTO Sheet0 (A,B," loses its
                // trailing comma and gains ") VALUES ( ", then one "?" is added per kept key,
                // giving "INSERT INTO Sheet0 (A,B) VALUES ( ?,?)".
                for (int i = 0; i <= objDataTableFinal.Rows.Count - 1; i++)
                {
                    //Creating INSERT query for rows
                    string query_temp_insert = query_insert;
                    query_temp_insert = query_temp_insert.Remove(query_temp_insert.Length - 1, 1);
                    query_temp_insert += ") VALUES ( ";

                    DataRow objRow = objDataTableFinal.Rows[i];
                    OleDbCommand insertCmd = new OleDbCommand();
                    insertCmd.Connection = oleDbConnection;

                    foreach (string key in listExportKeys)
                    {
                        string column_name = key;
                        string column_type = objNameValueCollection[column_name];
                        // OLE DB parameters are positional, so the names given to AddWithValue do
                        // not matter. Adding them in listExportKeys order is what keeps each value
                        // under its column.
                        query_temp_insert += "?,";
                        // Decimal values go in as they are, including DBNull. Every other value is
                        // sent as its string form with apostrophes removed, so a null becomes an
                        // empty string.
                        if (column_type.ToUpper() == "SYSTEM.DECIMAL")
                        {
                            insertCmd.Parameters.AddWithValue("?", objRow[column_name]);
                        }
                        else
                        {
                            insertCmd.Parameters.AddWithValue("?", objRow[column_name].ToString().Replace("'", ""));
                        }
                    }

                    query_temp_insert = query_temp_insert.Remove(query_temp_insert.Length - 1, 1);
                    query_temp_insert += ")";
                    
                    insertCmd.CommandText = query_temp_insert;
                    insertCmd.ExecuteNonQuery();
                }

                oleDbConnection.Close();
                                
                // Opens the written workbook with whatever application the shell associates with
                // .xls files.
                System.Diagnostics.Process.Start(stringPath + ".xls");
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }

       

        /// <summary>
        /// Multi-sheet counterpart of PrepareExcelByOLEDB. Table i is paired with grid i and each
        /// pair becomes its own sheet, with no merging. objGridViews must hold at least as many
        /// grids as there are tables, and the chosen captions are written onto the caller's own
        /// tables.
        /// </summary>
        public static void PrepareExcelByOLEDB1(DataTable[] objDataTables, DataGrid[] objGridViews, string stringExportName) 
        {
            NameValueCollection[] objNameValueCollection = new NameValueCollection[0];
            try
            {
                objNameValueCollection = new NameValueCollection[objDataTables.Length];


                for (int intCount = 0; intCount < objDataTables.Length; intCount++)
                {
                    objNameValueCollection[intCount] = new NameValueCollection();
                    foreach (DataGridColumn objGridArray in objGridViews[intCount].Columns)
                    {
                        if (objGridArray.SortMemberPath != null)
                        {
                            if (!(objGridArray.Width.Value > 0) && !(objGridArray.Width.ToString() == "NaN"))
                            {
                                continue;
                            }

                            if (objGridArray.SortMemberPath != "DOCUMENT_ATTACHED" && objDataTables[intCount].Columns.Contains(objGridArray.SortMemberPath))
                            {
                                objDataTables[intCount].Columns[objGridArray.SortMemberPath].Caption = objGridArray.Header.ToString();

                                objNameValueCollection[intCount].Add(objGridArray.SortMemberPath, objDataTables[intCount].Columns[objGridArray.SortMemberPath].DataType.ToString());
                            }
                        }
                    }
                }

                // The array length equals the table count, so this check passes whenever any table
                // was given, even if some collections ended up empty.
                if (objNameValueCollection != null && objNameValueCollection.Length > 0)
                {
                    ExportDataToExcel(objNameValueCollection, objDataTables, stringExportName);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }

        /// <summary>
        /// Writes each table to its own worksheet (Sheet0, Sheet1 and so on, by array index) in one
        /// workbook over a single Jet connection. Collection i describes the columns of table i,
        /// the same way as in the single-sheet overload.
        /// </summary>
        public static void ExportDataToExcel(NameValueCollection[] objNameValueCollection, DataTable[] objDataTables, string stringExportName)
        {
            try
            {
                if (!Directory.Exists(ConfigurationManager.AppSettings["ExportPath"].ToString()))
                {
                    Directory.CreateDirectory(ConfigurationManager.AppSettings["ExportPath"].ToString());
                }


                string stringPath = ConfigurationManager.AppSettings["ExportPath"].ToString() + stringExportName;


                if (File.Exists(stringPath + ".xls"))
                {
                    File.Delete(stringPath + ".xls");
                }

                OleDbConnection oleDbConnection = new OleDbConnection();
                oleDbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + stringPath + ".xls; Extended Properties='Excel 8.0;HDR=Yes'";



                oleDbConnection.Open();


                for (int intCount = 0; intCount < objNameValueCollection.Length; intCount++)
                {
                    //create query for table
                    string query_create_table = "CREATE table Sheet" + intCount + "(";

                    //create query for insert data
                    string query_insert = "INSERT INTO Sheet" + intCount + "(";

                    foreach (string key in objNameValueCollection[intCount].Keys)
                    {
                        string column_name = key;
                        string column_type = objNameValueCollection[intCount][column_name];
                        column_name = objDataTables[intCount].Columns[column_name].Caption.Trim();
                        column_name = FilterColumnConditions(column_name);
                        // This cleanup also strips parentheses and turns "-" into "_", so "Amount
                        // (USD) - Net" becomes "AmountUSD_Net". ImportDataToExcel applies the same
                        // rules to DisplayName, which lets exported headers be matched back on
                        // import.
                        column_name = column_name.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("-", "_");
                        // Unlike the single-sheet overload, names are not checked for clashes
                        // here, so every key in the collection is written.
                        query_insert += column_name + ",";
                        if (column_type.ToUpper() == "SYSTEM.DECIMAL")
                        {
                            query_create_table += column_name + " number ";
                        }
                        else
                        {
                            query_create_table += column_name + " varchar(100) ";
                        }

                        if (column_name.Trim().Length > 0)
                        {
                            query_create_table += ", ";
                        }
                    }

                    query_create_table = query_create_table.Trim();

                    if (query_create_table.Substring(query_create_table.Length - 1) == ",")
                    {
                        query_create_table = query_create_table.Remove(query_create_table.Length - 1, 1);
                    }
                    query_create_table += ")";

                    OleDbCommand createCmd = new OleDbCommand(query_create_table, oleDbConnection);
                    createCmd.ExecuteNonQuery();

                    
                    // Both the column list and the placeholders use the collection's own key
                    // order, which keeps each value aligned with its column.
                    for (int i = 0; i <= objDataTables[intCount].Rows.Count - 1; i++)
                    {
                        //Creating INSERT query for rows
                        string query_temp_insert = query_insert;
                        query_temp_insert = query_temp_insert.Remove(query_temp_insert.Length - 1, 1);
                        query_temp_insert += ") VALUES ( ";

                        DataRow objRow = objDataTables[intCount].Rows[i];
                        OleDbCommand insertCmd = new OleDbCommand();
                        insertCmd.Connection = oleDbConnection;

                        foreach (string key in objNameValueCollection[intCount].Keys)
                        {
                            string column_name = key;
                            string column_type = objNameValueCollection[intCount][column_name];
                            query_temp_insert += "?,";
                            if (column_type.ToUpper() == "SYSTEM.DECIMAL")
                            {
                                insertCmd.Parameters.AddWithValue("?", objRow[column_name]);
                            }
                            else
                            {
                                insertCmd.Parameters.AddWithValue("?", objRow[column_name].ToString().Replace("'", ""));
                            }
                        }

                        query_temp_insert = query_temp_insert.Remove(query_temp_insert.Length - 1, 1);
                        query_temp_insert += ")";

                        insertCmd.CommandText = query_temp_insert;
                        insertCmd.ExecuteNonQuery();
                    }
                }

                oleDbConnection.Close();

                System.Diagnostics.Process.Start(stringPath + ".xls");
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }

        /// <summary>
        /// Exports the rows of one objDatasetTosave table that carry no pending change, adding
        /// extra columns filled from the selected grid row. stringColumnNames and
        /// stringCaptionNames are parallel arrays: caption i labels column i.
        /// </summary>
        public static void PrepareExcelByOLEDB(DataGrid objListView, string[] stringCaptionNames, string[] stringColumnNames, string stringTableName, string stringExportName)
        {
            DataTable objDataTableFinal;
            NameValueCollection objNameValueCollection;
            DataColumn objColumnDefault;
            int intCount = 0;

            try
            {
                objDataTableFinal = new DataTable();
                if (objDatasetTosave != null && stringColumnNames != null)
                {
                    objNameValueCollection = new NameValueCollection();

                    // objDatasetTosave.Tables[stringTableName] must exist. Its schema is the
                    // starting point and is cloned without rows.
                    objDataTableFinal = objDatasetTosave.Tables[stringTableName].Clone();

                    // Requested columns that the table lacks are added. Each takes its type from
                    // the same-named column in t1, or else in t2, and stays a string column when
                    // neither has it. t1 must exist, and t2 must exist whenever t1 lacks the
                    // column.
                    foreach (string stringColumnArray in stringColumnNames)
                    {
                        if (!objDataTableFinal.Columns.Contains(stringColumnArray))
                        {
                            objColumnDefault = new DataColumn(stringColumnArray);
                            if (objDatasetTosave.Tables["t1"].Columns.Contains(stringColumnArray))
                            {
                                objColumnDefault.DataType = objDatasetTosave.Tables["t1"].Columns[stringColumnArray].DataType;
                                if (objListView.SelectedItem != null)
                                {
                                    // DefaultValue is set to the selected grid row's value as a
                                    // string. For example, a selected row with ORDER_NO "SO-100"
                                    // gives that column a default of "SO-100". Without a
                                    // selection, no default is set.
                                    objColumnDefault.DefaultValue = ((DataRowView)objListView.SelectedItem).Row[stringColumnArray].ToString();
                                }
                            }
                            else if (objDatasetTosave.Tables["t2"].Columns.Contains(stringColumnArray))
                            {
                                objColumnDefault.DataType = objDatasetTosave.Tables["t2"].Columns[stringColumnArray].DataType;
                                if (objListView.SelectedItem != null)
                                {
                                    objColumnDefault.DefaultValue = ((DataRowView)objListView.SelectedItem).Row[stringColumnArray].ToString();
                                }
                            }
                            objDataTableFinal.Columns.Add(objColumnDefault);
                        }
                    }

                    foreach (DataRow objRow in objDatasetTosave.Tables[stringTableName].Rows)
                    {
                        // Only rows whose DML_INDICATOR is empty are exported. DBNull also reads
                        // as "" here, while rows flagged "I" or "U" are left out.
                        if (objRow["DML_INDICATOR"].ToString() == "")
                        {
                            objDataTableFinal.ImportRow(objRow);
                        }
                    }

                    foreach (string stringCaptionArray in stringCaptionNames)
                    {
                        // intCount walks both arrays together. A caption array longer than the
                        // column array would index past the column array's end and land in the
                        // catch block.
                        objDataTableFinal.Columns[stringColumnNames[intCount]].Caption = stringCaptionArray;
                        objNameValueCollection.Add(stringColumnNames[intCount], objDataTableFinal.Columns[stringColumnNames[intCount]].DataType.ToString());
                        intCount++;
                    }

                    // Nothing is written when no row qualified.
                    if (objNameValueCollection != null && objNameValueCollection.Count > 0 && objDataTableFinal.Rows.Count > 0)
                    {
                        ExportDataToExcel(objNameValueCollection, objDataTableFinal, stringExportName);
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }

        /// <summary>
        /// Returns a schema-only copy of objDataSet in which each table keeps only the columns
        /// visible in its matching grid, plus any column whose name ends in "_CUR". Grid headers
        /// become captions, and columns are reordered where user settings exist. Table i is paired
        /// with grid i. If anything throws, the error is shown and null is returned.
        /// </summary>
        public static DataSet PrepareExcel(DataSet objDataSet, DataGrid[] objGridViews)
        {
            DataSet objDataSetExcelWithCaption;
            string stringChildColumnName;
            NameValueCollection objColumnCaptionNames;
            int intGridViewCount, intNoOfArray;

            try
            {
                objDataSetExcelWithCaption = objDataSet.Clone();

                foreach (DataTable objTableArrayTemp in objDataSetExcelWithCaption.Tables)
                {
                    foreach (DataColumn objColumnArrayTemp in objTableArrayTemp.Columns)
                    {
                        // Clearing Expression turns computed columns into plain ones, so removing
                        // a column that another expression refers to does not fail later.
                        objColumnArrayTemp.Expression = "";
                    }
                }


                for (intGridViewCount = 0; intGridViewCount < objGridViews.Length; intGridViewCount++)
                {
                    objColumnCaptionNames = new NameValueCollection();

                    foreach (DataGridColumn objGridColumn in objGridViews[intGridViewCount].Columns)
                    {
                        if (objGridColumn.SortMemberPath != null)
                        {
                            // Same visibility rule as the exporters: zero-width columns are
                            // skipped.
                            if (!(objGridColumn.Width.Value > 0) && !(objGridColumn.Width.ToString() == "NaN"))
                            {
                                continue;
                            }

                            // The "|GSDG|" suffix marks a caption as chosen from the grid.
                            // objColumnCaptionNames tracks headers already used, so when two grid
                            // columns share a header, only the first one's data column is marked.
                            if (objGridColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objDataSetExcelWithCaption.Tables[intGridViewCount].Columns.Contains(objGridColumn.SortMemberPath) && objColumnCaptionNames.GetValues(objGridColumn.Header.ToString() + "|GSDG|") == null)
                            {
                                objDataSetExcelWithCaption.Tables[intGridViewCount].Columns[objGridColumn.SortMemberPath].Caption = objGridColumn.Header.ToString() + "|GSDG|";

                                objColumnCaptionNames.Add(objGridColumn.Header.ToString() + "|GSDG|", objGridColumn.Header.ToString() + "|GSDG|");
                            }
                        }
                    }

                    // Relations are removed so that columns taking part in a relation can be
                    // dropped below.
                    objDataSetExcelWithCaption.Relations.Clear();

                    // Iterates the source table's columns, not the clone's, so removing columns
                    // from the clone inside the loop does not disturb the enumeration.
                    foreach (DataColumn objDataColums in objDataSet.Tables[intGridViewCount].Columns)
                    {
                        stringChildColumnName = objDataSetExcelWithCaption.Tables[intGridViewCount].Columns[objDataColums.ColumnName].Caption;
                        // Marked columns get their plain header back. Unmarked columns are removed
                        // unless their name ends in "_CUR".
                        if (stringChildColumnName.Contains("|GSDG|"))
                        {
                            objDataSetExcelWithCaption.Tables[intGridViewCount].Columns[objDataColums.ColumnName].Caption = stringChildColumnName.Replace("|GSDG|", "");
                        }
                        else if (!objDataColums.ColumnName.EndsWith("_CUR"))
                        {
                            objDataSetExcelWithCaption.Tables[intGridViewCount].Columns.Remove(objDataColums.ColumnName);
                        }
                    }

                    // User settings are looked up by the page Tag plus the grid name with
                    // "datagrid" and "listview" removed. For example, Tag "FSL04" and grid
                    // "datagridLines" give the table "FSL04Lines".
                    if (objDatasetUserSettings.Tables.Contains(objPageCurrent.Tag.ToString() + objGridViews[intGridViewCount].Name.Replace("datagrid", "").Replace("listview", "")))
                    {
                        foreach (DataRow objDataRow in objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + objGridViews[intGridViewCount].Name.Replace("datagrid", "").Replace("listview", "")].Rows)
                        {
                            if (objDataSetExcelWithCaption.Tables[intGridViewCount].Columns.Contains(objDataRow["ColumnName"].ToString()) && objDataRow["ColumnName"].ToString().ToUpper() != "TOTAL_AMT" && objDataRow["ColumnName"].ToString().ToUpper() != "BASE_UOM_ID" && objDataRow["ColumnName"].ToString().ToUpper() != "TRANSIT_TIME" && objDataRow["ColumnName"].ToString().ToUpper() != "REMARKS" && objDataRow["ListViewPosition"].ToString().Length > 0)
                            {
                                // ListViewPosition is one-based once "C" is stripped: "C3" gives
                                // 3, and the column moves to ordinal 2 if the table has more than
                                // 2 columns. A value that is not a number after removing "C" makes
                                // Convert.ToInt16 throw, which ends the method through the catch
                                // block.
                                intNoOfArray = Convert.ToInt16(objDataRow["ListViewPosition"].ToString().Replace("C", ""));
                                if (objDataSetExcelWithCaption.Tables[intGridViewCount].Columns.Count > intNoOfArray - 1)
                                {
                                    objDataSetExcelWithCaption.Tables[intGridViewCount].Columns[objDataRow["ColumnName"].ToString()].SetOrdinal(intNoOfArray - 1);
                                }
                            }
                        }

                        // For the second grid, the four columns excluded above are moved, in this
                        // order, to fixed offsets from the end; with 10 columns the targets are 6,
                        // 7, 8 and 9. All four must exist in that table, because Columns[name]
                        // returns null for a missing one.
                        if (intGridViewCount == 1)
                        {
                            objDataSetExcelWithCaption.Tables[intGridViewCount].Columns["TOTAL_AMT"].SetOrdinal(objDataSetExcelWithCaption.Tables[intGridViewCount].Columns.Count - 4);
                            objDataSetExcelWithCaption.Tables[intGridViewCount].Columns["BASE_UOM_ID"].SetOrdinal(objDataSetExcelWithCaption.Tables[intGridViewCount].Columns.Count - 3);
                            objDataSetExcelWithCaption.Tables[intGridViewCount].Columns["TRANSIT_TIME"].SetOrdinal(objDataSetExcelWithCaption.Tables[intGridViewCount].Columns.Count - 2);
                            objDataSetExcelWithCaption.Tables[intGridViewCount].Columns["REMARKS"].SetOrdinal(objDataSetExcelWithCaption.Tables[intGridViewCount].Columns.Count - 1);
                        }
                    }
                }

                return objDataSetExcelWithCaption;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                return null;
            }
        }

        /// <summary>
        /// Downloads the file at stringServerPath into a new folder under ExportPath named by the
        /// current date and time, then opens it if the download arrived. The local copy is always
        /// saved with an .xlsx extension.
        /// </summary>
        public static void OpenExportedFile(string stringServerPath, string stringName)
        {
            clsFileTransfer objFileTransfer;
            Random objRandom = new Random();
            string stringPath;

            try
            {
                if (!Directory.Exists(ConfigurationManager.AppSettings["ExportPath"].ToString()))
                {
                    Directory.CreateDirectory(ConfigurationManager.AppSettings["ExportPath"].ToString());
                }

                stringPath = ConfigurationManager.AppSettings["ExportPath"].ToString();

                if (stringName.EndsWith(".xlsx") || stringName.EndsWith(".xls"))
                {
                    // Replace removes the extension text wherever it appears. ".xlsx" is replaced
                    // first, so "Report.xlsx" becomes "Report" rather than "Reportx".
                    stringName = stringName.Replace(".xlsx", "").Replace(".xls", "");
                }

                // The folder has two levels below ExportPath: the day formatted as ddMMyy, then
                // the time formatted as HHmmss.
                if (!Directory.Exists(stringPath + "\\" + DateTime.Now.ToString("ddMMyy") + "\\" + DateTime.Now.ToString("HHmmss") + "\\"))
                {
                    Directory.CreateDirectory(stringPath + "\\" + DateTime.Now.ToString("ddMMyy") + "\\" + DateTime.Now.ToString("HHmmss") + "\\");
                }

                // The file name has "/" replaced with "-" and gets "_" plus a random non-negative
                // int appended. For example, "Invoice/01" becomes "Invoice-01_<n>.xlsx", so
                // repeated downloads of the same name get different names.
                stringPath = stringPath + "\\" + DateTime.Now.ToString("ddMMyy") + "\\" + DateTime.Now.ToString("HHmmss") + "\\" + stringName.Replace("/", "-") + "_" + objRandom.Next() + ".xlsx";
                // Collapses doubled backslashes, which appear when ExportPath already ends in one.
                stringPath = stringPath.Replace("\\\\", "\\");

                objFileTransfer = new clsFileTransfer();
                // stringStatus and stringResult here are class-level fields that receive the
                // transfer outcome. They are not inspected; only whether the file exists decides
                // whether it is opened.
                objFileTransfer.DownloadFiles(stringServerPath, stringPath, ServiceSettings(), out stringStatus, out stringResult);


                if (File.Exists(stringPath))
                {
                    System.Diagnostics.Process.Start(stringPath);
                }

            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
            finally
            {
                objFileTransfer = null;
                stringPath = null;
            }
        }

        /// <summary>
        /// Lets the user pick a workbook and merges its sheets into objDatasetTosave. Sheet i feeds
        /// objDataTables[i], using grid i's Tag as the key column. Matched rows are overwritten and
        /// flagged "U"; unmatched rows are appended and flagged "I".
        /// </summary>
        public static void ImportDataToExcel(DataTable[] objDataTables, DataGrid[] objGridViews)
        {
            FileInfo objImportFile;
            System.Windows.Forms.OpenFileDialog objOpenExcel;
            string stringFilePath = "";
            OleDbConnection cn = null;
            OleDbDataAdapter objDataAdapter;
            DataTable objDataTableImport = null;
            DataSet objDataSetResult = null;

            string stringConnectionString;
            // Both values are replaced for each table inside the loop before they are used.
            string stringTable = "Sheet0$";
            string stringFilter = "FSL0403R1V3Level2";
            DataRow[] objRows = null;

            try
            {
                objOpenExcel = new System.Windows.Forms.OpenFileDialog();
                objOpenExcel.Filter = @"(*.xls;*.xlsx)|*.xls;*.xlsx";
                objOpenExcel.Multiselect = false;
                objOpenExcel.InitialDirectory = ConfigurationManager.AppSettings["ExportPath"].ToString();
                objOpenExcel.ShowDialog();

                // Cancelling the dialog leaves FileName empty, and nothing happens.
                if (objOpenExcel.FileName != "")
                {
                    stringFilePath = objOpenExcel.FileName;
                    objImportFile = new FileInfo(stringFilePath);

                    // Contains is case-sensitive, so ".XLS" is rejected. ".xls" and ".xlsx" pass:
                    // .xlsx uses the ACE 12 provider and .xls uses Jet 4. IMEX=1 makes the driver
                    // read mixed-type columns as text.
                    if (objImportFile.Extension.Contains(".xls"))
                    {
                        if (objImportFile.Extension.ToLower() == ".xlsx")
                        {
                            stringConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0; Data Source=" + stringFilePath +
                            "; Extended Properties='Excel 12.0 Xml;HDR=Yes;IMEX=1'";
                        }
                        else
                        {
                            stringConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + stringFilePath +
                            "; Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
                        }

                        cn = new OleDbConnection(stringConnectionString);
                        cn.Open();


                        int intTableNo = 0;
                        int intStartCount = 1;

                        foreach (DataTable objDatarable in objDataTables)
                        {

                            if (intStartCount == 1)
                            {
                                // Level numbering starts from the first table's name with "t"
                                // removed. For example, "t2" starts the count at 2, so sheet 0
                                // uses the settings table "<Tag>Level2" and sheet 1 uses
                                // "<Tag>Level3".
                                intStartCount = Convert.ToInt16(objDatarable.TableName.Replace("t", ""));
                            }

                            objDataSetResult = new DataSet();

                            stringTable = "Sheet" + intTableNo + "$";
                            stringFilter = objPageCurrent.Tag.ToString() + "Level" + intStartCount;

                            objDataAdapter = new OleDbDataAdapter("select * from [" + stringTable + "]", cn);
                            // Sheets are read by position: table i always comes from "Sheet{i}$",
                            // the sheet names the exporters create.
                            objDataAdapter.Fill(objDataSetResult, stringTable);

                            // When no settings table exists for this level, objDataTableImport
                            // keeps the one found for an earlier table, or stays null if this is
                            // the first.
                            if (objDatasetUserSettings.Tables.Contains(stringFilter))
                            {
                                objDataTableImport = objDatasetUserSettings.Tables[stringFilter];
                            }

                            if (objDataTableImport != null)
                            {
                                foreach (DataRow objRow in objDataTableImport.Rows)
                                {
                                    // The DisplayName of each visible setting is cleaned with the
                                    // same rules the multi-sheet exporter applies to headers, so
                                    // it can match the sheet's column names. This rewrites rows of
                                    // the shared objDatasetUserSettings in place.
                                    if (objRow["VISIBILITY"].ToString() == "Y")
                                    {
                                        objRow["DisplayName"] = objRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("-", "_");
                                    }
                                }

                                foreach (DataColumn objColumn in objDataSetResult.Tables[0].Columns)
                                {
                                    // Each imported column is cleaned the same way and then
                                    // renamed to the data column it stands for, found through
                                    // DisplayName. For example, header "Order No" becomes
                                    // "OrderNo" and then takes the setting's ColumnName. A setting
                                    // whose FieldType is DESCRIPTION leaves the cleaned name
                                    // unchanged.
                                    objColumn.ColumnName = objColumn.ColumnName.Replace(" ", "").Replace(".", "").Replace("'", "").Replace("/", "_").Replace("\\", "").Replace("(", "").Replace(")", "").Replace("-", "_");
                                    objRows = objDataTableImport.Select("DisplayName='" + objColumn.ColumnName + "'");
                                    if (objRows.Length > 0 && objRows[0]["FieldType"].ToString().ToUpper() != "DESCRIPTION")
                                    {
                                        objColumn.ColumnName = objRows[0]["ColumnName"].ToString();
                                    }
                                }
                            }

                            if (objDataSetResult != null && objDataSetResult.Tables.Count > 0)
                            {
                                foreach (DataRow objRowArray in objDataSetResult.Tables[0].Rows)
                                {
                                    objRows = null;
                                    // Grid i's Tag names the key column, and a lookup is tried
                                    // only when both the target table and the sheet have that
                                    // column. Apostrophes in the value are doubled so it stays a
                                    // valid quoted DataTable.Select literal; for example, O'Neil
                                    // becomes 'O''Neil'.
                                    if (objDatasetTosave.Tables[objDatarable.TableName].Columns.Contains(objGridViews[intTableNo].Tag.ToString())
                                        && objDataSetResult.Tables[0].Columns.Contains(objGridViews[intTableNo].Tag.ToString()))
                                    {
                                        objRows = objDatasetTosave.Tables[objDatarable.TableName].Select(objGridViews[intTableNo].Tag.ToString() + "='" + objRowArray[objGridViews[intTableNo].Tag.ToString()].ToString().Replace("'", "''") + "'");
                                    }

                                    // When rows match, only the first matching row is updated.
                                    if (objRows != null && objRows.Length > 0) //if provious record need to update.
                                    {
                                        foreach (DataColumn objUpdateColumn in objDataSetResult.Tables[0].Columns)
                                        {
                                            // The key column, columns the target lacks and
                                            // read-only columns are never written. Read-only
                                            // columns include computed ones such as
                                            // TRANS_STATUS_FLAGS.
                                            if (objUpdateColumn.ColumnName != objGridViews[intTableNo].Tag.ToString() && objRows[0].Table.Columns.Contains(objUpdateColumn.ColumnName)
                                                && !objRows[0].Table.Columns[objUpdateColumn.ColumnName].ReadOnly)
                                            {
                                                // Columns whose name contains "DATE" are handled
                                                // separately. A non-empty value is assigned as a
                                                // string, leaving conversion to the target column's
                                                // type. An empty value becomes 0 if the sheet column
                                                // is Decimal, and DBNull otherwise. All other
                                                // columns take the sheet value directly.
                                                if (!objUpdateColumn.ColumnName.ToString().Contains("DATE"))
                                                {
                                                    objRows[0][objUpdateColumn.ColumnName] = objRowArray[objUpdateColumn.ColumnName];
                                                }
                                                else if (objRowArray[objUpdateColumn].ToString() != "")
                                                {
                                                    objRows[0][objUpdateColumn.ColumnName] = objRowArray[objUpdateColumn.ColumnName].ToString();
                                                }
                                                else if (objUpdateColumn.DataType.ToString() == "System.Decimal")
                                                {
                                                    objRows[0][objUpdateColumn.ColumnName] = 0;
                                                }
                                                else
                                                {
                                                    objRows[0][objUpdateColumn.ColumnName] = DBNull.Value;
                                                }

                                                // Writing any column marks the row "U". A row with
                                                // no writable column keeps its existing flag.
                                                if (objRows[0]["DML_INDICATOR"].ToString() != "U")
                                                {
                                                    objRows[0]["DML_INDICATOR"] = "U";
                                                }
                                            }
                                        }
                                    }
                                    else //new record added
                                    {
                                        // When there is no key match, or no usable key column, a
                                        // new row is built from the sheet row using the same
                                        // per-column rules and then added to the table.
                                        DataRow objRow = objDatasetTosave.Tables[objDatarable.TableName].NewRow();
                                        foreach (DataColumn objUpdateColumnOld in objDataSetResult.Tables[0].Columns)
                                        {
                                            if (objDatasetTosave.Tables[objDatarable.TableName].Columns.Contains(objUpdateColumnOld.ColumnName)
                                                && !objDatasetTosave.Tables[objDatarable.TableName].Columns[objUpdateColumnOld.ColumnName].ReadOnly)
                                            {
                                                if (!objUpdateColumnOld.ColumnName.ToString().Contains("DATE"))
                                                {
                                                    objRow[objUpdateColumnOld.ColumnName] = objRowArray[objUpdateColumnOld.ColumnName];
                                                }
                                                else if (objRowArray[objUpdateColumnOld].ToString() != "")
                                                {
                                                    objRow[objUpdateColumnOld.ColumnName] = objRowArray[objUpdateColumnOld.ColumnName].ToString();
                                                }
                                                else if (objUpdateColumnOld.DataType.ToString() == "System.Decimal")
                                                {
                                                    objRow[objUpdateColumnOld.ColumnName] = 0;
                                                }
                                                else
                                                {
                                                    objRow[objUpdateColumnOld.ColumnName] = DBNull.Value;
                                                }

                                                // The row is flagged "I" only once at least one
                                                // column has been written; otherwise DML_INDICATOR
                                                // keeps its default.
                                                objRow["DML_INDICATOR"] = "I";
                                            }
                                        }

                                        objDatasetTosave.Tables[objDatarable.TableName].Rows.Add(objRow);
                                    }
                                }
                            }
                            else
                            {
                                // Shown only when the sheet yielded no table.
                                ShowSystemMessage("SYS_MSG_000172", "The specified template is not found.");
                            }

                            intTableNo++;
                            intStartCount++;
                            // Closing here does not stop later sheets from loading, because
                            // DbDataAdapter.Fill opens a closed connection itself and closes it
                            // again afterwards.
                            cn.Close();
                        }

                        // Shown once, after every table has been processed, even if a sheet
                        // reported a missing template.
                        ShowSystemMessage("SYS_MSG_00320", "File Imported Successfully.");
                    }
                    else
                    {
                        ShowSystemMessage("SYS_MSG_00145", "Attached file type is prohibited.");
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }

    }
}
