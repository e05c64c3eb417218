/*
 * Saves and restores the layout and shared state of the current page, and reads settings from the
 * SAP configuration dataset. UserSettings and UserSettingsR1V1 compare each level grid's live
 * column order and widths with a copy of the cached settings table. When anything differs, they
 * save the copies to the server and merge them back into the shared cache. The lookup methods read
 * rows from the SAP dataset's "version", "Default Settings", "WMS Settings" and
 * "DocumentAttachments" tables. The window helpers hand the taskbar entry between a window and its
 * owner. AssignSupportSecurity saves the shared static fields into a 28-slot array before a child
 * window takes over, and AssignParentInfo must later be given that same array to put them back.
 */
using System;
using System.Net.Mail;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Annotations;
using System.Windows.Annotations.Storage;

using MessageBoxButton = System.Windows.MessageBoxButton;     
using MessageBox = System.Windows.MessageBox;
using MessageBoxResult = System.Windows.MessageBoxResult; 
using Color = System.Windows.Media.Color;

using Evtaren.UserControls;
using Evtaren.G8Proxy.Server;

using Microsoft.Win32;


using GridViewColumn = System.Windows.Controls.GridViewColumn;
using GridViewColumnHeader = System.Windows.Controls.GridViewColumnHeader;
using ListView = System.Windows.Controls.ListView;
using TabControl = System.Windows.Controls.TabControl;
using TabItem = System.Windows.Controls.TabItem;
using System.ComponentModel;
using Evtaren.G8Proxy;
using Evtaren.G8CLS.Proxy.ListOfValues;

using System.Data;
using System.Collections.Specialized;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.G8Proxy.FileTransfer;
#pragma warning disable 1591       
#region 
namespace Evtaren.G8CLS.ClientLibrary
{
    #region "CommonFunctions class"
    /// <summary>
    /// All commonly used fields,methods are defined in this class.
    /// </summary>
    public partial class CommonFunctions
    {
        /// <summary>
        /// Assign Column values - Load the user settings.
        /// </summary>
        public static void UserSettings()
        {
            // The two modified flags are set once for the whole page and never cleared between
            // grids. A change found on any grid therefore makes every later grid also rewrite its
            // positions or widths.
            clsServerSettings objUserSettings;
            Object objectTemp;
            DataGrid objDataGrid;
            DataSet objDatasetUserSettingsCurrent = null;
            DataTable objDataTableCurrent;
            DataRow[] objDatarows;
            string[] stringTableName = null;
            string stringActionFunctionID = null;
            string tableName;
            int position = 1;
            bool boolColumnModified = false;
            bool boolWidthModified = false;
            // These are shared class fields. They are cleared here and again in finally, and
            // SetUserSettingsR2V1 fills them as out parameters.
            stringStatus = null;
            stringResult = null;     
            try
            {   //QV 2010011-2134
                // Without a current page there is nothing to compare, and the method does nothing.
                if (objPageCurrent != null)
                {
                    // This client uses the current service configuration. The system-admin branch
                    // below may replace it with one aimed at the DefaultSettings ID.
                    objUserSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                    // Edits are made on copies held here, so the shared cache changes only after
                    // the server reports success.
                    objDatasetUserSettingsCurrent = new DataSet();

                    // A level count of zero or less falls back to 12 levels. Because finally
                    // resets intLevelCount to 0, a page with another number of levels must set it
                    // before every call.
                    if (intLevelCount > 0)
                    { }

                    else
                     {
                         intLevelCount = 12; //Level Count
                     }

                    // Each level i has up to four grids: j = 0 uses no suffix and j = 1..3 append
                    // j.
                    for (int i = 1; i <= intLevelCount; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            tableName = objPageCurrent.Tag.ToString() + "Level" + i.ToString() + (j == 0 ? "" : j.ToString());

                            // The table is copied, not referenced. The Contains check on the
                            // current set avoids a second Add of the same name, which the table
                            // collection would reject.
                            if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(tableName) && !objDatasetUserSettingsCurrent.Tables.Contains(tableName))
                            {
                                objDatasetUserSettingsCurrent.Tables.Add(CommonFunctions.objDatasetUserSettings.Tables[tableName].Copy());
                            }

                            // Grids are found by XAML name. A level without a grid is skipped, but
                            // any table copied for it is still sent when the page is saved.
                            objectTemp = objPageCurrent.FindName("datagridLevel" + i.ToString() + (j == 0 ? "" : j.ToString()));

                            if (objectTemp != null)
                            {
                                objDataGrid = objectTemp as DataGrid;

                                // A grid with no stored settings table is left alone. If the
                                // stored table has no rows, CopyToDataTable throws and the whole
                                // call ends in the catch block with nothing saved.
                                if (objDataGrid != null && objDatasetUserSettingsCurrent.Tables.Contains(tableName))
                                {
                                    //Copy the column details in order to update order of columns and to locate modified columns

                                    objDataTableCurrent = objDatasetUserSettingsCurrent.Tables[tableName].Select("", "ListViewPosition ASC").CopyToDataTable();

                                    // The stored rows are sorted by ListViewPosition, so row k is
                                    // the column saved at display position k. Only positions that
                                    // have a stored row are compared.
                                    for (int k = 0; k < objDataGrid.Columns.Count; k++)
                                    {                                        
                                        // Grid columns beyond the number of stored rows are not
                                        // checked.
                                        if (objDataTableCurrent!=null && objDataTableCurrent.Rows!=null && objDataTableCurrent.Rows.Count-1>=k)
                                        {
                                            // The null test reads Columns[k] in collection order,
                                            // while the comparison uses ColumnFromDisplayIndex(k)
                                            // in display order.
                                            if (objDataGrid.Columns[k].SortMemberPath != null)
                                            {
                                                objDataGrid.ColumnFromDisplayIndex(k).SortMemberPath.ToString().Replace(" ", "");
                                                objDataTableCurrent.Rows[k]["ColumnName"].ToString().Replace(" ", "");
                                                // Spaces are ignored on both sides, so "Item Code"
                                                // and "ItemCode" count as the same column.
                                                if (objDataGrid.ColumnFromDisplayIndex(k).SortMemberPath.ToString().Replace(" ", "") != objDataTableCurrent.Rows[k]["ColumnName"].ToString().Replace(" ", ""))
                                                {
                                                    boolColumnModified = true;
                                                }
                                            }                                            
                                            // Widths are compared as text. An Auto column, stored
                                            // as 5 below, prints "Auto" against "5" and so counts
                                            // as changed.
                                            if (objDataGrid.Columns[k].Width.ToString() != objDataTableCurrent.Rows[k]["ColumnWidth"].ToString())
                                            {
                                                boolWidthModified = true;
                                            }
                                        }
                                    }


                                    // Renumbers the stored positions in display order. Three found
                                    // columns become C001, C002 and C003, and the tenth becomes
                                    // "C0" + "10" = "C010".
                                    if (boolColumnModified)
                                    {
                                        for (int k = 0; k < objDataGrid.Columns.Count; k++)
                                        {
                                            // The match is on the exact ColumnName, without the
                                            // space stripping used in the comparison. The position
                                            // counter advances only when a row is found, so an
                                            // unmatched column does not use up a number.
                                            objDatarows = objDatasetUserSettingsCurrent.Tables[tableName].Select("ColumnName ='" + objDataGrid.ColumnFromDisplayIndex(k).SortMemberPath.ToString() + "'");
                                            if (objDatarows.Length > 0)
                                            {
                                                objDatarows[0]["ListViewPosition"] = (position < 10 ? "C00" : "C0") + position++.ToString();
                                            }
                                        }
                                        // The counter restarts so that every grid numbers its
                                        // columns from C001.
                                        position = 1;
                                    }

                                    // Widths are written per column in collection order.
                                    if (boolWidthModified)
                                    {
                                        foreach (DataGridColumn column in objDataGrid.Columns)
                                        {
                                            objDatarows = objDatasetUserSettingsCurrent.Tables[tableName].Select("ColumnName ='" + column.SortMemberPath + "'");

                                            if (objDatarows.Length > 0)
                                            {
                                                // A stored width of "1" is kept at 1 whatever the
                                                // grid currently shows.
                                                if (objDatarows[0]["ColumnWidth"].ToString() == "1")//QV 2010012-65
                                                {
                                                    objDatarows[0]["ColumnWidth"] = 1;
                                                }
                                                else if (column.Width.IsAuto)
                                                {
                                                    // Auto-sized columns are stored as 5 rather than as
                                                    // a pixel value.
                                                    objDatarows[0]["ColumnWidth"] = 5;

                                                }
                                                else
                                                {
                                                    // Pixel widths are rounded to whole units with
                                                    // Math.Round, so 87.6 becomes 88.
                                                    objDatarows[0]["ColumnWidth"] = Math.Round(column.Width.Value, 0);
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }

                    }

                    // Nothing is sent to the server unless at least one grid differed from its
                    // stored layout.
                    if (boolColumnModified || boolWidthModified)
                    {
                        // The first three characters of the page tag choose the settings function
                        // ID. Any tag that matches none of the listed prefixes falls through to
                        // WMSUserSettings.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP"))
                        {
                            stringActionFunctionID = "OperationUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL"))
                        {
                            stringActionFunctionID = "CollaborationUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FBL"))
                        {
                            stringActionFunctionID = "BillingUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FAD"))
                        {
                            stringActionFunctionID = "AdminUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                        {
                            stringActionFunctionID = "SalesUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FPU"))
                        {
                            stringActionFunctionID = "PurchaseUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FPS"))
                        {
                            stringActionFunctionID = "POSUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FTR"))
                        {
                            stringActionFunctionID = "TRACKINGUserSettings";
                        }
                        else
                        {
                            stringActionFunctionID = "WMSUserSettings";
                        }

                        // The server gets the name of every table copied for the page, including
                        // tables whose grids did not change.
                        stringTableName = new string[objDatasetUserSettingsCurrent.Tables.Count];


                        for (int i = 0; i < stringTableName.Length; i++)
                        {
                            stringTableName[i] = objDatasetUserSettingsCurrent.Tables[i].TableName;
                        }


                        // Members of the system admin group, with SysAdminGroup "Y", are asked
                        // SYS_MSG_00317. Answering Yes replaces the client with one whose third
                        // service setting is "DefaultSettings". Answering No saves under the
                        // normal settings. A missing "Default Settings" table or row throws and is
                        // reported by the catch.
                        if (objDatasetSAP != null && objDatasetSAP.Tables["Default Settings"].Rows[0]["SysAdminGroup"].ToString() == "Y" && CommonFunctions.ShowConfirmMessage("SYS_MSG_00317", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            string[] stringServiceSettings = CommonFunctions.ServiceSettings();
                            stringServiceSettings[2] = "DefaultSettings"; //used a fixed ID for saving layout into system table
                            objUserSettings = new clsServerSettings(stringServiceSettings);
                        }

                        // Only the status "SUCCESS" counts as success. Any other status shows
                        // stringResult as the error text.
                        objUserSettings.SetUserSettingsR2V1(stringActionFunctionID, objDatasetUserSettingsCurrent, stringTableName, out stringStatus, out stringResult);


                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else
                        {
                            // Clear followed by Merge leaves each shared table holding exactly the
                            // saved rows, so later calls compare against the new layout.
                            if (stringStatus == "SUCCESS" && objDatasetUserSettings != null)
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");

                                foreach (DataTable dt in objDatasetUserSettingsCurrent.Tables)
                                {
                                    objDatasetUserSettings.Tables[dt.TableName].Clear();
                                    objDatasetUserSettings.Tables[dt.TableName].Merge(dt);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Errors are shown and swallowed. Changes made before the save exist only in the
                // copies, so the shared cache is left as it was.
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                objUserSettings = null;
                objectTemp = null;
                objDataGrid = null;
                objDatasetUserSettingsCurrent = null;
                objDataTableCurrent = null;
                objDatarows = null;
                stringTableName = null;
                stringActionFunctionID = null;
                tableName = null;
                stringStatus = null;
                stringResult = null;
                // With the count reset, the next call assumes 12 levels unless the caller sets
                // intLevelCount again.
                intLevelCount = 0;
            }
        }

        /// <summary>
        /// Assign Column values - Load the user settings.
        /// </summary>
        public static void UserSettingsR1V1()
        {
            // Same compare-and-save flow as UserSettings, but it looks at three grids per level
            // and does fewer existence checks before reading a grid's table.
            clsServerSettings objUserSettings;
            Object objectTemp;
            DataGrid objDataGrid;
            DataSet objDatasetUserSettingsCurrent = null;
            DataTable objDataTableCurrent;
            DataRow[] objDatarows;
            string[] stringTableName = null;
            string stringActionFunctionID = null;
            string tableName;
            int position = 1;
            bool boolColumnModified = false;
            bool boolWidthModified = false;
            stringStatus = null;
            stringResult = null;     
            try
            {   //QV 2010011-2134
                if (objPageCurrent != null)
                {
                    objUserSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                    objDatasetUserSettingsCurrent = new DataSet();

                    // Same default as UserSettings: 12 levels when no positive count has been set.
                    intLevelCount = intLevelCount > 0 ? intLevelCount : 12; //Level Count

                    for (int i = 1; i <= intLevelCount; i++)
                    {
                        // j runs 0..2, so grid names end in the level number alone, or with 1 or 2
                        // appended. A grid with suffix 3 is not looked at here.
                        for (int j = 0; j < 3; j++)
                        {
                            tableName = objPageCurrent.Tag.ToString() + "Level" + i.ToString() + (j == 0 ? "" : j.ToString());

                            if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(tableName) && !objDatasetUserSettingsCurrent.Tables.Contains(tableName))
                            {
                                objDatasetUserSettingsCurrent.Tables.Add(CommonFunctions.objDatasetUserSettings.Tables[tableName].Copy());
                            }

                            objectTemp = objPageCurrent.FindName("datagridLevel" + i.ToString() + (j == 0 ? "" : j.ToString()));

                            // Only the FindName result is checked. The grid's settings table is
                            // then read without a Contains check, so a grid with no stored table,
                            // or a named element that is not a DataGrid, throws. The call then
                            // ends in the catch block with nothing saved.
                            if (objectTemp != null)
                            {
                                objDataGrid = objectTemp as DataGrid;

                                //Copy the column details in order to update order of columns and to locate modified columns

                                objDataTableCurrent = objDatasetUserSettingsCurrent.Tables[tableName].Select("", "ListViewPosition ASC").CopyToDataTable();

                                // Every column index is compared with the stored row at that index
                                // without a row-count check. A grid with more columns than stored
                                // rows throws IndexOutOfRangeException, and no save happens.
                                for (int k = 0; k < objDataGrid.Columns.Count; k++)
                                {
                                    // Order is checked as in UserSettings: the display-order
                                    // SortMemberPath against the stored ColumnName, with spaces
                                    // removed.
                                    if (objDataGrid.Columns[k].SortMemberPath != null)
                                    {
                                        objDataGrid.ColumnFromDisplayIndex(k).SortMemberPath.ToString().Replace(" ", "");
                                        objDataTableCurrent.Rows[k]["ColumnName"].ToString().Replace(" ", "");
                                        if (objDataGrid.ColumnFromDisplayIndex(k).SortMemberPath.ToString().Replace(" ", "") != objDataTableCurrent.Rows[k]["ColumnName"].ToString().Replace(" ", ""))
                                        {
                                            boolColumnModified = true;
                                        }
                                    }
                                    // Width is compared as text, so an Auto column against a
                                    // stored number always sets the flag.
                                    if (objDataGrid.Columns[k].Width.ToString() != objDataTableCurrent.Rows[k]["ColumnWidth"].ToString())
                                    {
                                        boolWidthModified = true;
                                    }
                                }


                                // Columns with a matching row get C001, C002 and so on in display
                                // order, and the counter restarts for the next grid.
                                if (boolColumnModified)
                                {
                                    for (int k = 0; k < objDataGrid.Columns.Count; k++)
                                    {
                                        objDatarows = objDatasetUserSettingsCurrent.Tables[tableName].Select("ColumnName ='" + objDataGrid.ColumnFromDisplayIndex(k).SortMemberPath.ToString() + "'");
                                        if (objDatarows.Length > 0)
                                        {
                                            objDatarows[0]["ListViewPosition"] = (position < 10 ? "C00" : "C0") + position++.ToString();
                                        }
                                    }
                                    position = 1;
                                }

                                // Same width rules as UserSettings: a stored 1 stays 1, Auto
                                // becomes 5, and other widths are rounded pixels.
                                if (boolWidthModified)
                                {
                                    foreach (DataGridColumn column in objDataGrid.Columns)
                                    {
                                        objDatarows = objDatasetUserSettingsCurrent.Tables[tableName].Select("ColumnName ='" + column.SortMemberPath + "'");

                                        if (objDatarows.Length > 0)
                                        {
                                            if (objDatarows[0]["ColumnWidth"].ToString() == "1")//QV 2010012-65
                                            {
                                                objDatarows[0]["ColumnWidth"] = 1;
                                            }
                                            else if (column.Width.IsAuto)
                                            {
                                                objDatarows[0]["ColumnWidth"] = 5;

                                            }
                                            else
                                            {
                                                objDatarows[0]["ColumnWidth"] = Math.Round(column.Width.Value, 0);
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }

                    // The save is skipped when no grid differed.
                    if (boolColumnModified || boolWidthModified)
                    {
                        // The tag prefix chooses the function ID, with WMSUserSettings as the
                        // fallback.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP"))
                        {
                            stringActionFunctionID = "OperationUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL"))
                        {
                            stringActionFunctionID = "CollaborationUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FBL"))
                        {
                            stringActionFunctionID = "BillingUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FAD"))
                        {
                            stringActionFunctionID = "AdminUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                        {
                            stringActionFunctionID = "SalesUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FPU"))
                        {
                            stringActionFunctionID = "PurchaseUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FPS"))
                        {
                            stringActionFunctionID = "POSUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FTR"))
                        {
                            stringActionFunctionID = "TRACKINGUserSettings";
                        }
                        else
                        {
                            stringActionFunctionID = "WMSUserSettings";
                        }

                        // All copied table names are sent, whether or not their grids changed.
                        stringTableName = new string[objDatasetUserSettingsCurrent.Tables.Count];


                        for (int i = 0; i < stringTableName.Length; i++)
                        {
                            stringTableName[i] = objDatasetUserSettingsCurrent.Tables[i].TableName;
                        }


                        // Admin users who answer Yes save through a client whose third service
                        // setting is "DefaultSettings".
                        if (objDatasetSAP != null && objDatasetSAP.Tables["Default Settings"].Rows[0]["SysAdminGroup"].ToString() == "Y" && CommonFunctions.ShowConfirmMessage("SYS_MSG_00317", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            string[] stringServiceSettings = CommonFunctions.ServiceSettings();
                            stringServiceSettings[2] = "DefaultSettings"; //used a fixed ID for saving layout into system table
                            objUserSettings = new clsServerSettings(stringServiceSettings);
                        }

                        // The outcome comes back in the shared stringStatus and stringResult
                        // fields.
                        objUserSettings.SetUserSettingsR2V1(stringActionFunctionID, objDatasetUserSettingsCurrent, stringTableName, out stringStatus, out stringResult);


                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else
                        {
                            // On success the shared cache is replaced table by table with the
                            // saved copies.
                            if (stringStatus == "SUCCESS" && objDatasetUserSettings != null)
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");

                                foreach (DataTable dt in objDatasetUserSettingsCurrent.Tables)
                                {
                                    objDatasetUserSettings.Tables[dt.TableName].Clear();
                                    objDatasetUserSettings.Tables[dt.TableName].Merge(dt);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception, including a missing table or row, is shown here, and the cache is
                // left unchanged.
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                objUserSettings = null;
                objectTemp = null;
                objDataGrid = null;
                objDatasetUserSettingsCurrent = null;
                objDataTableCurrent = null;
                objDatarows = null;
                stringTableName = null;
                stringActionFunctionID = null;
                tableName = null;
                stringStatus = null;
                stringResult = null;
                // Resetting the count means the next call defaults to 12 levels.
                intLevelCount = 0;
            }
        }




        /// <summary>
        /// Turns the Add, Save and Delete toolbar buttons back on and switches the page from its
        /// first tab to the second. It then shows the level 1 tab control and hides levels 2 and 3.
        /// </summary>
        public static void ResetPageLayout()
        {
            ContentControl objContentControl;
            Object objectTemp;
            try
            {
                //QV 2010011-2134
                if (objPageCurrent != null)
                {
                    // The buttons are part of the toolbar's control template, so they are found
                    // through Template.FindName with the ContentControl as templated parent. A
                    // missing toolbar or button throws and is reported by the catch.
                    objContentControl = (ContentControl)objPageCurrent.FindName("ContentControlToolBar");

                    (objContentControl.Template.FindName("btnAdd", objContentControl) as GsButton).IsEnabled = true;

                    (objContentControl.Template.FindName("btnSave", objContentControl) as GsButton).IsEnabled = true;

                    (objContentControl.Template.FindName("btnDelete", objContentControl) as GsButton).IsEnabled = true;

                    // Only a tabList holding at least two items is switched. Its first tab is
                    // collapsed and index 1 is selected.
                    objectTemp = objPageCurrent.FindName("tabList");

                    if (objectTemp is TabControl && ((TabControl)objectTemp).Items.Count > 1)
                    {
                        ((TabItem)(((TabControl)objectTemp).Items[0])).Visibility = Visibility.Collapsed;
                        ((TabControl)objectTemp).SelectedIndex = 1;

                        // Each level tab control is optional, and a missing name or a
                        // non-TabControl is skipped. Levels 2 and 3 are Hidden rather than
                        // Collapsed, so in WPF they still keep their layout space.
                        objectTemp = objPageCurrent.FindName("tabLevel1");
                        if (objectTemp is TabControl)
                        {
                            ((TabControl)objectTemp).Visibility = Visibility.Visible;
                        }

                        objectTemp = objPageCurrent.FindName("tabLevel2");
                        if (objectTemp is TabControl)
                        {
                            ((TabControl)objectTemp).Visibility = Visibility.Hidden;
                        }
                        objectTemp = objPageCurrent.FindName("tabLevel3");
                        if (objectTemp is TabControl)
                        {
                            ((TabControl)objectTemp).Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                objContentControl = null;
                objectTemp = null;
            }
        }

        #region "Form standards"

        /// <summary>
        /// Sets the window title from the application title and the business object name.
        /// </summary>
        public static void AsssignWindowTitle(System.Windows.Window objPagecurrent)
        {
            // Only the table count is checked. A missing or empty "Default Settings" table throws,
            // the catch reports it, and the title stays as it was.
            try
            {
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    // For example, AppWindowTitle "App" and business object "Orders" give "App (
                    // Orders ) ".
                    objPagecurrent.Title = objDatasetSAP.Tables["Default Settings"].Rows[0]["AppWindowTitle"].ToString() + " ( " + stringBOName + " ) ";
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }

        }
        /// <summary>
        /// ReturnFormNameToNavigate.
        /// </summary>
        public static void FormNavigation(string stringRelatedComponent)
        {
            // Takes argument2 from the first row of the "version" table as a class name under
            // Evtaren.G8CLS.Browser and navigates to a new instance of it.
            string stringPageToNavigate;
            Type objType;
            Object objPageModule;
            try
            {
                //4010110-2303
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    stringPageToNavigate = objDatasetSAP.Tables["version"].Rows[0]["argument2"].ToString();

                    // Type.GetType with no assembly name looks only in the calling assembly and
                    // mscorlib. A name not found there gives null, and no navigation happens.
                    objType = System.Type.GetType("Evtaren.G8CLS.Browser." + stringPageToNavigate);

                    if (objType != null)
                    {
                        // The page type needs a public parameterless constructor.
                        // objNavigationService must already be set, or the call throws and is
                        // reported by the catch.
                        objPageModule = Activator.CreateInstance(objType);
                        objNavigationService.Navigate(objPageModule);
                    }
                    objPageModule = null;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                stringPageToNavigate = null;
                objType = null;
                objPageModule = null;
            }
        }


        /// <summary>
        /// Retrive the controlID of the page display.
        /// </summary>
        public static string RetriveComponentID(string stringRelatedComponent)
        {
            // Finds the "version" rows whose objectId equals the component and returns the
            // argument2 value that identifies the page.
            try
            {
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    DataRow[] objRecordRows = objDatasetSAP.Tables["version"].Select("objectId = '" + stringRelatedComponent + "'");

                    if (objRecordRows != null && objRecordRows.Length > 0)
                    {
                        // A single match is returned as is, with no further checks.
                        if (objRecordRows.Length == 1)
                        {
                            return objRecordRows[0]["argument2"].ToString();
                        }
                        else
                        {
                            string stringOnlineOffline = null;
                            string stringSAPR1V1 = null;
                            // With several matches, the first test looks for the application name
                            // with "G8CLS" removed; for example, "G8CLSXyz" looks for "Xyz". The
                            // second test looks for "R1V1". A later matching row overwrites an
                            // earlier one, so the last match wins in each category.
                            foreach (DataRow objDataRow in objRecordRows)
                            {
                                //code added to consider Append options used for special character
                                if (objDataRow["argument2"].ToString().Contains(stringApplicationName.Replace("G8CLS", "")))
                                {
                                    stringOnlineOffline = objDataRow["argument2"].ToString();
                                }
                                else if (objDataRow["argument2"].ToString().Contains("R1V1"))
                                {
                                    stringSAPR1V1 = objDataRow["argument2"].ToString();
                                }
                            }
                            // Returns null when several rows exist but none passes either test.
                            // This differs from the "" returned when no row matches at all.
                            if (stringOnlineOffline != null)//to consider after apeending R1V1 that is online and offline
                            {
                                return stringOnlineOffline;
                            }
                            else
                            {
                                return stringSAPR1V1;
                            }
                        }
                    }
                }
                // "" is returned when the SAP dataset is absent or empty, when no row matches, and
                // after any exception.
                return "";
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
                return "";
            }
        }

        /// <summary>
        /// Retrive the report ID of the component.
        /// </summary>
        public static string RetriveReportID(string stringComponent, string stringObjectID)
        {
            // The component is passed first but is matched against componentId. The first row
            // matching both objectId and componentId supplies argument2.
            try
            {
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    DataRow[] objRecordRows = objDatasetSAP.Tables["version"].Select("objectId = '" + stringObjectID + "' AND componentId = '" + stringComponent + "'");

                    if (objRecordRows != null && objRecordRows.Length > 0)
                    {
                        return objRecordRows[0]["argument2"].ToString();
                    }
                }
                return "";
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
                return "";
            }
        }

        /// <summary>
        /// Retrive the report format of the component.
        /// </summary>
        public static string RetriveReportFormat(string stringComponent, string stringObjectID)
        {
            // Uses the same filter as RetriveReportID, so the two methods read argument2 and
            // argument3 from the same first matching row.
            try
            {
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    DataRow[] objRecordRows = objDatasetSAP.Tables["version"].Select("objectId = '" + stringObjectID + "' AND componentId = '" + stringComponent + "'");

                    if (objRecordRows != null && objRecordRows.Length > 0)
                    {
                        return objRecordRows[0]["argument3"].ToString();
                    }
                }
                return "";
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
                return "";
            }
        }



        #endregion


        #region "Window sizing and positioning"
        /// <summary>
        /// Height of the window defined
        /// </summary>
        /// <param name="objCurrentWindow"></param>
        public static void WindowHeight(Window objCurrentWindow)
        {
            // On version strings containing "Microsoft Windows NT 5", the NT 5.x family, the
            // window may use the full maximized primary-screen height. Every other version gets 10
            // units less.
            try
            {
                if (Environment.OSVersion.VersionString.Contains("Microsoft Windows NT 5"))
                {
                    objCurrentWindow.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight;
                }
                else
                {
                    objCurrentWindow.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight - 10;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }

        }




        /// <summary>
        /// Hides the owner window and shows the current window in the taskbar.
        /// </summary>
        /// <param name="objCurrentWindow"></param>
        public static void ShowTaskbar(Window objCurrentWindow)
        {
            // A window with an owner hides that owner and takes the taskbar entry. An unowned
            // window whose name starts with "Search1" does the same with the shared gateway
            // window. Any other window is left unchanged. ParentShowInTaskbar reverses this when
            // the window closes.
            try
            {
                //QV 20101011 - 2134 added condition
                if (objCurrentWindow.Owner != null)
                {
                    objCurrentWindow.Owner.Hide();
                    objCurrentWindow.Owner.ShowInTaskbar = false;
                    objCurrentWindow.ShowInTaskbar = true;
                }
                else if (objCurrentWindow.Name.StartsWith("Search1") && objWindowGateway != null)
                {
                    CommonFunctions.objWindowGateway.Hide();
                    CommonFunctions.objWindowGateway.ShowInTaskbar = false;
                    objCurrentWindow.ShowInTaskbar = true;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Called from Page -> OnClosing.
        /// </summary>
        public static void ParentShowInTaskbar(Window objCurrentWindow, System.ComponentModel.CancelEventArgs e)
        {
            // The owner is shown again only if the close was not cancelled, so this must run after
            // any code that may set e.Cancel. If the close was cancelled and the window name
            // starts with "Search1", the else branch still shows the gateway window when one
            // exists.
            try
            {
                if (objCurrentWindow.Owner != null && !e.Cancel)
                {
                    objCurrentWindow.Owner.Show();
                    objCurrentWindow.Owner.ShowInTaskbar = true;
                }
                else if (objCurrentWindow.Name.StartsWith("Search1") && objWindowGateway != null)
                {
                    objWindowGateway.Show();
                    objWindowGateway.ShowInTaskbar = true;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }
        #endregion

        #region "Document attachment alike"
        /// <summary>
        /// Appends "*.&lt;docType&gt;;" to the caller's filter for each DocumentAttachments row.
        /// For example, rows "pdf" and "doc" added to an empty filter give "*.pdf;*.doc;", and a
        /// null filter on entry acts as empty.
        /// </summary>
        public static void DocumentAttSettings(ref string stringFilter, ref int intLength, ref long longMaxSize)
        {
            try
            {
                foreach (DataRow dr in CommonFunctions.objDatasetSAP.Tables["DocumentAttachments"].Rows)
                {
                    stringFilter += "*." + dr["docType"].ToString() + ";";
                    // Both counts are overwritten on each row, so the last row decides them. They
                    // are parsed with Convert.ToUInt16, so text outside 0..65535 or non-numeric
                    // text throws. The catch then leaves the filter holding the rows already
                    // appended.
                    intLength = Convert.ToUInt16(dr["noFiles"].ToString());
                    longMaxSize = Convert.ToUInt16(dr["maxFileSize"].ToString());
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }
        #endregion
        

        /// <summary>
        /// Returns the default string of service config key values based on input type
        /// </summary>
        /// <returns></returns>
        public static String GetDefaultServiceID(String stringType)
        {
            // The type is compared case-sensitively against "LME", "NONLME" and "FOT". Each reads
            // its own column from the first "WMS Settings" row, and any other type returns null.
            try
            {
                if (stringType == "LME")
                {
                    return objDatasetSAP.Tables["WMS Settings"].Rows[0]["lme_service"].ToString();
                }
                else if (stringType == "NONLME")
                {
                    return objDatasetSAP.Tables["WMS Settings"].Rows[0]["non_lme_service"].ToString();
                }
                else if (stringType == "FOT")
                {
                    return objDatasetSAP.Tables["WMS Settings"].Rows[0]["fot_service"].ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exp)
            {
                // A missing dataset, table or row is shown to the user and also returns null.
                CommonFunctions.ShowException(exp);
                exp = null;
                return null;
            }
        }

        /// <summary>
        /// Applies nomial rights
        /// </summary>
        /// <param name="objWindow"></param>
        /// <param name="objectParentWindowInfo"></param>
        public static void AssignSupportSecurity(Window objWindow, ref Object[] objectParentWindowInfo)
        {
            // Replaces the caller's array with a new snapshot of 28 shared fields.
            // AssignParentInfo reads the same slot numbers, so both methods must change together.
            // Boolean fields are boxed, so later changes to them do not reach the snapshot.
            // DataSets and other objects are stored by reference, so changes the child window
            // makes to them remain after the restore.
            try
            {
                objectParentWindowInfo = new Object[28];

                objectParentWindowInfo[0] = objPageCurrent;
                objectParentWindowInfo[1] = objDataGridCurrent;
                objectParentWindowInfo[2] = objDatasetDefault;
                objectParentWindowInfo[3] = objDatasetTosave;
                objectParentWindowInfo[4] = objDatasetTodelete;
                objectParentWindowInfo[5] = objNameValueCollection;
                // The name-value collection is cleared after being saved, so the new window starts
                // without the parent's collection.
                objNameValueCollection = null;
                objectParentWindowInfo[6] = objServerSettings; //validation  //QV 2010011-2134
                objectParentWindowInfo[7] = objTextBoxCurrent;
                objectParentWindowInfo[8] = objFrameworkElementFocus;//QV 2010011-1121
                objectParentWindowInfo[9] = objDataRowCurrent;
                objectParentWindowInfo[10] = GsControlUpdated.boolUpdate;
                objectParentWindowInfo[11] = stringDuplicateRecord;
                objectParentWindowInfo[12] = stringValidation;
                objectParentWindowInfo[13] = stringLostFocusValue;
                objectParentWindowInfo[14] = stringPreviousValue;
                objectParentWindowInfo[15] = boolSetFieldProtected;
                objectParentWindowInfo[16] = boolMsgSaveSucess;
                objectParentWindowInfo[17] = boolFind;
                objectParentWindowInfo[18] = boolFieldChangeByKeyIn;

                //Fixed
                objectParentWindowInfo[19] = boolInsert;
                objectParentWindowInfo[20] = boolEdit;
                objectParentWindowInfo[21] = boolDelete;
                objectParentWindowInfo[22] = boolSend;
                objectParentWindowInfo[23] = boolConfirm;
                objectParentWindowInfo[24] = boolReport;
                objectParentWindowInfo[25] = boolImport;
                objectParentWindowInfo[26] = boolExport;
                objectParentWindowInfo[27] = boolUnConfirm;

                // From here the shared state belongs to the new window until AssignParentInfo is
                // called with the saved array.
                objPageCurrent = objWindow;

                // If the window has no DataGrid named datagridLevel1, objDataGridCurrent keeps
                // pointing at the parent's grid.
                if (CommonFunctions.objPageCurrent.FindName("datagridLevel1") is DataGrid)
                {
                    objDataGridCurrent = (DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel1");
                }

                //Used to enable /disable the control in page level
                boolInsert = true;
                // Default rights for the new window: every action is allowed except import and
                // export.
                boolEdit = true;
                boolDelete = true;
                boolSend = true;
                boolConfirm = true;
                boolReport = true;
                boolImport = false;
                boolExport = false;
                boolUnConfirm = true;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }


        /// <summary>
        /// Restores the parent window information saved by AssignSupportSecurity.
        /// </summary>
        public static void AssignParentInfo(ref Object[] objectParentWindowInfo)
        {
            try
            {
                    // The array must come from AssignSupportSecurity, and an array shorter than 28
                    // throws. Reference slots holding an object of the wrong type become null
                    // through "as".
                    objPageCurrent = objectParentWindowInfo[0] != null ? objectParentWindowInfo[0] as Window : null;//QV 2010011-2134
                    objDataGridCurrent = objectParentWindowInfo[1] != null ? objectParentWindowInfo[1] as DataGrid : null;
                    objDatasetDefault = objectParentWindowInfo[2] != null ? objectParentWindowInfo[2] as DataSet : null;
                    objDatasetTosave = objectParentWindowInfo[3] != null ? objectParentWindowInfo[3] as DataSet : null;
                    objDatasetTodelete = objectParentWindowInfo[4] != null ? objectParentWindowInfo[4] as DataSet : null;
                    objNameValueCollection = null;
                    objNameValueCollection = objectParentWindowInfo[5] != null ? objectParentWindowInfo[5] as NameValueCollection : null;
                    objServerSettings = objectParentWindowInfo[6] != null ? objectParentWindowInfo[6] as clsServerSettings : null;
                    objTextBoxCurrent = objectParentWindowInfo[7] != null ? objectParentWindowInfo[7] as GsTextBox : null;
                    objFrameworkElementFocus = objectParentWindowInfo[8] != null ? objectParentWindowInfo[8] as FrameworkElement : null;
                    objDataRowCurrent = objectParentWindowInfo[9] != null ? objectParentWindowInfo[9] as DataRow : null; //Added 23092011
                    // Slots 10, 15 and 17 to 27 are unboxed with direct casts, so a null or
                    // non-boolean value there throws. Fields earlier in the list are already
                    // restored and later ones keep the child's values, and the catch reports the
                    // error.
                    GsControlUpdated.boolUpdate = (bool)objectParentWindowInfo[10];
                    stringDuplicateRecord = objectParentWindowInfo[11] != null ? objectParentWindowInfo[11] as String : null;
                    stringValidation = objectParentWindowInfo[12] != null ? objectParentWindowInfo[12] as String : null;
                    stringLostFocusValue = objectParentWindowInfo[13] != null ? objectParentWindowInfo[13] as String : null;
                    stringPreviousValue = objectParentWindowInfo[14] != null ? objectParentWindowInfo[14] as String : null;
                    boolSetFieldProtected = (Boolean)(objectParentWindowInfo[15]);

                    // Slot 16 is a nullable boolean, so it is the only boolean slot allowed to be
                    // null.
                    boolMsgSaveSucess = objectParentWindowInfo[16] != null ? (bool?)objectParentWindowInfo[16] : null;
                    boolFind = (bool)objectParentWindowInfo[17];
                    boolFieldChangeByKeyIn = (bool)objectParentWindowInfo[18];

                    //Fixed
                    boolInsert = (bool)objectParentWindowInfo[19];
                    boolEdit = (bool)objectParentWindowInfo[20];
                    boolDelete = (bool)objectParentWindowInfo[21];
                    boolSend = (bool)objectParentWindowInfo[22];
                    boolConfirm = (bool)objectParentWindowInfo[23];
                    boolReport = (bool)objectParentWindowInfo[24];
                    boolImport = (bool)objectParentWindowInfo[25];
                    boolExport = (bool)objectParentWindowInfo[26];
                    boolUnConfirm = (bool)objectParentWindowInfo[27];

                    if (objTextBoxCurrent != null)
                    {
                        // Focus goes back to the text box that was current in the parent when the
                        // child window opened.
                        objTextBoxCurrent.Focus();
                    }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }
    }
#endregion
}
#pragma warning restore 1591       
#endregion
