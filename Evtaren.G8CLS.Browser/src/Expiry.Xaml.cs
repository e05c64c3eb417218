/*
 * Lets the user choose columns of a data table for nested grouping in a list view. On load it
 * builds one checkbox per visible column from the supplied column collection, optionally mirrors
 * those columns in a second grid view, binds the table's default collection view to the list and
 * groups it by the first column. Checking and unchecking boxes keeps an ordered list of column
 * names in stringColumnNames, with intTemp as its length. The group button clears the view's group
 * descriptions and adds one per listed name in that order. _objDataTable and
 * _GridViewColumnCollection must be set before the window loads, because the Loaded handler reads
 * both.
 */
using System;
using System.Windows;
using System.Data;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Microsoft.Win32;
using System.ComponentModel;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.Browser
{
    public partial class Group : Window
    {
        /// <summary>
        /// Table whose default view the list is bound to; it is only set through _objDataTable.
        /// </summary>
        DataTable objDataTableGroup;
        StackPanel objStackPanel = new StackPanel();
        CheckBox objCheckbox;
        ScrollViewer objScrollViewer;
        GridViewColumn objGridViewColumn;
        GridViewColumnCollection objGridviewColumnCollection;
        ICollectionView objICollectionView;
        /// <summary>
        /// Next free slot in the checkbox name array during Loaded; it is a field and is never
        /// reset to zero.
        /// </summary>
        int intIndex;
        /// <summary>
        /// Names of the checked columns; only the first intTemp entries are live, and their order
        /// is the nesting order of the groups.
        /// </summary>
        string[] stringColumnNames;
        /// <summary>
        /// Number of live entries in stringColumnNames; it starts at 1 because the first checkbox
        /// is checked on load without raising Checked.
        /// </summary>
        int intTemp = 1;
        /// <summary>
        /// When true, Loaded adds no columns to grdvVisibleGroup.
        /// </summary>
        Boolean boolCheck = false;

        public DataTable _objDataTable
        { set { objDataTableGroup = value; } }

        public GridViewColumnCollection _GridViewColumnCollection
        { set { objGridviewColumnCollection = value; } }

        public Group()
        {
            try
            {
                InitializeComponent();
                CommonFunctions.CommonWindowLocalization(this, grdMain, this.Name);
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// The table argument is only tested for null to set boolCheck; the rows shown still come
        /// from _objDataTable.
        /// </summary>
        public Group(DataTable objDatatableTobind)
        {
            try
            {
                InitializeComponent();

                if (objDatatableTobind != null)
                {
                    boolCheck = true;
                }
                CommonFunctions.CommonWindowLocalization(this, grdMain, this.Name);
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        private void WndGroup_Loaded(object sender, RoutedEventArgs e)
        {
            ApplyCursor(true);
            //generating check box here
            int intCountOfcolumns;
            string[] stringCheckBoxName;
            try
            {
                // Both arrays are sized by the full column count, including zero-width columns
                // that get no checkbox, so they always have room for every checkbox name.
                intCountOfcolumns = objGridviewColumnCollection.Count;
                stringCheckBoxName = new string[intCountOfcolumns];
                stringColumnNames = new string[intCountOfcolumns];


                // Each column must be a GsGridViewColumn; any other type fails the cast and ends
                // the loop in the catch below.
                foreach (GsGridViewColumn objColumn in objGridviewColumnCollection)
                {
                    if (objColumn.Width > 0)
                    {
                        stringCheckBoxName[intIndex] = objColumn.GsColumnName;
                        objCheckbox = new CheckBox();
                        objCheckbox.Content = objColumn.Header;
                        objCheckbox.HorizontalAlignment = HorizontalAlignment.Left;
                        objCheckbox.Height = 16;
                        // The checkbox name is the column name, which the Checked and Unchecked
                        // handlers store as the group property; RegisterName throws if two columns
                        // share a name.
                        objCheckbox.Name = stringCheckBoxName[intIndex];
                        RegisterName(stringCheckBoxName[intIndex], objCheckbox);
                        objCheckbox.Margin = new System.Windows.Thickness(0, 0.75, 0, 0.75);
                        if (intIndex == 0)
                        {
                            objCheckbox.IsChecked = true;
                        }
                        objCheckbox.Checked += new RoutedEventHandler(Checkbox_Checked);
                        objCheckbox.Unchecked += new RoutedEventHandler(Checkbox_Unchecked);
                        objStackPanel.Children.Add(objCheckbox);
                        if (boolCheck == false)
                        {
                            objGridViewColumn = new GridViewColumn();
                            objGridViewColumn.Header = objColumn.Header;
                            objGridViewColumn.Width = 120;
                            // The binding path is the column name, so it must match a column of
                            // the data table.
                            objGridViewColumn.DisplayMemberBinding = new System.Windows.Data.Binding(stringCheckBoxName[intIndex]);
                            objGridViewColumn.HeaderContainerStyle = (Style)FindResource("GSGridViewColumnLeftAlignmentStyle");
                            grdvVisibleGroup.Columns.Add(objGridViewColumn);
                        }
                        intIndex++;
                    }
                }
                // The test uses the total column count, not the number of checkboxes; at 25 or
                // more columns the panel goes inside a 437.5-high scroll viewer.
                if (intCountOfcolumns < 25)
                {
                    objStackPanel.Width = 130;
                    objStackPanel.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    objStackPanel.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    objStackPanel.Margin = new System.Windows.Thickness(8, 50, 0, 0);
                    grdMain.Children.Add(objStackPanel);
                }
                else
                {
                    objStackPanel.Margin = new System.Windows.Thickness(0, 0, 0, 0);
                    objScrollViewer = new ScrollViewer();
                    objScrollViewer.Height = 437.5;
                    objScrollViewer.Width = 130;
                    objScrollViewer.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    objScrollViewer.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    objScrollViewer.Margin = new System.Windows.Thickness(5, 50, 0, 0);
                    objScrollViewer.Content = objStackPanel;
                    grdMain.Children.Add(objScrollViewer);
                }
                // The list is bound to a view of the table, and every later grouping step fetches
                // this view again from ItemsSource rather than keeping a reference.
                lstvTransaction.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableGroup);
                objICollectionView = CollectionViewSource.GetDefaultView(lstvTransaction.ItemsSource);
                objICollectionView.GroupDescriptions.Clear();
                // With no columns these index reads throw and the error is shown; otherwise slot 0
                // and the initial grouping both use the first visible column.
                stringColumnNames[0] = stringCheckBoxName[0];
                GroupColoumName(stringCheckBoxName[0]);

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringCheckBoxName = null;
                objCheckbox = null;
                objScrollViewer = null;
                objICollectionView = null;
            }
            ApplyCursor(false);
        }

        /// <summary>
        /// When click on btnOk, the corresponding columns are grouped
        /// </summary>
        /// <param name="sender">reference to the control object that raised the event</param>
        /// <param name="e">contains information about the routed event</param>
        private void BtnGrp_Click(object sender, RoutedEventArgs e)
        {
            ApplyCursor(true);
            ICollectionView objICollectionView;
            try
            {
                // Called with null arguments only to drop the grouping and the item container
                // style before rebuilding.
                BtnUngrp_Click(null, null);

                objICollectionView = CollectionViewSource.GetDefaultView(lstvTransaction.ItemsSource);
                objICollectionView.GroupDescriptions.Clear();
                try
                {
                    // Groups are added in check order: for A, then C, then B checked, rows group
                    // by A, then by C inside each A group, then by B. Above 15 nothing is added,
                    // so the view stays ungrouped after the clear above.
                    if (intTemp <= 15)
                    {
                        for (int intloop = 0; intloop < intTemp; intloop++)
                        {
                            GroupColoumName(stringColumnNames[intloop]);
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00052", "Only 15 columns  will be alowed to group.");
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objICollectionView = null;
            }
            ApplyCursor(false);
        }

        /// <summary>
        /// Called when Checkbox unchecked
        /// </summary>
        /// <param name="sender">reference to the control object that raised the event</param>
        /// <param name="e">contains information about the routed event</param>
        private void Checkbox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox objChkbox = (CheckBox)sender;
            try
            {
                // Finds the unchecked name among the live entries and shifts every later entry one
                // slot to the left.
                for (int intloop = 0; intloop < intTemp; intloop++)
                {
                    if (objChkbox.Name == stringColumnNames[intloop])
                    {
                        // Example: with A, C, B and intTemp 3, unchecking C copies B into slot 1,
                        // leaving A, B, B; intTemp then becomes 2, so the stale last slot is
                        // ignored.
                        while (intloop < intTemp)
                        {
                            // Skips the copy at the last array slot, where intloop + 1 would be
                            // out of range.
                            if (stringColumnNames.Length - 1 != intloop)
                            {
                                stringColumnNames[intloop] = stringColumnNames[intloop + 1];
                            }
                            intloop++;
                        }
                        // After the shift intloop equals the old intTemp, so the outer loop ends
                        // and only the first match is removed.
                        intTemp--;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objChkbox = null;
            }
        }

        /// <summary>
        /// Called when Checkbox checked
        /// </summary>
        /// <param name="sender">reference to the control object that raised the event</param>
        /// <param name="e">contains information about the routed event</param>
        private void Checkbox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox objChkbox;
            try
            {
                objChkbox = (CheckBox)sender;
                // Appends at slot intTemp and then increments it; the array size bounds this, and
                // the 15-column limit is checked only when grouping.
                stringColumnNames[intTemp++] = objChkbox.Name;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objChkbox = null;
            }
        }

        /// <summary>
        /// Coloumn name is added into Grid group descriptions
        /// </summary>
        /// <param name="stringColumnName">New Coloumn name</param>
        public void GroupColoumName(string stringColumnName)
        {
            ApplyCursor(true);
            ICollectionView objICollectionView;
            try
            {
                // Each call appends one more nested level after the existing group descriptions,
                // so callers clear the descriptions first to start from no grouping.
                objICollectionView = CollectionViewSource.GetDefaultView(lstvTransaction.ItemsSource);
                objICollectionView.GroupDescriptions.Add(new PropertyGroupDescription(stringColumnName));
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objICollectionView = null;
            }
            ApplyCursor(false);
        }

        /// <summary>
        /// Called when click ungroup button
        /// </summary>
        /// <param name="sender">reference to the control object that raised the event</param>
        /// <param name="e">contains information about the routed event</param>
        private void BtnUngrp_Click(object sender, RoutedEventArgs e)
        {
            grdMain.Cursor = Cursors.Wait;
            try
            {
                // Clearing the item container style as well as the groups returns the list to
                // plain rows.
                lstvTransaction.ItemContainerStyle = null;
                ICollectionView objICollectionView = CollectionViewSource.GetDefaultView(lstvTransaction.ItemsSource);
                objICollectionView.GroupDescriptions.Clear();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            grdMain.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Cancel Button Clicked
        /// </summary>
        /// <param name="sender">reference to the control object that raised the event</param>
        /// <param name="e">contains information about the routed event</param>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DisposeVariable();
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// To provide wait cursor or normal cursor foreach sub window
        /// </summary>
        /// <param name="boolWait">Decides if the cursor needs to be in Wait type or normal cursor needs to be displayed</param>
        private void ApplyCursor(Boolean boolWait)
        {
            Cursor objCursor;
            if (boolWait)
            {
                objCursor = Cursors.Wait;
            }
            else
            {
                objCursor = Cursors.Arrow;
            }
            // The cursor is set on the window and on each named element so that the wait cursor
            // shows over all of them.
            this.Cursor = objCursor;
            grdMain.Cursor = objCursor;
            rectSide2.Cursor = objCursor;
            rectSide1.Cursor = objCursor;
            lstvTransaction.Cursor = objCursor;
        }

        /// <summary>
        /// Returns an empty array that holds up to 15 values
        /// </summary>
        public string[] CheckValue()
        {
            // Holds 15 null entries, the same count as the grouping limit in BtnGrp_Click.
            string[] Value = new string[15];

            try
            {
                return Value;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
            finally
            {
                // The return value is taken before finally runs, so nulling the local does not
                // change what the caller receives.
                Value = null;
            }
        }

        /// <summary>
        /// Set all private and memeber variables to Null value to destroy properly
        /// </summary>
        private void DisposeVariable()
        {
            // Clears the fields that Loaded and the grouping handlers read, so it is only called
            // right before the window closes.
            try
            {
                objDataTableGroup = null;
                objStackPanel = null;
                objCheckbox = null;
                objScrollViewer = null;
                objGridViewColumn = null;
                objICollectionView = null;
                stringColumnNames = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
    }
}
