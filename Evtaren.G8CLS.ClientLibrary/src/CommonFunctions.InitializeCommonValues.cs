/*
 * Prepares a window's tabbed input pages and fills the shared objNameValueCollection. Under each
 * tab level number it files the field names of that level's list-of-value grid columns and of its
 * visible Alpha-type or type-changed text boxes and date pickers. InitializeCommonValues scans
 * tabLevel1 to tabLevel9 and InitializeCommonValuesR1V1 scans up to tabLevel16; both scan only
 * while the collection is null, and both end with GenerateDS. InitializeCommonValues1 disables
 * buttons from the boolInsert, boolEdit and boolDelete flags and binds grdLayoutRoot to
 * localization data. ResetWmsSettings copies the saved row back into the WMS Settings table and
 * calls WMSSettingTable.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Specialized;
using System.Windows.Data;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.UserControls;
using System.ServiceModel;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// This function is used to collect the list of value fields of the current window and prepare its input controls
        /// </summary>
        /// <param name="objPagecurrent">Current Window</param>
        public static void InitializeCommonValues(Window objPagecurrent)
        {
            // objCtrl is declared as object because FindName can return any named element or null,
            // and the type test below filters out everything that is not a TabControl.
            object objCtrl = null;
            Grid objgrdLayout;
            DataGrid objdataGrid;
            // objWmsSettings is local and is set to null in the finally block, so the copy built
            // from it is never seen outside this method.
            DataTable objWmsSettings;
            try
            {
                if (objDataTableWMSSettings != null)
                {
                    // Clone copies only the columns and constraints of objDataTableWMSSettings,
                    // not its rows, so the row added next holds each column's default value. This
                    // step is skipped when the shared table is null.
                    objWmsSettings = objDataTableWMSSettings.Clone();
                    objWmsSettings.Rows.Add(objWmsSettings.NewRow());
                }
                // The scan needs objDatasetSAP to be loaded. When it is null the user sees the
                // text in stringResult instead, and no control is touched.
                if (objDatasetSAP != null)
                {
                    // The collection is built only once. While it is non-null, every later call
                    // skips the whole scan, including the context menu, drag-drop, casing and
                    // tab-stop settings below. A window opened after the collection was filled
                    // keeps its default control settings unless the collection is set back to null
                    // first.
                    if (objNameValueCollection == null)
                    {
                        // A NameValueCollection keeps several values under one key. Add("1", "A")
                        // followed by Add("1", "B") gives GetValues("1") = {"A","B"} and Get("1")
                        // = "A,B", which is how every field of one tab level ends up under the
                        // same level number.
                        objNameValueCollection = new NameValueCollection();

                        // Levels are found by name, tabLevel1 to tabLevel9. A missing name gives
                        // null from FindName and the is test skips it, so a window with only
                        // tabLevel1 and tabLevel3 is scanned for those two levels alone.
                        for (int i = 1; i <= 9; i++)
                        {
                            objCtrl = objPagecurrent.FindName("tabLevel" + i);
                            if (objCtrl is TabControl)
                            {
                                // Every tab item of a level shares that level's key, so fields on
                                // the second tab of tabLevel2 are filed under "2" together with
                                // the first tab's fields.
                                foreach (TabItem objTabitem in (objCtrl as TabControl).Items)
                                {
                                    // Each tab item's Content must be a Grid. For anything else
                                    // the as cast gives null and reading Children throws. The
                                    // catch block then shows the exception and leaves
                                    // objNameValueCollection non-null, holding only the levels
                                    // scanned so far.
                                    objgrdLayout = objTabitem.Content as Grid;
                                    // Only direct children of the grid are examined; controls
                                    // placed inside nested panels are not reached.
                                    foreach (object objChild in objgrdLayout.Children)
                                    {
                                        if (objChild is DataGrid)
                                        {
                                            objdataGrid = objChild as DataGrid;
                                            // The foreach casts every column to
                                            // GsDataGridTemplateColumn, so a grid holding any
                                            // other column type throws InvalidCastException here
                                            // and the scan ends through the catch block.
                                            foreach (GsDataGridTemplateColumn c in objdataGrid.Columns)
                                            {
                                                // For list-of-value columns the SortMemberPath is
                                                // stored as the field name; the header text is not
                                                // used.
                                                if (c.GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.ListofValue)
                                                {
                                                    // The chain stores the value under i written as
                                                    // text. Because the loop runs from 1 to 9, exactly
                                                    // one branch matches each time; for example, i = 4
                                                    // files the path under "4".
                                                    if (i == 1)
                                                        objNameValueCollection.Add("1", c.SortMemberPath);
                                                    else if (i == 2)
                                                        objNameValueCollection.Add("2", c.SortMemberPath);
                                                    else if (i == 3)
                                                        objNameValueCollection.Add("3", c.SortMemberPath);
                                                    else if (i == 4)
                                                        objNameValueCollection.Add("4", c.SortMemberPath);
                                                    else if (i == 5)
                                                        objNameValueCollection.Add("5", c.SortMemberPath);
                                                    else if (i == 6)
                                                        objNameValueCollection.Add("6", c.SortMemberPath);
                                                    else if (i == 7)
                                                        objNameValueCollection.Add("7", c.SortMemberPath);
                                                    else if (i == 8)
                                                        objNameValueCollection.Add("8", c.SortMemberPath);
                                                    else if (i == 9)
                                                        objNameValueCollection.Add("9", c.SortMemberPath);
                                                }
                                            }
                                        }
                                        else if (objChild is GsTextBox)
                                        {
                                            (objChild as GsTextBox).ContextMenu = null;
                                            // Text boxes that show a list of values are forced to
                                            // upper case. The context menu above and drag-drop
                                            // below are removed from every text box, whatever its
                                            // settings.
                                            if ((objChild as GsTextBox).GsShowListValue)
                                            {
                                                (objChild as GsTextBox).CharacterCasing = CharacterCasing.Upper;
                                            }

                                            
                                            (objChild as GsTextBox).AllowDrop = false;
                                            // The tab-stop rule applies only when
                                            // stringApplicationName starts with G8CLSR1V21, and
                                            // then only on the six pages listed below.
                                            if (stringApplicationName.StartsWith("G8CLSR1V21"))
                                            {

                                                // The page test reads the shared objPageCurrent
                                                // field, not the objPagecurrent parameter, so its
                                                // result depends on which page was last stored in
                                                // that field.
                                                if (objPageCurrent != null && objPageCurrent.Tag != null)
                                                {

                                                    // On these pages every text box is first taken out
                                                    // of the tab order. The block further down puts back
                                                    // only the visible Alpha or type-changed boxes, so
                                                    // the Tab key moves only between those.
                                                    if (objPageCurrent.Tag.ToString() == "FCL0504R1V21" || objPageCurrent.Tag.ToString() == "FCL0202R1V20" || objPageCurrent.Tag.ToString() == "FCL0214R1V1" || objPageCurrent.Tag.ToString() == "FCL0402R1V21"
                                                       || objPageCurrent.Tag.ToString() == "FCL0216R1V1" || objPageCurrent.Tag.ToString() == "FCL0203R1V20")
                                                    {
                                                        (objChild as GsTextBox).IsTabStop = false;
                                                    }
                                                }
                                            }
                                            // A text box is recorded when its field type is Alpha
                                            // or GsFieldTypeChange is set, and only while it is
                                            // Visible; Hidden and Collapsed boxes are left out of
                                            // the collection.
                                            if (((GsTextBox)objChild).GsFieldType == GsTextBox._FieldType.Alpha || ((GsTextBox)objChild).GsFieldTypeChange)
                                            {
                                                if (((GsTextBox)objChild).Visibility == Visibility.Visible)
                                                {
                                                    // The same application and page test is repeated
                                                    // here, so the tab stop is restored only for boxes
                                                    // that passed the type and visibility checks.
                                                    if (stringApplicationName.StartsWith("G8CLSR1V21"))
                                                    {
                                                        if ((objPageCurrent != null) && (objPageCurrent.Tag != null))
                                                        {
                                                            if (objPageCurrent.Tag.ToString() == "FCL0504R1V21" || objPageCurrent.Tag.ToString() == "FCL0202R1V20" || objPageCurrent.Tag.ToString() == "FCL0214R1V1" || objPageCurrent.Tag.ToString() == "FCL0402R1V21"
                                                  || objPageCurrent.Tag.ToString() == "FCL0216R1V1" || objPageCurrent.Tag.ToString() == "FCL0203R1V20")
                                                            {
                                                                (objChild as GsTextBox).IsTabStop = true;
                                                            }
                                                        }
                                                    }
                                                    // The stored value is Tag.ToString(), so each
                                                    // recorded text box needs a non-null Tag. A null Tag
                                                    // throws, and the scan ends through the catch block
                                                    // with the collection partly filled.
                                                    if (i == 1)
                                                        objNameValueCollection.Add("1", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 2)
                                                        objNameValueCollection.Add("2", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 3)
                                                        objNameValueCollection.Add("3", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 4)
                                                        objNameValueCollection.Add("4", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 5)
                                                        objNameValueCollection.Add("5", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 6)
                                                        objNameValueCollection.Add("6", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 7)
                                                        objNameValueCollection.Add("7", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 8)
                                                        objNameValueCollection.Add("8", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 9)
                                                        objNameValueCollection.Add("9", ((GsTextBox)objChild).Tag.ToString());
                                                }
                                            }
                                        }
                                        else if (objChild is GsDateTimePicker)
                                        {
                                            (objChild as GsDateTimePicker).ContextMenu = null;
                                            (objChild as GsDateTimePicker).AllowDrop = false;
                                            // Date pickers follow the same recording rule as text
                                            // boxes, Alpha type or GsFieldTypeChanged plus
                                            // visible, but get no casing or tab-stop changes.
                                            if (((GsDateTimePicker)objChild).GsFieldType == GsDateTimePicker._FieldType.Alpha || ((GsDateTimePicker)objChild).GsFieldTypeChanged)
                                            {
                                                if (((GsDateTimePicker)objChild).Visibility == Visibility.Visible)
                                                {
                                                    // As with text boxes, the Tag must be non-null, and
                                                    // its text becomes the field name filed under the
                                                    // level key.
                                                    if (i == 1)
                                                        objNameValueCollection.Add("1", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 2)
                                                        objNameValueCollection.Add("2", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 3)
                                                        objNameValueCollection.Add("3", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 4)
                                                        objNameValueCollection.Add("4", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 5)
                                                        objNameValueCollection.Add("5", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 6)
                                                        objNameValueCollection.Add("6", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 7)
                                                        objNameValueCollection.Add("7", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 8)
                                                        objNameValueCollection.Add("8", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 9)
                                                        objNameValueCollection.Add("9", ((GsDateTimePicker)objChild).Tag.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached only when objDatasetSAP is null. In that case the collection is
                    // neither built nor cleared.
                    ShowErrorMessage(stringResult);
                }

                // This line runs on both branches of the objDatasetSAP test, but not when an
                // exception is thrown before it.
                stringRemoveChildValue = null;
            }
            catch (Exception Ex)
            {
                // Any failure during the scan is shown to the user and swallowed, so callers carry
                // on and the finally block still runs.
                CommonFunctions.ShowException(Ex);
            }

            finally
            {
                objCtrl = null;
                // objServerSettings is a shared field, so clearing it here affects every other
                // reader of it after this method returns, whether the scan succeeded or failed.
                objServerSettings = null;
                objgrdLayout = null;
                objWmsSettings = null;
                // GenerateDS runs on every exit path: after a full scan, after a shown exception,
                // and when objDatasetSAP was null.
                GenerateDS();

            }
        }
        /// <summary>
        /// This function is used to collect the list of value fields of the current window and prepare its input controls
        /// </summary>
        /// <param name="objPagecurrent">Current Window</param>
        public static void InitializeCommonValuesR1V1(Window objPagecurrent)
        {
            // Performs the same preparation as InitializeCommonValues, but without the
            // application-specific tab-stop handling. It fills the same shared
            // objNameValueCollection, so whichever of the two methods runs first while the
            // collection is null decides its contents.
            object objCtrl = null;
            Grid objgrdLayout;
            DataGrid objdataGrid;
            DataTable objWmsSettings;
            try
            {
                if (objDataTableWMSSettings != null)
                {
                    // As in the nine-level method, this builds an empty copy of the WMS settings
                    // schema with one default row, used only locally.
                    objWmsSettings = objDataTableWMSSettings.Clone();
                    objWmsSettings.Rows.Add(objWmsSettings.NewRow());
                }
                if (objDatasetSAP != null)
                {
                    // The collection is built only while it is null. If InitializeCommonValues has
                    // already filled it, this call scans nothing, and controls on levels 10 to 16
                    // keep their default context menu and drag-drop settings.
                    if (objNameValueCollection == null)
                    {
                        objNameValueCollection = new NameValueCollection();

                        // Levels 1 to 16 are scanned, and their controls lose the context menu and
                        // drag-drop. Keys are added for levels 1 to 16.
                        for (int i = 1; i <= 16; i++)
                        {
                            // Missing level names give null from FindName and are skipped, so
                            // windows with fewer than sixteen levels work unchanged.
                            objCtrl = objPagecurrent.FindName("tabLevel" + i);
                            if (objCtrl is TabControl)
                            {
                                foreach (TabItem objTabitem in (objCtrl as TabControl).Items)
                                {
                                    // Each tab item's content must be a Grid; otherwise reading
                                    // Children throws and the catch block ends the scan.
                                    objgrdLayout = objTabitem.Content as Grid;
                                    foreach (object objChild in objgrdLayout.Children)
                                    {
                                        if (objChild is DataGrid)
                                        {
                                            objdataGrid = objChild as DataGrid;
                                            // Every column must be a GsDataGridTemplateColumn, or
                                            // the foreach cast throws.
                                            foreach (GsDataGridTemplateColumn c in objdataGrid.Columns)
                                            {
                                                if (c.GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.ListofValue)
                                                {
                                                    // For example, i = 12 matches only the twelfth
                                                    // branch and files the SortMemberPath under "12".
                                                    if (i == 1)
                                                        objNameValueCollection.Add("1", c.SortMemberPath);
                                                    else if (i == 2)
                                                        objNameValueCollection.Add("2", c.SortMemberPath);
                                                    else if (i == 3)
                                                        objNameValueCollection.Add("3", c.SortMemberPath);
                                                    else if (i == 4)
                                                        objNameValueCollection.Add("4", c.SortMemberPath);
                                                    else if (i == 5)
                                                        objNameValueCollection.Add("5", c.SortMemberPath);
                                                    else if (i == 6)
                                                        objNameValueCollection.Add("6", c.SortMemberPath);
                                                    else if (i == 7)
                                                        objNameValueCollection.Add("7", c.SortMemberPath);
                                                    else if (i == 8)
                                                        objNameValueCollection.Add("8", c.SortMemberPath);
                                                    else if (i == 9)
                                                        objNameValueCollection.Add("9", c.SortMemberPath);
                                                    else if (i == 10)
                                                        objNameValueCollection.Add("10", c.SortMemberPath);
                                                    else if (i == 11)
                                                        objNameValueCollection.Add("11", c.SortMemberPath);
                                                    else if (i == 12)
                                                        objNameValueCollection.Add("12", c.SortMemberPath);
                                                    else if (i == 13)
                                                        objNameValueCollection.Add("13", c.SortMemberPath);
                                                    else if (i == 14)
                                                        objNameValueCollection.Add("14", c.SortMemberPath);
                                                    else if (i == 15)
                                                        objNameValueCollection.Add("15", c.SortMemberPath);
                                                    else if (i == 16)
                                                        objNameValueCollection.Add("16", c.SortMemberPath);

                                                }
                                            }
                                        }
                                        else if (objChild is GsTextBox)
                                        {
                                            (objChild as GsTextBox).ContextMenu = null;
                                            // Upper case is forced only for list-value text boxes.
                                            // Unlike the nine-level method, there is no tab-stop
                                            // change for any page.
                                            if ((objChild as GsTextBox).GsShowListValue)
                                            {
                                                (objChild as GsTextBox).CharacterCasing = CharacterCasing.Upper;
                                            }
                                            (objChild as GsTextBox).AllowDrop = false;

                                            // A text box is recorded only when it is Alpha type or
                                            // has GsFieldTypeChange set, and only while it is
                                            // Visible.
                                            if (((GsTextBox)objChild).GsFieldType == GsTextBox._FieldType.Alpha || ((GsTextBox)objChild).GsFieldTypeChange)
                                            {
                                                if (((GsTextBox)objChild).Visibility == Visibility.Visible)
                                                {
                                                    // Tag.ToString() requires a non-null Tag on each
                                                    // recorded text box; a null Tag ends the scan
                                                    // through the catch block.
                                                    if (i == 1)
                                                        objNameValueCollection.Add("1", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 2)
                                                        objNameValueCollection.Add("2", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 3)
                                                        objNameValueCollection.Add("3", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 4)
                                                        objNameValueCollection.Add("4", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 5)
                                                        objNameValueCollection.Add("5", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 6)
                                                        objNameValueCollection.Add("6", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 7)
                                                        objNameValueCollection.Add("7", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 8)
                                                        objNameValueCollection.Add("8", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 9)
                                                        objNameValueCollection.Add("9", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 10)
                                                        objNameValueCollection.Add("10", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 11)
                                                        objNameValueCollection.Add("11", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 12)
                                                        objNameValueCollection.Add("12", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 13)
                                                        objNameValueCollection.Add("13", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 14)
                                                        objNameValueCollection.Add("14", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 15)
                                                        objNameValueCollection.Add("15", ((GsTextBox)objChild).Tag.ToString());
                                                    else if (i == 16)
                                                        objNameValueCollection.Add("16", ((GsTextBox)objChild).Tag.ToString());
                                                }
                                            }
                                        }
                                        else if (objChild is GsDateTimePicker)
                                        {
                                            (objChild as GsDateTimePicker).ContextMenu = null;
                                            (objChild as GsDateTimePicker).AllowDrop = false;
                                            // Date pickers use the same recording rule, with the
                                            // same 1 to 16 key range.
                                            if (((GsDateTimePicker)objChild).GsFieldType == GsDateTimePicker._FieldType.Alpha || ((GsDateTimePicker)objChild).GsFieldTypeChanged)
                                            {
                                                if (((GsDateTimePicker)objChild).Visibility == Visibility.Visible)
                                                {
                                                    // Each recorded date picker also needs a non-null
                                                    // Tag, whose text is filed under the level key.
                                                    if (i == 1)
                                                        objNameValueCollection.Add("1", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 2)
                                                        objNameValueCollection.Add("2", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 3)
                                                        objNameValueCollection.Add("3", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 4)
                                                        objNameValueCollection.Add("4", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 5)
                                                        objNameValueCollection.Add("5", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 6)
                                                        objNameValueCollection.Add("6", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 7)
                                                        objNameValueCollection.Add("7", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 8)
                                                        objNameValueCollection.Add("8", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 9)
                                                        objNameValueCollection.Add("9", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 10)
                                                        objNameValueCollection.Add("10", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 11)
                                                        objNameValueCollection.Add("11", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 12)
                                                        objNameValueCollection.Add("12", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 13)
                                                        objNameValueCollection.Add("13", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 14)
                                                        objNameValueCollection.Add("14", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 15)
                                                        objNameValueCollection.Add("15", ((GsDateTimePicker)objChild).Tag.ToString());
                                                    else if (i == 16)
                                                        objNameValueCollection.Add("16", ((GsDateTimePicker)objChild).Tag.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {
                    // Shown only when objDatasetSAP is null; the collection stays as it was.
                    ShowErrorMessage(stringResult);
                }

                stringRemoveChildValue = null;
            }
            catch (Exception Ex)
            {
                // Failures are shown and swallowed, and the finally block still runs.
                CommonFunctions.ShowException(Ex);
            }

            finally
            {
                objCtrl = null;
                // The shared objServerSettings is cleared on every exit, exactly as in the
                // nine-level method.
                objServerSettings = null;
                objgrdLayout = null;
                objWmsSettings = null;
                // GenerateDS runs on all exit paths, including after an exception.
                GenerateDS();

            }
        }

        /// <summary>
        /// Disables buttons according to the permission flags and binds the layout root to the
        /// current page's localization rows. When boolInsert, boolEdit and boolDelete are all
        /// false, btnAdd, btnSave and btnDelete are each disabled. Otherwise only btnAdd is
        /// disabled, and only when boolInsert is false.
        /// </summary>
        public static void InitializeCommonValues1(Window objWindow)
        {

            object objCtrl = null;
            try
            {
                // Example: with all three flags false, all three buttons are disabled here, and
                // objCtrl is left holding btnDelete, which the shared step below disables a second
                // time.
                if (boolInsert == false && boolEdit == false && boolDelete == false)
                {
                    objCtrl = objWindow.FindName("btnAdd");
                    if (objCtrl is GsButton)
                        (objCtrl as GsButton).IsEnabled = false;
                    objCtrl = objWindow.FindName("btnSave");
                    if (objCtrl is GsButton)
                        (objCtrl as GsButton).IsEnabled = false;
                    objCtrl = objWindow.FindName("btnDelete");
                    if (objCtrl is GsButton)
                        (objCtrl as GsButton).IsEnabled = false;
                }
                else
                {
                    // When at least one flag is true, objCtrl stays null unless boolInsert is
                    // false. With boolInsert true no button is changed, and btnSave and btnDelete
                    // are never touched by this branch.
                    if (boolInsert == false)
                    {
                        objCtrl = objWindow.FindName("btnAdd");
                    }
                }

                // This single disable serves the else branch. It acts on btnAdd when that button
                // was looked up, and does nothing when objCtrl is still null.
                if (objCtrl is GsButton)
                    (objCtrl as GsButton).IsEnabled = false;

                // The binding needs a grid named grdLayoutRoot, a current page and a loaded
                // localization dataset. The table is looked up by the text of objPageCurrent.Tag,
                // so each page needs a localization table of that name, and a null Tag throws into
                // the catch block.
                if (objWindow.FindName("grdLayoutRoot") is Grid && objPageCurrent != null && objDatasetLocalization != null)
                {
                    (objWindow.FindName("grdLayoutRoot") as Grid).DataContext = CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objPageCurrent.Tag.ToString()]);

                }
            }
            catch (Exception Ex)
            {
                // Failures are shown and swallowed, so the caller continues without the binding.
                CommonFunctions.ShowException(Ex);
            }

            finally
            {
                objCtrl = null;
            }

        }

        /// <summary>
        /// This function is used to Reset WMS Settings form Reset
        /// </summary>

        public static void ResetWmsSettings()
        {
            // Copies values from the first row of objDatasetTosave's first table into the first
            // row of objDatasetSAP's WMS Settings table, column by column, then calls
            // WMSSettingTable. Both tables must already have a row, or the Rows[0] access throws
            // and the exception is shown.
            try
            {
                // Columns are taken from the WMS Settings table, so the source table may have
                // extra columns. Every WMS Settings column must exist in the source, or the
                // indexer throws.
                foreach (DataColumn dc in objDatasetSAP.Tables["WMS Settings"].Columns)
                {
                    // The DataRow indexer gives DBNull.Value, not null, for an unset cell, and
                    // DBNull.ToString() is empty, so the null test alone never skips a column; the
                    // length test does. For example, a DateTime column whose source is DBNull is
                    // skipped and keeps its current value. A String column is always copied, so a
                    // DBNull source becomes an empty string.
                    if ((objDatasetTosave.Tables[0].Rows[0][dc.ColumnName] != null && objDatasetTosave.Tables[0].Rows[0][dc.ColumnName].ToString().Length > 0) || dc.DataType.ToString() == "System.String")
                    {
                        // The value is written as text, so non-string columns depend on the column
                        // converting that text to its own type. A text that cannot be converted
                        // throws, and the loop ends through the catch block with the earlier
                        // columns already copied.
                        objDatasetSAP.Tables["WMS Settings"].Rows[0][dc.ColumnName] = objDatasetTosave.Tables[0].Rows[0][dc.ColumnName].ToString();
                    }

                }
                // WMSSettingTable runs only after every column has been processed without error.
                WMSSettingTable();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and swallowed, and WMSSettingTable is not called in
                // that case.
                CommonFunctions.ShowException(ex);
            }
        }



    }
}
