/*
 * Prepares WPF windows through static helpers that share the state of the CommonFunctions partial
 * class. LoadLocalization applies the shared font, binds the page's root grid to a localization
 * table, and enables or disables nested GsButtons by an access-policy check. GenerateUS walks a
 * tab control and writes column settings to an XML file. CreateLocalization walks a layout tree
 * and passes each element's key and text to Createnode, using AssignSettingsName to set
 * stringSettingsName from the node prefix first. LoadLocalization stores the window in
 * objPageCurrent, which the other two read, so it must run first for them to act on the intended
 * page.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Loads the Localization to the page.
        /// </summary>
        public static void LoadLocalization(Window objPageMain)
        {
            // obj holds whichever grid is being walked; the ScrollViewer branch reassigns it to
            // the scroll child grid, and finally clears it.
            Object obj = null;
            string[] arrModules = null;

            try
            {
                // When no font name is set, the window keeps its own font family and size; both
                // values come from shared static fields.
                if (stringFontName != null)
                {
                    objPageMain.FontFamily = new System.Windows.Media.FontFamily(stringFontName);
                    objPageMain.FontSize = doubleFontSize;
                }

                // Records the window as the current page; GenerateUS and CreateLocalization find
                // elements on objPageCurrent and read its Tag.
                objPageCurrent = objPageMain;
                // The returned array names the module grids to walk; a null or empty result skips
                // both the binding and every button check below.
                arrModules = GetGridModules(arrModules);

                // The binding looks up the table named by the window's Tag, so Tag must be set and
                // Content must be a Grid; otherwise the exception ends the method in the catch
                // block before any button is touched.
                if (objDatasetLocalization != null && arrModules != null && arrModules.Length > 0)
                {
                    (objPageMain.Content as Grid).DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objPageMain.Tag.ToString()]);

                    // Each name is resolved with FindName, and only the shape Grid, then Border or
                    // ScrollViewer, then Grid, then Grid or StackPanel, then buttons is walked;
                    // elements at other depths are not visited.
                    foreach (string strGridName in arrModules)
                    {
                        // When the name matches no element, FindName returns null, the cast lets
                        // null through, and the type test below skips that module.
                        obj = (Grid)objPageMain.FindName(strGridName);

                        if (obj is Grid)
                        {
                            // The Children collection is taken once when this loop starts, so
                            // reassigning obj in the ScrollViewer branch does not change which
                            // children this loop visits.
                            foreach (FrameworkElement objFrmElementLayoutRootChild in (obj as Grid).Children)
                            {
                                if (objFrmElementLayoutRootChild is Border)
                                {
                                    // A Border whose child is not a Grid is passed over, and its
                                    // buttons keep their current enabled state.
                                    if (((objFrmElementLayoutRootChild as Border).Child) is Grid)
                                    {
                                        foreach (FrameworkElement objFrsElemenBorderChild in ((objFrmElementLayoutRootChild as Border).Child as Grid).Children)
                                        {
                                            // Grid and StackPanel children are both walked; the
                                            // conditional picks the matching Children collection
                                            // because the two panel types expose it separately.
                                            if (objFrsElemenBorderChild is Grid || objFrsElemenBorderChild is StackPanel)
                                            {
                                                foreach (FrameworkElement objFrmElement in (objFrsElemenBorderChild is Grid ? (objFrsElemenBorderChild as Grid).Children : (objFrsElemenBorderChild as StackPanel).Children))
                                                {
                                                    // Only GsButtons reached at this depth are changed;
                                                    // a button with a Tag is enabled exactly when
                                                    // SystemAccessPolicy returns true for its Tag text
                                                    // against objDatasetSAP, and a button without a Tag
                                                    // is always disabled.
                                                    if (objFrmElement is GsButton && (objFrmElement as GsButton).Tag != null)
                                                    {
                                                        // security -- if policy not allow, disable
                                                        if (GsNewBabySecurity.clsSecurity.SystemAccessPolicy(objDatasetSAP, (objFrmElement as GsButton).Tag.ToString()))
                                                            (objFrmElement as GsButton).IsEnabled = true;
                                                        else
                                                            (objFrmElement as GsButton).IsEnabled = false;
                                                    }
                                                    else if (objFrmElement is GsButton)
                                                    {
                                                        (objFrmElement as GsButton).IsEnabled = false;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (objFrmElementLayoutRootChild is ScrollViewer)
                                {
                                    // The scrolled content is found by name rather than through
                                    // the ScrollViewer: for a module grid named "gridMain" the
                                    // lookup is "gridMainSCROLLCHILD". The lookup repeats for each
                                    // ScrollViewer child, so two ScrollViewers in one module both
                                    // lead to the same grid.
                                    obj = (Grid)objPageMain.FindName(strGridName + "SCROLLCHILD");

                                    // If no grid carries that name, the ScrollViewer branch does
                                    // nothing and the walk continues with the next child.
                                    if (obj is Grid)
                                    {
                                        foreach (FrameworkElement objFrmElementLayoutRootChild1 in (obj as Grid).Children)
                                        {
                                            // Here the Border test and its Grid child test are
                                            // combined into one condition, but the walk and the
                                            // button rule below are the same as in the direct
                                            // branch.
                                            if (objFrmElementLayoutRootChild1 is Border && ((objFrmElementLayoutRootChild1 as Border).Child) is Grid)
                                            {
                                                foreach (FrameworkElement objFrsElemenBorderChild in ((objFrmElementLayoutRootChild1 as Border).Child as Grid).Children)
                                                {
                                                    if (objFrsElemenBorderChild is Grid || objFrsElemenBorderChild is StackPanel)
                                                    {
                                                        foreach (FrameworkElement objFrmElement in (objFrsElemenBorderChild is Grid ? (objFrsElemenBorderChild as Grid).Children : (objFrsElemenBorderChild as StackPanel).Children))
                                                        {
                                                            // Same rule as for directly nested buttons: a Tag is
                                                            // checked by SystemAccessPolicy, and no Tag means
                                                            // disabled.
                                                            if (objFrmElement is GsButton && (objFrmElement as GsButton).Tag != null)
                                                            {
                                                                // security -- if policy not allow, disable
                                                                if (GsNewBabySecurity.clsSecurity.SystemAccessPolicy(objDatasetSAP, (objFrmElement as GsButton).Tag.ToString()))
                                                                    (objFrmElement as GsButton).IsEnabled = true;
                                                                else
                                                                    (objFrmElement as GsButton).IsEnabled = false;
                                                            }
                                                            else if (objFrmElement is GsButton)
                                                            {
                                                                (objFrmElement as GsButton).IsEnabled = false;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is reported here and the remaining modules are not processed; buttons
                // already handled keep their new enabled state.
                ShowException(ex);
            }
            finally
            {
                // Only local references are cleared; objPageCurrent keeps pointing at the window
                // after the method returns.
                obj = null;
                arrModules = null;
            }
        }

        private static void GenerateDS()
        {
        }

        /// <summary>
        /// Builds one settings table from the inputs on the tabs of the current page's "tabLevel1"
        /// control and writes it as XML to a fixed path, then shows "Complete". Rows follow the tab
        /// order and, inside each tab, the child order of its content grid.
        /// </summary>
        public static void GenerateUS()
        {
            DataSet objDsUserSettings = new DataSet();
            DataColumn objDataColumn = new DataColumn();
            // This initial unnamed table is the one added and written when no TabControl named
            // tabLevel1 exists, so the file then holds a table with no columns or rows.
            DataTable objDataTable = new DataTable();
            // intCounter is always the index of the row just added, because each branch adds one
            // row before filling it and increments afterwards; it runs across all tabs, so rows
            // from later tabs never overwrite earlier ones.
            int intCounter = 0;

            object objTabLevel;
            TabControl objTabControl;
            Grid objGridSearch;
            try
            {
                objTabLevel = objPageCurrent.FindName("tabLevel1");
                // Any other element, or none, under that name skips the table construction
                // entirely.
                if (objTabLevel is TabControl)
                {
                    // The table name is the page Tag plus "Level1"; a Tag of "FSL01" gives
                    // "FSL01Level1", the same name pattern CreateLocalization looks up in
                    // objDatasetUserSettings.
                    objDataTable = new DataTable(objPageCurrent.Tag.ToString() + "Level1");

                    // Twelve columns are defined; all hold strings except ColumnWidth, which is
                    // typed double so control widths are stored as numbers.
                    objDataTable.Columns.Add("ColumnName");
                    objDataTable.Columns.Add("DisplayName");
                    objDataTable.Columns.Add("DataType");
                    objDataTable.Columns.Add("ColumnWidth", typeof(double));
                    objDataTable.Columns.Add("ListViewPosition");
                    objDataTable.Columns.Add("FieldSource");
                    objDataTable.Columns.Add("FieldType");
                    objDataTable.Columns.Add("Visibility");
                    // The four tag columns, ListViewPosition and FieldSource are written empty by
                    // every branch below.
                    objDataTable.Columns.Add("tag1");
                    objDataTable.Columns.Add("tag2");
                    objDataTable.Columns.Add("tag3");
                    objDataTable.Columns.Add("tag4");

                    objTabControl = objTabLevel as TabControl;
                    // Each tab's Content must be a Grid; otherwise the as-cast gives null, the
                    // inner loop throws, and the catch reports it before anything is written.
                    foreach (TabItem objTabItemFound in objTabControl.Items)
                    {
                        objGridSearch = (objTabItemFound.Content as Grid);

                        // Only direct children of the tab grid are examined; inputs nested in
                        // further panels get no row.
                        foreach (FrameworkElement objFrmElement in objGridSearch.Children)
                        {
                            // Text boxes without a Tag get no row; the Tag text becomes ColumnName
                            // and the control's own GsDataType and GsFieldType are recorded.
                            if (objFrmElement is GsTextBox && (objFrmElement as GsTextBox).Tag != null)
                            {
                                objDataTable.Rows.Add();

                                objDataTable.Rows[intCounter]["ColumnName"] = (objFrmElement as GsTextBox).Tag.ToString();
                                // Every colon is removed from the field name, so a caption
                                // "Customer Name:" is stored as "Customer Name".
                                objDataTable.Rows[intCounter]["DisplayName"] = (objFrmElement as GsTextBox).GsFieldName.ToString().Replace(":", "");
                                objDataTable.Rows[intCounter]["DataType"] = (objFrmElement as GsTextBox).GsDataType.ToString();
                                // ColumnWidth takes the Width property as set on the control; an
                                // unset WPF Width is NaN, which the double column stores as is.
                                objDataTable.Rows[intCounter]["ColumnWidth"] = ((objFrmElement as GsTextBox).Width);
                                objDataTable.Rows[intCounter]["ListViewPosition"] = "";
                                objDataTable.Rows[intCounter]["FieldSource"] = "";
                                objDataTable.Rows[intCounter]["FieldType"] = (objFrmElement as GsTextBox).GsFieldType.ToString();
                                // Every generated row starts visible with "Y".
                                objDataTable.Rows[intCounter]["Visibility"] = "Y";
                                objDataTable.Rows[intCounter]["tag1"] = "";
                                objDataTable.Rows[intCounter]["tag2"] = "";
                                objDataTable.Rows[intCounter]["tag3"] = "";
                                objDataTable.Rows[intCounter]["tag4"] = "";

                                intCounter++;
                            }

                            // Date pickers are tested independently of the text-box test above;
                            // they record DataType "String" and take FieldType from the control.
                            if (objFrmElement is GsDateTimePicker && (objFrmElement as GsDateTimePicker).Tag != null)
                            {
                                objDataTable.Rows.Add();

                                objDataTable.Rows[intCounter]["ColumnName"] = (objFrmElement as GsDateTimePicker).Tag.ToString();
                                objDataTable.Rows[intCounter]["DisplayName"] = (objFrmElement as GsDateTimePicker).GsFieldName.ToString().Replace(":", "");
                                objDataTable.Rows[intCounter]["DataType"] = "String";
                                objDataTable.Rows[intCounter]["ColumnWidth"] = ((objFrmElement as GsDateTimePicker).Width);
                                objDataTable.Rows[intCounter]["ListViewPosition"] = "";
                                objDataTable.Rows[intCounter]["FieldSource"] = "";
                                objDataTable.Rows[intCounter]["FieldType"] = (objFrmElement as GsDateTimePicker).GsFieldType.ToString();
                                objDataTable.Rows[intCounter]["Visibility"] = "Y";
                                objDataTable.Rows[intCounter]["tag1"] = "";
                                objDataTable.Rows[intCounter]["tag2"] = "";
                                objDataTable.Rows[intCounter]["tag3"] = "";
                                objDataTable.Rows[intCounter]["tag4"] = "";

                                intCounter++;
                            }
                            else if (objFrmElement is GsCheckBox && (objFrmElement as GsCheckBox).Tag != null)
                            {
                                // Check boxes record DataType "String" and FieldType "Mandatory"
                                // as fixed values instead of reading them from the control.
                                objDataTable.Rows.Add();

                                objDataTable.Rows[intCounter]["ColumnName"] = (objFrmElement as GsCheckBox).Tag.ToString();
                                objDataTable.Rows[intCounter]["DisplayName"] = (objFrmElement as GsCheckBox).GsFieldName.ToString().Replace(":", "");
                                objDataTable.Rows[intCounter]["DataType"] = "String";
                                objDataTable.Rows[intCounter]["ColumnWidth"] = ((objFrmElement as GsCheckBox).Width);
                                objDataTable.Rows[intCounter]["ListViewPosition"] = "";
                                objDataTable.Rows[intCounter]["FieldSource"] = "";
                                objDataTable.Rows[intCounter]["FieldType"] = "Mandatory";
                                objDataTable.Rows[intCounter]["Visibility"] = "Y";
                                objDataTable.Rows[intCounter]["tag1"] = "";
                                objDataTable.Rows[intCounter]["tag2"] = "";
                                objDataTable.Rows[intCounter]["tag3"] = "";
                                objDataTable.Rows[intCounter]["tag4"] = "";

                                intCounter++;
                            }
                        }
                    }
                }
                // The table is added whether or not the tab control was found, so a file is
                // written in both cases.
                objDsUserSettings.Tables.Add(objDataTable);
                // WriteXml creates or replaces the file at this fixed path; if the directory does
                // not exist it throws and the catch reports the error.
                objDsUserSettings.WriteXml(@"C:\Evtaren\G8CLS\UserSettings.xml");
                // The message appears only after a successful write, since any exception jumps to
                // the catch first.
                MessageBox.Show("Complete");
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                // Only local references are cleared; the written file is the sole lasting result.
                objDsUserSettings = null;
                objDataTable = null;
                objTabControl = null;
                objGridSearch = null;
            }
        }

        /// <summary>
        /// Walks the children of LayoutRoot and passes each recognised element to Createnode as a
        /// key and display text, working against the XML file at stringPath. When that file does
        /// not exist, this call only creates it with an empty configuration element and walks
        /// nothing, so the layout is processed on a later call.
        /// </summary>
        public static void CreateLocalization(string stringPath, string stringRootNodeName, Grid LayoutRoot)
        {
            Evtaren.UserControls.GsTabItem objTabItemFound;
            TabItem objTabItem;
            Border objBorder;
            Grid objGridChild;
            Grid objGridChild2;
            Grid objGridChild3;

            StreamWriter objStreamWriter;
            String[] arrSettingsName;
            try
            {
                // objPageCurrent must already be set, as LoadLocalization does, or this line
                // throws and the catch reports it.
                objPageCurrent.Cursor = Cursors.Wait;

                // The path is kept in the shared stringFileName field, which stays set after the
                // method returns.
                stringFileName = stringPath;
                if (!(File.Exists(stringFileName)))
                {
                    // The minimal document written here holds only an empty configuration element,
                    // which SelectSingleNode("/configuration") finds on the next call.
                    objStreamWriter = new StreamWriter(stringFileName);
                    objStreamWriter.WriteLine("<configuration> </configuration>");
                    objStreamWriter.Close();
                }
                else
                {
                    // With XmlResolver set to null, XmlDocument does not resolve external
                    // resources such as a referenced DTD while loading; objXmlDocument is shared,
                    // and Load replaces whatever it held before.
                    objXmlDocument.XmlResolver = null;
                    objXmlDocument.Load(stringFileName);

                    // objXmlNode is null when the document root is not named configuration, and
                    // then nothing is walked, though the completion message is still shown.
                    objXmlNode = objXmlDocument.SelectSingleNode("/configuration");
                    // The element name is the root node name in upper case, so "fsl01" becomes
                    // "FSL01"; the element is kept in the shared objXmlElement.
                    objXmlElement = objXmlDocument.CreateElement(stringRootNodeName.ToUpper());

                    if (objXmlNode != null)
                    {
                        #region New Code.

                        //loop the root node in page content grid
                        foreach (FrameworkElement objFrmElement in LayoutRoot.Children)
                        {
                            #region GsLabel
                            // Only direct children of LayoutRoot are tested here; buttons, labels,
                            // StackPanels, DataGrids and Grids each take their own branch, and
                            // other types are ignored.
                            if (objFrmElement is Evtaren.UserControls.GsButton)
                            {
                                // Image content has no text, and its ToString returns the type
                                // name, which is what this comparison detects.
                                if ((objFrmElement as Evtaren.UserControls.GsButton).Content.ToString() != "System.Windows.Controls.Image")
                                    Createnode((objFrmElement as Evtaren.UserControls.GsButton).Name, (objFrmElement as Evtaren.UserControls.GsButton).Content.ToString());
                                else
                                {
                                    // For image buttons the text is the name minus its first three
                                    // characters, so "btnPrint" gives "Print"; a name shorter than
                                    // three characters makes Remove throw.
                                    string stringTooltip = (objFrmElement as Evtaren.UserControls.GsButton).Name.Remove(0, 3);
                                    Createnode((objFrmElement as Evtaren.UserControls.GsButton).Name, stringTooltip);
                                }
                            }
                            else if (objFrmElement is Evtaren.UserControls.GsLabel)
                            {
                                // Labels with empty content and the four named labels are skipped;
                                // every other label passes its name and content.
                                if ((objFrmElement as Evtaren.UserControls.GsLabel).Content.ToString() != "" && (objFrmElement as Evtaren.UserControls.GsLabel).Name != "lblLogUser" && (objFrmElement as Evtaren.UserControls.GsLabel).Name != "lblBusinessDate" && (objFrmElement as GsLabel).Name != "lblListofValues" && (objFrmElement as GsLabel).Name != "lblRecords")
                                    Createnode((objFrmElement as Evtaren.UserControls.GsLabel).Name, (objFrmElement as Evtaren.UserControls.GsLabel).Content.ToString());
                            }
                            #endregion
                            #region StackPanel
                            else if (objFrmElement is StackPanel)
                            {
                                // Only GsButtons inside a root-level StackPanel are recorded;
                                // other children are ignored.
                                foreach (FrameworkElement objFrmElementChild in ((StackPanel)objFrmElement).Children)
                                {
                                    if (objFrmElementChild is GsButton)
                                    {
                                        // A null Content also falls through to the name-based
                                        // text, so a button with no content gets its name without
                                        // the first three characters.
                                        if (objFrmElementChild != null && ((GsButton)objFrmElementChild).Content != null && ((GsButton)objFrmElementChild).Content.ToString() != "System.Windows.Controls.Image")
                                        {
                                            Createnode(((GsButton)objFrmElementChild).Name, ((GsButton)objFrmElementChild).Content.ToString());
                                        }
                                        else
                                        {
                                            string stringTooltip = ((GsButton)objFrmElementChild).Name.Remove(0, 3);
                                            Createnode(((GsButton)objFrmElementChild).Name, stringTooltip);
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region DataGrid
                            else if (objFrmElement is DataGrid)//datagrid at Level 1
                            {
                                // The 33 suffixes cover Search and levels 1 to 8 with their
                                // sublevels; each is appended to the root node name to form a
                                // table name looked up in objDatasetUserSettings.
                                arrSettingsName = new string[] {"Search", "Level1", "Level11", "Level12", "Level13", "Level14", "Level15", "Level16", "Level17", "Level18"
                                                ,"Level2", "Level21", "Level22", "Level23"
                                                ,"Level3", "Level31", "Level32", "Level33"
                                                ,"Level4", "Level41", "Level42"
                                                ,"Level5", "Level51", "Level52"
                                                ,"Level6", "Level61" , "Level62"
                                                ,"Level7", "Level71" , "Level72"
                                                ,"Level8", "Level81" , "Level82"};

                                // stringSettingsName is set from the root node prefix before
                                // objDatasetUserSettings is read below.
                                AssignSettingsName(stringRootNodeName);

                                //arrSettingsName.Length = possible child nodes
                                foreach (string stringLevel in arrSettingsName)
                                {
                                    // Suffixes without a matching table are skipped, so only
                                    // existing tables add nodes, one per row.
                                    if (objDatasetUserSettings.Tables.Contains(stringRootNodeName + stringLevel))
                                    {
                                        foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringRootNodeName + stringLevel].Rows)
                                        {
                                            // Level keys keep two characters after "evel" is
                                            // dropped: "Level1" gives "L1", "Level12" gives "L12"
                                            // cut to "L1", so all Level1x tables share the prefix
                                            // "L1_". Dots in ColumnName are removed, so "t.Code"
                                            // from Level12 gives "L1_tCode". Search rows use "LS_"
                                            // and also drop spaces, so "Cust Name" gives
                                            // "LS_CustName".
                                            if (stringLevel != "Search")
                                                Createnode((stringLevel.Replace("evel", "").Length > 2 ? stringLevel.Replace("evel", "").Remove(2) : stringLevel.Replace("evel", "")) + "_" + objDataRow["ColumnName"].ToString().Replace(".", ""), objDataRow["DisplayName"].ToString());
                                            else
                                                Createnode("LS_" + objDataRow["ColumnName"].ToString().Replace(" ", "").Replace(".", ""), objDataRow["DisplayName"].ToString());
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region Grid
                            else if (objFrmElement is Grid)
                            {
                                // A root-level Grid is walked one level deep for buttons, labels
                                // and tab controls, and one level further through Border children
                                // for buttons.
                                objGridChild = objFrmElement as Grid;

                                foreach (FrameworkElement objFrmElementGridChild in objGridChild.Children)
                                {
                                    #region Border
                                    if (objFrmElementGridChild is Border)
                                    {
                                        objBorder = objFrmElementGridChild as Border;

                                        // The Border's child must be a Grid; any other child gives
                                        // null here and the loop below throws into the catch.
                                        objGridChild2 = objBorder.Child as Grid;

                                        foreach (FrameworkElement objFrmElement2 in objGridChild2.Children)
                                        {
                                            if (objFrmElement2 is GsButton)
                                            {
                                                // A button inside a Border always passes its Content
                                                // text, with no image test.
                                                Createnode((objFrmElement2 as GsButton).Name, (objFrmElement2 as GsButton).Content.ToString());
                                            }
                                        }
                                    }
                                    #endregion
                                    #region GsButton
                                    else if (objFrmElementGridChild is GsButton)
                                    {
                                        // Same rule as the StackPanel branch: text buttons pass
                                        // their content, and image or content-less buttons pass
                                        // their name minus three characters.
                                        if ((objFrmElementGridChild as GsButton).Content != null && (objFrmElementGridChild as GsButton).Content.ToString() != "System.Windows.Controls.Image")
                                            Createnode((objFrmElementGridChild as GsButton).Name, (objFrmElementGridChild as GsButton).Content.ToString());
                                        else
                                        {
                                            string stringTooltip = (objFrmElementGridChild as GsButton).Name.Remove(0, 3);
                                            Createnode((objFrmElementGridChild as GsButton).Name, stringTooltip);
                                        }
                                    }
                                    #endregion
                                    #region GsLabel
                                    else if (objFrmElementGridChild is Evtaren.UserControls.GsLabel)
                                    {
                                        // Labels directly inside a root Grid are recorded whenever
                                        // their content is non-empty; the four names skipped at
                                        // root level are not skipped here.
                                        if ((objFrmElementGridChild as Evtaren.UserControls.GsLabel).Content.ToString() != "")
                                            Createnode((objFrmElementGridChild as Evtaren.UserControls.GsLabel).Name, (objFrmElementGridChild as Evtaren.UserControls.GsLabel).Content.ToString());
                                    }
                                    #endregion
                                    #region TabControl
                                    else if (objFrmElementGridChild is TabControl)
                                    {
                                        #region Tab Control
                                        // Items that are neither GsTabItem nor TabItem are
                                        // ignored.
                                        foreach (object objItem in (objFrmElementGridChild as TabControl).Items)
                                        {
                                            if (objItem is Evtaren.UserControls.GsTabItem)
                                            {
                                                objTabItemFound = objItem as Evtaren.UserControls.GsTabItem;
                                                // The tab item's own name and header are passed
                                                // before its contents, and the same pair is passed
                                                // again after them.
                                                Createnode((objTabItemFound as Evtaren.UserControls.GsTabItem).Name, (objTabItemFound as Evtaren.UserControls.GsTabItem).Header.ToString());

                                                // The tab content must be a Grid; its Grid, GroupBox
                                                // and DataGrid children are handled, and other
                                                // children are skipped.
                                                objGridChild2 = (objTabItemFound as Evtaren.UserControls.GsTabItem).Content as Grid;

                                                foreach (FrameworkElement objFrmElementGridChild2 in objGridChild2.Children)
                                                {
                                                    //looping tab item
                                                    if (objFrmElementGridChild2 is Grid)
                                                    {
                                                        objGridChild3 = objFrmElementGridChild2 as Grid;

                                                        foreach (FrameworkElement objFrmElementGridChild3 in objGridChild3.Children)
                                                        {
                                                            // Only labels whose name starts with "L" and whose
                                                            // content is non-empty are recorded; check boxes,
                                                            // radio buttons and group boxes below are passed
                                                            // without a content check.
                                                            if (objFrmElementGridChild3 is Evtaren.UserControls.GsLabel)
                                                            {
                                                                //<LABEL>
                                                                if ((objFrmElementGridChild3 as Evtaren.UserControls.GsLabel).Name.ToString().StartsWith("L") && (objFrmElementGridChild3 as Evtaren.UserControls.GsLabel).Content.ToString() != "")
                                                                    Createnode((objFrmElementGridChild3 as Evtaren.UserControls.GsLabel).Name, (objFrmElementGridChild3 as Evtaren.UserControls.GsLabel).Content.ToString());
                                                            }
                                                            else if (objFrmElementGridChild3 is Evtaren.UserControls.GsCheckBox)
                                                            {
                                                                //<CK>
                                                                Createnode((objFrmElementGridChild3 as Evtaren.UserControls.GsCheckBox).Name, (objFrmElementGridChild3 as Evtaren.UserControls.GsCheckBox).Content.ToString());
                                                            }
                                                            else if (objFrmElementGridChild3 is RadioButton)
                                                            {
                                                                //<RB>
                                                                Createnode((objFrmElementGridChild3 as RadioButton).Name, (objFrmElementGridChild3 as RadioButton).Content.ToString());
                                                            }
                                                            else if (objFrmElementGridChild3 is GroupBox)
                                                            {
                                                                // GroupBoxes pass their Header text as the display
                                                                // text.
                                                                Createnode((objFrmElementGridChild3 as GroupBox).Name, (objFrmElementGridChild3 as GroupBox).Header.ToString());
                                                            }
                                                        }
                                                    }
                                                    else if (objFrmElementGridChild2 is GroupBox)
                                                    {
                                                        Createnode((objFrmElementGridChild2 as GroupBox).Name, (objFrmElementGridChild2 as GroupBox).Header.ToString());
                                                    }
                                                    else if (objFrmElementGridChild2 is DataGrid)
                                                    {
                                                        // The keys here depend only on stringRootNodeName
                                                        // and the objDatasetUserSettings tables, not on the
                                                        // DataGrid found, so each DataGrid repeats the same
                                                        // Createnode calls as the root-level branch.
                                                        arrSettingsName = new string[] {"Search", "Level1", "Level11", "Level12", "Level13", "Level14", "Level15", "Level16", "Level17", "Level18"
                                                        ,"Level2", "Level21", "Level22", "Level23"
                                                        ,"Level3", "Level31", "Level32", "Level33"
                                                        ,"Level4", "Level41", "Level42"
                                                        ,"Level5", "Level51", "Level52"
                                                        ,"Level6", "Level61" , "Level62"
                                                        ,"Level7", "Level71" , "Level72"
                                                        ,"Level8", "Level81" , "Level82"};

                                                        AssignSettingsName(stringRootNodeName);

                                                        //arrSettingsName.Length = possible child nodes
                                                        foreach (string stringLevel in arrSettingsName)
                                                        {
                                                            if (objDatasetUserSettings.Tables.Contains(stringRootNodeName + stringLevel))
                                                            {
                                                                foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringRootNodeName + stringLevel].Rows)
                                                                {
                                                                    if (stringLevel != "Search")
                                                                        Createnode((stringLevel.Replace("evel", "").Length > 2 ? stringLevel.Replace("evel", "").Remove(2) : stringLevel.Replace("evel", "")) + "_" + objDataRow["ColumnName"].ToString().Replace(".", ""), objDataRow["DisplayName"].ToString());
                                                                    else
                                                                        Createnode("LS_" + objDataRow["ColumnName"].ToString().Replace(" ", "").Replace(".", ""), objDataRow["DisplayName"].ToString());
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                Createnode((objTabItemFound as Evtaren.UserControls.GsTabItem).Name, (objTabItemFound as Evtaren.UserControls.GsTabItem).Header.ToString());
                                            }
                                            else if (objItem is TabItem)
                                            {
                                                // Plain TabItems get no node of their own, and a
                                                // GroupBox placed directly in their content grid is
                                                // not visited, unlike in the GsTabItem branch.
                                                objTabItem = objItem as TabItem;

                                                objGridChild2 = objTabItem.Content as Grid;

                                                foreach (FrameworkElement objFrmElementGridChild2 in objGridChild2.Children)
                                                {
                                                    if (objFrmElementGridChild2 is Grid)
                                                    {
                                                        objGridChild3 = objFrmElementGridChild2 as Grid;

                                                        foreach (FrameworkElement objFrmElementGridChild3 in objGridChild3.Children)
                                                        {
                                                            if (objFrmElementGridChild3 is Evtaren.UserControls.GsLabel)
                                                            {
                                                                //<LABEL>
                                                                if ((objFrmElementGridChild3 as Evtaren.UserControls.GsLabel).Name.ToString().StartsWith("L") && (objFrmElementGridChild3 as Evtaren.UserControls.GsLabel).Content.ToString() != "")
                                                                    Createnode((objFrmElementGridChild3 as Evtaren.UserControls.GsLabel).Name, (objFrmElementGridChild3 as Evtaren.UserControls.GsLabel).Content.ToString());
                                                            }
                                                            else if (objFrmElementGridChild3 is Evtaren.UserControls.GsCheckBox)
                                                            {
                                                                //<CK>
                                                                Createnode((objFrmElementGridChild3 as Evtaren.UserControls.GsCheckBox).Name, (objFrmElementGridChild3 as Evtaren.UserControls.GsCheckBox).Content.ToString());
                                                            }
                                                            else if (objFrmElementGridChild3 is RadioButton)
                                                            {
                                                                //<RB>
                                                                Createnode((objFrmElementGridChild3 as RadioButton).Name, (objFrmElementGridChild3 as RadioButton).Content.ToString());
                                                            }
                                                            else if (objFrmElementGridChild3 is GroupBox)
                                                            {
                                                                Createnode((objFrmElementGridChild3 as GroupBox).Name, (objFrmElementGridChild3 as GroupBox).Header.ToString());
                                                            }
                                                        }
                                                    }
                                                    else if (objFrmElementGridChild2 is DataGrid)
                                                    {
                                                        // Same table walk and key rule as the other DataGrid
                                                        // branches.
                                                        arrSettingsName = new string[] {"Search", "Level1", "Level11", "Level12", "Level13", "Level14", "Level15", "Level16", "Level17", "Level18"
                                                        ,"Level2", "Level21", "Level22", "Level23"
                                                        ,"Level3", "Level31", "Level32", "Level33"
                                                        ,"Level4", "Level41", "Level42"
                                                        ,"Level5", "Level51", "Level52"
                                                        ,"Level6", "Level61" , "Level62"
                                                        ,"Level7", "Level71" , "Level72"
                                                        ,"Level8", "Level81" , "Level82"};

                                                        AssignSettingsName(stringRootNodeName);

                                                        //arrSettingsName.Length = possible child nodes
                                                        foreach (string stringLevel in arrSettingsName)
                                                        {
                                                            if (objDatasetUserSettings.Tables.Contains(stringRootNodeName + stringLevel))
                                                            {
                                                                foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringRootNodeName + stringLevel].Rows)
                                                                {
                                                                    if (stringLevel != "Search")
                                                                        Createnode((stringLevel.Replace("evel", "").Length > 2 ? stringLevel.Replace("evel", "").Remove(2) : stringLevel.Replace("evel", "")) + "_" + objDataRow["ColumnName"].ToString().Replace(".", ""), objDataRow["DisplayName"].ToString());
                                                                    else
                                                                        Createnode("LS_" + objDataRow["ColumnName"].ToString().Replace(" ", "").Replace(".", ""), objDataRow["DisplayName"].ToString());
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                    #endregion
                                }
                            }
                            #endregion
                        }

                        //For Searchformat
                        Createnode("lblColumnname", "Column Name:");
                        // These search-format labels get fixed English texts and are passed once
                        // per walk, after all layout elements.
                        Createnode("lblCondition", "Condition:");
                        Createnode("lblValue", "Value:");
                        Createnode("lblClear", "Clear");
                        Createnode("lblAdd", "Add");
                        Createnode("lblDelete", "Delete");

                        #endregion
                    }
                }

                // The completion message is shown even when the file was only just created or had
                // no configuration root.
                ShowSystemMessage("SYS_MSG_00292", "Labeling Completed Successfully.");
                objPageCurrent.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                // Only local references are cleared; shared fields such as stringFileName and
                // objXmlElement keep their values.
                objTabItemFound = null;
                objTabItem = null;
                objBorder = null;
                objGridChild = null;
                objGridChild2 = null;
                objGridChild3 = null;
                objStreamWriter = null;
                arrSettingsName = null;
            }
        }

        /// <summary>
        /// Maps the first three letters of the node name to stringSettingsName, so "FSL01" gives
        /// "Sales". A name matching none of the six prefixes leaves the field at its previous
        /// value, and the comparison is case-sensitive, so "fsl01" matches nothing.
        /// </summary>
        public static void AssignSettingsName(string stringNodeName)
        {
            try
            {
                // The prefixes are tested in order and the first match wins; since all six differ,
                // at most one can match.
                if (stringNodeName.StartsWith("FAD"))
                {
                    stringSettingsName = "Admin";
                }
                else if (stringNodeName.StartsWith("FCL"))
                {
                    stringSettingsName = "Collaboration";
                }
                else if (stringNodeName.StartsWith("FSL"))
                {
                    stringSettingsName = "Sales";
                }
                else if (stringNodeName.StartsWith("FWM"))
                {
                    stringSettingsName = "WMS";
                }
                else if (stringNodeName.StartsWith("FBL"))
                {
                    stringSettingsName = "Billing";
                }
                else if (stringNodeName.StartsWith("FOP"))
                {
                    stringSettingsName = "Operation";
                }
            }
            catch (Exception ex)
            {
                // A null node name makes StartsWith throw; it is reported here and
                // stringSettingsName keeps its previous value.
                ShowException(ex);
            }
        }
    }
}
