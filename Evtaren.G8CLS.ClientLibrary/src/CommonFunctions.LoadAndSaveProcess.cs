/*
 * Handles what happens on the client after a load or save call returns. Each LoadProcess or
 * SaveProcess overload takes a status string and a result array. On "SUCCESS" it reshapes the
 * DataSet, binds it to the page or window, and sets the shared edited flag
 * GsControlUpdated.boolUpdate back to false; any other status goes to ShowErrorMessage. Most
 * methods share static state: objDatasetDefault is the template schema picked by
 * GetGCSSDefaultValues, objDatasetTosave holds the rows being edited and bound through BindData,
 * and objDatasetTodelete queues rows to remove. Tables get DataTable_RowChanged attached, and the
 * save and reset paths detach or rebuild tables and attach it again. When a table ends up empty,
 * the page's non-public InsertNewRow is found by reflection and invoked if it exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Copies ID, NAME and BILLING_ADDRESS from a picked lookup row into the CONSIGNEE_*
        /// columns of the row selected in objDataGridCurrent, then raises the edited flag. A null
        /// argument does nothing. If nothing is selected, or the selection is not a DataRowView,
        /// the cast or the Row access throws and ShowException reports it.
        /// </summary>
        public static void AssignConsigneeDetails(DataRow objDataRow)
        {
            try
            {
                if (objDataRow != null)
                {
                    DataRow objDataRowConsigneeAssign = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                    // Values are stored through ToString, so a DBNull source value is written as
                    // an empty string rather than as DBNull.
                    objDataRowConsigneeAssign["CONSIGNEE_ID"] = objDataRow["ID"].ToString();
                    objDataRowConsigneeAssign["CONSIGNEE_NAME"] = objDataRow["NAME"].ToString();
                    objDataRowConsigneeAssign["CONSIGNEE_ADDRESS"] = objDataRow["BILLING_ADDRESS"].ToString();
                    // Raises the shared edited flag; the load and save paths below set it back to
                    // false.
                    GsControlUpdated.boolUpdate = true;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Same steps as AssignConsigneeDetails, but the target columns are NOTIFIER_ID,
        /// NOTIFIER_NAME and NOTIFIER_ADDRESS.
        /// </summary>
        public static void AssignNotifierDetails(DataRow objDataRow)
        {
            try
            {
                if (objDataRow != null)
                {
                    DataRow objDataRowConsigneeAssign = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                    objDataRowConsigneeAssign["NOTIFIER_ID"] = objDataRow["ID"].ToString();
                    objDataRowConsigneeAssign["NOTIFIER_NAME"] = objDataRow["NAME"].ToString();
                    objDataRowConsigneeAssign["NOTIFIER_ADDRESS"] = objDataRow["BILLING_ADDRESS"].ToString();
                    GsControlUpdated.boolUpdate = true;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Same steps as AssignConsigneeDetails, but the target columns are PARTY_ID, PARTY_NAME
        /// and PARTY_ADDRESS.
        /// </summary>
        public static void AssignPartyDetails(DataRow objDataRow)
        {
            try
            {
                if (objDataRow != null)
                {
                    DataRow objDataRowConsigneeAssign = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                    objDataRowConsigneeAssign["PARTY_ID"] = objDataRow["ID"].ToString();
                    objDataRowConsigneeAssign["PARTY_NAME"] = objDataRow["NAME"].ToString();
                    objDataRowConsigneeAssign["PARTY_ADDRESS"] = objDataRow["BILLING_ADDRESS"].ToString();
                    GsControlUpdated.boolUpdate = true;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        /// <summary>
        /// Unlike the other Assign methods, this reads the source columns ADDRESS and
        /// CONTACT_PERSON rather than BILLING_ADDRESS, and writes four target columns: BEO_ID,
        /// OWNER_NAME, SHIPPING_ADDRESS and SHIP_TO_CONTACT_PERSON.
        /// </summary>
        public static void AssignOwnerDetails(DataRow objDataRow)
        {
            try
            {
                if (objDataRow != null)
                {
                    DataRow objDataRowOwnerAssign = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                    objDataRowOwnerAssign["BEO_ID"] = objDataRow["ID"].ToString();
                    objDataRowOwnerAssign["OWNER_NAME"] = objDataRow["NAME"].ToString();
                    objDataRowOwnerAssign["SHIPPING_ADDRESS"] = objDataRow["ADDRESS"].ToString();
                    objDataRowOwnerAssign["SHIP_TO_CONTACT_PERSON"] = objDataRow["CONTACT_PERSON"].ToString();
                    GsControlUpdated.boolUpdate = true;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Selects the template DataSet for a component from objDatasetAppDefault, adds helper
        /// columns to its tables, and builds objDatasetTosave as an empty copy of that schema. If
        /// the key is missing, objDatasetDefault keeps whatever template it already held, and the
        /// remaining steps run on that template.
        /// </summary>
        public static void GetGCSSDefaultValues(string stringComponentID)
        {
            try
            {

                if (objDatasetAppDefault.ContainsKey(stringComponentID))
                {
                    objDatasetDefault = objDatasetAppDefault[stringComponentID];
                }
                if (objDatasetDefault != null)
                {
                    // The name is set to the component ID so that LoadProcess can compare it with
                    // objPageCurrent.Tag, and merge loaded data into this schema only when they
                    // match.
                    objDatasetDefault.DataSetName = stringComponentID;

                    foreach (DataTable objTable in objDatasetDefault.Tables)
                    {
                        // TRANS_STATUS_FLAGS is a computed expression column: a row with
                        // TRANS_STATUS 'UF' gets false, and any other text such as 'OK' gets true.
                        // The Contains checks let repeat calls on the same template skip columns
                        // that already exist, because adding a duplicate name would throw.
                        if (objTable.Columns.Contains("TRANS_STATUS") && !objTable.Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            objTable.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"), "TRANS_STATUS <> 'UF'");
                        }
                        // FIND_FLAG is an ordinary boolean column with default false, so rows
                        // added later start out unflagged.
                        if (!objTable.Columns.Contains("FIND_FLAG"))
                        {
                            DataColumn objColumn = new DataColumn("FIND_FLAG", Type.GetType("System.Boolean"));
                            objColumn.DefaultValue = false;
                            objTable.Columns.Add(objColumn);
                        }
                    }
                    // Clone copies only the schema (tables, columns, constraints, relations) and
                    // no rows. objDatasetTosave therefore starts empty but already has the helper
                    // columns just added.
                    objDatasetDefault.AcceptChanges();
                    objDatasetTosave = objDatasetDefault.Clone();
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        // The handler is attached to the working clone's tables, not to the
                        // template's, so only edits on the working copy raise
                        // DataTable_RowChanged.
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                    objDatasetTosave.AcceptChanges();
                }


            }
            catch (InvalidOperationException objException1)
            {
                CommonFunctions.ShowException(objException1);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        /// <summary>
        /// Takes in the result of a load into the shared objDatasetTosave. On success it aligns the
        /// schema with the template, adds helper columns, attaches change tracking, drops any
        /// earlier find state and binds. It then either focuses the given element or, when table t1
        /// is empty, asks the page to insert a new row. Any other status shows the messages in
        /// stringResult.
        /// </summary>
        public static void LoadProcess(string stringStatus, String[] stringResult, FrameworkElement objFrameWorkElement, bool boolTransaction)
        {
            try
            {
                if (stringStatus == "SUCCESS")
                {

                    // The merge happens only when the template belongs to the current page, which
                    // means its DataSetName must equal objPageCurrent.Tag. Merging the loaded data
                    // into an empty template clone with MissingSchemaAction.Add keeps template
                    // columns such as TRANS_STATUS_FLAGS and also adds any extra columns the
                    // server returned. Copy then yields a new DataSet that has no event handlers
                    // attached.
                    if (objDatasetDefault != null && objDatasetTosave != null && objDatasetDefault.DataSetName == objPageCurrent.Tag.ToString())
                    {
                        DataSet objDatasettTemp = objDatasetDefault.Clone();
                        objDatasettTemp.Merge(objDatasetTosave, true, MissingSchemaAction.Add);
                        objDatasetTosave = objDatasettTemp.Copy();

                    }

                    if (objDatasetTosave != null)
                    {
                        foreach (DataTable objTable in objDatasetTosave.Tables)
                        {
                            // DML_INDICATOR is added as an untyped string column when missing. The
                            // save paths read it ("I" marks rows that take a server-assigned ID,
                            // "DEFAULT" marks a placeholder row) and clear it after a successful
                            // save.
                            if (!objTable.Columns.Contains("DML_INDICATOR"))
                            {
                                objTable.Columns.Add("DML_INDICATOR");
                            }
                        }
                    }
                    // This pass repeats the helper-column setup from GetGCSSDefaultValues for
                    // tables that arrived without it. It also attaches DataTable_RowChanged to
                    // every table of the final working dataset.
                    foreach (DataTable objTable in objDatasetTosave.Tables)
                    {
                        if (objTable.Columns.Contains("TRANS_STATUS") && !objTable.Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            objTable.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"), "TRANS_STATUS <> 'UF'");
                        }
                        if (!objTable.Columns.Contains("FIND_FLAG"))
                        {
                            DataColumn objColumn = new DataColumn("FIND_FLAG", Type.GetType("System.Boolean"));
                            objColumn.DefaultValue = false;
                            objTable.Columns.Add(objColumn);
                        }
                        objTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                    // AcceptChanges marks every loaded row Unchanged, so only edits made after
                    // this point count as changes. objDatasetTodelete is rebuilt as an empty clone
                    // of the same schema, ready to collect deleted rows.
                    objDatasetTosave.AcceptChanges();
                    objDatasetTodelete = objDatasetTosave.Clone();
                    // Clearing the three find datasets discards any search state left from before
                    // this load.
                    objDataSetFindCone = null;
                    objDatasetFindcopy = null;
                    objDatasetToFind = null;
                    BindData(objDatasetTosave);

                    // Table "t1" is treated as the top-level table. If it does not exist, the
                    // indexer returns null, the Rows access throws, and ShowException reports it.
                    if (objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {
                        // TransactionStatusControl runs only when the caller asks for it through
                        // boolTransaction.
                        if (boolTransaction) TransactionStatusControl();
                        if (objFrameWorkElement != null) objFrameWorkElement.Focus();
                        // stringID and stringID1 are cleared and the edited flag is reset, because
                        // the rows just loaded have no user edits.
                        stringID = null;
                        stringID1 = null;
                        GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        // When t1 is empty, the page's non-public instance InsertNewRow is looked
                        // up and invoked with no arguments. DeclaredOnly limits the search to the
                        // page's own concrete type, so an InsertNewRow that is only inherited is
                        // not found. Pages without the method are left empty.
                        if (objPageCurrent != null)
                        {
                            Type objPageType = objPageCurrent.GetType();
                            System.Reflection.MethodInfo objMethodInfo = objPageType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                            if (objMethodInfo != null)
                                objMethodInfo.Invoke(objPageCurrent, null);
                        }

                    }

                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Load handler for a window that owns its own dataset instead of the shared fields. The
        /// ref parameter lets the merged copy replace the caller's variable. The whole dataset
        /// becomes the DataContext of grdLayoutRoot, and the named table feeds datagridLevel1.
        /// </summary>
        public static void LoadProcess(string stringStatus, String[] stringResult, ref DataSet objDataSet, DataSet objDatasetDefaults, FrameworkElement objFrameworkElement, Window ObjWindow, string stringTableName)
        {
            try
            {
                if (stringStatus == "SUCCESS")
                {
                    // When defaults are given, the loaded data is merged into an empty clone of
                    // them, as in the page overload. The caller's variable then points to a new
                    // DataSet.
                    if (objDatasetDefaults != null && objDataSet != null)
                    {
                        DataSet objDatasettTemp = objDatasetDefaults.Clone();
                        objDatasettTemp.Merge(objDataSet, true, MissingSchemaAction.Add);
                        objDataSet = objDatasettTemp.Copy();

                    }
                    // objDataSet must be non-null here even when no defaults are passed, since
                    // AcceptChanges is called on it unconditionally.
                    objDataSet.AcceptChanges();
                    // Only the named table gets DataTable_RowChanged in this overload; any other
                    // tables in the dataset are not tracked.
                    objDataSet.Tables[stringTableName].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    // FindName searches the window's XAML namescope. If the element is missing or
                    // is not a Grid, the type test simply skips it.
                    object objControl = ObjWindow.FindName("grdLayoutRoot");
                    if (objControl is Grid)
                    {
                        (objControl as Grid).DataContext = CollectionViewSource.GetDefaultView(objDataSet);
                    }

                    // The grid is always datagridLevel1, whatever the table name. Its ItemsSource
                    // is first set to the default view of null before the named table's default
                    // view is assigned.
                    objControl = ObjWindow.FindName("datagridLevel1");
                    if (objControl is DataGrid)
                    {
                        (objControl as DataGrid).ItemsSource = CollectionViewSource.GetDefaultView(null);
                        (objControl as DataGrid).ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                    }

                    objDataSet.AcceptChanges();
                    // With rows present, the element is focused when given and the edited flag
                    // cleared. With no rows, InsertNewRow is looked up on the window's own type
                    // and invoked on that window rather than on objPageCurrent.
                    if (objDataSet.Tables[stringTableName].Rows.Count > 0)
                    {
                        if (objFrameworkElement != null) objFrameworkElement.Focus();
                        GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        Type objPageType = ObjWindow.GetType();
                        System.Reflection.MethodInfo objMethodInfo = objPageType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(ObjWindow, null);



                    }
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Load handler for a window and a caller-owned dataset. It does no merge and no
        /// AcceptChanges before binding. The grid name comes from the table name with every "t"
        /// removed: "t2" gives "datagridLevel2", and "t12" gives "datagridLevel12".
        /// objFrameworkElement is focused without a null test, so callers must pass one whenever
        /// the table has rows.
        /// </summary>
        public static void LoadProcess1(string stringStatus, String[] stringResult, DataSet objDataSet, FrameworkElement objFrameworkElement, Window ObjWindow, string stringTableName, string stringBEID)
        {
            try
            {
                if (stringStatus == "SUCCESS")
                {

                    objDataSet.Tables[stringTableName].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    object objControl = ObjWindow.FindName("grdLayoutRoot");
                    if (objControl is Grid)
                    {
                        (objControl as Grid).DataContext = CollectionViewSource.GetDefaultView(objDataSet);
                    }
                    objControl = ObjWindow.FindName("datagridLevel" + (stringTableName.Replace("t", "")));
                    if (objControl is DataGrid)
                    {
                        (objControl as DataGrid).ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                    }

                    // AcceptChanges after binding marks all current rows Unchanged, so that later
                    // edits stand out as changes.
                    objDataSet.AcceptChanges();
                    if (objDataSet.Tables[stringTableName].Rows.Count > 0)
                    {
                        objFrameworkElement.Focus();
                        GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        Type objPageType = ObjWindow.GetType();
                        System.Reflection.MethodInfo objMethodInfo = objPageType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(ObjWindow, null);
                    }
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Same steps as LoadProcess1, except that the table is always bound to datagridLevel1
        /// instead of a grid named after the table.
        /// </summary>
        public static void LoadProcess(string stringStatus, String[] stringResult, DataSet objDataSet, FrameworkElement objFrameworkElement, Window ObjWindow, string stringTableName, string stringBEID)
        {
            try
            {
                if (stringStatus == "SUCCESS")
                {
                   
                    objDataSet.Tables[stringTableName].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    object objControl = ObjWindow.FindName("grdLayoutRoot");
                    if (objControl is Grid)
                    {
                        (objControl as Grid).DataContext = CollectionViewSource.GetDefaultView(objDataSet);
                    }
                    objControl = ObjWindow.FindName("datagridLevel1");
                    if (objControl is DataGrid)
                    {
                        (objControl as DataGrid).ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                    }
                   
                    objDataSet.AcceptChanges();
                    if (objDataSet.Tables[stringTableName].Rows.Count > 0)
                    {
                        objFrameworkElement.Focus();
                        GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        Type objPageType = ObjWindow.GetType();
                        System.Reflection.MethodInfo objMethodInfo = objPageType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(ObjWindow, null);
                    }
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Post-save handler for the shared working dataset. In both outcomes it removes the queued
        /// deletions by ROWID and finishes with LoadDefaultValues. On success it also writes any
        /// new server ID into inserted rows, clears DML_INDICATOR, accepts changes and rebinds when
        /// the ID changed. If t1 is left empty, it resets or clears the dataset and asks the page
        /// for a new row. On failure it shows the error, may insert a row, and refocuses
        /// objFrameworkElementFocus.
        /// </summary>
        public static void SaveProcess(string stringStatus, String[] stringResult, string stringIDColumn, string stringID)
        {
            DataSet objDatasetTemp = null;
            try
            {
                if (stringStatus == "SUCCESS")
                {
                    GsControlUpdated.boolUpdate = false;
                    // boolMsgSaveSucess is a nullable bool, and only the value false is turned
                    // into true. Trace: false gives !(false) = true and the value is not null, so
                    // it becomes true. null gives ?? false, then !false = true, but the != null
                    // test fails, so it stays null. true stays true.
                    if (!(boolMsgSaveSucess ?? false) && boolMsgSaveSucess != null)
                    {
                        boolMsgSaveSucess = true;
                    }

                    // Each queued row is matched by its ROWID text against the table of the same
                    // name in objDatasetTosave. The first match is taken out with Rows.Remove, so
                    // no Deleted row state is left behind, and a row without a match is skipped.
                    // The queue table is cleared afterwards.
                    foreach (DataTable objDataTable in objDatasetTodelete.Tables)
                    {
                        foreach (DataRow objDataRow in objDataTable.Rows)
                        {
                            if (objDatasetTosave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'").Length > 0)
                            {
                                objDatasetTosave.Tables[objDataTable.TableName].Rows.Remove(objDatasetTosave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        objDataTable.Clear();
                    }
                   
                    // When the server returns a non-empty ID that differs from stringID, the
                    // working dataset is copied and objDatasetTosave is set to null. The loop
                    // below then edits the copy, which has no handlers and is not the bound
                    // object.
                    if (stringResult != null && stringResult[0] != null && stringResult[0] != "" && stringID != stringResult[0])
                    {
                        objDatasetTemp = objDatasetTosave.Copy();
                        objDatasetTosave = null;
                    }
                    // objDatasetTemp is non-null only in the new-ID case, so the loop runs over
                    // either the copy or the live working tables.
                    foreach (DataTable objDataTable in (objDatasetTemp == null ? objDatasetTosave.Tables : objDatasetTemp.Tables))
                    {
                        // The handler is detached while IDs are written and indicators cleared, so
                        // these edits do not raise DataTable_RowChanged. Removing with a new
                        // delegate instance works because delegates compare by target and method.
                        // The handler is attached again after AcceptChanges.
                        objDataTable.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                        if (objDataTable.Columns.Contains("DML_INDICATOR"))
                        {
                            
                            foreach (DataRow objDataRow in objDataTable.Rows)
                            {
                                // Example: with stringID "0" and stringResult[0] "1045", every row
                                // whose indicator is "I" gets "1045" in stringIDColumn. If
                                // stringResult[0] equals stringID, no ID is written.
                                if (objDataRow["DML_INDICATOR"].ToString() == "I" && stringResult != null && stringResult[0] != null && stringResult[0] != "" && stringID != stringResult[0])
                                {
                                    objDataRow[stringIDColumn] = stringResult[0];
                                }
                                // Every indicator is cleared here, "DEFAULT" included, unlike the
                                // window overload of SaveProcess, which keeps "DEFAULT".
                                objDataRow["DML_INDICATOR"] = "";
                            }
                        }
                        objDataTable.AcceptChanges();
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }

                    // In the new-ID case the edited copy becomes the working dataset again. Copy
                    // creates an object with no handlers, so after rebinding the handlers are
                    // attached once more.
                    if (stringResult != null && stringResult[0] != null && stringResult[0] != "" && stringID != stringResult[0])
                    {
                        objDatasetTosave = objDatasetTemp.Copy();
                        objDatasetTosave.AcceptChanges();
                        BindData(objDatasetTosave);
                        foreach (DataTable objDataTable in objDatasetTosave.Tables)
                        {
                            objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                        }
                    }
                    boolFieldChangeByKeyIn = false;
                    GsControlUpdated.boolUpdate = false;

                    // If t1 is empty after the save and the current grid is datagridLevel1, most
                    // pages rebuild the dataset through ResetDataBinding. Pages whose Tag starts
                    // with one of the listed prefixes keep the same dataset object and only clear
                    // its rows. In either case InsertNewRow is invoked afterwards.
                    if (objDataGridCurrent != null && objDatasetTosave.Tables["t1"].Rows.Count == 0)
                    {
                        if (objDataGridCurrent.Name == "datagridLevel1")
                        {
                            if (objPageCurrent != null && objPageCurrent.Tag != null && !objPageCurrent.Tag.ToString().StartsWith("FCL08") && !objPageCurrent.Tag.ToString().StartsWith("FAD0102") && !(objPageCurrent.Tag.ToString().StartsWith("FBL0301")) && !objPageCurrent.Tag.ToString().StartsWith("FBL0303") && !objPageCurrent.Tag.ToString().StartsWith("FCL1002"))
                                ResetDataBinding();
                            else objDatasetTosave.Clear();

                        }
                        Type objPageType = objPageCurrent.GetType();
                        System.Reflection.MethodInfo objMethodInfo = objPageType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(objPageCurrent, null);
                        if (objDataGridCurrent.Name == "datagridLevel1")
                        {
                            // Marks the first row of the first table as the "DEFAULT" placeholder.
                            // This relies on InsertNewRow having added that row; otherwise Rows[0]
                            // throws and ShowException reports it.
                            objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                        }

                    }
                    ShowWindowMessage(MessageWindowTypes.save);
                }
                else
                {
                    // Even when the save fails, rows queued for deletion are removed from the
                    // working dataset and the queue is emptied before the error is shown.
                    foreach (DataTable objDataTable in objDatasetTodelete.Tables)
                    {
                        foreach (DataRow objDataRow in objDataTable.Rows)
                        {
                            if (objDatasetTosave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'").Length > 0)
                            {
                                objDatasetTosave.Tables[objDataTable.TableName].Rows.Remove(objDatasetTosave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        objDataTable.Clear();
                    }
                  
                    ShowErrorMessage(stringResult);
                    objDatasetTodelete.Clear();
                    // This test counts the items shown in the current grid, not the rows of t1 as
                    // the success branch does.
                    if (objDataGridCurrent != null && objDataGridCurrent.Items.Count == 0)
                    {
                        Type objPageType = objPageCurrent.GetType();
                        System.Reflection.MethodInfo objMethodInfo = objPageType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(objPageCurrent, null);
                    }
                    if (objFrameworkElementFocus != null) objFrameworkElementFocus.Focus();
                }
                // Runs after either outcome, but is skipped when an exception jumps to the catch
                // block.
                LoadDefaultValues();

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Minimal save handler that touches no dataset. It only resets the key-in and edited
        /// flags, turns the save-message flag from false to true, and shows the save message, or
        /// else shows the error.
        /// </summary>
        public static void SaveProcess(string stringStatus, String[] stringResult)
        {

            try
            {
                if (stringStatus == "SUCCESS")
                {
                    boolFieldChangeByKeyIn = false;
                    GsControlUpdated.boolUpdate = false;
                    if (!(boolMsgSaveSucess ?? false) && boolMsgSaveSucess != null)
                    {
                        boolMsgSaveSucess = true;
                    }
                    ShowWindowMessage(MessageWindowTypes.save);
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Post-save handler for datasets owned by a window. Queued deletions are removed from
        /// objDatasetSave by ROWID, but here each one must have a match: Select(...)[0] on an empty
        /// result throws, and ShowException reports it. Indicators are then cleared except
        /// "DEFAULT", and the window is asked for a new row when the current grid is empty.
        /// </summary>
        public static void SaveProcess(string stringStatus, String[] stringResult, Window objWindow, DataSet objDatasetSave, DataSet objDatasetDelete)
        {
            DataSet objDatasetTemp = null;
            try
            {
                if (stringStatus == "SUCCESS")
                {
                    foreach (DataTable objDataTable in objDatasetDelete.Tables)
                    {
                        foreach (DataRow objDataRow in objDataTable.Rows)
                        {
                            objDatasetSave.Tables[objDataTable.TableName].Rows.Remove(objDatasetSave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'")[0]);
                        }
                        objDataTable.Clear();
                    }

                    // DML_INDICATOR is cleared on every row except the "DEFAULT" placeholder,
                    // whose marker is kept for the check below.
                    foreach (DataTable objDataTable in (objDatasetTemp == null ? objDatasetSave.Tables : objDatasetTemp.Tables))
                    {
                        objDataTable.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                        if (objDataTable.Columns.Contains("DML_INDICATOR"))
                        {
                            foreach (DataRow objDataRow in objDataTable.Rows)
                            {
                                if (objDataRow["DML_INDICATOR"].ToString() != "DEFAULT")
                                {
                                    objDataRow["DML_INDICATOR"] = "";
                                }
                            }
                        }
                        objDataTable.AcceptChanges();
                        // A table whose only row is the "DEFAULT" placeholder is put back into the
                        // Added state. SetAdded works only on an Unchanged row, which is why it
                        // comes after AcceptChanges. The row is then still returned by
                        // GetChanges(DataRowState.Added) on the next save.
                        if (objDataTable.Rows.Count == 1 && objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                        {
                            objDataTable.Rows[0].SetAdded();
                        }
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                    GsControlUpdated.boolUpdate = false;
                    if (!(boolMsgSaveSucess ?? false) && boolMsgSaveSucess != null)
                    {
                        boolMsgSaveSucess = true;
                    }

                    // The emptiness test reads the shared objDataGridCurrent, but InsertNewRow is
                    // looked up and invoked on the window passed in.
                    if (objDataGridCurrent != null && objDataGridCurrent.Items.Count == 0)
                    {

                        Type objPageType = objWindow.GetType();
                        System.Reflection.MethodInfo objMethodInfo = objPageType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(objWindow, null);



                    }
                    ShowWindowMessage(MessageWindowTypes.save);
                }
                else
                {
                    // Failure branch: the deletion queue is still applied to objDatasetSave under
                    // the same must-match rule, then cleared, before the error is shown.
                    foreach (DataTable objDataTable in objDatasetDelete.Tables)
                    {
                        foreach (DataRow objDataRow in objDataTable.Rows)
                        {
                            objDatasetSave.Tables[objDataTable.TableName].Rows.Remove(objDatasetSave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'")[0]);
                        }
                        objDataTable.Clear();
                    }

                    ShowErrorMessage(stringResult);
                    if (objDatasetDelete != null) objDatasetDelete.Clear();
                    if (objDataGridCurrent != null && objDataGridCurrent.Items.Count == 0)
                    {

                        Type objPageType = objWindow.GetType();
                        System.Reflection.MethodInfo objMethodInfo = objPageType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                        if (objMethodInfo != null)
                            objMethodInfo.Invoke(objWindow, null);



                    }
                    // Focus returns to the shared objFrameworkElementFocus element, if one is set.
                    if (objFrameworkElementFocus != null) objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        /// <summary>
        /// Rebuilds the working dataset from the template. Reset empties the old objDatasetTosave
        /// of all tables and data, which affects any other holder of that object. It is then
        /// replaced by an empty schema clone, which is bound and given DataTable_RowChanged on each
        /// table. Nothing happens when no template exists.
        /// </summary>
        public static void ResetDataBinding()
        {
            try
            {
                if (objDatasetDefault != null)
                {
                    if (objDatasetTosave != null) objDatasetTosave.Reset();
                    objDatasetTosave = objDatasetDefault.Clone();
                    if (objDatasetTosave != null) objDatasetTosave.AcceptChanges();
                    BindData(objDatasetTosave);
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Performs the same steps, in the same order, as ResetDataBinding.
        /// </summary>
        public static void ResetDataBinding1()
        {
            try
            {
                if (objDatasetDefault != null)
                {
                    if (objDatasetTosave != null) objDatasetTosave.Reset();
                    objDatasetTosave = objDatasetDefault.Clone();
                    if (objDatasetTosave != null) objDatasetTosave.AcceptChanges();
                    BindData(objDatasetTosave);
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        /// <summary>
        /// Unlike ResetDataBinding, this detaches DataTable_RowChanged from the old tables instead
        /// of calling Reset, so the old dataset keeps its data. objDatasetTosave must be non-null
        /// on entry, because its Tables are read without a null test.
        /// </summary>
        public static void ResetDataBindingR1V23()
        {
            try
            {
                if (objDatasetDefault != null)
                {
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        objDataTable.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                    }

                    objDatasetTosave = objDatasetDefault.Clone();
                    if (objDatasetTosave != null) objDatasetTosave.AcceptChanges();
                    BindData(objDatasetTosave);
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {

                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
        /// <summary>
        /// Binds the existing objDatasetTosave as it stands, without rebuilding it from the
        /// template, and attaches DataTable_RowChanged to its tables. It does nothing if no
        /// template is loaded.
        /// </summary>
        public static void IntialDataBinding()
        {
            try
            {
                if (objDatasetDefault != null)
                {
                    BindData(objDatasetTosave);
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Records the selected row index of grids numbered 1 to 17, preferring a grid named
        /// "datagridLevelN_Group" over "datagridLevelN". Example: if datagridLevel3 has row 4
        /// selected, intGetIndex[2] becomes 4. Grids that are missing or have no DataRowView
        /// selected leave their slot unchanged, so a value saved earlier stays. intGetIndex needs
        /// at least 17 entries.
        /// </summary>
        public static void GetSelectedIndex(Window objWindowThis)
        {
            try
            {
                DataGrid objDataGridGroup;
                for (int intCount = 1; intCount < 18; intCount++)
                {
                    objDataGridGroup = objWindowThis.FindName("datagridLevel" + intCount + "_Group") as DataGrid;
                    if (objDataGridGroup == null)
                        objDataGridGroup = objWindowThis.FindName("datagridLevel" + intCount) as DataGrid;

                    if (objDataGridGroup != null && objDataGridGroup.SelectedItem != null && objDataGridGroup.SelectedItem is DataRowView)
                    {
                        intGetIndex[intCount - 1] = objDataGridGroup.SelectedIndex;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        /// <summary>
        /// Puts back the indexes stored by GetSelectedIndex, using the same naming preference, and
        /// scrolls each restored row into view. Only grids that currently have a DataRowView
        /// selected are touched.
        /// </summary>
        public static void SetSelectedIndex(Window objWindowThis)
        {
            try
            {
                DataGrid objDataGridGroup;
                for (int intCount = 1; intCount < 18; intCount++)
                {
                    objDataGridGroup = objWindowThis.FindName("datagridLevel" + intCount + "_Group") as DataGrid;
                    if (objDataGridGroup == null)
                        objDataGridGroup = objWindowThis.FindName("datagridLevel" + intCount) as DataGrid;

                    if (objDataGridGroup != null && objDataGridGroup.SelectedItem != null && objDataGridGroup.SelectedItem is DataRowView)
                    {
                        objDataGridGroup.SelectedIndex = intGetIndex[intCount - 1];
                        objDataGridGroup.ScrollIntoView(objDataGridGroup.SelectedItem);
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
    }
}
